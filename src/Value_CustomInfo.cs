/*
 * Decodes a custom-info notification into an array of raw key/value byte pairs. After Size and an
 * int32 pair count, each pair carries two uint32 lengths followed by the key bytes and then the
 * value bytes.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class CustomInfoPair
{
    [DataMember] public byte[] key { get; set; } = null!;
    [DataMember] public byte[] value { get; set; } = null!;
}

[DataContract]
public sealed class Value_CustomInfo : IBackendNotification
{
    public Value_CustomInfo()
    {
        Key = BroadcastInfoKey.CustomInfo;
    }

    [DataMember]
    public CustomInfoPair[] pairs { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        var numItems = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        // Only the 8-byte length header of each pair is counted here, because key and value
        // lengths vary. For example, 40 bytes left allow at most 5 pairs.
        if (numItems < 0 || numItems > (data.Length - offset) / (sizeof(int) * 2))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        // The array is reused when the count matches, and its pair objects are updated in place.
        if (pairs == null || pairs.Length != numItems)
        {
            pairs = null;
            pairs = new CustomInfoPair[numItems];
        }

        for (int i = 0; i < numItems; i++)
        {
            var item = pairs[i] ?? new CustomInfoPair();
            int keyLength = (int)BitConverter.ToUInt32(data, offset);
            offset += sizeof(int);
            int valLength = (int)BitConverter.ToUInt32(data, offset);
            offset += sizeof(int);
            // ToArray copies the bytes, so key and value share no storage with data. A keyLength
            // of 3 and a valLength of 5 move offset 16 bytes for the pair.
            item.key = data.AsSpan(offset, keyLength).ToArray();
            offset += keyLength;
            item.value = data.AsSpan(offset, valLength).ToArray();
            offset += valLength;

            pairs[i] = item;
        }
    }
}
