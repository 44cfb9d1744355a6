/*
 * Decodes a closed-caption notification into one flag per channel: Size, an int32 channel count,
 * then one byte per channel, with a fresh array built on each call.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;
[DataContract]
public sealed class Value_Closed_Caption : IBackendNotification
{
    public Value_Closed_Caption()
    {
        Key = BroadcastInfoKey.Recorder_Close_Caption;
    }

    [DataMember]
    public bool[] flags { get; set; } = default!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);

        int nCnl = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        // Each flag takes one byte, so the count may not exceed the bytes left.
        // BitConverter.ToBoolean treats any nonzero byte as true.
        if (nCnl < 0 || nCnl > (data.Length - offset) / sizeof(bool))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        flags = new bool[nCnl];

        for (int i = 0; i < nCnl; i++)
        {
            flags[i] = BitConverter.ToBoolean(data, offset);
            offset += sizeof(bool);
        }
    }
}
