using static Backend.Network.ProtocolSdk.Tests.Payload;

namespace Backend.Network.ProtocolSdk.Tests;

public class ChannelArrayTests
{
    private const CnlID Cnl1 = CnlID.ID_Replay1_1, Cnl2 = CnlID.ID_Replay1_2, Cnl3 = CnlID.ID_Replay1_3;

    [Fact]
    public void Per_channel_arrays_read_each_entry_field()
    {
        var trains = DecodeSample<Value_Recorder_Train_In_Out>(BroadcastInfoKey.Recorder_Train_In_Out);
        Assert.Equal(0, trains.Size);
        // Camera ids are 32-bit ints, 3 and 4; train in and out are 64-bit values.
        Assert.Equal(new[] { (CamID.ID_Cam_3, 100UL, 200UL), (CamID.ID_Cam_4, 300UL, 400UL) },
            trains.Trains.Select(t => (t.CamId, t.TrainIn, t.TrainOut)));

        var status = DecodeSample<Value_Player_Status>(BroadcastInfoKey.Player_Status);
        // Size is the body length after the size field: a 4-byte count plus two 5-byte entries, 4
        // + 2 × 5 = 14.
        Assert.Equal(14, status.Size);
        // Status bytes 1 and 2 give PLAY and E2E.
        Assert.Equal(new[] { (Cnl1, ChannelStatusEnum.PLAY), (Cnl2, ChannelStatusEnum.E2E) }, status.PlayerStatuses.Select(s => (s.CnlId, s.Status)));
        Assert.Equal(new[] { (Cnl1, (byte)7), (Cnl2, (byte)9) },
            DecodeSample<Value_Player_Group>(BroadcastInfoKey.Player_Group).PlayerGroups.Select(g => (g.CnlId, g.Group)));
        Assert.Equal(new[] { (Cnl1, CamID.ID_Cam_5), (Cnl2, CamID.ID_Cam_6) },
            DecodeSample<Value_Player_Camera>(BroadcastInfoKey.Player_Camera).PlayerCameras.Select(c => (c.CnlId, c.Camera)));
        // Type byte 1 gives Live and 0 gives Replay.
        Assert.Equal(new[] { (Cnl1, SourceTypeEnum.Live), (Cnl2, SourceTypeEnum.Replay) },
            DecodeSample<Value_Player_Type>(BroadcastInfoKey.Player_Type).PlayerTypes.Select(t => (t.CnlId, t.SourceType)));
        var speed = Assert.Single(DecodeSample<Value_Player_Speed>(BroadcastInfoKey.Player_Speed).PlayerSpeeds);
        Assert.Equal((Cnl1, 3, 4), (speed.CnlId, speed.SpeedN, speed.SpeedD));
        var consigne = Assert.Single(DecodeSample<Value_Player_Consigne>(BroadcastInfoKey.Player_Consigne).PlayerConsignes);
        // The consignee is one 64-bit value, read in machine byte order.
        Assert.Equal((Cnl1, 0x1122334455667788UL), (consigne.CnlId, consigne.Consignee));
        var mode = Assert.Single(DecodeSample<Value_Player_Mode>(BroadcastInfoKey.Player_Mode).PlayerModes);
        Assert.Equal((Cnl1, ModeTypeEnum.Playlist), (mode.CnlId, mode.Mode));
        Assert.Equal(new[] { (Cnl1, true), (Cnl2, false) },
            DecodeSample<Value_Player_Extend_Playlist>(BroadcastInfoKey.Player_Extend_Playlist).PlayerExtends.Select(e => (e.CnlId, e.IsExtend)));
        // Each entry is the channel, two relative flags as single bytes, then 64-bit limit in and
        // limit out.
        Assert.Equal(new[] { (Cnl1, true, false, 10UL, 20UL), (Cnl2, false, true, 30UL, 40UL) },
            DecodeSample<Value_Player_Limit_In_Out>(BroadcastInfoKey.Player_Limit_In_Out).PlayerLimits
                .Select(l => (l.CnlId, l.IsLimitInRelative, l.IsLimitOutRelative, l.LimitIn, l.LimitOut)));
        var loopMode = Assert.Single(DecodeSample<Value_Player_Loop_Mode>(BroadcastInfoKey.Player_Loop_Mode).PlayerLoopModes);
        // Loop mode byte 2 gives PingPong.
        Assert.Equal((Cnl1, LoopModeEnum.PingPong), (loopMode.CnlId, loopMode.LoopMode));
        var loopCount = Assert.Single(DecodeSample<Value_Player_Loop_Count>(BroadcastInfoKey.Player_Loop_Count).PlayerLoopCounts);
        Assert.Equal((Cnl1, (byte)5), (loopCount.CnlId, loopCount.LoopCount));
        var playlists = DecodeSample<Value_Player_Playlist_ID>(BroadcastInfoKey.Player_Playlist_ID).PlayerPlaylistIds;
        Assert.Equal(new[] { Cnl1, Cnl2 }, playlists.Select(p => p.CnlId));
        // Ids carry a length byte first: 3, then three bytes; a length of 0 gives an empty array,
        // not null.
        Assert.Equal(new byte[] { 0xA1, 0xA2, 0xA3 }, playlists[0].PlayListId);
        Assert.Empty(playlists[1].PlayListId);
        var element = Assert.Single(DecodeSample<Value_Player_Playlist_Element_ID>(BroadcastInfoKey.Player_Playlist_Element_ID).PlayerPlaylistElementIds);
        Assert.Equal(new byte[] { 0xB1, 0xB2 }, element.ElementId);
        var timeCode = Assert.Single(DecodeSample<Value_Player_TimeCode>(BroadcastInfoKey.Player_TimeCode).PlayerTimeCodes);
        // The frame rate is read from the int 5994 itself.
        Assert.Equal((Cnl1, FrameRate.FR_5994, (byte)1, (byte)2, (byte)3, (byte)4),
            (timeCode.CnlId, timeCode.FrameRate, timeCode.Hour, timeCode.Minute, timeCode.Second, timeCode.Frame));
    }

    [Fact]
    public void Dve_and_rtd_pairs_read_channel_and_value()
    {
        var dveMode = Assert.Single(DecodeSample<Value_DVE_Mode>(BroadcastInfoKey.DVE_Mode).DveModes);
        // Byte 2 gives Manual here and dve_WIPE_RL for the type below.
        Assert.Equal((Cnl1, TransitionModeEnum.Manual), (dveMode.CnlId, dveMode.TransitionMode));
        var dveType = Assert.Single(DecodeSample<Value_DVE_Type>(BroadcastInfoKey.DVE_Type).DvETypes);
        Assert.Equal((Cnl1, DVEType.dve_WIPE_RL), (dveType.CnlId, dveType.DveType));
        // DVE_Channel entries hold only a channel id, 3 and 4.
        Assert.Equal(new[] { Cnl3, CnlID.ID_Replay1_4 }, DecodeSample<Value_DVE_Channel>(BroadcastInfoKey.DVE_Channel).channels);
        // The numerator is signed, so -5 must come back as -5.
        Assert.Equal(Tuple.Create(Cnl1, -5), Assert.Single(DecodeSample<Value_DVE_Num>(BroadcastInfoKey.DVE_Num).num));
        Assert.Equal(Tuple.Create(Cnl2, 7), Assert.Single(DecodeSample<Value_DVE_Den>(BroadcastInfoKey.DVE_Den).den));
        Assert.Equal(Tuple.Create(Cnl3, 11), Assert.Single(DecodeSample<Value_DVE_CutThreshold>(BroadcastInfoKey.DVE_CutThreshold).threshold));
        Assert.Equal(new[] { Tuple.Create(Cnl1, true), Tuple.Create(Cnl2, false) },
            DecodeSample<Value_DVE_Custom_Transparency>(BroadcastInfoKey.DVE_Custom_Transparency).bCustom);
        Assert.Equal(Tuple.Create(CnlID.ID_Replay1_4, true), Assert.Single(DecodeSample<Value_RTD_Status>(BroadcastInfoKey.RTD_Status).enable));
        // RTD type byte 2 gives Rtd3.
        Assert.Equal(Tuple.Create(CnlID.ID_Replay1_5, RtdTypeEnum.Rtd3), Assert.Single(DecodeSample<Value_RTD_Type>(BroadcastInfoKey.RTD_Type).type));
        Assert.Equal(Tuple.Create(CnlID.ID_Replay1_6, 123456u), Assert.Single(DecodeSample<Value_RTD_Position>(BroadcastInfoKey.RTD_Position).position));
    }

    [Fact]
    public void Gfx_groups_read_each_group_and_entry()
    {
        var status = DecodeSample<Value_GFX_Status>(BroadcastInfoKey.GFX_Status).GfxStatuses;
        // A count of groups, each group with its own count of entries of channel, gfx byte and
        // enable byte.
        Assert.Equal(new[] { (Cnl1, (byte)2, true) }, status[0].GfxStatuses.Select(s => (s.targetCnl, s.gfxCnl, s.enable)));
        Assert.Equal(new[] { (Cnl2, (byte)3, false), (Cnl3, (byte)4, true) }, status[1].GfxStatuses.Select(s => (s.targetCnl, s.gfxCnl, s.enable)));

        var position = DecodeSample<Value_GFX_Position>(BroadcastInfoKey.GFX_Position).pgmGfx;
        // Item1 is the group's entry count, one in each group of this sample.
        Assert.Equal(new[] { (1, Cnl1, (byte)2, 500u), (1, Cnl2, (byte)3, 600u) },
            position.Select(g => (g.Item1, g.Item2[0].targetCnl, g.Item2[0].gfxCnl, g.Item2[0].position)));

        var fade = Assert.Single(Assert.Single(DecodeSample<Value_GFX_Fade_In_Out_Duration>(BroadcastInfoKey.GFX_Fade_In_Out_Duration).pgmGfx).Item2);
        Assert.Equal((Cnl1, (byte)2, 25u, 50u), (fade.targetCnl, fade.gfxCnl, fade.fadeInDuration, fade.fadeOutDuration));

        var loop = Assert.Single(Assert.Single(DecodeSample<Value_GFX_Loop_In_Out>(BroadcastInfoKey.GFX_Loop_In_Out).pgmGfx).Item2);
        Assert.Equal((Cnl1, (byte)2, 70u, 90u), (loop.targetCnl, loop.gfxCnl, loop.loopIn, loop.loopOut));

        var loopCount = DecodeSample<Value_GFX_Loop_Count>(BroadcastInfoKey.GFX_Loop_Count).pgmGfx;
        Assert.Equal(new[] { (1, Cnl1, (byte)2, 4u), (1, Cnl3, (byte)1, 6u) },
            loopCount.Select(g => (g.Item1, g.Item2[0].targetCnl, g.Item2[0].gfxCnl, g.Item2[0].loopCnt)));
    }

    [Fact]
    public void Gfx_preload_reads_the_id_only_when_it_is_16_bytes_long()
    {
        // The first item's id length is 16, so its bytes form the Guid; the second's is 3, so
        // those bytes are stepped over and the id stays Guid.Empty.
        var items = DecodeSample<Value_GFX_Preload_Status>(BroadcastInfoKey.GFX_Preload_Status).gfxPreloadStatus;

        Assert.Equal(new[] { (TgaChannelEnum.GFX2, TgaStatusEnum.Preloaded, 3, 4, PreloadId), (TgaChannelEnum.RTD2, TgaStatusEnum.PreloadingSecure, 5, 6, Guid.Empty) },
            items.Select(i => (i.gfxCnl, i.preloadingStatus, i.preloadNum, i.preloadDen, i.id)));
    }
}
