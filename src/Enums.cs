/*
 * Declares the enumerations shared by the protocol SDK: command codes, GPI modes, disk fault bits,
 * and media, encoder and player settings. Each type carries DataContract, and every member except
 * FR_UNKNOWN carries EnumMember without a Value, so DataContractSerializer writes and reads
 * members by name; renaming a member changes its serialized text. Where an underlying type is
 * given (byte, ushort, uint), it caps which values fit, and the rest are int. The types hold no
 * state and call nothing, so their use needs no order.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace Backend.Network.ProtocolSdk;

[DataContract]
[Flags]
public enum DiskFaultyEnum : ushort {
    [EnumMember]
    DiskFaulty_no_error      = 0,
    [EnumMember]
    DiskFaulty_disk1         = 1 << 0,
    [EnumMember]
    DiskFaulty_disk2         = 1 << 1,
    [EnumMember]
    DiskFaulty_disk3         = 1 << 2,
    [EnumMember]
    DiskFaulty_disk4         = 1 << 3,
    [EnumMember]
    DiskFaulty_disk5         = 1 << 4,
    [EnumMember]
    DiskFaulty_disk6         = 1 << 5,
    [EnumMember]
    DiskFaulty_disk7         = 1 << 6,
    [EnumMember]
    DiskFaulty_disk8         = 1 << 7,
    [EnumMember]
    DiskFaulty_disk9         = 1 << 8 ,
    [EnumMember]
    DiskFaulty_disk10        = 1 << 9 ,
    [EnumMember]
    DiskFaulty_disk11        = 1 << 10,
    [EnumMember]
    DiskFaulty_disk12        = 1 << 11,
    [EnumMember]
    DiskFaulty_disk13        = 1 << 12,
    [EnumMember]
    DiskFaulty_disk14        = 1 << 13,
    [EnumMember]
    DiskFaulty_disk15        = 1 << 14,
    [EnumMember]
    DiskFaulty_disk16        = 1 << 15,
}

[DataContract]
public enum GPIMode : byte
{
    [EnumMember]
    Idle                   = 0,
    // GPI input
    [EnumMember]
    GPIInput_VisionControl = 1,
    [EnumMember]
    GPIInput_RTD_1_On_GPI  = 2,
    [EnumMember]
    GPIInput_RTD_2_On_GPI  = 3,
    [EnumMember]
    GPIInput_RTD_3_On_GPI  = 4,
    [EnumMember]
    GPIInput_RTD_4_On_GPI  = 5,
    [EnumMember]
    GPIInput_RTD_5_On_GPI  = 6,
    [EnumMember]
    GPIInput_RTD_6_On_GPI  = 7,
    // GPI output
    [EnumMember]
    GPIOutput_PGM_On_Live        = 8,
    [EnumMember]
    GPIOutput_GPI_On_RTD_1       = 9,
    [EnumMember]
    GPIOutput_GPI_On_RTD_2       = 10,
    [EnumMember]
    GPIOutput_GPI_On_RTD_3       = 11,
    [EnumMember]
    GPIOutput_GPI_On_RTD_4       = 12,
    [EnumMember]
    GPIOutput_GPI_On_RTD_5       = 13,
    [EnumMember]
    GPIOutput_GPI_On_RTD_6       = 14,
    [EnumMember]
    GPIOutput_TALK               = 15,

    [EnumMember]
    GPIInput_RTD_7_On_GPI  = 16,
    [EnumMember]
    GPIOutput_GPI_On_RTD_7       = 17,

    // GPI input
    [EnumMember]
    GPIInput_Play_PGM1_On_GPI                    = 18,
    [EnumMember]
    GPIInput_Play_PGM2_On_GPI                    = 19,
    [EnumMember]
    GPIInput_Play_PGM3_On_GPI                    = 20,
    [EnumMember]
    GPIInput_Play_PGM4_On_GPI                    = 21,
    [EnumMember]
    GPIInput_Play_PGM5_On_GPI                    = 22,
    [EnumMember]
    GPIInput_Play_PGM6_On_GPI                    = 23,
    [EnumMember]
    GPIInput_Play_PGM7_On_GPI                    = 24,
    [EnumMember]
    GPIInput_Play_PGM8_On_GPI                    = 25,
    [EnumMember]
    GPIInput_Pause_PGM1_On_GPI                   = 26,
    [EnumMember]
    GPIInput_Pause_PGM2_On_GPI                   = 27,
    [EnumMember]
    GPIInput_Pause_PGM3_On_GPI                   = 28,
    [EnumMember]
    GPIInput_Pause_PGM4_On_GPI                   = 29,
    [EnumMember]
    GPIInput_Pause_PGM5_On_GPI                   = 30,
    [EnumMember]
    GPIInput_Pause_PGM6_On_GPI                   = 31,
    [EnumMember]
    GPIInput_Pause_PGM7_On_GPI                   = 32,
    [EnumMember]
    GPIInput_Pause_PGM8_On_GPI                   = 33,
    [EnumMember]
    GPIInput_EmergencyCam_On_GPI                 = 34,

    [EnumMember]
    GPIInput_RTD_8_On_GPI                        = 35,
    [EnumMember]
    GPIInput_RTD_9_On_GPI                        = 36,
    [EnumMember]
    GPIInput_RTD_10_On_GPI                       = 37,
    [EnumMember]
    GPIInput_RTD_11_On_GPI                       = 38,
    [EnumMember]
    GPIInput_RTD_12_On_GPI                       = 39,
    [EnumMember]
    GPIInput_RTD_13_On_GPI                       = 40,
    [EnumMember]
    GPIInput_RTD_14_On_GPI                       = 41,
    [EnumMember]
    GPIInput_RTD_15_On_GPI                       = 42,
    [EnumMember]
    GPIInput_RTD_16_On_GPI                       = 43,

    [EnumMember]
    GPIOutput_GPI_On_RTD_8                       = 44,
    [EnumMember]
    GPIOutput_GPI_On_RTD_9                       = 45,
    [EnumMember]
    GPIOutput_GPI_On_RTD_10                      = 46,
    [EnumMember]
    GPIOutput_GPI_On_RTD_11                      = 47,
    [EnumMember]
    GPIOutput_GPI_On_RTD_12                      = 48,
    [EnumMember]
    GPIOutput_GPI_On_RTD_13                      = 49,
    [EnumMember]
    GPIOutput_GPI_On_RTD_14                      = 50,
    [EnumMember]
    GPIOutput_GPI_On_RTD_15                      = 51,
    [EnumMember]
    GPIOutput_GPI_On_RTD_16                      = 52,
    [EnumMember]
    Max
}

[DataContract]
public enum PlayerControlModeSingleEnum
{
    [EnumMember] PgmAndPrvAndReplay=0,
    [EnumMember] PrvAndReplay,
    [EnumMember] PgmAndReplay,
    [EnumMember] PgmOnly,
    [EnumMember] PrvOnly,
    [EnumMember] ReplayOnly,
}

[DataContract]
public enum PlayerControlModeRefBoxEnum
{
    [EnumMember] ReplayOnly=0,
}

[DataContract]
public enum JogControlModeSingleEnum
{
    [EnumMember] Replay=0,
    [EnumMember] Pgm,
    [EnumMember] Prv,
}

[DataContract]
public enum JogControlModeRefBoxEnum
{
    [EnumMember] Replay=0,
}

[DataContract]
public enum LogoPosition : byte {
    [EnumMember] top_Left    = 0x00,
    [EnumMember] top_Right   = 0x01,
    [EnumMember] bottom_left = 0x02,
    [EnumMember] bottom_right= 0x03,
    [EnumMember] Custom      = 0x04,
};

[DataContract]
public enum DriveTypeEnum : byte
{
    [EnumMember] None = 0x00,
    [EnumMember] RTMP = 0x01,
    [EnumMember] HTTP = 0x02,
    [EnumMember] FILE = 0x03,
    [EnumMember] UDP  = 0x04,
    [EnumMember] Woody= 0x05,
    [EnumMember] SRT  = 0x06,
    [EnumMember] RTP  = 0x07,
};

[DataContract]
public enum NetDriverEnum : byte
{
    [EnumMember] All = 0xff,
    [EnumMember] Key1 = 0x00,
    [EnumMember] Key2 = 0x01,
    [EnumMember] Key3 = 0x02,
    [EnumMember] Key4 = 0x03,
    [EnumMember] Key5 = 0x04,
    [EnumMember] Key6 = 0x05,
    [EnumMember] Key7 = 0x06,
    [EnumMember] Key8 = 0x07,
    [EnumMember] Key9 = 0x08,
    [EnumMember] Key10= 0x09,
    [EnumMember] Refbox= 0x64,
    [EnumMember] Train= 0xC8,
    [EnumMember] Other= 0xC9
};

[DataContract]
public enum FrameRate {
    [EnumMember] FR_2398 = 2398,
    [EnumMember] FR_2400 = 2400,
    [EnumMember] FR_2500 = 2500,
    [EnumMember] FR_2997 = 2997,
    [EnumMember] FR_3000 = 3000,
    [EnumMember] FR_5000 = 5000,
    [EnumMember] FR_5994 = 5994,
    [EnumMember] FR_6000 = 6000,

    /// <summary>
    /// FR_UNKNOWN is 0, so default(FrameRate) is this member. It has no EnumMember, so
    /// DataContractSerializer does not accept it and throws when a serialized FrameRate holds this
    /// value.
    /// </summary>
    FR_UNKNOWN = 0
};

[DataContract]
public enum DVEType : byte{
    [EnumMember] dve_MIX     = 0x00,
    [EnumMember] dve_WIPE_LR = 0x01,
    [EnumMember] dve_WIPE_RL = 0x02,
};

[DataContract]
public enum PiPType : byte{
    [EnumMember] PiP_PGM = 0x00,
    [EnumMember] PiP_PRV = 0x01,
    [EnumMember] PiP_Max = 0x02,
};

[DataContract]
public enum PgmTypeEnum : byte{
    [EnumMember] dirty = 0x00,
    [EnumMember] clean = 0x01,
    [EnumMember] aux1  = 0x03,
    [EnumMember] aux2  = 0x04,
};

[DataContract]
public enum ModeTypeEnum : byte{
    [EnumMember] Clip      = 0x00,
    [EnumMember] Playlist  = 0x01,
};

[DataContract]
public enum ImportProgressType{
    [EnumMember] Clip  = 0x00,
    [EnumMember] TGA   = 0x01,
    [EnumMember] Other = 0x02,
};

[DataContract]
public enum FileTypeEnum : byte {
    [EnumMember, Description("H264 MP4")]       FILE_H264_MP4 = 0x00,
    [EnumMember, Description("DNxHD MXF OP1a")] FILE_DNX_MXF  = 0x01,
    [EnumMember, Description("H264 TS")]        FILE_H264_TS  = 0x02,
    [EnumMember, Description("DNxHD MOV")]      FILE_DNX_MOV  = 0x05,
    [EnumMember, Description("H264 MOV")]       FILE_H264_MOV = 0x06,
    [EnumMember, Description("XDCAM MXF OP1a")] FILE_XDCAM_MXF= 0x07,
    [EnumMember, Description("DNxHD MXF OPAtom/AAF")] FILE_OP_ATOM_MXF= 0x08,
    [EnumMember, Description("ProRes MOV")]     FILE_ProRes_MOV = 0x09,
};

[DataContract]
public enum ControlTypeEnum : byte {
    [EnumMember]    Single = 0x00,
    [EnumMember]    RefBox = 0x01,
    [EnumMember]    PrimaryUser = 0x02,
    [EnumMember]    SecondaryUser = 0x03,
};

[DataContract]
public enum CommandTypeEnum : byte {
    [EnumMember]   e2e = 0x00,
    [EnumMember]   play = 0x01,
    [EnumMember]   idle = 0x02,
    [EnumMember]   jump = 0x03,
    [EnumMember]   preload = 0x04,
    [EnumMember]   gang = 0x05,
    [EnumMember]   clone = 0x06,
    [EnumMember]   takeA = 0x07,
    [EnumMember]   takeM = 0x08,
    [EnumMember]   frameReceiverReply = 0x09,
    [EnumMember]   Rtd = 0x0a,
    [EnumMember]   Gfx = 0x0b,
    [EnumMember]   setAProtection = 0x0c,
    [EnumMember]   delAProtection = 0x0d,
    [EnumMember]   delAllProtections = 0x0e,
    [EnumMember]   getAllProtections = 0x0f,
    [EnumMember]   createPlaylist = 0x10,
    [EnumMember]   deletePlaylist = 0x11,
    [EnumMember]   deleteAllPlaylist = 0x12,
    [EnumMember]   insertElement = 0x13,
    [EnumMember]   removeElement = 0x14,
    [EnumMember]   removeAllElement = 0x15,
    [EnumMember]   updateElement = 0x16,
    [EnumMember]   serializePlaylist = 0x17,
    [EnumMember]   preloadPlaylist = 0x18,
    [EnumMember]   skipElement = 0x19,
    [EnumMember]   nextElement = 0x1a,
    [EnumMember]   startImportTGA = 0x1b,
    [EnumMember]   importTGAFile = 0x1c,
    [EnumMember]   stopImportTGA = 0x1d,
    [EnumMember]   preloadTGA = 0x1e,
    [EnumMember]   liveTGA = 0x1f,
    [EnumMember]   audioConfig = 0x20,
    [EnumMember]   changeAudioDelay = 0x21,
    [EnumMember]   setAuxCam = 0x22,
    [EnumMember]   getAuxCam = 0x23,
    [EnumMember]   setAuxPRVmonitoring = 0x24,
    [EnumMember]   getAuxPRVmonitoring = 0x25,
    [EnumMember]   switchMixerSnapshot = 0x26,
    [EnumMember]   SetLoop = 0x27,
    [EnumMember]   SetRTDOnGPI = 0x28,
    [EnumMember]   GetRTDOnGPI = 0x29,
    [EnumMember]   getThumbnail = 0x2a,
    [EnumMember]   ImportClip = 0x2b,
    [EnumMember]   extendPlaylist = 0x2c,
    [EnumMember]   registerThumbnailCnl = 0x2d,
    [EnumMember]   SetGPIMode = 0x2e,
    [EnumMember]   AddWatchFolder = 0x2f,
    [EnumMember]   GetWatchFolder = 0x30,
    [EnumMember]   RemoveWatchFolder = 0x31,
    [EnumMember]   SetLimits = 0x32,
    [EnumMember]   SetCustomInfo = 0x33,
    [EnumMember]   GetCustomInfo = 0x34,
    [EnumMember]   TakeAWithTransparency = 0x35,
    [EnumMember]   RegisterBroadcastInfoKey = 0x36,
    [EnumMember]   PiP = 0x37,
    [EnumMember]   RegisterAudioMonitor = 0x38,
    [EnumMember]   SetFilmEffect = 0x39,
    [EnumMember]   GangEx = 0x3a,
    [EnumMember]   GetGPIMode = 0x3b,
    [EnumMember]   PlayEdit = 0x3c,
    [EnumMember]   SetGPIOnRTD = 0x3d,
    [EnumMember]   GetGPIOnRTD = 0x3e,
    [EnumMember]   setGPI_onTalk = 0x3f,
    [EnumMember]   updateAProtection = 0x40,
    [EnumMember]   GetTimeID = 0x41,
    [EnumMember]   TimeLapsClip = 0x42,
    [EnumMember]   MetaDataTransfer_Connect = 0x43,
    [EnumMember]   MetaDataTransfer_AddEvent = 0x44,
    [EnumMember]   Export_PlayList = 0x45,
    [EnumMember]   SetLiveGap = 0x46,
    [EnumMember]   UpdateTallySettings = 0x47,
    [EnumMember]   GetTallySettings = 0x48,
    [EnumMember]   Resynchronize = 0x49,
    [EnumMember]   UpdatePlaylist = 0x4a,
    [EnumMember]   ChangePlayerCam = 0x4b,
    [EnumMember]   DeinterlaceOnPGM = 0x4c,
    [EnumMember]   GetThumbnailTGA = 0x4d,
    [EnumMember]   RegisterUDPBroadcastInfoKey = 0x4e,

    /// <summary>
    /// The second run starts at 0x64 (100). EM_BMR_ members and others, such as Export_Clip (0x7b)
    /// and SetLimitsDec (0x82), share it in plain numeric order.
    /// </summary>
    [EnumMember] EM_BMR_StartWork = 0x64,
    [EnumMember] EM_BMR_StartRec = 0x65,
    [EnumMember] EM_BMR_StopRec = 0x66,
    [EnumMember] EM_BMR_EnableTimecode = 0x67,
    [EnumMember] EM_BMR_SelectAudioChannel = 0x68,
    [EnumMember] EM_BMR_EnableMonitorAudio = 0x69,
    [EnumMember] EM_BMR_SetCompression = 0x6a,
    [EnumMember] EM_BMR_ExportClip = 0x6b,
    [EnumMember] EM_BMR_SetStreamAddress = 0x6c,
    [EnumMember] EM_BMR_SetEncodingMode = 0x6d,
    [EnumMember] EM_BMR_SetEncodingFormat = 0x6e,
    [EnumMember] EM_BMR_SetRTMPRetryTimes = 0x6f,
    [EnumMember] EM_BMR_SetRTMPDealyBetweenRetry = 0x70,
    [EnumMember] EM_BMR_SetAudioGain = 0x71,
    [EnumMember] EM_BMR_SetBufferCount = 0x72,
    [EnumMember] EM_BMR_SetGopLength = 0x73,
    [EnumMember] EM_BMR_SelectCamera = 0x74,
    [EnumMember] EM_BMR_SetCameraName = 0x75,
    [EnumMember] EM_BMR_EjectDevice = 0x76,
    [EnumMember] EM_BMR_SetLogoPic = 0x77,
    [EnumMember] EM_BMR_EnableLogo = 0x78,
    [EnumMember] EM_BMR_SetLogoToFullSize = 0x79,
    [EnumMember] EM_BMR_SetLogoPosition = 0x7a,
    [EnumMember] Export_Clip = 0x7b,
    [EnumMember] Stop_Export = 0x7c,
    [EnumMember] EM_BMR_AudioCountChange = 0x7d,
    [EnumMember] SetAudioPresetId = 0x7e,
    [EnumMember] EM_BMR_ExportType = 0x7f,
    [EnumMember] EM_BMR_StartRecWithTimeCode = 0x80,
    [EnumMember] EM_BMR_StopRecWithTimeCode = 0x81,
    [EnumMember] SetLimitsDec = 0x82,
    [EnumMember] EM_BMR_SetPicType = 0x83,
    [EnumMember] GetAudioConfig = 0x84,
    [EnumMember] EM_BMR_SetCamera_Config = 0x85,
    [EnumMember] EM_BMR_SetNetDrive_Config = 0x86,
    [EnumMember] SetAudioMonitorCodecType = 0x87,
    [EnumMember] StartTransaction = 0x88,
    [EnumMember] StopTransaction = 0x89,
    [EnumMember] PreloadAndPlay = 0x8a,
    [EnumMember] PGMAddTimeCode = 0x8b,
    [EnumMember] CreateExportXML = 0x8c,
    [EnumMember] EM_BMR_StartBackupWithTimeID = 0x8d,

    /// <summary>
    /// 0x8e and 0x8f continue the second run directly after EM_BMR_StartBackupWithTimeID at 0x8d.
    /// </summary>
    [EnumMember] E2EDelayTestPattern = 0x8e,
    [EnumMember] RequireE2EDelayTestPatternResult = 0x8f,

    [EnumMember] SetExportLogo = 0x90,
    [EnumMember] EM_BMR_StopRecAtOnce = 0x91,
    [EnumMember] Stop_ExportAtOnce = 0x92,
};

[DataContract]
public enum GfxChannelEnum : byte {
    [EnumMember]    Gfx1 = 0x00,
    [EnumMember]    Gfx2 = 0x01,
    [EnumMember]    Gfx3 = 0x02,
    [EnumMember]    ChromaKey= 0x03,
};

[DataContract]
public enum GfxStatusEnum : byte {
    [EnumMember]    Off = 0x00,
    [EnumMember]    Up = 0x01,
};

[DataContract]
public enum EncoderType : byte {
    [EnumMember, Description("H264")] BMREncoderType_H264 = 0,
    [EnumMember, Description("H265")] BMREncoderType_H265 = 1,
};

[DataContract]
public enum EncoderModeType : byte {
    [EnumMember, Description("CAVLC")] BMREncoderType_CAVLC = 0,
    [EnumMember, Description("CABAC")] BMREncoderType_CABAC = 1,
};

[DataContract]
public enum EncoderPicType : byte {
    [EnumMember, Description("None")] BMREncoderPicType_None = 0,
    [EnumMember, Description("FRAME")] BMREncoderPicType_FRAME = 1,
    [EnumMember, Description("FIELD TOP BOTTOM")] BMREncodePicType_FIELD_TOP_BOTTOM = 2,
    [EnumMember, Description("FIELD BOTTOM TOP")] BMREncoderPicType_FIELD_BOTTOM_TOP = 3,
};

[DataContract]
public enum LoopModeEnum : byte {
    [EnumMember]    Off = 0x00,
    [EnumMember]    Standard = 0x01,
    [EnumMember]    PingPong = 0x02,
};

[DataContract]
public enum EncodeRCModeType : byte {
    [EnumMember] NV_ENC_PARAMS_RC_CONSTQP = 0x00,
    [EnumMember] NV_ENC_PARAMS_RC_VBR = 0x01,
    [EnumMember] NV_ENC_PARAMS_RC_CBR = 0x02,
    [EnumMember] NV_ENC_PARAMS_RC_VBR_MINQP = 0x04,
    [EnumMember] NV_ENC_PARAMS_RC_2_PASS_QUALITY = 0x08,
    [EnumMember] NV_ENC_PARAMS_RC_2_PASS_FRAMESIZE_CAP = 0x10,
    [EnumMember] NV_ENC_PARAMS_RC_2_PASS_VBR = 0x20,
};

[DataContract]
public enum EncoderVideoPixel {
    [EnumMember, Description("YUV 420")] EV_Type_YUV420_8BIT = 0,
    [EnumMember, Description("YUV 422")] EV_Type_YUV422_10BIT = 1,
};

[DataContract]
public enum EncoderAudio {
    [EnumMember, Description("AAC")] EA_Type_AAC = 0,
    [EnumMember, Description("Mpeg 1 L2")] EA_Type_MP2 = 1,
};

[DataContract]
public enum EncoderHardware {
    [EnumMember, Description("GPU")] GPU = 0,
    [EnumMember, Description("CPU")] CPU = 1,
};

[DataContract]
public enum JpjDecodingMethodEnum : uint {
    [EnumMember]    Native = 0u,

    [EnumMember]    TurboJpegWrapper,
    [EnumMember]    TurboJpeg
}
