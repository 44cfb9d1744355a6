/*
 * Decodes audio level meters for the mixer, the live inputs and the program outputs from one
 * buffer. The layout is a single mixer meter with no count prefix, then an int32 count of live
 * meters, then an int32 count of program entries. Each program entry holds clean, dirty and player
 * meters in that order. Every meter has the same shape: a uint32 camera ID, a count byte and that
 * many floats. The mixer meter is replaced on each call, while the live and program arrays and
 * their objects are reused when their counts are unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class VuMeter
{
    [DataMember] public CamID camID { get; set; } = default!;
    [DataMember] public byte count { get; set; } = default!;
    [DataMember] public float[] dbTbl { get; set; } = default!;
}

[DataContract]
public sealed class PGMUV
{
    [DataMember] public VuMeter clean { get; set; } = default!;
    [DataMember] public VuMeter dirty { get; set; } = default!;
    [DataMember] public VuMeter player { get; set; } = default!;
}

[DataContract]
public sealed class Value_VuMeter_Live_Mixer_PGM : IBackendNotification
{
    public Value_VuMeter_Live_Mixer_PGM()
    {
        Key = BroadcastInfoKey.VuMeter_Live_Mixer_PGM;
    }

    [DataMember]
    public VuMeter mixerMeter { get; set; } = default!;

    [DataMember]
    public VuMeter[] liveMeter { get; set; } = default!;

    [DataMember]
    public PGMUV[] pgmUVs { get; set; } = default!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);

        //mixer
        mixerMeter = new VuMeter();
        // The mixer meter is read before any count, so its size is known only from its own count
        // byte. A count of 2 takes 4 + 1 + 8 = 13 bytes.
        mixerMeter.camID = (CamID)BitConverter.ToUInt32(data, offset);
        offset += sizeof(uint);
        mixerMeter.count = data[offset];
        offset += sizeof(byte);
        mixerMeter.dbTbl = new float[mixerMeter.count];
        for (int i = 0; i < mixerMeter.count; i++)
        {
            mixerMeter.dbTbl[i] = BitConverter.ToSingle(data, offset);
            offset += sizeof(float);
        }

        //liveMeter
        var numVuMeter = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        // Only the 5-byte head of each live meter is counted here, not its floats.
        if (numVuMeter < 0 || numVuMeter > (data.Length - offset) / (sizeof(uint) + sizeof(byte)))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        if (liveMeter == null || liveMeter.Length != numVuMeter)
        {
            liveMeter = null;
            liveMeter = new VuMeter[numVuMeter];
        }

        for (int i = 0; i < numVuMeter; i++)
        {
            var item = liveMeter[i] ?? new VuMeter();
            liveMeter[i] = item;
            item.camID = (CamID)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            item.count = data[offset];
            offset += sizeof(byte);
            item.dbTbl = new float[item.count];
            for (int j = 0; j < item.count; j++)
            {
                item.dbTbl[j] = BitConverter.ToSingle(data, offset);
                offset += sizeof(float);
            }
        }

        // PGM UV
        var numPGMUV = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        // Each program entry holds three meter heads, so the minimum is 15 bytes per entry. With
        // 60 bytes left, at most 4 entries are accepted.
        if (numPGMUV < 0 || numPGMUV > (data.Length - offset) / ((sizeof(uint) + sizeof(byte)) * 3))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        if (pgmUVs == null || pgmUVs.Length != numPGMUV)
        {
            pgmUVs = null;
            pgmUVs = new PGMUV[numPGMUV];
        }

        for (int i = 0; i < numPGMUV; i++)
        {
            // A reused entry keeps its three meter objects and only their fields change. A missing
            // entry is created with all three meters up front.
            pgmUVs[i] = pgmUVs[i] ?? new PGMUV() { dirty = new VuMeter(), clean = new VuMeter(), player = new VuMeter() };

            //clean
            VuMeter item = pgmUVs[i].clean;
            // The reads must follow the buffer's clean, dirty, player order. Reordering these
            // blocks would assign levels to the wrong meter.
            item.camID = (CamID)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            item.count = data[offset];
            offset += sizeof(byte);
            // dbTbl is always a new array sized by the count byte, so a zero count leaves an empty
            // table.
            item.dbTbl = new float[item.count];
            for (int j = 0; j < item.count; j++)
            {
                item.dbTbl[j] = BitConverter.ToSingle(data, offset);
                offset += sizeof(float);
            }

            //dirty
            item = pgmUVs[i].dirty;
            item.camID = (CamID)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            item.count = data[offset];
            offset += sizeof(byte);
            item.dbTbl = new float[item.count];
            for (int j = 0; j < item.count; j++)
            {
                item.dbTbl[j] = BitConverter.ToSingle(data, offset);
                offset += sizeof(float);
            }

            //player
            item = pgmUVs[i].player;
            item.camID = (CamID)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            item.count = data[offset];
            offset += sizeof(byte);
            item.dbTbl = new float[item.count];
            for (int j = 0; j < item.count; j++)
            {
                item.dbTbl[j] = BitConverter.ToSingle(data, offset);
                offset += sizeof(float);
            }
        }
    }
}
