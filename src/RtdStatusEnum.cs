/*
 * Byte-backed data-contract enum for an on/off state, with Off as 0 and On as 1.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum RtdStatusEnum : byte
    {
        [EnumMember]
        Off = 0,
        [EnumMember]
        On = 1,
    }

}
