/*
 * Decodes a disk-number notification: a leading int32 stored in Size, then one int32 disk number,
 * moving offset 8 bytes in all.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_Disk_Number : IBackendNotification
{
    public Value_HealthInfo_Disk_Number()
    {
        Key = BroadcastInfoKey.HealthInfo_Disk_Number;
    }

    [DataMember] public int DiskNumber { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        DiskNumber = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
    }
}
