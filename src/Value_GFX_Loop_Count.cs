/*
 * Decodes graphics loop counts grouped per program output. After Size and an int32 group count,
 * each group holds an int32 entry count and that many 9-byte entries: target channel, graphics
 * channel byte and uint32 loop count. pgmGfx is rebuilt as a new list on each call, with one tuple
 * per group.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_GFX_Loop_Count : IBackendNotification
{
    public Value_GFX_Loop_Count()
    {
        Key = BroadcastInfoKey.GFX_Loop_Count;
    }

    //The structure is a loopCount for every Channel for each TargetCnl
    [DataMember]
    public List<Tuple<int, GFXLoopCnt[]>>? pgmGfx { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        // This group count is not range-checked, so a zero or negative value yields an empty list.
        var totNumPgm = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        pgmGfx = new();

        //loop for every PGM
        for (var pgm = 0; pgm < totNumPgm; pgm++)
        {
            //We parse totNumGfxPerPgm
            var totNumGfxPerPgm = BitConverter.ToInt32(data, offset);
            offset += sizeof(int);

            // Each entry is exactly 9 bytes, so 45 bytes left allow at most 5 entries.
            if (totNumGfxPerPgm < 0 || totNumGfxPerPgm > (data.Length - offset) / (sizeof(uint) + sizeof(byte) + sizeof(uint)))
            {
                throw new ArgumentOutOfRangeException(nameof(data));
            }

            var gfxDatum = new GFXLoopCnt[totNumGfxPerPgm];

            //loop for every GFX-PrevgFX
            for (var j = 0; j < totNumGfxPerPgm; j++)
            {
                var tgt = new GFXLoopCnt { targetCnl = (CnlID)BitConverter.ToUInt32(data, offset) };
                offset += sizeof(uint);
                tgt.gfxCnl = data[offset++];
                tgt.loopCnt = BitConverter.ToUInt32(data, offset);
                offset += sizeof(uint);

                gfxDatum[j] = tgt;
            }
            // The tuple's first item repeats the group's entry count, which equals the array
            // length.
            pgmGfx.Add(new Tuple<int, GFXLoopCnt[]>(totNumGfxPerPgm, gfxDatum));
        }
    }
}
