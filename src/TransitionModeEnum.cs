/*
 * Byte-backed data-contract enum of transition modes, numbered explicitly as Off 0, Auto 1 and
 * Manual 2.
 */
#region namespace


using System.Runtime.Serialization;

#endregion namespace

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TransitionModeEnum : byte
    {
        [EnumMember]
        Off = 0,
        [EnumMember]
        Auto = 1,
        [EnumMember]
        Manual = 2
    }
}
