/*
 * Int-backed data-contract enum for a reference status, with None as 0 and the two genlock states
 * as 1 and 2.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum ReferenceStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        InvalidGenlock,
        [EnumMember]
        ValidGenlock
    }
}
