using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_Version : IBackendNotification
{
    public Value_HealthInfo_Version()
    {
        Key = BroadcastInfoKey.HealthInfo_Version;
    }

    [DataMember]
    public string VersionString { get; set; } = null!;

    [DataMember]
    public byte[] VersionData { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        VersionData = data.AsSpan(offset, 4).ToArray();
        VersionString = $"{VersionData[0]}.{VersionData[1]}.{VersionData[2]}.{VersionData[3]}";
        offset += 4;
    }
}
