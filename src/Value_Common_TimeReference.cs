/*
 * Decodes the common time reference: a size field followed by one unsigned 64-bit time value,
 * leaving offset just past it.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_Common_TimeReference : IBackendNotification
{
    [DataMember]
    public ulong timeReference { get; set; }

    public Value_Common_TimeReference() => Key = BroadcastInfoKey.CommonTimeReference;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;

        timeReference = BitConverter.ToUInt64(data, offset);
        offset += Const.SizeofUInt64;
    }
}
