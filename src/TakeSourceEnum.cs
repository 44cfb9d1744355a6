/*
 * Byte-backed data-contract enum for the source of a take. Undefinded is 0 and the rest count up
 * implicitly, so RtdOut is 4.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TakeSourceEnum : byte
    {
        [EnumMember]
        Undefinded = 0,
        [EnumMember]
        Auto1,
        [EnumMember]
        Auto2,
        [EnumMember]
        RtdIn,
        [EnumMember]
        RtdOut
    }
}
