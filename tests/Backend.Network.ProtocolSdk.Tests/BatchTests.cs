using static Backend.Network.ProtocolSdk.Tests.Payload;

namespace Backend.Network.ProtocolSdk.Tests;

public class BatchTests
{
    [Fact]
    public void Decode_returns_the_entries_of_a_batch_in_order_with_their_values()
    {
        var batch = Batch(
            (BroadcastInfoKey.Player_Status, Samples[BroadcastInfoKey.Player_Status]),
            (BroadcastInfoKey.GFX_Status, Samples[BroadcastInfoKey.GFX_Status]),
            (BroadcastInfoKey.HealthInfo_Version, Samples[BroadcastInfoKey.HealthInfo_Version]));
        // Three filler bytes before the batch check that Decode starts at the given offset and
        // leaves the bytes before it alone.
        var data = new byte[] { 0x55, 0x55, 0x55 }.Concat(batch).ToArray();
        var offset = 3;

        var notifications = BackendConverter.Decode(data, ref offset);

        // The offset must end at the array end, so no byte of the batch is left unread.
        Assert.Equal(data.Length, offset);
        Assert.Collection(notifications,
            n =>
            {
                var status = Assert.IsType<Value_Player_Status>(n);
                Assert.Equal(new[] { CnlID.ID_Replay1_1, CnlID.ID_Replay1_2 }, status.PlayerStatuses.Select(s => s.CnlId));
                Assert.Equal(new[] { ChannelStatusEnum.PLAY, ChannelStatusEnum.E2E }, status.PlayerStatuses.Select(s => s.Status));
            },
            n =>
            {
                var gfx = Assert.IsType<Value_GFX_Status>(n);
                Assert.Equal(new[] { 1, 2 }, gfx.GfxStatuses.Select(g => g.GfxCount));
                Assert.Equal(CnlID.ID_Replay1_3, gfx.GfxStatuses[1].GfxStatuses[1].targetCnl);
            },
            n => Assert.Equal("10.2.0.7", Assert.IsType<Value_HealthInfo_Version>(n).VersionString));
    }

    [Fact]
    public void A_zero_count_returns_no_entries_after_the_four_header_bytes()
    {
        var offset = 0;
        Assert.Empty(BackendConverter.Decode(Batch(), ref offset));
        // An empty batch is only the 16-bit count and the two skipped bytes, 4 bytes in all.
        Assert.Equal(4, offset);
    }

    [Fact]
    public void An_unknown_key_is_skipped_after_its_two_key_bytes()
    {
        // Key 200 gets an empty body, so decoding must resume at the very next key slot.
        var data = Batch(
            ((BroadcastInfoKey)200, Array.Empty<byte>()),
            (BroadcastInfoKey.HealthInfo_Disk_Number, Samples[BroadcastInfoKey.HealthInfo_Disk_Number]));
        var offset = 0;

        var notification = Assert.Single(BackendConverter.Decode(data, ref offset));

        Assert.Equal(12, Assert.IsType<Value_HealthInfo_Disk_Number>(notification).DiskNumber);
        Assert.Equal(data.Length, offset);
    }

    [Theory]
    [InlineData(false, 1000)]
    [InlineData(false, -1)]
    [InlineData(true, 1000)]
    [InlineData(true, -1)]
    public void A_bad_entry_count_aborts_the_batch(bool pooled, int count)
    {
        // Both a count far above the single entry present and a negative count must fail.
        var data = Batch(
            (BroadcastInfoKey.HealthInfo_Disk_Number, Samples[BroadcastInfoKey.HealthInfo_Disk_Number]),
            (BroadcastInfoKey.Player_Group, new Payload().I32(13).I32(count).U32(1).U8(7).ToArray()));
        var offset = 0;

        // The pooled and plain decoders must fail alike: OperationCanceledException wrapping the
        // range error, with the failing kind named in the message.
        var error = Assert.Throws<OperationCanceledException>(() =>
            _ = pooled ? BackendConverter.DecodeUseCache(data, ref offset) : BackendConverter.Decode(data, ref offset));

        Assert.IsType<ArgumentOutOfRangeException>(error.InnerException);
        Assert.Contains("Player_Group", error.Message);
    }

    [Fact]
    public void Kinds_that_share_a_class_keep_their_own_key()
    {
        // Recorder and player captions share a class, as do the two custom-info kinds;
        // DecodeSample also checks that each keeps its own key.
        var recorder = DecodeSample<Value_Closed_Caption>(BroadcastInfoKey.Recorder_Close_Caption);
        var player = DecodeSample<Value_Closed_Caption>(BroadcastInfoKey.Player_Close_Caption);
        var notify = DecodeSample<Value_CustomInfo>(BroadcastInfoKey.CustomInfoNotify);

        Assert.Equal(new[] { true, false }, recorder.flags);
        Assert.Equal(new[] { false, true }, player.flags);
        Assert.Equal("a"u8.ToArray(), notify.pairs[0].key);
        Assert.Equal("b"u8.ToArray(), notify.pairs[0].value);
    }
}
