/*
 * Decodes a network bandwidth figure as an unsigned 64-bit value after the int32 Size, moving
 * offset 12 bytes in all, unlike the 32-bit bandwidth notification.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_Network_Bandwidth_Mbps : IBackendNotification
{
    public Value_HealthInfo_Network_Bandwidth_Mbps()
    {
        Key = BroadcastInfoKey.HealthInfo_Network_Bandwidth_Mbps;
    }

    [DataMember]
    public ulong networkBandwidth { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        networkBandwidth = BitConverter.ToUInt64(data, offset);

        offset += sizeof(ulong);
    }
}
