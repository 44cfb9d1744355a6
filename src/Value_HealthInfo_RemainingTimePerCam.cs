/*
 * Decodes how many seconds each camera has left, reading a size field, a count, then per camera a
 * 32-bit id and a 32-bit seconds value. Like the serial-number decoder, it reuses its previous
 * array and objects when the count is unchanged, overwriting their fields in place.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class RemainingTime
{
    [DataMember]
    public CamID cam { get; set; }
    [DataMember]
    public uint remainingSecond { get; set; }
}

[DataContract]
public sealed class Value_HealthInfo_RemainingTimePerCam : IBackendNotification
{
    public Value_HealthInfo_RemainingTimePerCam() => Key = BroadcastInfoKey.HealthInfo_RemainingTimePerCam;
    [DataMember]
    public RemainingTime[] remainingTimes { get; set; }
    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        var count = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        if (count < 0 || count > (data.Length - offset) / (2 * Const.SizeofInt32))
            throw new ArgumentOutOfRangeException(nameof(data));

        // A new array is built only on first decode or when the count changes. With a count of 3
        // after a previous 3, the same three objects are updated, so callers holding them see the
        // new values; a count of 4 replaces the array.
        if (remainingTimes == null || remainingTimes.Length != count)
        {
            remainingTimes = null;
            remainingTimes = new RemainingTime[count];
        }

        for (int i = 0; i < count; i++)
        {
            // Slots in a freshly built array are null and get their object here.
            var remainingTime = remainingTimes[i] ??
                (remainingTimes[i] = new RemainingTime());

            remainingTime.cam = (CamID)BitConverter.ToUInt32(data, offset);
            remainingTime.remainingSecond = BitConverter.ToUInt32(data, offset + Const.SizeofInt32);
            offset += 2 * Const.SizeofInt32;
        }
    }
}
