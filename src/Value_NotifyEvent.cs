/*
 * Decodes a generic named event. The layout is a size field, the name length, the payload length,
 * then the ASCII name followed by the raw payload, which is copied into a new array owned by this
 * object.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_NotifyEvent : IBackendNotification
{
    public Value_NotifyEvent() => Key = BroadcastInfoKey.NotifyEvent;

    [DataMember]
    public String EventName{ get; set; }

    [DataMember]
    public byte[] EventData{ get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;

        var eventNameSize = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;

        var eventSize = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        // Both lengths must be non-negative and fit together in the remaining bytes. The payload
        // bound subtracts the name length, so 10 bytes left with a 4-byte name allow a payload of
        // at most 6.
        if (eventNameSize < 0 || eventSize < 0 ||
            eventNameSize > data.Length - offset ||
            eventSize > data.Length - offset - eventNameSize)
            throw new ArgumentOutOfRangeException(nameof(data));

        EventName = System.Text.Encoding.ASCII.GetString(data, offset, eventNameSize);
        offset += eventNameSize;

        EventData = new byte[eventSize];
        Buffer.BlockCopy(data, offset, this.EventData, 0, eventSize);
        offset += eventSize;
    }
}
