/*
 * Defines the base type for broadcast notifications and list-shaped payload classes that decode
 * themselves from a byte buffer. Each payload here sets its Key in the constructor. Its Decode
 * reads or skips a 4-byte size, reads a 4-byte entry count and checks it against the remaining
 * bytes divided by the entry width. It then reads that many fixed-width entries and leaves the
 * offset just past them. When the count is unchanged, the existing array and entry objects are
 * refreshed in place. The data contract attributes let DataContractSerializer handle these
 * payloads through the base type.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    // DataContractSerializer accepts a subclass through this base type only if it is listed here
    // as a KnownType.
    [DataContract]
    [KnownType(typeof(Value_Recorder_Train_In_Out))]
    [KnownType(typeof(Value_Player_Status))]
    [KnownType(typeof(Value_Player_Group))]
    [KnownType(typeof(Value_Player_Camera))]
    [KnownType(typeof(Value_Player_Type))]
    [KnownType(typeof(Value_Player_Speed))]
    [KnownType(typeof(Value_Player_Consigne))]
    [KnownType(typeof(Value_Player_Mode))]
    [KnownType(typeof(Value_Player_Extend_Playlist))]
    [KnownType(typeof(Value_Player_Limit_In_Out))]
    [KnownType(typeof(Value_Player_Loop_Mode))]
    [KnownType(typeof(Value_Player_Loop_Count))]
    [KnownType(typeof(Value_Player_Playlist_ID))]
    [KnownType(typeof(Value_Player_Playlist_Element_ID))]
    [KnownType(typeof(Value_DVE_Mode))]
    [KnownType(typeof(Value_DVE_Type))]
    [KnownType(typeof(Value_DVE_Channel))]
    [KnownType(typeof(Value_DVE_Num))]
    [KnownType(typeof(Value_DVE_Den))]
    [KnownType(typeof(Value_DVE_CutThreshold))]
    [KnownType(typeof(Value_DVE_Custom_Transparency))]
    [KnownType(typeof(Value_RTD_Status))]
    [KnownType(typeof(Value_RTD_Type))]
    [KnownType(typeof(Value_RTD_Position))]
    [KnownType(typeof(Value_GFX_Status))]
    [KnownType(typeof(Value_GFX_Position))]
    [KnownType(typeof(Value_GFX_Fade_In_Out_Duration))]
    [KnownType(typeof(Value_GFX_Loop_In_Out))]
    [KnownType(typeof(Value_GFX_Loop_Count))]
    [KnownType(typeof(Value_GFX_Preload_Status))]
    [KnownType(typeof(Value_Storage_Capacity))]
    [KnownType(typeof(Value_HealthInfo_Version))]
    [KnownType(typeof(Value_HealthInfo_Mixer_Status))]
    [KnownType(typeof(Value_HealthInfo_Network_Bandwidth))]
    [KnownType(typeof(Value_HealthInfo_Network_Bandwidth_Mbps))]
    [KnownType(typeof(Value_HealthInfo_GPU_Temperature))]
    [KnownType(typeof(Value_HealthInfo_AJA_Status))]
    [KnownType(typeof(Value_HealthInfo_HDD_Status))]
    [KnownType(typeof(Value_HealthInfo_ASIO_Status))]
    [KnownType(typeof(Value_HealthInfo_External_TimeCode))]
    [KnownType(typeof(Value_CustomInfo))]
    [KnownType(typeof(Value_BMR_Setting))]
    [KnownType(typeof(Value_VuMeter_Live_Mixer_PGM))]
    [KnownType(typeof(Value_Closed_Caption))]
    [KnownType(typeof(Value_Player_Audio_Preset_ID))]
    [KnownType(typeof(Value_PiP_Status))]
    [KnownType(typeof(Value_Server_Memory))]
    [KnownType(typeof(Value_Cache_ReplayPlayer_HighResVideo))]
    [KnownType(typeof(Value_Cache_ReplayPlayer_ExternalAudio))]
    [KnownType(typeof(Value_HealthInfo_ReferenceStatus))]
    [KnownType(typeof(Value_HealthInfo_SerialNumber))]
    [KnownType(typeof(Value_HealthInfo_RemainingTimePerCam))]
    [KnownType(typeof(Value_Film_Effect_Status))]
    [KnownType(typeof(Value_Common_TimeReference))]
    [KnownType(typeof(Value_Tally))]
    [KnownType(typeof(Value_Camera_Type))]
    [KnownType(typeof(Value_HealthInfo_Resynchronize))]
    [KnownType(typeof(Value_Player_TimeCode))]
    [KnownType(typeof(Value_Player_DelayToLive))]
    [KnownType(typeof(Value_Player_VuMeter))]
    [KnownType(typeof(Value_HealthInfo_Disk_Number))]
    [KnownType(typeof(Value_NotifyEvent))]
    public abstract class IBackendNotification
    {
        /// <summary>
        /// Each subclass constructor sets this to identify the payload. Decode never reads or
        /// changes it.
        /// </summary>
        [DataMember]
        public BroadcastInfoKey Key { get; set; }
        /// <summary>
        /// The list decoders below fill this from the leading 4 bytes, except
        /// Value_Recorder_Train_In_Out, which skips them and leaves Size unchanged.
        /// </summary>
        [DataMember]
        public int Size { get; set; }
        /// <summary>
        /// Implementations read from offset and advance it past every byte they consume, so the
        /// caller can go on reading from the same buffer.
        /// </summary>
        internal abstract void Decode(byte[] data, ref int offset);
    }

    /// <summary>
    /// One 20-byte wire entry: a 4-byte camera ID followed by two 8-byte unsigned values.
    /// </summary>
    [DataContract]
    public sealed class TrainInOutEntry
    {
        [DataMember]
        public CamID CamId { get; set; }
        [DataMember]
        public ulong TrainIn { get; set; }
        [DataMember]
        public ulong TrainOut { get; set; }
    }
    [DataContract]
    public sealed class Value_Recorder_Train_In_Out : IBackendNotification
    {
        public Value_Recorder_Train_In_Out()
        {
            Key = BroadcastInfoKey.Recorder_Train_In_Out;
        }

        [DataMember]
        public TrainInOutEntry[] Trains { get; set; }

        internal override void Decode(byte[] data, ref int offset)
        {
            // The 4-byte size field is skipped, not stored.
            offset += 4;
            var nsize = BitConverter.ToInt32(data, offset);
            offset += 4;
            // Each entry is 20 bytes. With 100 bytes left after the count, nsize may be at most 5,
            // and integer division drops a trailing partial entry. A negative or larger count
            // throws before anything is allocated.
            if (nsize < 0 || nsize > (data.Length - offset) / 20)
                throw new ArgumentOutOfRangeException(nameof(data));
            // The array is reallocated only when the count changes. With an equal count, the
            // existing array and entries are overwritten, and a count of zero yields an empty
            // array.
            if (Trains == null || Trains.Length != nsize)
            {
                Trains = null;
                Trains = new TrainInOutEntry[nsize];
            }
            for (var i = 0; i < nsize; ++i)
            {
                // An existing entry object is reused, so outside references to it see the new
                // values.
                TrainInOutEntry entry = Trains[i] == null ? new TrainInOutEntry() : Trains[i];
                entry.CamId = (CamID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                entry.TrainIn = BitConverter.ToUInt64(data, offset);
                offset += 8;
                entry.TrainOut = BitConverter.ToUInt64(data, offset);
                offset += 8;
                Trains[i] = entry;
            }
        }
    }
    /// <summary>
    /// A 5-byte entry: a 4-byte channel ID and a one-byte status.
    /// </summary>
    [DataContract]
    public sealed class PlayerStatus
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public ChannelStatusEnum Status { get; set; }
    }
    [DataContract]
    public sealed class Value_Player_Status : IBackendNotification
    {
        public Value_Player_Status()
        {
            Key = BroadcastInfoKey.Player_Status;
        }

        [DataMember]
        public PlayerStatus[] PlayerStatuses { get; set; }

        internal override void Decode(byte[] data, ref int offset)
        {
            // Size is stored but does not bound the reads. The count check below does that.
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var nsize = BitConverter.ToInt32(data, offset);
            offset += 4;
            // Each entry is 5 bytes. For example, 23 bytes left allows at most 4 entries (23 / 5 =
            // 4).
            if (nsize < 0 || nsize > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerStatuses == null || PlayerStatuses.Length != nsize)
            {
                PlayerStatuses = null;
                PlayerStatuses = new PlayerStatus[nsize];
            }
            for (var i = 0; i < nsize; ++i)
            {
                PlayerStatus entry = PlayerStatuses[i] == null ? new PlayerStatus() : PlayerStatuses[i];
                entry.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // The raw byte is cast straight to the enum, so values with no named member pass
                // through unchanged.
                entry.Status = (ChannelStatusEnum)data[offset];
                offset += sizeof(byte);
                PlayerStatuses[i] = entry;
            }
        }
    }

    /// <summary>
    /// A 5-byte entry: a 4-byte channel ID and a raw group byte.
    /// </summary>
    [DataContract]
    public sealed class PlayerGroup
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public byte Group { get; set; }
    }
    [DataContract]
    public sealed class Value_Player_Group : IBackendNotification
    {
        public Value_Player_Group()
        {
            Key = BroadcastInfoKey.Player_Group;
        }


        [DataMember]
        public PlayerGroup[] PlayerGroups { get; set; }

        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var nsize = BitConverter.ToInt32(data, offset);
            offset += 4;
            // 5 bytes per entry, matching the uint read plus one byte below.
            if (nsize < 0 || nsize > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerGroups == null || PlayerGroups.Length != nsize)
            {
                PlayerGroups = null;
                PlayerGroups = new PlayerGroup[nsize];
            }
            for (var i = 0; i < nsize; ++i)
            {
                PlayerGroup entry = PlayerGroups[i] == null ? new PlayerGroup() : PlayerGroups[i];
                entry.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                entry.Group = data[offset];
                offset += sizeof(byte);
                PlayerGroups[i] = entry;
            }
        }
    }

    /// <summary>
    /// An 8-byte entry: a channel ID and a camera ID, both read as uint.
    /// </summary>
    [DataContract]
    public sealed class Player_Camera
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public CamID Camera { get; set; }
    }
    [DataContract]
    public sealed class Value_Player_Camera : IBackendNotification
    {
        public Value_Player_Camera()
        {
            Key = BroadcastInfoKey.Player_Camera;
        }


        [DataMember]
        public Player_Camera[] PlayerCameras { get; set; }

        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var nsize = BitConverter.ToInt32(data, offset);
            offset += 4;
            // 8 bytes per entry, for the two 4-byte reads below.
            if (nsize < 0 || nsize > (data.Length - offset) / 8)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerCameras == null || PlayerCameras.Length != nsize)
            {
                PlayerCameras = null;
                PlayerCameras = new Player_Camera[nsize];
            }
            for (var i = 0; i < nsize; ++i)
            {
                Player_Camera entry = PlayerCameras[i] == null ? new Player_Camera() : PlayerCameras[i];
                entry.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                entry.Camera = (CamID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                PlayerCameras[i] = entry;
            }
        }
    }

    /// <summary>
    /// A 5-byte entry: a 4-byte channel ID and a one-byte source type.
    /// </summary>
    [DataContract]
    public sealed class Player_Type
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public SourceTypeEnum SourceType { get; set; }
    }
    [DataContract]
    public sealed class Value_Player_Type : IBackendNotification
    {
        public Value_Player_Type()
        {
            Key = BroadcastInfoKey.Player_Type;
        }


        [DataMember]
        public Player_Type[] PlayerTypes { get; set; }

        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var nsize = BitConverter.ToInt32(data, offset);
            offset += 4;
            if (nsize < 0 || nsize > (data.Length - offset) / 5)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerTypes == null || PlayerTypes.Length != nsize)
            {
                PlayerTypes = null;
                PlayerTypes = new Player_Type[nsize];
            }
            for (var i = 0; i < nsize; ++i)
            {
                Player_Type entry = PlayerTypes[i] == null ? new Player_Type() : PlayerTypes[i];
                entry.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // Like the status byte, any byte value is accepted by the enum cast.
                entry.SourceType = (SourceTypeEnum)data[offset];
                offset += sizeof(byte);
                PlayerTypes[i] = entry;
            }
        }
    }

    /// <summary>
    /// A 12-byte entry: a channel ID plus a signed numerator and denominator.
    /// </summary>
    [DataContract]
    public sealed class ChannelSpeed
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public int SpeedN { get; set; }
        [DataMember]
        public int SpeedD { get; set; }
    }
    [DataContract]
    public sealed class Value_Player_Speed : IBackendNotification
    {
        public Value_Player_Speed()
        {
            Key = BroadcastInfoKey.Player_Speed;
        }


        [DataMember]
        public ChannelSpeed[] PlayerSpeeds { get; set; }

        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var nsize = BitConverter.ToInt32(data, offset);
            offset += 4;
            // 12 bytes per entry: three 4-byte fields.
            if (nsize < 0 || nsize > (data.Length - offset) / 12)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerSpeeds == null || PlayerSpeeds.Length != nsize)
            {
                PlayerSpeeds = null;
                PlayerSpeeds = new ChannelSpeed[nsize];
            }
            for (var i = 0; i < nsize; ++i)
            {
                ChannelSpeed entry = PlayerSpeeds[i] == null ? new ChannelSpeed() : PlayerSpeeds[i];
                entry.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                // The speed stays a fraction and no division happens here, so a zero denominator
                // is stored as received.
                entry.SpeedN = BitConverter.ToInt32(data, offset);
                offset += 4;
                entry.SpeedD = BitConverter.ToInt32(data, offset);
                offset += 4;
                PlayerSpeeds[i] = entry;
            }
        }
    }

    /// <summary>
    /// A 12-byte entry: a 4-byte channel ID and an 8-byte unsigned value.
    /// </summary>
    [DataContract]
    public sealed class ChannelConsignee
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public ulong Consignee { get; set; }
    }
    [DataContract]
    public sealed class Value_Player_Consigne : IBackendNotification
    {
        public Value_Player_Consigne()
        {
            Key = BroadcastInfoKey.Player_Consigne;
        }

        [DataMember]
        public ChannelConsignee[] PlayerConsignes { get; set; }

        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += 4;
            var nsize = BitConverter.ToInt32(data, offset);
            offset += 4;
            // Also 12 bytes per entry, but split 4 + 8 rather than three 4-byte fields as in the
            // speed list.
            if (nsize < 0 || nsize > (data.Length - offset) / 12)
                throw new ArgumentOutOfRangeException(nameof(data));
            if (PlayerConsignes == null || PlayerConsignes.Length != nsize)
            {
                PlayerConsignes = null;
                PlayerConsignes = new ChannelConsignee[nsize];
            }
            for (var i = 0; i < nsize; ++i)
            {
                ChannelConsignee entry = PlayerConsignes[i] == null ? new ChannelConsignee() : PlayerConsignes[i];
                entry.CnlId = (CnlID)BitConverter.ToUInt32(data, offset);
                offset += 4;
                entry.Consignee = BitConverter.ToUInt64(data, offset);
                offset += 8;
                PlayerConsignes[i] = entry;
            }
        }
    }


    /// <summary>
    /// Holds a channel ID, a frame rate and separate byte fields for hour, minute, second and
    /// frame.
    /// </summary>
    [DataContract]
    public sealed class PlayerTimeCode
    {
        [DataMember]
        public CnlID CnlId { get; set; }
        [DataMember]
        public FrameRate FrameRate { get; set; }
        [DataMember]
        public byte Hour { get; set; }
        [DataMember]
        public byte Minute { get; set; }
        [DataMember]
        public byte Second { get; set; }
        [DataMember]
        public byte Frame { get; set; }
    }
}
