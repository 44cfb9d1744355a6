/*
 * Uint-backed data-contract enum of train types, numbered implicitly. Invalid comes first, so a
 * zero or default value reads as Invalid.
 */
#region namespace


using System.Runtime.Serialization;

#endregion namespace

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TrainTypeEnum : uint
    {
        [EnumMember]
        Invalid,

        [EnumMember]
        CamVideo,

        [EnumMember]
        CamAudio,

        [EnumMember]
        PGM,

        [EnumMember]
        Ingest,

        [EnumMember]
        TGA,

        [EnumMember]
        Black
    }
}
