/*
 * Decodes whether an external timecode is in use. After the int32 Size it reads one byte, where
 * any nonzero value means true, so offset moves 5 bytes.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_External_TimeCode : IBackendNotification
{
    public Value_HealthInfo_External_TimeCode()
    {
        Key = BroadcastInfoKey.HealthInfo_External_TimeCode;
    }

    [DataMember]
    public bool isExternalTC { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        isExternalTC = BitConverter.ToBoolean(data, offset);

        offset += sizeof(bool);
    }
}
