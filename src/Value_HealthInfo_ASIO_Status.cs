/*
 * Decodes audio driver health figures as four value/flag pairs read in a fixed order: sample rate,
 * buffer size, input latency, output latency. Each pair is an int32 value followed by a one-byte
 * flag, so after the leading Size int32 the method consumes 20 more bytes. Every call replaces all
 * four pair objects with new ones.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class ValueStatusPair
{
    [DataMember] public int val { get; set; }
    [DataMember] public bool isGood { get; set; }
}

[DataContract]
public sealed class Value_HealthInfo_ASIO_Status : IBackendNotification
{
    public Value_HealthInfo_ASIO_Status()
    {
        Key = BroadcastInfoKey.HealthInfo_ASIO_Status;
    }

    [DataMember]
    public ValueStatusPair sampleRate { get; set; } = null!;

    [DataMember]
    public ValueStatusPair bufferSize { get; set; } = null!;

    [DataMember]
    public ValueStatusPair inputLatency { get; set; } = null!;

    [DataMember]
    public ValueStatusPair outputLatency { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        // No length check is made here, so the caller must supply 24 bytes from offset. With
        // fewer, BitConverter throws.
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        sampleRate = new ValueStatusPair
        {
            val = BitConverter.ToInt32(data, offset)
        };

        offset += sizeof(int);
        // A nonzero flag byte reads as true.
        sampleRate.isGood = BitConverter.ToBoolean(data, offset);

        offset += sizeof(bool);
        bufferSize = new ValueStatusPair
        {
            val = BitConverter.ToInt32(data, offset)
        };

        offset += sizeof(int);
        bufferSize.isGood = BitConverter.ToBoolean(data, offset);

        offset += sizeof(bool);
        inputLatency = new ValueStatusPair
        {
            val = BitConverter.ToInt32(data, offset)
        };

        offset += sizeof(int);
        inputLatency.isGood = BitConverter.ToBoolean(data, offset);

        offset += sizeof(bool);
        outputLatency = new ValueStatusPair
        {
            val = BitConverter.ToInt32(data, offset)
        };

        offset += sizeof(int);
        outputLatency.isGood = BitConverter.ToBoolean(data, offset);

        offset += sizeof(bool);
    }
}
