/*
 * Decodes, per channel, how far the player is behind live, expressed as days plus hour, minute,
 * second and frame. Each record is a 32-bit channel id, a 32-bit day count, then four single bytes
 * in hour, minute, second, frame order. A new array and new entry objects are built on every
 * decode, so results from earlier decodes are never altered.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

/// <summary>
/// Holds one decoded delay entry. Day keeps its signed 32-bit wire width and the time parts are
/// single bytes.
/// </summary>
[DataContract]
public sealed class DelayToLiveInfo
{
    [DataMember]
    public CnlID CnlId { get; set; }
    [DataMember]
    public int Day { get; set; }
    [DataMember]
    public byte Hour { get; set; }
    [DataMember]
    public byte Minute { get; set; }
    [DataMember]
    public byte Second { get; set; }
    [DataMember]
    public byte Frame { get; set; }
}

[DataContract]
public sealed class Value_Player_DelayToLive : IBackendNotification
{
    public Value_Player_DelayToLive() => Key = BroadcastInfoKey.Player_DelayToLive;

    [DataMember]
    public DelayToLiveInfo[] DelayToLiveInfos { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;

        var count = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        // The divisor is the record size: two 32-bit fields plus four bytes, 12 bytes in all. So
        // 25 remaining bytes allow at most 2 records, and a count of 3 throws.
        if (count < 0 || count > (data.Length - offset) / (2 * Const.SizeofInt32 + 4 * Const.SizeofByte))
            throw new ArgumentOutOfRangeException(nameof(data));

        DelayToLiveInfos = new DelayToLiveInfo[count];

        for (int delayIndex = 0; delayIndex < count; delayIndex++)
        {
            var delayToLive = new DelayToLiveInfo();

            delayToLive.CnlId = (CnlID)BitConverter.ToInt32(data, offset);
            offset += Const.SizeofInt32;

            delayToLive.Day = BitConverter.ToInt32(data, offset);
            offset += Const.SizeofInt32;

            // Hour, minute, second and frame are stored as raw bytes, and nothing here checks
            // their ranges.
            delayToLive.Hour = data[offset];
            offset += Const.SizeofByte;

            delayToLive.Minute = data[offset];
            offset += Const.SizeofByte;

            delayToLive.Second = data[offset];
            offset += Const.SizeofByte;

            delayToLive.Frame = data[offset];
            offset += Const.SizeofByte;

            DelayToLiveInfos[delayIndex] = delayToLive;
        }
    }
}
