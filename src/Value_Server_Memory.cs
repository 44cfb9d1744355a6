/*
 * Decodes the server-memory health notification into current and expected memory amounts, each
 * read as an unsigned 32-bit value.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_Server_Memory : IBackendNotification
    {
        public Value_Server_Memory() => Key = BroadcastInfoKey.HealthInfo_Server_Memory;
        [DataMember]
        public uint currentMemory_GB { get; set; }
        [DataMember]
        public uint expectedMemory_GB { get; set; }
        internal override void Decode(byte[] data, ref int offset)
        {
            Size = BitConverter.ToInt32(data, offset);
            offset += Const.SizeofInt32;
            // A size of zero means no values follow. Decoding stops after the size field, and both
            // properties keep what they held before, which is zero on a new instance.
            if (Size == 0) return;

            currentMemory_GB = BitConverter.ToUInt32(data, offset);
            offset += Const.SizeofInt32;
            expectedMemory_GB = BitConverter.ToUInt32(data, offset);
            offset += Const.SizeofInt32;
        }
    }
