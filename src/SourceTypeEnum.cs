/*
 * Byte-backed data-contract enum choosing between a replay source at 0 and a live source at 1.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum SourceTypeEnum : byte
    {
        [EnumMember]
        Replay = 0,
        [EnumMember]
        Live = 1
    }
}
