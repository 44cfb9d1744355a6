/*
 * Decodes storage capacity as three uint32 values (block size, used blocks and total blocks) read
 * in that order after the int32 Size. Each sizeof(int) step matches the 4 bytes read, so offset
 * moves 16 bytes in all.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_Storage_Capacity : IBackendNotification
{
    public Value_Storage_Capacity()
    {
        Key = BroadcastInfoKey.HealthInfo_Storage_Capacity;
    }

    [DataMember]
    public uint BlockSize { get; set; }

    [DataMember]
    public uint UsedBlocks { get; set; }

    [DataMember]
    public uint TotalBlocks { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        BlockSize = BitConverter.ToUInt32(data, offset);

        offset += sizeof(int);
        UsedBlocks = BitConverter.ToUInt32(data, offset);

        offset += sizeof(int);
        TotalBlocks = BitConverter.ToUInt32(data, offset);

        offset += sizeof(int);
    }
}
