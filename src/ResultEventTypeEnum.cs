/*
 * Byte-backed data-contract enum naming the kind of a result or info event. Every member has an
 * explicit number, so each value stays fixed when the enum is serialized or cast from a byte.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum ResultEventTypeEnum : byte
    {
        [EnumMember]
        InfoPlay = 0,
        [EnumMember]
        InfoDVE = 1,
        [EnumMember]
        InfoRTD = 2,
        [EnumMember]
        InfoGFX = 3,
        [EnumMember]
        InfoRec = 4,
        [EnumMember]
        InfoCreatePlaylist = 5,
        [EnumMember]
        InfoDeletePlaylist = 6,
        [EnumMember]
        InfoDeleteAllPlaylist = 7,
        [EnumMember]
        InfoInsertElement = 8,
        [EnumMember]
        InfoRemoveElement = 9,
        [EnumMember]
        InfoRemoveAllElement = 10,
        [EnumMember]
        InfoUpdateElement = 11,
        [EnumMember]
        InfoSerializePlaylist = 12,
        [EnumMember]
        InfoCreateProtection = 13,
        [EnumMember]
        InfoDeleleteProtection = 14,
        [EnumMember]
        InfoSerializeProtection = 15,
        [EnumMember]
        InfoDeleteAllProtection = 16,
        /// <summary>
        /// The names lose the Info prefix for the ingest steps, but the numbering continues from 16
        /// with no gap.
        /// </summary>
        [EnumMember]
        StartIngest = 17,
        [EnumMember]
        AddFrame = 18,
        [EnumMember]
        StopIngest = 19,
        [EnumMember]
        InfoPreload = 20,
        [EnumMember]
        InfoAuxCam = 21,
        [EnumMember]
        InfoAuxPrvMonitoring = 22,
        [EnumMember]
        InfoHealth = 23,
        [EnumMember]
        SwitchMixerSnapshotNotify = 24,
        [EnumMember]
        InfoBMRStatus = 25,
        [EnumMember]
        InfoBMRSetting = 26,
        [EnumMember]
        InfoSetLogoPic = 27,
        /// <summary>
        /// Numbering skips 28 and 29 here, so a byte of 28 or 29 casts to a value that has no named
        /// member.
        /// </summary>
        [EnumMember]
        BroadcastNotifications = 30,
        [EnumMember]
        InfoGetThumbnail = 31,
        [EnumMember]
        InfoImportClipProgress = 32,
        [EnumMember]
        InfoImportTGAProgress = 33,
        [EnumMember]
        InfoExportStatus = 34,
        [EnumMember]
        InfoWatchFolderList = 35,
        [EnumMember]
        InfoCustomInfo = 36, 
        /// <summary>
        /// Values 37 and 38 are unused, and so is 40 before the next member.
        /// </summary>
        [EnumMember]
        GetTimeIDResult = 39,
        [EnumMember]
        E2EDelayTestPatternResult = 41,
        /// <summary>
        /// Unknown is set to 99, which leaves 42 to 98 unused between it and the highest other
        /// member.
        /// </summary>
        [EnumMember]
        Unknown = 99
    }

}
