/*
 * Decodes binary broadcast notifications about player, DVE, RTD and GFX channels into objects
 * marked for DataContract serialisation, one Value_ class per BroadcastInfoKey, which is set in
 * that class's constructor. Every Decode reads from a byte array at a ref offset and leaves the
 * offset just past the bytes it consumed, so a caller can decode several notifications back to
 * back from one buffer. Each one reads a four-byte Size and a four-byte count, checks the count
 * against the remaining bytes divided by a minimum record width, then reads the records field by
 * field with BitConverter in host byte order. Several decoders reuse their existing arrays and
 * element objects when the new count matches, so references held elsewhere see the new values; the
 * Tuple-based and positional GFX decoders allocate fresh storage on every call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    /// <summary>
    /// 播放器轮播时间码数组
    /// </summary>
    [DataContract]
    public sealed class Value_Player_TimeCode : IBackendNotification
    {
        /// <summary>
        /// The constructor sets Key so this instance is tied to the time-code broadcast entry;
        /// every Value_ class below does the same with its own key.
        /// </summary>
        public Value_Player_TimeCode()
        {
            Key = BroadcastInfoKey.Player_TimeCode;
        }
        [DataMember]
        public PlayerTimeCode[] PlayerTimeCodes { get; set; }
        /// <summary>
        /// Layout: Size (4 bytes), count (4 bytes), then count records of 12 bytes each: a uint32
        /// channel id, an int32 frame rate, and then hour, minute, second and frame as one byte
        /// each. On return, offset points just past the last record.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            // Size is stored on the instance as received. The loop below is bounded by count and
            // by the buffer length.
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            // Rejects a negative or oversized count before anything is allocated. Example: with a
            // 40-byte buffer and offset 8 after the header, 32 bytes remain and 32 / 12 = 2, so a
            // count of 3 throws ArgumentOutOfRangeException instead of reading past the end.
            // Integer division rounds down, so a trailing partial record never counts.
            if (count < 0 || count > (data.Length - offset) / 12)
                throw new ArgumentOutOfRangeException(nameof(data));
            // The existing array is kept only when its length equals the new count. Otherwise a
            // new array is allocated and the previously decoded records are dropped.
            if (PlayerTimeCodes == null || PlayerTimeCodes.Length != count)
            {
                PlayerTimeCodes = null;
                PlayerTimeCodes = new PlayerTimeCode[count];
            }
            for (var i = 0; i < count; i++)
            {
                // Reuses the element object already in this slot if there is one. A caller holding
                // a reference to that object then sees the new values in place rather than getting
                // a new object.
                var model = PlayerTimeCodes[i] ?? new PlayerTimeCode();
                // Each read advances offset by exactly that field's byte width. This is what keeps
                // the 12-byte record width used in the check above correct.
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                model.FrameRate = (FrameRate)BitConverter.ToInt32(data, offset);
                offset += 4;
                // The four time-code parts are single unsigned bytes, so each lies in 0–255 and is
                // not validated further here.
                model.Hour = data[offset];
                offset += 1;
                model.Minute = data[offset];
                offset += 1;
                model.Second = data[offset];
                offset += 1;
                model.Frame = data[offset];
                offset += 1;
                // The write-back matters when the object was just created; for a reused object it
                // stores the same reference again.
                PlayerTimeCodes[i] = model;
            }
        }
    }

    /// <summary>
    /// 播放模式
    /// </summary>
    [DataContract]
    public sealed class PlayMode
    {
        /// <summary>
        /// DataMember marks the property for DataContractSerializer. Properties without it are left
        /// out of the serialised form.
        /// </summary>
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public ModeTypeEnum Mode { get; set; }
    }

    /// <summary>
    /// 播放器播放模式数组（ModeTypeEnum）
    /// </summary>
    [DataContract]
    public sealed class Value_Player_Mode : IBackendNotification
    {
        public Value_Player_Mode()
        {
            Key = BroadcastInfoKey.Player_Mode;
        }
        [DataMember]
        public PlayMode[] PlayerModes { get; set; }
        /// <summary>
        /// Uses the same header, bound check and reuse scheme as the time-code decoder, but with
        /// 5-byte records: a uint32 channel id followed by a one-byte mode.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            // 5 is the record width (4 + 1). For example, 23 remaining bytes allow at most 4
            // records.
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerModes == null || PlayerModes.Length != count)
            {
                PlayerModes = null;
                PlayerModes = new PlayMode[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = PlayerModes[i] ?? new PlayMode();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // The mode occupies a single byte on the wire and is cast directly to
                // ModeTypeEnum.
                model.Mode = (ModeTypeEnum)data[offset];
                offset += 1;
                PlayerModes[i] = model;
            }
        }
    }

    /// <summary>
    /// Pairs a channel id with a flag. Value_Player_Extend_Playlist decodes it from a 5-byte
    /// record.
    /// </summary>
    [DataContract]
    public sealed class PlayerExtend
    {
        [DataMember]
        public CnlID CnlId { get; set; }

        [DataMember]
        public bool IsExtend { get; set; }
    }

    [DataContract]
    public sealed class Value_Player_Extend_Playlist : IBackendNotification
    {
        public Value_Player_Extend_Playlist()
        {
            Key = BroadcastInfoKey.Player_Extend_Playlist;
        }

        [DataMember]
        public PlayerExtend[] PlayerExtends { get; set; }
        /// <summary>
        /// Each record is 5 bytes: a uint32 channel id, then a one-byte flag. Arrays and element
        /// objects are reused as in the decoders above.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerExtends == null || PlayerExtends.Length != count)
            {
                PlayerExtends = null;
                PlayerExtends = new PlayerExtend[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = PlayerExtends[i] ?? new PlayerExtend();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // BitConverter.ToBoolean treats any nonzero byte as true, so byte values other
                // than 0 and 1 still decode to true.
                model.IsExtend = BitConverter.ToBoolean(data, offset);
                offset += 1;
                PlayerExtends[i] = model;
            }
        }
    }

    /// <summary>
    /// Holds one channel's in and out limits and whether each limit is relative.
    /// Value_Player_Limit_In_Out decodes it from a 22-byte record.
    /// </summary>
    [DataContract]
    public sealed class ChannelLimitInOut
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public bool IsLimitInRelative { get; set; }
        [DataMember]
        public bool IsLimitOutRelative { get; set; }
        [DataMember]
        public ulong LimitIn { get; set; }
        [DataMember]
        public ulong LimitOut { get; set; }
    }

    [DataContract]
    public sealed class Value_Player_Limit_In_Out : IBackendNotification
    {
        public Value_Player_Limit_In_Out()
        {
            Key = BroadcastInfoKey.Player_Limit_In_Out;
        }

        [DataMember]
        public ChannelLimitInOut[] PlayerLimits { get; set; }
        /// <summary>
        /// Each record is the channel id, two flag bytes and two 64-bit limits, in that order on
        /// the wire.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            // 22 = 4 (channel) + 1 + 1 (relative flags) + 8 + 8 (limits). For example, 50
            // remaining bytes admit 2 records, because 50 / 22 = 2.
            if (count < 0 || count > (data.Length - offset) / 22)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerLimits == null || PlayerLimits.Length != count)
            {
                PlayerLimits = null;
                PlayerLimits = new ChannelLimitInOut[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = PlayerLimits[i] ?? new ChannelLimitInOut();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // Both flag bytes come before the two 64-bit limits, so these reads must stay in
                // this order to match the layout.
                model.IsLimitInRelative = BitConverter.ToBoolean(data, offset);
                offset += 1;
                model.IsLimitOutRelative = BitConverter.ToBoolean(data, offset);
                offset += 1;
                // The limits are unsigned 64-bit values read in host byte order, and each advances
                // offset by 8.
                model.LimitIn = BitConverter.ToUInt64(data, offset);
                offset += 8;
                model.LimitOut = BitConverter.ToUInt64(data, offset);
                offset += 8;
                PlayerLimits[i] = model;
            }
        }
    }

    /// <summary>
    /// 播放器循环模式
    /// </summary>
    [DataContract]
    public sealed class PlayerLoopMode
    {
        [DataMember]
        public CnlID CnlId { get; set; }

        [DataMember]
        public LoopModeEnum LoopMode { get; set; }
    }

    /// <summary>
    /// 播放器循环模式数组
    /// </summary>
    [DataContract]
    public sealed class Value_Player_Loop_Mode : IBackendNotification
    {
        public Value_Player_Loop_Mode()
        {
            Key = BroadcastInfoKey.Player_Loop_Mode;
        }

        [DataMember]
        public PlayerLoopMode[] PlayerLoopModes { get; set; }
        /// <summary>
        /// Each record is a uint32 channel id plus one byte cast to LoopModeEnum, which gives the
        /// 5-byte width checked below.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerLoopModes == null || PlayerLoopModes.Length != count)
            {
                PlayerLoopModes = null;
                PlayerLoopModes = new PlayerLoopMode[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = PlayerLoopModes[i] ?? new PlayerLoopMode();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // The loop mode takes a single byte, so offset advances by only 1 here.
                model.LoopMode = (LoopModeEnum)data[offset];
                offset += 1;
                PlayerLoopModes[i] = model;
            }
        }
    }

    /// <summary>
    /// 播放器循环次数
    /// </summary>
    [DataContract]
    public sealed class PlayerLoopCount
    {
        [DataMember]
        public CnlID CnlId { get; set; }

        [DataMember]
        public byte LoopCount { get; set; }
    }

    /// <summary>
    /// 播放器循环次数数组
    /// </summary>
    [DataContract]
    public sealed class Value_Player_Loop_Count : IBackendNotification
    {
        public Value_Player_Loop_Count()
        {
            Key = BroadcastInfoKey.Player_Loop_Count;
        }

        [DataMember]
        public PlayerLoopCount[] PlayerLoopCounts { get; set; }
        /// <summary>
        /// Each record is a uint32 channel id and a raw byte count, 5 bytes in total.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerLoopCounts == null || PlayerLoopCounts.Length != count)
            {
                PlayerLoopCounts = null;
                PlayerLoopCounts = new PlayerLoopCount[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = PlayerLoopCounts[i] ?? new PlayerLoopCount();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // LoopCount is the raw byte with no conversion, so it ranges from 0 to 255.
                model.LoopCount = data[offset];
                offset += 1;
                PlayerLoopCounts[i] = model;
            }
        }
    }

    /// <summary>
    /// 播放器播放列表 ID
    /// </summary>
    [DataContract]
    public sealed class PlayerPlaylistId
    {
        [DataMember]
        public CnlID CnlId { get; set; }

        [DataMember]
        public byte[] PlayListId { get; set; }
    }

    /// <summary>
    /// 播放器播放列表 ID 数组
    /// </summary>
    [DataContract]
    public sealed class Value_Player_Playlist_ID : IBackendNotification
    {
        public Value_Player_Playlist_ID()
        {
            Key = BroadcastInfoKey.Player_Playlist_ID;
        }

        [DataMember]
        public PlayerPlaylistId[] PlayerPlaylistIds { get; set; }
        /// <summary>
        /// Records here vary in length. Each is a uint32 channel id, a one-byte id length n, then n
        /// bytes of id, for 5 + n bytes in total.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            // The check uses the 5-byte minimum record, so it tightly caps count only when ids are
            // empty. An id that would run past the buffer is stopped later by AsSpan.
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerPlaylistIds == null || PlayerPlaylistIds.Length != count)
            {
                PlayerPlaylistIds = null;
                PlayerPlaylistIds = new PlayerPlaylistId[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = PlayerPlaylistIds[i] ?? new PlayerPlaylistId();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // The length prefix is one byte, so an id is at most 255 bytes long. A length of
                // zero yields an empty array.
                var idLength = data[offset];
                offset += 1;
                // ToArray copies the bytes, so the model neither keeps the input buffer alive nor
                // sees later changes to it. AsSpan throws ArgumentOutOfRangeException when offset
                // plus idLength goes beyond the buffer.
                model.PlayListId = data.AsSpan<byte>(offset, idLength).ToArray();
                // Example: with offset 13 after the length byte and an id length of 16, the id
                // occupies bytes 13–28 and the next record starts at 29.
                offset += idLength;
                PlayerPlaylistIds[i] = model;
            }
        }
    }

    /// <summary>
    /// 播放器播放列表元素 ID
    /// </summary>
    [DataContract]
    public sealed class PlayerPlaylistElementId
    {
        [DataMember]
        public CnlID CnlId { get; set; }

        [DataMember]
        public byte[] ElementId { get; set; }
    }

    /// <summary>
    /// 播放列表元素 ID 数组
    /// </summary>
    [DataContract]
    public sealed class Value_Player_Playlist_Element_ID : IBackendNotification
    {
        public Value_Player_Playlist_Element_ID()
        {
            Key = BroadcastInfoKey.Player_Playlist_Element_ID;
        }

        [DataMember]
        public PlayerPlaylistElementId[] PlayerPlaylistElementIds { get; set; }
        /// <summary>
        /// Uses the same variable-length layout as the playlist-id decoder: a channel id, one
        /// length byte, then that many element-id bytes.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerPlaylistElementIds == null || PlayerPlaylistElementIds.Length != count)
            {
                PlayerPlaylistElementIds = null;
                PlayerPlaylistElementIds = new PlayerPlaylistElementId[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = PlayerPlaylistElementIds[i] ?? new PlayerPlaylistElementId();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // A single length byte limits each element id to 255 bytes. As with the playlist
                // ids, the bytes are copied out of the buffer.
                var idLength = data[offset];
                offset += 1;
                model.ElementId = data.AsSpan<byte>(offset, idLength).ToArray();
                offset += idLength;
                PlayerPlaylistElementIds[i] = model;
            }
        }
    }

    /// <summary>
    /// DVE 当前转场模式
    /// </summary>
    [DataContract]
    public sealed class DVEMode
    {
        [DataMember]
        public CnlID CnlId { get; set; }

        [DataMember]
        public TransitionModeEnum TransitionMode { get; set; }
    }

    /// <summary>
    /// DVE 当前转场模式数组
    /// </summary>
    [DataContract]
    public sealed class Value_DVE_Mode : IBackendNotification
    {
        public Value_DVE_Mode()
        {
            Key = BroadcastInfoKey.DVE_Mode;
        }

        [DataMember]
        public DVEMode[] DveModes { get; set; }
        /// <summary>
        /// Each record is 5 bytes: a uint32 channel id followed by a one-byte transition mode.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (DveModes == null || DveModes.Length != count)
            {
                DveModes = null;
                DveModes = new DVEMode[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = DveModes[i] ?? new DVEMode();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // The transition mode takes one byte, so offset advances by 1.
                model.TransitionMode = (TransitionModeEnum)data[offset];
                offset += 1;
                DveModes[i] = model;
            }
        }
    }

    /// <summary>
    /// DVE 类型
    /// </summary>
    [DataContract]
    public sealed class DvEType
    {
        /// <summary>
        /// DvEType differs from the DVEType property type only in letter case: the first is the
        /// record class and the second is the value it carries.
        /// </summary>
        [DataMember]
        public CnlID CnlId { get; set; }

        [DataMember]
        public DVEType DveType { get; set; }
    }

    /// <summary>
    /// DVE 类型数组
    /// </summary>
    [DataContract]
    public sealed class Value_DVE_Type : IBackendNotification
    {
        public Value_DVE_Type()
        {
            Key = BroadcastInfoKey.DVE_Type;
        }

        [DataMember]
        public DvEType[] DvETypes { get; set; }
        /// <summary>
        /// Each record is a uint32 channel id and one byte cast to DVEType, 5 bytes in total.
        /// Arrays and objects are reused when the count is unchanged.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (DvETypes == null || DvETypes.Length != count)
            {
                DvETypes = null;
                DvETypes = new DvEType[count];
            }
            for (var i = 0; i < count; i++)
            {
                var model = DvETypes[i] ?? new DvEType();
                model.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                model.DveType = (DVEType)data[offset];
                offset += 1;
                DvETypes[i] = model;
            }
        }
    }

    /// <summary>
    /// 通道状态数组
    /// </summary>
    [DataContract]
    public sealed class Value_DVE_Channel : IBackendNotification
    {
        public Value_DVE_Channel()
        {
            Key = BroadcastInfoKey.DVE_Channel;
        }

        [DataMember]
        public CnlID[] channels { get; set; }

        /// <summary>
        /// Each record is a bare uint32 channel id of 4 bytes. Unlike the decoders above, this one
        /// replaces the array on every call, so references to the old array keep the old values.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            // For example, 12 remaining bytes allow up to 3 channel ids.
            if (count < 0 || count > (data.Length - offset) / 4)
                throw new ArgumentOutOfRangeException(nameof(data));
            channels = new CnlID[count];

            for (var i = 0; i < count; i++)
            {
                channels[i] = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
            }
        }
    }

    /// <summary>
    /// 通道num合数组
    /// </summary>
    [DataContract]
    public sealed class Value_DVE_Num : IBackendNotification
    {
        public Value_DVE_Num()
        {
            Key = BroadcastInfoKey.DVE_Num;
        }

        [DataMember]
        public Tuple<CnlID, int>[] num { get; set; }

        /// <summary>
        /// Each record is 8 bytes: a uint32 channel id and an int32 value read at offset + 4.
        /// Offset then moves past both values in one step.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 8)
                throw new ArgumentOutOfRangeException(nameof(data));
            // A new array of new Tuple instances is built on every call. Tuple items are
            // read-only, so this decoder cannot update entries in place.
            num = new Tuple<CnlID, int>[count];

            for (var i = 0; i < count; i++)
            {
                num[i] = new Tuple<CnlID, int>((CnlID)BitConverter.ToUInt32(data, offset), BitConverter.ToInt32(data, offset + 4));
                offset += 8;
            }
        }
    }

    /// <summary>
    /// 通道DEN数组
    /// </summary>
    [DataContract]
    public sealed class Value_DVE_Den : IBackendNotification
    {
        public Value_DVE_Den()
        {
            Key = BroadcastInfoKey.DVE_Den;
        }

        [DataMember]
        public Tuple<CnlID, int>[] den { get; set; }

        /// <summary>
        /// The layout is identical to Value_DVE_Num; only the key and the property differ.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 8)
                throw new ArgumentOutOfRangeException(nameof(data));
            den = new Tuple<CnlID, int>[count];

            for (var i = 0; i < count; i++)
            {
                den[i] = new Tuple<CnlID, int>((CnlID)BitConverter.ToUInt32(data, offset), BitConverter.ToInt32(data, offset + 4));
                offset += 8;
            }
        }
    }

    /// <summary>
    /// 通道切换阈值
    /// </summary>
    [DataContract]
    public sealed class Value_DVE_CutThreshold : IBackendNotification
    {
        public Value_DVE_CutThreshold()
        {
            Key = BroadcastInfoKey.DVE_CutThreshold;
        }

        [DataMember]
        public Tuple<CnlID, int>[] threshold { get; set; }

        /// <summary>
        /// Same 8-byte channel-and-int32 records as Value_DVE_Num, stored in threshold.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 8)
                throw new ArgumentOutOfRangeException(nameof(data));
            threshold = new Tuple<CnlID, int>[count];

            for (var i = 0; i < count; i++)
            {
                threshold[i] = new Tuple<CnlID, int>((CnlID)BitConverter.ToUInt32(data, offset), BitConverter.ToInt32(data, offset + 4));
                offset += 8;
            }
        }
    }

    /// <summary>
    /// 通道自定义透明度
    /// </summary>
    [DataContract]
    public sealed class Value_DVE_Custom_Transparency : IBackendNotification
    {
        public Value_DVE_Custom_Transparency()
        {
            Key = BroadcastInfoKey.DVE_Custom_Transparency;
        }

        [DataMember]
        public Tuple<CnlID, bool>[] bCustom { get; set; }

        /// <summary>
        /// Each record is 5 bytes: a uint32 channel id and a flag byte at offset + 4, where any
        /// nonzero byte reads as true.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            bCustom = new Tuple<CnlID, bool>[count];

            for (var i = 0; i < count; i++)
            {
                // The flag is read at offset + 4 without advancing offset, and the following += 5
                // then skips the whole record.
                bCustom[i] = new Tuple<CnlID, bool>((CnlID)BitConverter.ToUInt32(data, offset), BitConverter.ToBoolean(data, offset + 4));
                offset += 5;
            }
        }
    }

    /// <summary>
    /// 通道Rtd启用状态
    /// </summary>
    [DataContract]
    public sealed class Value_RTD_Status : IBackendNotification
    {
        public Value_RTD_Status()
        {
            Key = BroadcastInfoKey.RTD_Status;
        }

        [DataMember]
        public Tuple<CnlID, bool>[] enable { get; set; }

        /// <summary>
        /// Uses the same 5-byte channel-and-flag layout as the custom transparency decoder, stored
        /// in enable.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            enable = new Tuple<CnlID, bool>[count];

            for (var i = 0; i < count; i++)
            {
                enable[i] = new Tuple<CnlID, bool>((CnlID)BitConverter.ToUInt32(data, offset), BitConverter.ToBoolean(data, offset + 4));
                offset += 5;
            }
        }
    }

    /// <summary>
    /// 通道Rtd显示屏类型
    /// </summary>
    [DataContract]
    public sealed class Value_RTD_Type : IBackendNotification
    {
        public Value_RTD_Type()
        {
            Key = BroadcastInfoKey.RTD_Type;
        }

        [DataMember]
        public Tuple<CnlID, RtdTypeEnum>[] type { get; set; }

        /// <summary>
        /// Each record is 5 bytes: a uint32 channel id and the byte at offset + 4 cast to
        /// RtdTypeEnum.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            type = new Tuple<CnlID, RtdTypeEnum>[count];

            for (var i = 0; i < count; i++)
            {
                // The type byte is read relative to the record start, so offset changes only once
                // per record.
                type[i] = new Tuple<CnlID, RtdTypeEnum>((CnlID)BitConverter.ToUInt32(data, offset), (RtdTypeEnum)data[offset + 4]);
                offset += 5;
            }
        }
    }

    /// <summary>
    /// 通道Rtd显示屏位置
    /// </summary>
    [DataContract]
    public sealed class Value_RTD_Position : IBackendNotification
    {
        public Value_RTD_Position()
        {
            Key = BroadcastInfoKey.RTD_Position;
        }

        [DataMember]
        public Tuple<CnlID, uint>[] position { get; set; }

        /// <summary>
        /// Each record is 8 bytes: a uint32 channel id and a uint32 position, both read relative to
        /// the record start.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var count = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (count < 0 || count > (data.Length - offset) / 8)
                throw new ArgumentOutOfRangeException(nameof(data));
            position = new Tuple<CnlID, uint>[count];

            for (var i = 0; i < count; i++)
            {
                position[i] = new Tuple<CnlID, uint>((CnlID)BitConverter.ToUInt32(data, offset), BitConverter.ToUInt32(data, offset + 4));
                offset += 8;
            }
        }
    }

    /// <summary>
    /// One entry of a GFX status group: a target channel, a one-byte gfx channel and an enabled
    /// flag, 6 bytes on the wire.
    /// </summary>
    [DataContract]
    public sealed class GFXStatus
    {
        [DataMember]
        public CnlID targetCnl { get; set; }

        [DataMember]
        public byte gfxCnl { get; set; }

        [DataMember]
        public bool enable { get; set; }
    }

    /// <summary>
    /// Groups the status entries of one list. After decoding, GfxCount equals GfxStatuses.Length,
    /// because the array is reallocated whenever the two differ.
    /// </summary>
    [DataContract]
    public sealed class GFXCountStatus
    {
        [DataMember]
        public int GfxCount { get; set; }

        [DataMember]
        public GFXStatus[] GfxStatuses { get; set; }
    }

    [DataContract]
    public sealed class Value_GFX_Status : IBackendNotification
    {
        public Value_GFX_Status()
        {
            Key = BroadcastInfoKey.GFX_Status;
        }

        [DataMember]
        public GFXCountStatus[] GfxStatuses { get; set; }
        /// <summary>
        /// Two-level layout: Size, an outer group count, then for each group an int32 entry count
        /// followed by that many 6-byte entries. Groups differ in length, so offset has to be
        /// carried through both loops.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var gfxStatusesLen = BitConverter.ToInt32(data, offset);
            offset += 4;
            // The outer bound divides by 4 because the smallest possible group is just its count
            // field with no entries.
            if (gfxStatusesLen < 0 || gfxStatusesLen > (data.Length - offset) / 4)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (GfxStatuses == null || GfxStatuses.Length != gfxStatusesLen)
            {
                GfxStatuses = null;
                GfxStatuses = new GFXCountStatus[gfxStatusesLen];
            }

            for (var i = 0; i < gfxStatusesLen; i++)
            {
                var model = GfxStatuses[i] ?? new GFXCountStatus();

                // The group's entry count comes straight from the stream and is validated before
                // it is used to size the inner array.
                model.GfxCount = BitConverter.ToInt32(data, offset);
                offset += 4;

                // Each group's count is checked against the bytes left at that point. For example,
                // 14 remaining bytes allow 2 entries (14 / 6).
                if (model.GfxCount < 0 || model.GfxCount > (data.Length - offset) / 6)
                    throw new ArgumentOutOfRangeException(nameof(data));
                // Inner arrays follow the same reuse rule as the outer array, so both levels keep
                // their objects when the counts are unchanged.
                if (model.GfxStatuses == null || model.GfxStatuses.Length != model.GfxCount)
                {
                    model.GfxStatuses = null;
                    model.GfxStatuses = new GFXStatus[model.GfxCount];
                }

                for (var j = 0; j < model.GfxCount; j++)
                {
                    // Entry objects are reused slot by slot, in the same way as the groups.
                    var gfxModel = model.GfxStatuses[j] ?? new GFXStatus();

                    gfxModel.targetCnl = (CnlID)(BitConverter.ToUInt32(data, offset));
                    offset += 4;
                    gfxModel.gfxCnl = data[offset];
                    offset += 1;
                    
                    gfxModel.enable = BitConverter.ToBoolean(data, offset);
                    offset += 1;

                    model.GfxStatuses[j] = gfxModel;
                }

                GfxStatuses[i] = model;
            }
        }
    }

    /// <summary>
    /// 9 bytes on the wire: a uint32 target channel, a one-byte gfx channel and a uint32 position.
    /// </summary>
    [DataContract]
    public sealed class GFXPosition
    {
        [DataMember]
        public CnlID targetCnl { get; set; }

        [DataMember]
        public byte gfxCnl { get; set; }

        [DataMember]
        public uint position { get; set; }
    }
    [DataContract]
    public sealed class Value_GFX_Position : IBackendNotification
    {
        public Value_GFX_Position()
        {
            Key = BroadcastInfoKey.GFX_Position;
        }

        [DataMember]
        public List<Tuple<int, GFXPosition[]>> pgmGfx { get; set; }
        /// <summary>
        /// Uses the same two-level layout as Value_GFX_Status, but each entry is 9 bytes and
        /// everything is allocated fresh on every call: a new list, new arrays and new objects.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            int Len = BitConverter.ToInt32(data, offset);
            offset += 4;

            // The outer bound assumes 4 bytes per group, which is the size of an empty group's
            // count field.
            if (Len < 0 || Len > (data.Length - offset) / 4)
                throw new ArgumentOutOfRangeException(nameof(data));
            pgmGfx = new List<Tuple<int, GFXPosition[]>>();

            for (var i = 0; i < Len; i++)
            {
                int Count = BitConverter.ToInt32(data, offset);
                offset += 4;

                // 9 = 4 + 1 + 4. For example, 20 remaining bytes allow 2 entries.
                if (Count < 0 || Count > (data.Length - offset) / 9)
                    throw new ArgumentOutOfRangeException(nameof(data));
                GFXPosition[] gfxPosition = new GFXPosition[Count];

                for (var j = 0; j < Count; j++)
                {
                    GFXPosition tmp = new GFXPosition();

                    tmp.targetCnl = (CnlID)(BitConverter.ToUInt32(data, offset));
                    offset += 4;

                    // offset++ reads the gfx channel byte and advances past it in the same step.
                    tmp.gfxCnl= data[offset++];

                    tmp.position = BitConverter.ToUInt32(data, offset);
                    offset += 4;

                    gfxPosition[j] = tmp;
                }

                // Item1 repeats Count, which always equals the length of the array stored as
                // Item2.
                pgmGfx.Add(new Tuple<int, GFXPosition[]>(Count, gfxPosition));
            }
        }
    }

    /// <summary>
    /// 13 bytes on the wire: a target channel, a gfx channel byte, then fade-in and fade-out
    /// durations as uint32 values.
    /// </summary>
    [DataContract]
    public sealed class GFXFadeDuration
    {
        [DataMember]
        public CnlID targetCnl { get; set; }

        [DataMember]
        public byte gfxCnl { get; set; }

        [DataMember]
        public uint fadeInDuration { get; set; }

        [DataMember]
        public uint fadeOutDuration { get; set; }
    }
    [DataContract]
    public sealed class Value_GFX_Fade_In_Out_Duration : IBackendNotification
    {
        public Value_GFX_Fade_In_Out_Duration()
        {
            Key = BroadcastInfoKey.GFX_Fade_In_Out_Duration;
        }

        [DataMember]
        public List<Tuple<int, GFXFadeDuration[]>> pgmGfx { get; set; }
        /// <summary>
        /// Uses the same layout as Value_GFX_Position with 13-byte entries, and fade-in is read
        /// before fade-out. A fresh list, arrays and objects are built on every call.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            int Len = BitConverter.ToInt32(data, offset);
            offset += 4;

            if (Len < 0 || Len > (data.Length - offset) / 4)
                throw new ArgumentOutOfRangeException(nameof(data));
            pgmGfx = new List<Tuple<int, GFXFadeDuration[]>>();

            for (var i = 0; i < Len; i++)
            {
                int Count = BitConverter.ToInt32(data, offset);
                offset += 4;

                // 13 = 4 + 1 + 4 + 4. For example, 30 remaining bytes allow 2 entries.
                if (Count < 0 || Count > (data.Length - offset) / 13)
                    throw new ArgumentOutOfRangeException(nameof(data));
                GFXFadeDuration[] gfxFadeDuration = new GFXFadeDuration[Count];

                for (var j = 0; j < Count; j++)
                {
                    GFXFadeDuration tmp = new GFXFadeDuration();

                    tmp.targetCnl = (CnlID)(BitConverter.ToUInt32(data, offset));
                    offset += 4;

                    tmp.gfxCnl = data[offset++];

                    tmp.fadeInDuration = BitConverter.ToUInt32(data, offset);
                    offset += 4;

                    tmp.fadeOutDuration = BitConverter.ToUInt32(data, offset);
                    offset += 4;

                    gfxFadeDuration[j] = tmp;
                }

                pgmGfx.Add(new Tuple<int, GFXFadeDuration[]>(Count, gfxFadeDuration));
            }
        }
    }

    /// <summary>
    /// Same 13-byte shape as GFXFadeDuration, carrying loop-in and loop-out values instead of
    /// durations.
    /// </summary>
    [DataContract]
    public sealed class GFXLoopInOut
    {
        [DataMember]
        public CnlID targetCnl { get; set; }

        [DataMember]
        public byte gfxCnl { get; set; }

        [DataMember]
        public uint loopIn { get; set; }

        [DataMember]
        public uint loopOut { get; set; }
    }
    [DataContract]
    public sealed class Value_GFX_Loop_In_Out : IBackendNotification
    {
        public Value_GFX_Loop_In_Out()
        {
            Key = BroadcastInfoKey.GFX_Loop_In_Out;
        }

        [DataMember]
        public List<Tuple<int, GFXLoopInOut[]>> pgmGfx { get; set; }
        /// <summary>
        /// Decoding mirrors Value_GFX_Fade_In_Out_Duration field for field; only the element type,
        /// the key and the meaning of the two uint32 values differ.
        /// </summary>
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            int Len = BitConverter.ToInt32(data, offset);
            offset += 4;

            if (Len < 0 || Len > (data.Length - offset) / 4)
                throw new ArgumentOutOfRangeException(nameof(data));
            pgmGfx = new List<Tuple<int, GFXLoopInOut[]>>();

            for (var i = 0; i < Len; i++)
            {
                int Count = BitConverter.ToInt32(data, offset);
                offset += 4;

                // The bound uses the 13-byte entry width, the same as the fade-duration decoder.
                if (Count < 0 || Count > (data.Length - offset) / 13)
                    throw new ArgumentOutOfRangeException(nameof(data));
                GFXLoopInOut[] gfxLoopInOut = new GFXLoopInOut[Count];

                for (var j = 0; j < Count; j++)
                {
                    GFXLoopInOut tmp = new GFXLoopInOut();

                    tmp.targetCnl = (CnlID)(BitConverter.ToUInt32(data, offset));
                    offset += 4;

                    tmp.gfxCnl = data[offset++];

                    tmp.loopIn = BitConverter.ToUInt32(data, offset);
                    offset += 4;

                    tmp.loopOut = BitConverter.ToUInt32(data, offset);
                    offset += 4;

                    gfxLoopInOut[j] = tmp;
                }

                pgmGfx.Add(new Tuple<int, GFXLoopInOut[]>(Count, gfxLoopInOut));
            }
        }
    }

    /// <summary>
    /// Pairs a target channel and a gfx channel byte with an unsigned loop count, in the same
    /// addressing shape as the other GFX element classes.
    /// </summary>
    [DataContract]
    public sealed class GFXLoopCnt
    {
        [DataMember]
        public CnlID targetCnl { get; set; }

        [DataMember]
        public byte gfxCnl { get; set; }

        [DataMember]
        public uint loopCnt { get; set; }
    }
}
