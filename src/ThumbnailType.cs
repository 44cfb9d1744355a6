/*
 * Byte-backed data-contract enum picking a thumbnail size and encoding: 480x270 or 960x540 MJPEG,
 * or full size as PNG or MJPEG, numbered 0 to 3.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum ThumbnailType : byte
    {
        [EnumMember]
        ThumbnailType_480_270_MJPEG = 0,
        [EnumMember]
        ThumbnailType_960_540_MJPEG = 1,
        [EnumMember]
        ThumbnailType_fullsize_PNG = 2,
        [EnumMember]
        ThumbnailType_fullsize_MJPEG = 3
    }
}
