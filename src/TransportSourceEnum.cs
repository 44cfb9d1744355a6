/*
 * Int32-backed data-contract enum with Undefined as 0, which is also its default, and
 * TransportButton as 1.
 */
using System;

using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk
{
    [DataContract]
    public enum TransportSourceEnum : Int32
    {
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        TransportButton = 1
    }

    


}
