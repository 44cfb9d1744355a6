/*
 * Byte-backed data-contract enum of channel slots: three GFX, RTD1 to RTD7, eight PiP_PGM entries,
 * then RTD8 to RTD16. All are numbered implicitly from GFX1 at 0.
 */
#region namespace


using System.Runtime.Serialization;

#endregion namespace

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TgaChannelEnum : byte
    {
        [EnumMember]
        GFX1=0,
        [EnumMember]
        GFX2,
        [EnumMember]
        GFX3,
        [EnumMember]
        RTD1,
        [EnumMember]
        RTD2,
        [EnumMember]
        RTD3,
        [EnumMember]
        RTD4,
        [EnumMember]
        RTD5,
        [EnumMember]
        RTD6,
        [EnumMember]
        RTD7,
        [EnumMember]
        PiP_PGM1,
        [EnumMember]
        PiP_PGM2,
        [EnumMember]
        PiP_PGM3,
        [EnumMember]
        PiP_PGM4,
        [EnumMember]
        PiP_PGM5,
        [EnumMember]
        PiP_PGM6,
        [EnumMember]
        PiP_PGM7,
        [EnumMember]
        PiP_PGM8,
        /// <summary>
        /// RTD8 comes after the PiP_PGM block, so the RTD values are not contiguous: RTD7 is 9 and
        /// RTD8 is 18.
        /// </summary>
        [EnumMember]
        RTD8,
        [EnumMember]
        RTD9,
        [EnumMember]
        RTD10,
        [EnumMember]
        RTD11,
        [EnumMember]
        RTD12,
        [EnumMember]
        RTD13,
        [EnumMember]
        RTD14,
        [EnumMember]
        RTD15,
        [EnumMember]
        RTD16,

        /// <summary>
        /// max comes last at 27, one past RTD16, so it equals the number of channel members before
        /// it.
        /// </summary>
        [EnumMember]
        max
    }
}
