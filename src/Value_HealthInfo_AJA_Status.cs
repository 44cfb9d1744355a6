/*
 * Decodes per-device health status, where each entry is a 32-bit temperature and a one-byte lost
 * flag, following Size and an int32 entry count. As in the other list notifications, the array and
 * its entry objects are reused when the count is unchanged.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class InfoAJA
{
    [DataMember] public int temperatureAJA { get; set; } = default!;
    [DataMember] public bool lostAJA { get; set; } = default!;
}

[DataContract]
public sealed class Value_HealthInfo_AJA_Status : IBackendNotification
{
    public Value_HealthInfo_AJA_Status()
    {
        Key = BroadcastInfoKey.HealthInfo_AJA_Status;
    }

    [DataMember]
    public InfoAJA[] status { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        var size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);

        // Each entry is 5 bytes, so 20 bytes left allow at most 4 entries. Any other count throws
        // before the array is touched.
        if (size < 0 || size > (data.Length - offset) / (sizeof(int) + sizeof(bool)))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        if (status == null || status.Length != size)
        {
            status = null;
            status = new InfoAJA[size];
        }

        for (int i = 0; i < size; i++)
        {
            var item = status[i] ?? new InfoAJA();
            item.temperatureAJA = BitConverter.ToInt32(data, offset);
            offset += sizeof(int);
            item.lostAJA = BitConverter.ToBoolean(data, offset);
            offset += sizeof(bool);
            status[i] = item;
        }
    }
}
