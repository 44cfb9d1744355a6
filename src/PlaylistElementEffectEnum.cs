/*
 * Two data-contract enums, both stored as uint, pick an audio effect and a video effect for a
 * playlist element. Their values are implicit: None is 0 in both, and each later member is one
 * higher.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum PlaylistElementAudioEffectEnum : uint
    {
        [EnumMember]
        None,
        [EnumMember]
        MicroMix,
        [EnumMember]
        HardCut,
        [EnumMember]
        Mix,
        [EnumMember]
        Cut,
        [EnumMember]
        MixAfterBorneOut,
        [EnumMember]
        FadeToMute,
        [EnumMember]
        FadeFromMute,
        [EnumMember]
        FadeToFromMute
    }
    /// <summary>
    /// Cut and Mix are 1 and 2 here, but 4 and 3 in the audio enum, so a value cast from one enum
    /// to the other names a different effect.
    /// </summary>
    [DataContract]
    public enum PlaylistElementVideoEffectEnum : uint
    {
        [EnumMember]
        None,
        [EnumMember]
        Cut,
        [EnumMember]
        Mix,
        [EnumMember]
        Wipe,
        [EnumMember]
        FadeTo,
        [EnumMember]
        FadeFrom,
        [EnumMember]
        FadeToFrom,
        [EnumMember]
        VerticalWipeLeftToRight,
        [EnumMember]
        VerticalWipeRigthToLeft
    }

}
