/*
 * Decodes the reference-status health notification: a size field, then a 32-bit integer cast
 * directly to ReferenceStatus. The cast does not check the value, so numbers with no named member
 * pass through unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_ReferenceStatus : IBackendNotification
{
    [DataMember]
    public ReferenceStatus referenceStatus { get; set; }

    public Value_HealthInfo_ReferenceStatus() => Key = BroadcastInfoKey.HealthInfo_ReferenceStatus;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;

        referenceStatus = (ReferenceStatus)BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
    }
}
