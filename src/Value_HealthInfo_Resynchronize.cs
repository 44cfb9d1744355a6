/*
 * Decodes a resynchronize flag. After the int32 Size, one byte is read as a bool, where any
 * nonzero value means true, moving offset 5 bytes.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_Resynchronize : IBackendNotification
{
    public Value_HealthInfo_Resynchronize()
    {
        Key = BroadcastInfoKey.HealthInfo_Resynchronize;
    }

    [DataMember]
    public bool IsResynchronize { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        IsResynchronize = BitConverter.ToBoolean(data, offset);

        offset += sizeof(bool);
    }
}
