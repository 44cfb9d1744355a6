/*
 * Decodes a notification listing graphics-channel preload progress into an array of per-item
 * status records. Decode first reads a leading int32 into Size and then an int32 item count. Each
 * item then holds a channel byte, a status byte, numerator and denominator uint32 values, and a
 * length-prefixed identifier. The caller's shared offset is advanced past everything read. When
 * the count is unchanged, the earlier array and its item objects are reused, so anyone holding
 * those references sees the new values.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class GFXPreloadStatus
{
    [DataMember] public TgaChannelEnum gfxCnl { get; set; } = default!;
    [DataMember] public TgaStatusEnum preloadingStatus { get; set; } = default!;
    [DataMember] public Guid id { get; set; } = default!;
    [DataMember] public int preloadNum { get; set; } = 0;
    [DataMember] public int preloadDen { get; set; } = 0;
}

[DataContract]
public sealed class Value_GFX_Preload_Status : IBackendNotification
{
    public Value_GFX_Preload_Status()
    {
        Key = BroadcastInfoKey.GFX_Preload_Status;
    }

    [DataMember]
    public GFXPreloadStatus?[] gfxPreloadStatus { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        var numItems = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        // Each item needs at least 14 bytes (two bytes plus three uint32 fields), not counting its
        // identifier bytes. With 100 bytes left, at most 7 items are accepted, and a negative
        // count is rejected too.
        if (numItems < 0 || numItems > (data.Length - offset) / (sizeof(byte) + sizeof(byte) + sizeof(uint) * 3))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        if (gfxPreloadStatus == null || gfxPreloadStatus.Length != numItems)
        {
            gfxPreloadStatus = null;
            gfxPreloadStatus = new GFXPreloadStatus[numItems];
        }

        for (int i = 0; i < numItems; i++)
        {
            var item = gfxPreloadStatus[i] ?? new GFXPreloadStatus();
            item.gfxCnl = (TgaChannelEnum)data[offset];
            offset += sizeof(byte);
            item.preloadingStatus = (TgaStatusEnum)data[offset];
            offset += sizeof(byte);
            item.preloadNum = (int)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            item.preloadDen = (int)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            var guidBufSize = (int)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);

            // Only a 16-byte buffer, the size of a Guid, sets id. Any other length keeps the
            // previous id, but offset still skips guidBufSize bytes.
            if (guidBufSize == 16)
            {
                item.id = new Guid(data.AsSpan(offset, guidBufSize));
            }
            offset += guidBufSize;

            gfxPreloadStatus[i] = item;
        }
    }
}
