/*
 * Byte-backed data-contract enum of take types, where each member carries a Description attribute
 * holding its display text.
 */
using System.ComponentModel;

using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TakeTypeEnum : byte
    {
        [Description("Mix")]
        [EnumMember]
        Mix = 0,
        [Description("Wipe L2R")]
        [EnumMember]
        WipeLeft2Right,

        [Description("Wipe R2L")]
        [EnumMember]
        WipeRight2Left,

        [Description("Cut")]
        [EnumMember]
        Cut,

        [Description("Rtd In")]
        [EnumMember]
        RtdIn,

        [Description("Rtd Out")]
        [EnumMember]
        RtdOut,

        /// <summary>
        /// None is the last member, so its value is 6, not 0, and a default-initialised value of
        /// this enum is Mix.
        /// </summary>
        [Description("None")]
        [EnumMember]
        None

    }
}
