/*
 * Byte-backed data-contract enum of six members, each one below the digit in its name, so Rtd1 is
 * 0 and Rtd6 is 5.
 */
#region namespace


using System.Runtime.Serialization;

#endregion namespace

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum RtdTypeEnum : byte
    {
        [EnumMember]
        Rtd1 = 0,
        [EnumMember]
        Rtd2 = 1,
        [EnumMember]
        Rtd3 = 2,
        [EnumMember]
        Rtd4 = 3,
        [EnumMember]
        Rtd5 = 4,
        [EnumMember]
        Rtd6 = 5,
    }

}
