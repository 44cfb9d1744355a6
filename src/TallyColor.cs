/*
 * Int-backed data-contract enum of tally colors, with Off as 0 and Red, Green and Amber as 1 to 3.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TallyColor
    {
        [EnumMember]
        Off = 0,
        [EnumMember]
        Red,
        [EnumMember]
        Green,
        [EnumMember]
        Amber
    }

}
