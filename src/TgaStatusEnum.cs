/*
 * Byte-backed data-contract enum of preload states: None at 0, then secure preloading, preloaded
 * and non-secure preloading as 1 to 3.
 */
#region namespace


using System.Runtime.Serialization;

#endregion namespace

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TgaStatusEnum : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        PreloadingSecure = 1,
        [EnumMember]
        Preloaded = 2,
        [EnumMember]
        PreloadingNotSecure = 3,
    }
}
