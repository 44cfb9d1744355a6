#region namespace


using System.Runtime.Serialization;

#endregion namespace

namespace Backend.Network.ProtocolSdk
{
    /// <summary>
    /// Server Standard enum
    /// </summary>
    [DataContract]
    public enum ServerStantardEnum : uint
    {
        /// <summary>
        /// Standard PAL
        /// </summary>
        [EnumMember]
        Pal = 0,

        /// <summary>
        /// Standard NTSC
        /// </summary>
        [EnumMember]
        Ntsc = 1,

        /// <summary>
        /// Standard Cinema
        /// </summary>
        [EnumMember]
        Cinema = 2
    }
}
