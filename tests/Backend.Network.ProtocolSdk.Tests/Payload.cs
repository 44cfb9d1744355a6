using System.Text;

// The pooled decoder keeps a process-wide cache, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Network.ProtocolSdk.Tests;

/// <summary>
/// Builds wire bytes in machine byte order, as the decoders read them with BitConverter, and
/// holds one sample payload for each of the 64 notification kinds.
/// </summary>
internal sealed class Payload
{
    private readonly List<byte> _bytes = new();

    /// <summary>
    /// No writer adds a length or count; callers write those where the format needs them.
    /// </summary>
    public Payload U8(params byte[] values) { _bytes.AddRange(values); return this; }
    public Payload U16(ushort value) => U8(BitConverter.GetBytes(value));
    public Payload I32(int value) => U8(BitConverter.GetBytes(value));
    public Payload U32(uint value) => U8(BitConverter.GetBytes(value));
    public Payload U64(ulong value) => U8(BitConverter.GetBytes(value));
    /// <summary>
    /// Each float takes 4 bytes.
    /// </summary>
    public Payload F32(params float[] values) { foreach (var v in values) U8(BitConverter.GetBytes(v)); return this; }
    /// <summary>
    /// One byte per character; characters outside ASCII become '?'.
    /// </summary>
    public Payload Ascii(string text) => U8(Encoding.ASCII.GetBytes(text));
    public Payload Add(Payload other) => U8(other.ToArray());

    /// <summary>A 4-byte count, then the entries.</summary>
    public Payload Counted(Payload[] entries) { I32(entries.Length); foreach (var entry in entries) Add(entry); return this; }
    public byte[] ToArray() => _bytes.ToArray();

    /// <summary>An entry payload: a 4-byte size holding the body's length, then the body.</summary>
    public static byte[] Sized(Payload body) => new Payload().I32(body._bytes.Count).Add(body).ToArray();

    /// <summary>A batch: 16-bit count, two skipped bytes, then per entry a 2-byte key slot and its payload.</summary>
    public static byte[] Batch(params (BroadcastInfoKey Key, byte[] Body)[] entries)
    {
        // The count is 16-bit, so more than 65,535 entries would wrap. The two bytes after it are
        // skipped by the decoder; 0xEE rather than zero makes a misread show.
        var batch = new Payload().U16((ushort)entries.Length).U8(0xEE, 0xEE);
        foreach (var (key, body) in entries)
            batch.U16((ushort)key).U8(body);
        return batch.ToArray();
    }

    /// <summary>Decodes a batch holding the sample of one kind, checking that all of it is read.</summary>
    public static T DecodeSample<T>(BroadcastInfoKey key) where T : IBackendNotification
    {
        // The batch holds only this entry, so any over- or under-read shows in the offset.
        var data = Batch((key, Samples[key]));
        var offset = 0;
        var notification = Assert.Single(BackendConverter.Decode(data, ref offset));
        // A wrong field width fails here even when the decoded values happen to look right.
        Assert.Equal(data.Length, offset);
        // Kinds that share a class must still report their own key.
        Assert.Equal(key, notification.Key);
        return Assert.IsType<T>(notification);
    }

    /// <summary>
    /// A fixed id, so the Guid decoded from the GFX_Preload_Status sample can be compared.
    /// </summary>
    public static readonly Guid PreloadId = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e");

    public static byte[] BmrSettingBlock()
    {
        var setting = new BMRSetting();
        // A first Encode before any field is touched, as in the round-trip test.
        setting.Encode();
        foreach (var camera in setting.cameraSetting)
            camera.audioSetting.AudioQuality = AudioQuality.AQ128kbps;
        setting.cameraSetting[2].name = "Cam 3";
        // This second Encode carries the values set above; its bytes follow the tag and count in
        // the BMR_Setting sample.
        return setting.Encode().ToArray();
    }

    /// <summary>The common payload: its size, then a count of entries.</summary>
    public static byte[] PerChannel(params Payload[] entries) => Sized(new Payload().Counted(entries));

    private static Payload P() => new();

    /// <summary>
    /// A meter: 32-bit camera id, a level count byte, then 4 bytes per float; more than 255 levels
    /// would wrap the count.
    /// </summary>
    private static Payload Meter(uint id, params float[] levels) => P().U32(id).U8((byte)levels.Length).F32(levels);

    /// <summary>
    /// A count of groups, each group counted again, with the entry layout left to each kind.
    /// </summary>
    private static byte[] Gfx(params Payload[][] groups) => PerChannel(groups.Select(group => P().Counted(group)).ToArray());

    /// <summary>One payload per kind, each field with its own value.</summary>
    public static readonly Dictionary<BroadcastInfoKey, byte[]> Samples = new()
    {
        [BroadcastInfoKey.Recorder_Train_In_Out] = PerChannel(P().I32(3).U64(100).U64(200), P().I32(4).U64(300).U64(400)),
        [BroadcastInfoKey.CommonTimeReference] = Sized(P().U64(0x0102030405060708)),
        [BroadcastInfoKey.Player_Status] = PerChannel(P().U32(1).U8(1), P().U32(2).U8(2)),
        [BroadcastInfoKey.Player_Group] = PerChannel(P().U32(1).U8(7), P().U32(2).U8(9)),
        [BroadcastInfoKey.Player_Camera] = PerChannel(P().U32(1).U32(5), P().U32(2).U32(6)),
        [BroadcastInfoKey.Player_Type] = PerChannel(P().U32(1).U8(1), P().U32(2).U8(0)),
        [BroadcastInfoKey.Player_Speed] = PerChannel(P().U32(1).I32(3).I32(4)),
        [BroadcastInfoKey.Player_Consigne] = PerChannel(P().U32(1).U64(0x1122334455667788)),
        [BroadcastInfoKey.Player_Mode] = PerChannel(P().U32(1).U8(1)),
        [BroadcastInfoKey.Player_Extend_Playlist] = PerChannel(P().U32(1).U8(1), P().U32(2).U8(0)),
        [BroadcastInfoKey.Camera_Type] = new Payload().I32(0).U32(2).I32(7).U8(1).I32(8).U8(0).ToArray(),
        [BroadcastInfoKey.Player_Limit_In_Out] = PerChannel(P().U32(1).U8(1, 0).U64(10).U64(20), P().U32(2).U8(0, 1).U64(30).U64(40)),
        [BroadcastInfoKey.Player_Loop_Mode] = PerChannel(P().U32(1).U8(2)),
        [BroadcastInfoKey.Player_Loop_Count] = PerChannel(P().U32(1).U8(5)),
        [BroadcastInfoKey.Player_Playlist_ID] = PerChannel(P().U32(1).U8(3, 0xA1, 0xA2, 0xA3), P().U32(2).U8(0)),
        [BroadcastInfoKey.Player_Playlist_Element_ID] = PerChannel(P().U32(1).U8(2, 0xB1, 0xB2)),
        [BroadcastInfoKey.DVE_Mode] = PerChannel(P().U32(1).U8(2)),
        [BroadcastInfoKey.DVE_Type] = PerChannel(P().U32(1).U8(2)),
        [BroadcastInfoKey.DVE_Channel] = PerChannel(P().U32(3), P().U32(4)),
        [BroadcastInfoKey.DVE_Num] = PerChannel(P().U32(1).I32(-5)),
        [BroadcastInfoKey.DVE_Den] = PerChannel(P().U32(2).I32(7)),
        [BroadcastInfoKey.DVE_CutThreshold] = PerChannel(P().U32(3).I32(11)),
        [BroadcastInfoKey.DVE_Custom_Transparency] = PerChannel(P().U32(1).U8(1), P().U32(2).U8(0)),
        [BroadcastInfoKey.RTD_Status] = PerChannel(P().U32(4).U8(1)),
        [BroadcastInfoKey.RTD_Type] = PerChannel(P().U32(5).U8(2)),
        [BroadcastInfoKey.RTD_Position] = PerChannel(P().U32(6).U32(123456)),
        [BroadcastInfoKey.GFX_Status] = Gfx([P().U32(1).U8(2, 1)], [P().U32(2).U8(3, 0), P().U32(3).U8(4, 1)]),
        [BroadcastInfoKey.GFX_Position] = Gfx([P().U32(1).U8(2).U32(500)], [P().U32(2).U8(3).U32(600)]),
        [BroadcastInfoKey.GFX_Fade_In_Out_Duration] = Gfx([P().U32(1).U8(2).U32(25).U32(50)]),
        [BroadcastInfoKey.GFX_Loop_In_Out] = Gfx([P().U32(1).U8(2).U32(70).U32(90)]),
        [BroadcastInfoKey.GFX_Loop_Count] = Gfx([P().U32(1).U8(2).U32(4)], [P().U32(3).U8(1).U32(6)]),
        [BroadcastInfoKey.GFX_Preload_Status] = PerChannel(
            P().U8(1, 2).U32(3).U32(4).U32(16).U8(PreloadId.ToByteArray()),
            P().U8(4, 1).U32(5).U32(6).U32(3).U8(9, 9, 9)),
        [BroadcastInfoKey.HealthInfo_Storage_Capacity] = Sized(P().U32(4096).U32(10).U32(20)),
        [BroadcastInfoKey.HealthInfo_Version] = Sized(P().U8(10, 2, 0, 7)),
        [BroadcastInfoKey.HealthInfo_Mixer_Status] = Sized(P().U8(1)),
        [BroadcastInfoKey.HealthInfo_Network_Bandwidth] = Sized(P().U32(1000)),
        [BroadcastInfoKey.HealthInfo_Network_Bandwidth_Mbps] = Sized(P().U64(5_000_000_000)),
        [BroadcastInfoKey.HealthInfo_GPU_Temperature] = PerChannel(P().I32(65), P().I32(70)),
        [BroadcastInfoKey.HealthInfo_AJA_Status] = PerChannel(P().I32(40).U8(1), P().I32(41).U8(0)),
        [BroadcastInfoKey.HealthInfo_HDD_Status] = Sized(P().U16(0x8001)),
        [BroadcastInfoKey.HealthInfo_ASIO_Status] = Sized(P().I32(48000).U8(1).I32(256).U8(0).I32(10).U8(1).I32(12).U8(0)),
        [BroadcastInfoKey.HealthInfo_External_TimeCode] = Sized(P().U8(1)),
        [BroadcastInfoKey.CustomInfo] = PerChannel(P().U32(2).U32(3).Ascii("k1v1x"), P().U32(0).U32(1).Ascii("z")),
        [BroadcastInfoKey.BMR_Setting] = Sized(P().U8(5).U32(1).U8(BmrSettingBlock())),
        [BroadcastInfoKey.VuMeter_Live_Mixer_PGM] = Sized(P().Add(Meter(1, -1.5f))
            .Counted([Meter(2, -3f, -4f)])
            .Counted([P().Add(Meter(3, -5f)).Add(Meter(4, -6f, -7f)).Add(Meter(5))])),
        [BroadcastInfoKey.Recorder_Close_Caption] = PerChannel(P().U8(1), P().U8(0)),
        [BroadcastInfoKey.Player_Close_Caption] = PerChannel(P().U8(0), P().U8(1)),
        [BroadcastInfoKey.CustomInfoNotify] = PerChannel(P().U32(1).U32(1).Ascii("ab")),
        [BroadcastInfoKey.Player_AudioPresetId] = PerChannel(P().U32(1).U8(200)),
        [BroadcastInfoKey.PiP_Status] = Sized(P().U32(2).U8(1).U32(11).U32(12).U32(13).U32(14).U32(15).U8(2).U32(21).U32(22).U32(23).U32(24).U32(25)),
        [BroadcastInfoKey.HealthInfo_Server_Memory] = Sized(P().U32(64).U32(128)),
        [BroadcastInfoKey.Cache_ReplayPlayer_HighResVideo] = PerChannel(P().U64(1000).U64(2000), P().U64(3000).U64(4000)),
        [BroadcastInfoKey.Cache_ReplayPlayer_ExternalAudio] = PerChannel(P().U64(10).U64(20)),
        [BroadcastInfoKey.HealthInfo_ReferenceStatus] = Sized(P().I32(2)),
        [BroadcastInfoKey.HealthInfo_SerialNumber] = PerChannel(P().I32(5).Ascii("SN-01").I32(2).U8(192, 168, 1, 20).U8(10, 0, 0, 5), P().I32(2).Ascii("B7").I32(0)),
        [BroadcastInfoKey.HealthInfo_RemainingTimePerCam] = PerChannel(P().U32(3).U32(3600)),
        [BroadcastInfoKey.Film_Effect_Status] = Sized(P().I32(3).U8(1, 0, 1).U8(0, 0, 0)),
        [BroadcastInfoKey.Tally] = new Payload().I32(0).U32(2)
            .U32(1).U8(1, 2, 3, 2).U8(0).U16(4).Ascii("CAM1").U8(new byte[12])
            .U32(2).U8(3, 0, 1, 1).U8(1).U16(8).U8(Encoding.Unicode.GetBytes("Cam2")).U8(new byte[8]).ToArray(),
        [BroadcastInfoKey.HealthInfo_Resynchronize] = Sized(P().U8(1)),
        [BroadcastInfoKey.Player_TimeCode] = PerChannel(P().U32(1).I32(5994).U8(1, 2, 3, 4)),
        [BroadcastInfoKey.Player_DelayToLive] = PerChannel(P().I32(2).I32(1).U8(5, 6, 7, 8)),
        [BroadcastInfoKey.Player_VuMeter] = PerChannel(Meter(1, -8f, -9f)),
        [BroadcastInfoKey.NotifyEvent] = Sized(P().I32(5).I32(3).Ascii("Saved").U8(7, 8, 9)),
        [BroadcastInfoKey.HealthInfo_Disk_Number] = Sized(P().I32(12)),
    };
}
