/*
 * Decodes the film-effect status notification into one boolean per program output. The layout is a
 * size field, a count, then one flag byte each, after which offset is moved on by count again.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_Film_Effect_Status : IBackendNotification
{
    [DataMember]
    public bool[] PGM_enabled { get; set; }

    public Value_Film_Effect_Status() => Key = BroadcastInfoKey.Film_Effect_Status;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;

        int count = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        // Each flag takes one byte, so the count may not exceed the bytes remaining. A negative
        // count also throws.
        if (count < 0 || count > data.Length - offset)
            throw new ArgumentOutOfRangeException(nameof(data));

        PGM_enabled = new bool[count];
        for (int i = 0; i < count; i++)
        {
            // ToBoolean yields true for any nonzero byte.
            PGM_enabled[i] = BitConverter.ToBoolean(data, offset);
            offset += 1; // Should be byte by byte
        }

        offset += count; // Alignment
    }
}
