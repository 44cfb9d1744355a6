/*
 * Decodes the replay player's external-audio cache notification into an array of frame-id ranges.
 * The layout is a size field, a range count, then that many pairs of unsigned 64-bit ids, and
 * offset ends just past the last pair.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_Cache_ReplayPlayer_ExternalAudio : IBackendNotification
{
    public Value_Cache_ReplayPlayer_ExternalAudio() => Key = BroadcastInfoKey.Cache_ReplayPlayer_ExternalAudio;

    [DataMember]
    public Range[] ranges { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        int limit = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        // A negative count, or one needing more pairs than the bytes left can hold, throws before
        // the array is allocated. This keeps every read below inside data.
        if (limit < 0 || limit > (data.Length - offset) / (2 * Const.SizeofUInt64))
            throw new ArgumentOutOfRangeException(nameof(data));
        ranges = new Range[limit];
        for (int i = 0; i < limit; i++)
        {
            ranges[i] = new Range
            {
                currentFrameId = BitConverter.ToUInt64(data, offset),
                outFrameId = BitConverter.ToUInt64(data, offset + Const.SizeofUInt64)
            };
            offset += 2 * Const.SizeofUInt64;
        }
    }
}
