#region namespace


using System.Runtime.Serialization;

#endregion namespace

namespace Backend.Network.ProtocolSdk
{
    /// <summary>
    /// Interlace frequency enum.
    /// </summary>
    [DataContract]
    public enum ServerFrequencyEnum : uint
    {
        /// <summary>
        /// Flicker_at_50Hz. Full image at 25Hz.
        /// </summary>
        [EnumMember]
        Interlaced = 0,

        /// <summary>
        /// Flicker_at_25Hz. Full image at 25Hz.
        /// </summary>
        [EnumMember]
        Progressive = 1
    }
}
