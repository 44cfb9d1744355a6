using static Backend.Network.ProtocolSdk.Tests.Payload;

namespace Backend.Network.ProtocolSdk.Tests;

public class OtherKindsTests
{
    [Fact]
    public void Custom_info_reads_length_prefixed_pairs()
    {
        var pairs = DecodeSample<Value_CustomInfo>(BroadcastInfoKey.CustomInfo).pairs;

        // Each pair is key length, value length, then both byte runs back to back: 2 and 3 split
        // "k1v1x", and a key length of 0 gives an empty key.
        Assert.Equal(new[] { "k1", "" }, pairs.Select(p => System.Text.Encoding.ASCII.GetString(p.key)));
        Assert.Equal(new[] { "v1x", "z" }, pairs.Select(p => System.Text.Encoding.ASCII.GetString(p.value)));
    }

    [Fact]
    public void Player_kinds_read_their_entries()
    {
        var preset = Assert.Single(DecodeSample<Value_Player_Audio_Preset_ID>(BroadcastInfoKey.Player_AudioPresetId).typeInfos);
        // The preset id is one byte; 200 checks it comes back as 200 and not negative.
        Assert.Equal((CnlID.ID_Replay1_1, 200), (preset.CnlID, preset.PresetId));
        var delay = Assert.Single(DecodeSample<Value_Player_DelayToLive>(BroadcastInfoKey.Player_DelayToLive).DelayToLiveInfos);
        // The channel is a 32-bit int, then a 32-bit day, then four single-byte fields.
        Assert.Equal((CnlID.ID_Replay1_2, 1, (byte)5, (byte)6, (byte)7, (byte)8), (delay.CnlId, delay.Day, delay.Hour, delay.Minute, delay.Second, delay.Frame));
        // One 64-bit value in machine byte order.
        Assert.Equal(0x0102030405060708UL, DecodeSample<Value_Common_TimeReference>(BroadcastInfoKey.CommonTimeReference).timeReference);
    }

    [Fact]
    public void PiP_is_enabled_only_by_a_byte_of_one()
    {
        var views = DecodeSample<Value_PiP_Status>(BroadcastInfoKey.PiP_Status).status;

        // Each view is an enable byte and five 32-bit fields; the second view's enable byte is 2,
        // which must read as false.
        Assert.Equal(new[] { (true, 11u, 12u, 13u, 14u, 15u), (false, 21u, 22u, 23u, 24u, 25u) },
            views.Select(v => (v.Enable, v.FadeInDuration, v.FadeOutDuration, v.LoopIn, v.LoopOut, v.LoopCnt)));
    }

    [Fact]
    public void Cache_ranges_read_frame_pairs()
    {
        Assert.Equal(new[] { (1000UL, 2000UL), (3000UL, 4000UL) },
            DecodeSample<Value_Cache_ReplayPlayer_HighResVideo>(BroadcastInfoKey.Cache_ReplayPlayer_HighResVideo).ranges.Select(r => (r.currentFrameId, r.outFrameId)));
        Assert.Equal(new[] { (10UL, 20UL) },
            DecodeSample<Value_Cache_ReplayPlayer_ExternalAudio>(BroadcastInfoKey.Cache_ReplayPlayer_ExternalAudio).ranges.Select(r => (r.currentFrameId, r.outFrameId)));
    }

    [Fact]
    public void Film_effect_steps_over_as_many_alignment_bytes_as_flags()
    {
        // The sample holds a count of 3, three flag bytes, then three more bytes that must be
        // stepped over.
        Assert.Equal(new[] { true, false, true }, DecodeSample<Value_Film_Effect_Status>(BroadcastInfoKey.Film_Effect_Status).PGM_enabled);
    }

    [Fact]
    public void Tally_reads_ascii_and_utf16_text_in_a_16_byte_slot()
    {
        var tally = DecodeSample<Value_Tally>(BroadcastInfoKey.Tally).TallyData;

        // Each entry: channel, four lamp and brightness bytes, a byte that is 0 before ASCII and 1
        // before UTF-16 text, a 16-bit byte length, then text padded to 16 bytes.
        Assert.Equal(new[]
        {
            (CnlID.ID_Replay1_1, TallyColor.Red, TallyColor.Green, TallyColor.Amber, BrightnessLevel.Level3, "CAM1"),
            (CnlID.ID_Replay1_2, TallyColor.Amber, TallyColor.Off, TallyColor.Red, BrightnessLevel.Level2, "Cam2"),
        }, tally.Select(t => (t.Channel, t.RightHandLamp, t.TextLamp, t.LeftHandLamp, t.Brightness, t.Text)));
    }

    [Fact]
    public void Camera_type_and_notify_event_read_their_fields()
    {
        var cameras = DecodeSample<Value_Camera_Type>(BroadcastInfoKey.Camera_Type);
        // The sample starts with a zero int, then a count of 2 entries of camera id and networking
        // byte.
        Assert.Equal(new[] { CamID.ID_Cam_7, CamID.ID_Cam_8 }, cameras.camIDs);
        Assert.Equal(new[] { true, false }, cameras.networkingFlags);

        var notify = DecodeSample<Value_NotifyEvent>(BroadcastInfoKey.NotifyEvent);
        // Name and data each have a 32-bit length up front, 5 and 3.
        Assert.Equal("Saved", notify.EventName);
        Assert.Equal(new byte[] { 7, 8, 9 }, notify.EventData);
    }

    [Fact]
    public void Vu_meters_read_every_meter_with_its_levels()
    {
        var mixer = DecodeSample<Value_VuMeter_Live_Mixer_PGM>(BroadcastInfoKey.VuMeter_Live_Mixer_PGM);
        var pgm = Assert.Single(mixer.pgmUVs);
        // Each meter is a 32-bit camera id, a level count byte, then that many floats; a count of
        // 0 gives an empty table.
        Assert.Equal(new[] { (CamID.ID_Cam_1, new[] { -1.5f }), (CamID.ID_Cam_2, new[] { -3f, -4f }), (CamID.ID_Cam_3, new[] { -5f }), (CamID.ID_Cam_4, new[] { -6f, -7f }), (CamID.ID_Cam_5, Array.Empty<float>()) },
            new[] { mixer.mixerMeter, Assert.Single(mixer.liveMeter), pgm.clean, pgm.dirty, pgm.player }.Select(m => (m.camID, m.dbTbl)));
        Assert.Equal(new byte[] { 1, 2, 1, 2, 0 }, new[] { mixer.mixerMeter, mixer.liveMeter[0], pgm.clean, pgm.dirty, pgm.player }.Select(m => m.count));

        var player = Assert.Single(DecodeSample<Value_Player_VuMeter>(BroadcastInfoKey.Player_VuMeter).ReplayMeter);
        Assert.Equal((CnlID.ID_Replay1_1, (byte)2), (player.cnlID, player.count));
        Assert.Equal(new[] { -8f, -9f }, player.dbTbl);
    }

    [Fact]
    public void Bmr_setting_notification_reads_tag_count_and_the_settings_block()
    {
        var notification = DecodeSample<Value_BMR_Setting>(BroadcastInfoKey.BMR_Setting);

        // A tag byte and a 32-bit count come before the whole settings block.
        Assert.Equal(((byte)5, 1), (notification.Tag, notification.Count));
        Assert.Equal("Cam 3", notification.BMRSetting.cameraSetting[2].name);
        Assert.Equal(10, notification.BMRSetting.netdriveSetting.Length);
    }
}
