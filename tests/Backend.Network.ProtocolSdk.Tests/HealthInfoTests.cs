using static Backend.Network.ProtocolSdk.Tests.Payload;

namespace Backend.Network.ProtocolSdk.Tests;

public class HealthInfoTests
{
    [Fact]
    public void Health_kinds_read_their_fields()
    {
        var storage = DecodeSample<Value_Storage_Capacity>(BroadcastInfoKey.HealthInfo_Storage_Capacity);
        // Three 32-bit fields in order: block size, used blocks, total blocks.
        Assert.Equal((4096u, 10u, 20u), (storage.BlockSize, storage.UsedBlocks, storage.TotalBlocks));
        var version = DecodeSample<Value_HealthInfo_Version>(BroadcastInfoKey.HealthInfo_Version);
        Assert.Equal("10.2.0.7", version.VersionString);
        Assert.Equal(new byte[] { 10, 2, 0, 7 }, version.VersionData);
        Assert.True(DecodeSample<Value_HealthInfo_Mixer_Status>(BroadcastInfoKey.HealthInfo_Mixer_Status).hasConnectedAudioMixer);
        Assert.Equal(1000u, DecodeSample<Value_HealthInfo_Network_Bandwidth>(BroadcastInfoKey.HealthInfo_Network_Bandwidth).networkBandwidth);
        // The Mbps kind reads a 64-bit value where the other bandwidth kind reads 32 bits.
        Assert.Equal(5_000_000_000UL, DecodeSample<Value_HealthInfo_Network_Bandwidth_Mbps>(BroadcastInfoKey.HealthInfo_Network_Bandwidth_Mbps).networkBandwidth);
        Assert.Equal(new[] { 65, 70 }, DecodeSample<Value_HealthInfo_GPU_Temperature>(BroadcastInfoKey.HealthInfo_GPU_Temperature).temperatureGPU);
        Assert.Equal(new[] { (40, true), (41, false) },
            DecodeSample<Value_HealthInfo_AJA_Status>(BroadcastInfoKey.HealthInfo_AJA_Status).status.Select(s => (s.temperatureAJA, s.lostAJA)));
        var asio = DecodeSample<Value_HealthInfo_ASIO_Status>(BroadcastInfoKey.HealthInfo_ASIO_Status);
        // Each ASIO value is a 32-bit int followed by its good-flag byte.
        Assert.Equal(new[] { (48000, true), (256, false), (10, true), (12, false) },
            new[] { asio.sampleRate, asio.bufferSize, asio.inputLatency, asio.outputLatency }.Select(p => (p.val, p.isGood)));
        Assert.True(DecodeSample<Value_HealthInfo_External_TimeCode>(BroadcastInfoKey.HealthInfo_External_TimeCode).isExternalTC);
        // The int 2 gives ValidGenlock.
        Assert.Equal(ReferenceStatus.ValidGenlock, DecodeSample<Value_HealthInfo_ReferenceStatus>(BroadcastInfoKey.HealthInfo_ReferenceStatus).referenceStatus);
        var remaining = Assert.Single(DecodeSample<Value_HealthInfo_RemainingTimePerCam>(BroadcastInfoKey.HealthInfo_RemainingTimePerCam).remainingTimes);
        Assert.Equal((CamID.ID_Cam_3, 3600u), (remaining.cam, remaining.remainingSecond));
        Assert.Equal(12, DecodeSample<Value_HealthInfo_Disk_Number>(BroadcastInfoKey.HealthInfo_Disk_Number).DiskNumber);
        Assert.True(DecodeSample<Value_HealthInfo_Resynchronize>(BroadcastInfoKey.HealthInfo_Resynchronize).IsResynchronize);
        var servers = DecodeSample<Value_HealthInfo_SerialNumber>(BroadcastInfoKey.HealthInfo_SerialNumber).ServerInfos;
        Assert.Equal(new[] { "SN-01", "B7" }, servers.Select(s => s.SerialNumber));
        // Each server has an int count of 4-byte addresses, shown dotted; a count of 0 gives an
        // empty list.
        Assert.Equal(new[] { "192.168.1.20", "10.0.0.5" }, servers[0].ServerIPs);
        Assert.Empty(servers[1].ServerIPs);
    }

    [Fact]
    public void Hdd_status_sets_one_flag_per_mask_bit()
    {
        var hdd = DecodeSample<Value_HealthInfo_HDD_Status>(BroadcastInfoKey.HealthInfo_HDD_Status);

        // All sixteen flags are read by reflection so none is missed.
        var flags = Enumerable.Range(1, 16).Select(n => (bool)typeof(Value_HealthInfo_HDD_Status).GetProperty($"Disk{n}Faulty")!.GetValue(hdd)!);
        // Mask 0x8001 sets bit 0 and bit 15, so only disks 1 and 16 are faulty.
        Assert.Equal(Enumerable.Range(1, 16).Select(n => n is 1 or 16), flags);
    }

    [Fact]
    public void Server_memory_with_size_zero_reads_nothing_more()
    {
        var memory = DecodeSample<Value_Server_Memory>(BroadcastInfoKey.HealthInfo_Server_Memory);
        Assert.Equal((64u, 128u), (memory.currentMemory_GB, memory.expectedMemory_GB));

        // With a size of 0 no memory fields follow: both stay 0, and the next entry starts right
        // after the size.
        var data = Batch(
            (BroadcastInfoKey.HealthInfo_Server_Memory, new Payload().I32(0).ToArray()),
            (BroadcastInfoKey.HealthInfo_Disk_Number, Samples[BroadcastInfoKey.HealthInfo_Disk_Number]));
        var offset = 0;
        var notifications = BackendConverter.Decode(data, ref offset);

        var empty = Assert.IsType<Value_Server_Memory>(notifications[0]);
        Assert.Equal((0u, 0u), (empty.currentMemory_GB, empty.expectedMemory_GB));
        Assert.Equal(12, Assert.IsType<Value_HealthInfo_Disk_Number>(notifications[1]).DiskNumber);
        Assert.Equal(data.Length, offset);
    }
}
