/*
 * Declares the enums that the protocol's decoded values share: audio presets, quality, types,
 * channels and names, aux outputs, stream and button states, brightness levels, and the
 * BroadcastInfoKey set that tags each notification class. Every enum is marked for data-contract
 * serialization. Several also carry Description attributes whose display text differs from the
 * member name. Some enums set an explicit underlying type (byte, ushort, uint), and members
 * without an explicit value count up from the previous one.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    /// <summary>
    /// Each preset member is one above its number: Preset_1 is 2 and Preset_32 is 33. None is 0,
    /// Default is 1, and Mute is 34, right after the last preset. Descriptions drop the underscore,
    /// so Preset_12 displays as Preset12.
    /// </summary>
    [DataContract]
    public enum AudioPreset
    {
        [EnumMember][Description("None")] None = 0,
        [EnumMember][Description("Default")] Default = 1,
        [EnumMember][Description("Preset1")] Preset_1 = 2,
        [EnumMember][Description("Preset2")] Preset_2 = 3,
        [EnumMember][Description("Preset3")] Preset_3 = 4,
        [EnumMember][Description("Preset4")] Preset_4 = 5,
        [EnumMember][Description("Preset5")] Preset_5 = 6,
        [EnumMember][Description("Preset6")] Preset_6 = 7,
        [EnumMember][Description("Preset7")] Preset_7 = 8,
        [EnumMember][Description("Preset8")] Preset_8 = 9,
        [EnumMember][Description("Preset9")] Preset_9 = 10,
        [EnumMember][Description("Preset10")] Preset_10 = 11,
        [EnumMember][Description("Preset11")] Preset_11 = 12,
        [EnumMember][Description("Preset12")] Preset_12 = 13,
        [EnumMember][Description("Preset13")] Preset_13 = 14,
        [EnumMember][Description("Preset14")] Preset_14 = 15,
        [EnumMember][Description("Preset15")] Preset_15 = 16,
        [EnumMember][Description("Preset16")] Preset_16 = 17,
        [EnumMember][Description("Preset17")] Preset_17 = 18,
        [EnumMember][Description("Preset18")] Preset_18 = 19,
        [EnumMember][Description("Preset19")] Preset_19 = 20,
        [EnumMember][Description("Preset20")] Preset_20 = 21,
        [EnumMember][Description("Preset21")] Preset_21 = 22,
        [EnumMember][Description("Preset22")] Preset_22 = 23,
        [EnumMember][Description("Preset23")] Preset_23 = 24,
        [EnumMember][Description("Preset24")] Preset_24 = 25,
        [EnumMember][Description("Preset25")] Preset_25 = 26,
        [EnumMember][Description("Preset26")] Preset_26 = 27,
        [EnumMember][Description("Preset27")] Preset_27 = 28,
        [EnumMember][Description("Preset28")] Preset_28 = 29,
        [EnumMember][Description("Preset29")] Preset_29 = 30,
        [EnumMember][Description("Preset30")] Preset_30 = 31,
        [EnumMember][Description("Preset31")] Preset_31 = 32,
        [EnumMember][Description("Preset32")] Preset_32 = 33,
        [EnumMember][Description("Mute")] Mute = 34,
    }

    /// <summary>
    /// Each value equals its bit rate in kilobits per second, so AQ128kbps converts to the integer
    /// 128 and needs no lookup.
    /// </summary>
    [DataContract]
    public enum AudioQuality
    {
        [EnumMember][Description("64kbps")] AQ64kbps = 64,
        [EnumMember][Description("128kbps")] AQ128kbps = 128,
        [EnumMember][Description("256kbps")] AQ256kbps = 256,
    }

    /// <summary>
    /// Byte-backed, with descriptions holding the display text, such as Percamera for AUDIO_PERCAM.
    /// </summary>
    [DataContract]
    public enum AudioType : byte
    {
        [EnumMember][Description("Percamera")] AUDIO_PERCAM = 0,
        [EnumMember][Description("Preset")] AUDIO_PRESET = 1,
        [EnumMember][Description("Custom")] AUDIO_CUSTOM = 2,
    }

    /// <summary>
    /// Implicit byte values: cam is 0, mixer is 1, hdd is 2.
    /// </summary>
    [DataContract]
    public enum AudioChannelTypeEnum : byte
    {
        [EnumMember]
        cam = 0,
        [EnumMember]
        mixer,
        [EnumMember]
        hdd
    }

    /// <summary>
    /// Letters map to 0 through 25 in order (A is 0, Z is 25), and the two entries after Z take 26
    /// and 27. Inserting a member would shift every value after it.
    /// </summary>
    [DataContract]
    public enum AudiolNameEnum : byte
    {
        [EnumMember]
        A = 0,
        [EnumMember]
        B,
        [EnumMember]
        C,
        [EnumMember]
        D,
        [EnumMember]
        E,
        [EnumMember]
        F,
        [EnumMember]
        G,
        [EnumMember]
        H,
        [EnumMember]
        I,
        [EnumMember]
        J,
        [EnumMember]
        K,
        [EnumMember]
        L,
        [EnumMember]
        M,
        [EnumMember]
        N,
        [EnumMember]
        O,
        [EnumMember]
        P,
        [EnumMember]
        Q,
        [EnumMember]
        R,
        [EnumMember]
        S,
        [EnumMember]
        T,
        [EnumMember]
        U,
        [EnumMember]
        V,
        [EnumMember]
        W,
        [EnumMember]
        X,
        [EnumMember]
        Y,
        [EnumMember]
        Z,
        [EnumMember]
        BehringerXair,
        [EnumMember]
        AudioTrain,
    }


    /// <summary>
    /// uint-backed; Aux1 is 0 and Aux2 is 1.
    /// </summary>
    [DataContract]
    public enum AuxTypeEnum : uint
    {
        [EnumMember]
        Aux1 = 0,
        [EnumMember]
        Aux2,
    }

    /// <summary>
    /// Byte-backed states numbered from 0 in the order stopped, connecting, streaming, error.
    /// </summary>
    [DataContract]
    public enum BMRStreamStatus : byte
    {
        [EnumMember]
        BMRStreamStatus_stopped = 0,
        [EnumMember]
        BMRStreamStatus_connecting,
        [EnumMember]
        BMRStreamStatus_streaming,
        [EnumMember]
        BMRStreamStatus_error
    }

    /// <summary>
    /// Each level is stored one below its number, so Level1 is 0 and Level4 is 3. Value_Tally casts
    /// a raw byte straight to this type, so bytes above 3 produce values with no named member.
    /// </summary>
    [DataContract]
    public enum BrightnessLevel
    {
        [EnumMember]
        Level1 = 0,
        [EnumMember]
        Level2 = 1,
        [EnumMember]
        Level3 = 2,
        [EnumMember]
        Level4 = 3,
    }

    /// <summary>
    /// ushort-backed key that each Value_ class assigns to Key in its constructor. Only the first
    /// member has an explicit value and the rest count up from it, so CommonTimeReference is 1 and
    /// Camera_Type is 10. Inserting or reordering members changes the number of every later key.
    /// </summary>
    [DataContract]
    public enum BroadcastInfoKey : ushort
    {
        [EnumMember]
        Recorder_Train_In_Out = 0,
        [EnumMember]
        CommonTimeReference,
        [EnumMember]
        Player_Status,
        [EnumMember]
        Player_Group,
        [EnumMember]
        Player_Camera,
        [EnumMember]
        Player_Type,
        [EnumMember]
        Player_Speed,
        [EnumMember]
        Player_Consigne,
        [EnumMember]
        Player_Mode,
        [EnumMember]
        Player_Extend_Playlist,
        [EnumMember]
        Camera_Type,
        [EnumMember]
        Player_Limit_In_Out,
        [EnumMember]
        Player_Loop_Mode,
        [EnumMember]
        Player_Loop_Count,
        [EnumMember]
        Player_Playlist_ID,
        [EnumMember]
        Player_Playlist_Element_ID,
        [EnumMember]
        DVE_Mode,
        [EnumMember]
        DVE_Type,
        [EnumMember]
        DVE_Channel,
        [EnumMember]
        DVE_Num,
        [EnumMember]
        DVE_Den,
        [EnumMember]
        DVE_CutThreshold,
        [EnumMember]
        DVE_Custom_Transparency,
        [EnumMember]
        RTD_Status,
        [EnumMember]
        RTD_Type,
        [EnumMember]
        RTD_Position,
        [EnumMember]
        GFX_Status,
        [EnumMember]
        GFX_Position,
        [EnumMember]
        GFX_Fade_In_Out_Duration,
        [EnumMember]
        GFX_Loop_In_Out,
        [EnumMember]
        GFX_Loop_Count,
        [EnumMember]
        GFX_Preload_Status,
        [EnumMember]
        HealthInfo_Storage_Capacity,
        [EnumMember]
        HealthInfo_Version,
        [EnumMember]
        HealthInfo_Mixer_Status,
        [EnumMember]
        HealthInfo_Network_Bandwidth,
        [EnumMember]
        HealthInfo_GPU_Temperature,
        [EnumMember]
        HealthInfo_AJA_Status,
        [EnumMember]
        HealthInfo_HDD_Status,
        [EnumMember]
        HealthInfo_ASIO_Status,
        [EnumMember]
        HealthInfo_External_TimeCode,
        [EnumMember]
        CustomInfo,
        [EnumMember]
        BMR_Setting,
        [EnumMember]
        VuMeter_Live_Mixer_PGM,
        [EnumMember]
        Recorder_Close_Caption,
        [EnumMember]
        Player_Close_Caption,
        [EnumMember]
        CustomInfoNotify,
        [EnumMember]
        Player_AudioPresetId,
        [EnumMember]
        PiP_Status,
        [EnumMember]
        HealthInfo_Server_Memory,
        [EnumMember]
        Cache_ReplayPlayer_HighResVideo,
        [EnumMember]
        Cache_ReplayPlayer_ExternalAudio,
        [EnumMember]
        HealthInfo_ReferenceStatus,
        [EnumMember]
        HealthInfo_SerialNumber,
        [EnumMember]
        HealthInfo_RemainingTimePerCam,
        [EnumMember]
        Film_Effect_Status,
        [EnumMember]
        Tally,
        [EnumMember]
        HealthInfo_Resynchronize,
        [EnumMember]
        Player_TimeCode,
        [EnumMember]
        Player_DelayToLive,
        [EnumMember]
        Player_VuMeter,
        [EnumMember]
        NotifyEvent,
        [EnumMember]
        HealthInfo_Disk_Number,
        [EnumMember]
        HealthInfo_Network_Bandwidth_Mbps,
    }

    /// <summary>
    /// Explicit byte values 0 to 3, where 0 marks the invalid state.
    /// </summary>
    [DataContract]
    public enum ButtonStatus : byte
    {
        [EnumMember]
        ButtonStatus_invalid = 0,
        [EnumMember]
        ButtonStatus_unselected = 1,
        [EnumMember]
        ButtonStatus_selected = 2,
        [EnumMember]
        ButtonStatus_Streaming = 3,
    }
}
