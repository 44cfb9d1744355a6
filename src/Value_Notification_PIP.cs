/*
 * Decodes picture-in-picture status per view. After Size comes a uint32 view count, then for each
 * view an enable byte and five uint32 fields: fade-in, fade-out, loop in, loop out and loop count.
 * A new array and new status objects are built on every call.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class PiPStatus
{
    [DataMember] public bool Enable { get; set; } = default!;
    [DataMember] public uint FadeInDuration { get; set; } = default!;
    [DataMember] public uint FadeOutDuration { get; set; } = default!;
    [DataMember] public uint LoopIn { get; set; } = default!;
    [DataMember] public uint LoopOut { get; set; } = default!;
    [DataMember] public uint LoopCnt { get; set; } = default!;
}

[DataContract]
public sealed class Value_PiP_Status : IBackendNotification
{
    public Value_PiP_Status()
    {
        Key = BroadcastInfoKey.PiP_Status;
    }

    [DataMember]
    public PiPStatus[] status { get; set; } = null!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        var viewNum = BitConverter.ToUInt32(data, offset);
        offset += sizeof(uint);

        // Each view is 21 bytes, so 42 bytes left allow at most 2 views. The count is unsigned, so
        // no negative check is needed.
        if (viewNum > (uint)(data.Length - offset) / (sizeof(bool) + sizeof(int) * 5))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        status = new PiPStatus[viewNum];

        for (uint view = 0; view < viewNum; view++)
        {
            var info = new PiPStatus();
            // Only a byte equal to 1 enables the view. Values such as 2 or 255 read as false,
            // unlike BitConverter.ToBoolean.
            info.Enable = data[offset] == 1;
            offset += sizeof(bool);
            info.FadeInDuration = BitConverter.ToUInt32(data, offset);
            offset += sizeof(int);
            info.FadeOutDuration = BitConverter.ToUInt32(data, offset);
            offset += sizeof(int);
            info.LoopIn = BitConverter.ToUInt32(data, offset);
            offset += sizeof(int);
            info.LoopOut = BitConverter.ToUInt32(data, offset);
            offset += sizeof(int);
            info.LoopCnt = BitConverter.ToUInt32(data, offset);
            offset += sizeof(int);
            status[view] = info;
        }
    }
}
