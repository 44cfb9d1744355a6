/*
 * Decodes GPU temperatures as a list of int32 readings preceded by Size and an int32 count. A new
 * array is allocated on each call.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_GPU_Temperature : IBackendNotification
{
    public Value_HealthInfo_GPU_Temperature()
    {
        Key = BroadcastInfoKey.HealthInfo_GPU_Temperature;
    }

    [DataMember]
    public int[] temperatureGPU { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        var size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        // Each reading is 4 bytes, so three readings need 12 bytes after the count. A larger or
        // negative count throws.
        if (size < 0 || size > (data.Length - offset) / sizeof(int))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        temperatureGPU = new int[size];

        for (int i = 0; i < size; i++)
        {
            temperatureGPU[i] = BitConverter.ToInt32(data, offset);
            offset += sizeof(int);
        }
    }
}
