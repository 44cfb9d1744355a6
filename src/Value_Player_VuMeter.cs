/*
 * Decodes player level meters. After Size and an int32 meter count, each meter is a uint32 channel
 * ID, a count byte and that many float levels. The array and its meter objects are reused when the
 * count matches, but each dbTbl is replaced with a new array.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class ReplayVuMeter
{
    [DataMember] public CnlID cnlID { get; set; } = default!;
    [DataMember] public byte count { get; set; } = default!;
    [DataMember] public float[] dbTbl { get; set; } = default!;
}

[DataContract]
public sealed class Value_Player_VuMeter : IBackendNotification
{
    public Value_Player_VuMeter()
    {
        Key = BroadcastInfoKey.Player_VuMeter;
    }

    [DataMember]
    public ReplayVuMeter[] ReplayMeter { get; set; } = default!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);

        var nReplayMeter = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);
        // Only the 5-byte head of each meter is counted, because its float table varies in length.
        // A meter with count 3 actually takes 4 + 1 + 12 = 17 bytes.
        if (nReplayMeter < 0 || nReplayMeter > (data.Length - offset) / (sizeof(uint) + sizeof(byte)))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }
        if (ReplayMeter == null || ReplayMeter.Length != nReplayMeter)
        {
            ReplayMeter = null;
            ReplayMeter = new ReplayVuMeter[nReplayMeter];
        }
        for (int i = 0; i < nReplayMeter; i++)
        {
            var item = ReplayMeter[i] ?? new ReplayVuMeter();
            ReplayMeter[i] = item;
            item.cnlID = (CnlID)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            // The count byte caps each table at 255 floats.
            item.count = data[offset];
            offset += sizeof(byte);
            item.dbTbl = new float[item.count];
            for (int j = 0; j < item.count; j++)
            {
                item.dbTbl[j] = BitConverter.ToSingle(data, offset);
                offset += sizeof(float);
            }
        }
    }
}
