/*
 * Decodes the camera-type notification into two parallel arrays that share an index: camera ids
 * and one networking flag per camera. After the skipped leading field, an unsigned count precedes
 * that many records, each a 32-bit id followed by a single flag byte.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_Camera_Type : IBackendNotification
{
    [DataMember]
    public bool[] networkingFlags { get; set; }

    [DataMember]
    public CamID[] camIDs { get; set; }

    public Value_Camera_Type() => Key = BroadcastInfoKey.Camera_Type;

    internal override void Decode(byte[] data, ref int offset)
    {
        // Size not send for this value
        offset += Const.SizeofInt32;

        uint total = BitConverter.ToUInt32(data, offset);
        offset += Const.SizeofInt32;
        // The count is unsigned, so the bound check alone rejects oversized values, including ones
        // that would read as negative in a signed int.
        if (total > (uint)((data.Length - offset) / (Const.SizeofInt32 + Const.SizeofByte)))
            throw new ArgumentOutOfRangeException(nameof(data));

        networkingFlags = new bool[(int)total];
        camIDs = new CamID[(int)total];

        for (int cameraType = 0; cameraType < total; cameraType++)
        {
            camIDs[cameraType] = (CamID)BitConverter.ToInt32(data, offset);
            offset += Const.SizeofInt32;

            // Any nonzero byte counts as true.
            networkingFlags[cameraType] = data[offset] != 0;
            offset += Const.SizeofByte;
        }
    }
}
