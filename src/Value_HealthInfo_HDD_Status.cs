/*
 * Decodes a disk fault notification that packs sixteen disk states into one 16-bit word. After the
 * leading int32 Size, the word is cast to DiskFaultyEnum and each DiskNFaulty property is set from
 * its own enum member. A property is true only when every bit of that member is set in the word.
 * All sixteen properties are recomputed on every call, so nothing from an earlier notification
 * survives.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_HDD_Status : IBackendNotification
{
    public Value_HealthInfo_HDD_Status()
    {
        Key = BroadcastInfoKey.HealthInfo_HDD_Status;
    }

    /// <summary>
    /// The properties map one-to-one to the enum members with the matching number.
    /// </summary>
    [DataMember]
    public bool Disk1Faulty { get; set; }

    [DataMember]
    public bool Disk2Faulty { get; set; }

    [DataMember]
    public bool Disk3Faulty { get; set; }

    [DataMember]
    public bool Disk4Faulty { get; set; }

    [DataMember]
    public bool Disk5Faulty { get; set; }

    [DataMember]
    public bool Disk6Faulty { get; set; }

    [DataMember]
    public bool Disk7Faulty { get; set; }

    [DataMember]
    public bool Disk8Faulty { get; set; }

    [DataMember]
    public bool Disk9Faulty { get; set; }

    [DataMember]
    public bool Disk10Faulty { get; set; }

    [DataMember]
    public bool Disk11Faulty { get; set; }

    [DataMember]
    public bool Disk12Faulty { get; set; }

    [DataMember]
    public bool Disk13Faulty { get; set; }

    [DataMember]
    public bool Disk14Faulty { get; set; }

    [DataMember]
    public bool Disk15Faulty { get; set; }

    [DataMember]
    public bool Disk16Faulty { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);

        // Only two bytes follow Size, so offset ends 6 bytes past where it started. The word is
        // read in BitConverter's host byte order.
        var flags = (DiskFaultyEnum)BitConverter.ToUInt16(data, offset);

        offset += sizeof(ushort);

        // Comparing the masked value to the member itself, rather than to zero, requires all of
        // the member's bits to be set. For a single-bit member this is the same as testing that
        // bit.
        Disk1Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk1) == DiskFaultyEnum.DiskFaulty_disk1;
        Disk2Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk2) == DiskFaultyEnum.DiskFaulty_disk2;
        Disk3Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk3) == DiskFaultyEnum.DiskFaulty_disk3;
        Disk4Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk4) == DiskFaultyEnum.DiskFaulty_disk4;
        Disk5Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk5) == DiskFaultyEnum.DiskFaulty_disk5;
        Disk6Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk6) == DiskFaultyEnum.DiskFaulty_disk6;
        Disk7Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk7) == DiskFaultyEnum.DiskFaulty_disk7;
        Disk8Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk8) == DiskFaultyEnum.DiskFaulty_disk8;
        Disk9Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk9) == DiskFaultyEnum.DiskFaulty_disk9;
        Disk10Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk10) == DiskFaultyEnum.DiskFaulty_disk10;
        Disk11Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk11) == DiskFaultyEnum.DiskFaulty_disk11;
        Disk12Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk12) == DiskFaultyEnum.DiskFaulty_disk12;
        Disk13Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk13) == DiskFaultyEnum.DiskFaulty_disk13;
        Disk14Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk14) == DiskFaultyEnum.DiskFaulty_disk14;
        Disk15Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk15) == DiskFaultyEnum.DiskFaulty_disk15;
        Disk16Faulty = (flags & DiskFaultyEnum.DiskFaulty_disk16) == DiskFaultyEnum.DiskFaulty_disk16;
    }
}
