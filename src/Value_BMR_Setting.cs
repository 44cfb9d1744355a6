/*
 * Decodes a setting notification: a leading int32 stored in Size, a tag byte and a uint32 count.
 * The nested BMRSetting then decodes the rest from the same shared offset, so the caller's offset
 * ends past the whole setting.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_BMR_Setting : IBackendNotification
{
    public Value_BMR_Setting()
    {
        Key = BroadcastInfoKey.BMR_Setting;
    }

    [DataMember] public byte Tag { get; set; }
    [DataMember] public int Count { get; set; }
    [DataMember] public BMRSetting? BMRSetting { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        Tag = data[offset];
        offset += sizeof(byte);
        // Count arrives as uint32 and is cast to int, and the sizeof(int) step covers the same
        // four bytes.
        Count = (int)BitConverter.ToUInt32(data, offset);
        offset += sizeof(int);

        // 'BMRSetting' 객체 초기화
        if (this.BMRSetting == null)
        {
            this.BMRSetting = new BMRSetting();
        }

        // 'BMRSetting' 객체의 Decode 메서드 호출
        this.BMRSetting.Decode(data, ref offset);
    }
}
