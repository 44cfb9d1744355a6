/*
 * Decodes a network bandwidth figure as an unsigned 32-bit value after the int32 Size. The
 * sizeof(int) offset step matches the 4 bytes read.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_Network_Bandwidth : IBackendNotification
{
    public Value_HealthInfo_Network_Bandwidth()
    {
        Key = BroadcastInfoKey.HealthInfo_Network_Bandwidth;
    }

    [DataMember]
    public uint networkBandwidth { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        networkBandwidth = BitConverter.ToUInt32(data, offset);

        offset += sizeof(int);
    }
}
