/*
 * Checks that DecodeUseCache hands back notification objects from a per-key pool instead of
 * allocating new ones each time. The first test decodes one Disk_Number at a time past the pool's
 * fill and confirms that a later decode reuses an earlier instance until ClearCache drops the
 * pool. The second test confirms that a reused Player_Status keeps its status array and entry
 * objects when the channel count matches, and gets a new array when the count differs.
 */
using static Backend.Network.ProtocolSdk.Tests.Payload;

namespace Backend.Network.ProtocolSdk.Tests;

public class PooledDecodingTests
{
    /// <summary>
    /// Wraps the entries into one batch and decodes it through the cache, then requires the offset
    /// to reach the buffer's end so that every payload was read in full.
    /// </summary>
    private static List<IBackendNotification> DecodePooled(params (BroadcastInfoKey, byte[])[] entries)
    {
        var data = Batch(entries);
        var offset = 0;
        var notifications = BackendConverter.DecodeUseCache(data, ref offset);
        Assert.Equal(data.Length, offset);
        return notifications;
    }

    /// <summary>
    /// One Disk_Number entry carrying a 32-bit value wrapped by Sized.
    /// </summary>
    private static (BroadcastInfoKey, byte[]) DiskNumber(int value) =>
        (BroadcastInfoKey.HealthInfo_Disk_Number, Sized(new Payload().I32(value)));

    [Fact]
    public void Ten_instances_per_key_are_reused_round_robin_until_the_cache_is_cleared()
    {
        // Starts from an empty pool so that objects left by other tests can't change which
        // instances come back.
        BackendConverter.ClearCache();

        var first = DecodePooled(Enumerable.Range(0, 11).Select(DiskNumber).ToArray());

        // Eleven entries in one batch yield eleven distinct objects, holding the values 0 to 10 in
        // order.
        Assert.Equal(11, first.Distinct().Count());
        Assert.Equal(Enumerable.Range(0, 11), first.Select(n => ((Value_HealthInfo_Disk_Number)n).DiskNumber));
        var reused = Assert.Single(DecodePooled(DiskNumber(11)));
        // The next decode reuses one of the first ten instances and overwrites its value with 11.
        Assert.Contains(reused, first.Take(10));
        Assert.Equal(11, ((Value_HealthInfo_Disk_Number)reused).DiskNumber);

        // After clearing, a decode returns an object not seen in the first batch.
        BackendConverter.ClearCache();
        var fresh = Assert.Single(DecodePooled(DiskNumber(42)));
        Assert.DoesNotContain(fresh, first);
        Assert.Equal(42, ((Value_HealthInfo_Disk_Number)fresh).DiskNumber);
    }

    [Fact]
    public void A_pooled_object_keeps_its_entries_for_the_same_count_and_gets_a_new_array_for_another()
    {
        BackendConverter.ClearCache();
        (BroadcastInfoKey, byte[]) Status(params byte[] statuses) =>
            (BroadcastInfoKey.Player_Status, PerChannel(statuses.Select(status => new Payload().U32(1).U8(status)).ToArray()));

        // Ten two-channel decodes fill the pool, and slot 1's array and first entry and slot 2's
        // array are kept for comparison after reuse.
        var pool = DecodePooled(Enumerable.Repeat(Status(0, 0), 10).ToArray()).Cast<Value_Player_Status>().ToList();
        var slot1Array = pool[1].PlayerStatuses;
        var slot1Entry = slot1Array[0];
        var slot2Array = pool[2].PlayerStatuses;

        // The next two decodes are expected to land on slots 1 and 2.
        var same = (Value_Player_Status)Assert.Single(DecodePooled(Status(1, 2)));
        var other = (Value_Player_Status)Assert.Single(DecodePooled(Status(2, 2, 2)));

        Assert.Same(pool[1], same);
        // Two channels match the pooled length, so the array and its entries are reused and only
        // the statuses are rewritten, with 1 read as PLAY and 2 as E2E.
        Assert.Same(slot1Array, same.PlayerStatuses);
        Assert.Same(slot1Entry, same.PlayerStatuses[0]);
        Assert.Equal(new[] { ChannelStatusEnum.PLAY, ChannelStatusEnum.E2E }, same.PlayerStatuses.Select(s => s.Status));
        Assert.Same(pool[2], other);
        // Three channels differ from the pooled two, so a new array is allocated.
        Assert.NotSame(slot2Array, other.PlayerStatuses);
        Assert.Equal(3, other.PlayerStatuses.Length);
    }
}
