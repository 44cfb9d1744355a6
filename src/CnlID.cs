/*
 * Declares the channel identifiers as uint-backed enum values, grouped into numeric blocks so that
 * a value's group can be told from its range alone. Four Replay blocks start at 0, 10000, 20000
 * and 30000. Each Replay block holds indices 0 through 31, an index 96, and PGMDirty, PGMClean and
 * Import at offsets 9997 to 9999. The PGM-family blocks follow from 100000 to 115001, then Live
 * indices 0 through 511 at 120000, and more Live members at 130000, 131000 and 140000. The type
 * has no methods, so nothing here converts between a block and an index; the spacing only makes
 * that arithmetic possible.
 */
namespace Backend.Network.ProtocolSdk
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Because the enum carries DataContractAttribute, DataContractSerializer writes and reads only
    /// the members marked EnumMember, and every member here is marked. No member sets
    /// EnumMember.Value, so the serialized form of each value is the member name itself, not its
    /// number. Renaming a member therefore changes the wire text and stops earlier data from
    /// deserializing. Renumbering a member leaves the XML text unchanged but changes every raw uint
    /// that code stores or compares. Serializing a value that matches no member throws
    /// SerializationException. The underlying type is uint, so no value is negative, and the
    /// largest member, 140008, fits easily.
    /// </summary>
    [DataContractAttribute]
    public enum CnlID : uint
    {
        /// <summary>
        /// The first Replay block has base 0, so each ID_Replay1_N equals N, and ID_Replay1_13 is
        /// 13. Value 0 is also default(CnlID), so an unassigned field or array slot of this type
        /// reads as ID_Replay1_0, not as "no channel". Code that must tell "unset" apart from this
        /// channel cannot use the default value alone. Indices 0 through 31 run without gaps, so
        /// the check 0 &lt;= v &lt;= 31 accepts exactly these thirty-two members of the block.
        /// </summary>
        [EnumMember]
        ID_Replay1_0 = 0,
        [EnumMember]
        ID_Replay1_1 = 1,
        [EnumMember]
        ID_Replay1_2 = 2,
        [EnumMember]
        ID_Replay1_3 = 3,
        [EnumMember]
        ID_Replay1_4 = 4,
        [EnumMember]
        ID_Replay1_5 = 5,
        [EnumMember]
        ID_Replay1_6 = 6,
        [EnumMember]
        ID_Replay1_7 = 7,
        [EnumMember]
        ID_Replay1_8 = 8,
        [EnumMember]
        ID_Replay1_9 = 9,
        [EnumMember]
        ID_Replay1_10 = 10,
        [EnumMember]
        ID_Replay1_11 = 11,
        [EnumMember]
        ID_Replay1_12 = 12,
        [EnumMember]
        ID_Replay1_13 = 13,
        [EnumMember]
        ID_Replay1_14 = 14,
        [EnumMember]
        ID_Replay1_15 = 15,
        [EnumMember]
        ID_Replay1_16 = 16,
        [EnumMember]
        ID_Replay1_17 = 17,
        [EnumMember]
        ID_Replay1_18 = 18,
        [EnumMember]
        ID_Replay1_19 = 19,
        [EnumMember]
        ID_Replay1_20 = 20,
        [EnumMember]
        ID_Replay1_21 = 21,
        [EnumMember]
        ID_Replay1_22 = 22,
        [EnumMember]
        ID_Replay1_23 = 23,
        [EnumMember]
        ID_Replay1_24 = 24,
        [EnumMember]
        ID_Replay1_25 = 25,
        [EnumMember]
        ID_Replay1_26 = 26,
        [EnumMember]
        ID_Replay1_27 = 27,
        [EnumMember]
        ID_Replay1_28 = 28,
        [EnumMember]
        ID_Replay1_29 = 29,
        [EnumMember]
        ID_Replay1_30 = 30,
        [EnumMember]
        ID_Replay1_31 = 31,
        /// <summary>
        /// Index 96 stands apart from 0–31, and nothing is declared for 32 through 95 in any Replay
        /// block. A cast such as (CnlID)40 still compiles and runs, because C# does not check casts
        /// to an enum. The result is an undefined value: Enum.IsDefined returns false for it, and
        /// ToString returns "40" rather than a name. Code that builds a value as base plus index
        /// must keep the index within 0–31 or equal to 96 to land on a declared member.
        /// </summary>
        [EnumMember]
        ID_Replay1_96 = 96,
        /// <summary>
        /// PGMDirty, PGMClean and Import take the three highest slots below the next block's base,
        /// offsets 9997, 9998 and 9999. For every Replay block, value / 10000 gives the zero-based
        /// block number and value % 10000 gives the offset. For example, 19997 / 10000 is 1, the
        /// second block, and 19997 % 10000 is 9997, which is PGMDirty. The same split applied to
        /// index members gives the index directly: 10017 % 10000 is 17.
        /// </summary>
        [EnumMember]
        ID_Replay1_PGMDirty = 9997,
        [EnumMember]
        ID_Replay1_PGMClean = 9998,
        /// <summary>
        /// ID_Replay1_Import, at 9999, is the highest value in the first Replay block. Adding one
        /// gives 10000, which is ID_Replay2_0, so no undefined value lies between the end of this
        /// block and the start of the next. Values 100 through 9996 have no member, though, so only
        /// the top three offsets and the low indices are populated.
        /// </summary>
        [EnumMember]
        ID_Replay1_Import = 9999,
        /// <summary>
        /// The second Replay block repeats the first block's layout shifted by 10000, so
        /// ID_Replay2_N is 10000 + N. For example, ID_Replay2_17 is 10017, and subtracting 10000
        /// gives 17, the value of ID_Replay1_17. Keeping the same offsets in every Replay block is
        /// what makes that subtraction hold. Inserting a member at a new offset in one block
        /// without the others would break the one-to-one match between blocks.
        /// </summary>
        [EnumMember]
        ID_Replay2_0 = 10000,
        [EnumMember]
        ID_Replay2_1 = 10001,
        [EnumMember]
        ID_Replay2_2 = 10002,
        [EnumMember]
        ID_Replay2_3 = 10003,
        [EnumMember]
        ID_Replay2_4 = 10004,
        [EnumMember]
        ID_Replay2_5 = 10005,
        [EnumMember]
        ID_Replay2_6 = 10006,
        [EnumMember]
        ID_Replay2_7 = 10007,
        [EnumMember]
        ID_Replay2_8 = 10008,
        [EnumMember]
        ID_Replay2_9 = 10009,
        [EnumMember]
        ID_Replay2_10 = 10010,
        [EnumMember]
        ID_Replay2_11 = 10011,
        [EnumMember]
        ID_Replay2_12 = 10012,
        [EnumMember]
        ID_Replay2_13 = 10013,
        [EnumMember]
        ID_Replay2_14 = 10014,
        [EnumMember]
        ID_Replay2_15 = 10015,
        [EnumMember]
        ID_Replay2_16 = 10016,
        [EnumMember]
        ID_Replay2_17 = 10017,
        [EnumMember]
        ID_Replay2_18 = 10018,
        [EnumMember]
        ID_Replay2_19 = 10019,
        [EnumMember]
        ID_Replay2_20 = 10020,
        [EnumMember]
        ID_Replay2_21 = 10021,
        [EnumMember]
        ID_Replay2_22 = 10022,
        [EnumMember]
        ID_Replay2_23 = 10023,
        [EnumMember]
        ID_Replay2_24 = 10024,
        [EnumMember]
        ID_Replay2_25 = 10025,
        [EnumMember]
        ID_Replay2_26 = 10026,
        [EnumMember]
        ID_Replay2_27 = 10027,
        [EnumMember]
        ID_Replay2_28 = 10028,
        [EnumMember]
        ID_Replay2_29 = 10029,
        [EnumMember]
        ID_Replay2_30 = 10030,
        [EnumMember]
        ID_Replay2_31 = 10031,
        /// <summary>
        /// ID_Replay2_96 is 10000 + 96 = 10096, which keeps the same outlying index as the first
        /// block. Values 10032 through 10095 are undefined, just as 32 through 95 are in the first
        /// block.
        /// </summary>
        [EnumMember]
        ID_Replay2_96 = 10096,
        /// <summary>
        /// The tail of the second block sits at 19997, 19998 and 19999, which is the block base
        /// 10000 plus the fixed offsets 9997 to 9999. ID_Replay2_Import at 19999 is directly
        /// followed by ID_Replay3_0 at 20000.
        /// </summary>
        [EnumMember]
        ID_Replay2_PGMDirty = 19997,
        [EnumMember]
        ID_Replay2_PGMClean = 19998,
        [EnumMember]
        ID_Replay2_Import = 19999,
        /// <summary>
        /// The third Replay block has base 20000, so ID_Replay3_N is 20000 + N. For example,
        /// ID_Replay3_5 is 20005: integer division 20005 / 10000 gives 2, the zero-based block
        /// number, and 20005 % 10000 gives 5, the index. The index range 0–31 and the extra index
        /// 96 are the same as in the other Replay blocks.
        /// </summary>
        [EnumMember]
        ID_Replay3_0 = 20000,
        [EnumMember]
        ID_Replay3_1 = 20001,
        [EnumMember]
        ID_Replay3_2 = 20002,
        [EnumMember]
        ID_Replay3_3 = 20003,
        [EnumMember]
        ID_Replay3_4 = 20004,
        [EnumMember]
        ID_Replay3_5 = 20005,
        [EnumMember]
        ID_Replay3_6 = 20006,
        [EnumMember]
        ID_Replay3_7 = 20007,
        [EnumMember]
        ID_Replay3_8 = 20008,
        [EnumMember]
        ID_Replay3_9 = 20009,
        [EnumMember]
        ID_Replay3_10 = 20010,
        [EnumMember]
        ID_Replay3_11 = 20011,
        [EnumMember]
        ID_Replay3_12 = 20012,
        [EnumMember]
        ID_Replay3_13 = 20013,
        [EnumMember]
        ID_Replay3_14 = 20014,
        [EnumMember]
        ID_Replay3_15 = 20015,
        [EnumMember]
        ID_Replay3_16 = 20016,
        [EnumMember]
        ID_Replay3_17 = 20017,
        [EnumMember]
        ID_Replay3_18 = 20018,
        [EnumMember]
        ID_Replay3_19 = 20019,
        [EnumMember]
        ID_Replay3_20 = 20020,
        [EnumMember]
        ID_Replay3_21 = 20021,
        [EnumMember]
        ID_Replay3_22 = 20022,
        [EnumMember]
        ID_Replay3_23 = 20023,
        [EnumMember]
        ID_Replay3_24 = 20024,
        [EnumMember]
        ID_Replay3_25 = 20025,
        [EnumMember]
        ID_Replay3_26 = 20026,
        [EnumMember]
        ID_Replay3_27 = 20027,
        [EnumMember]
        ID_Replay3_28 = 20028,
        [EnumMember]
        ID_Replay3_29 = 20029,
        [EnumMember]
        ID_Replay3_30 = 20030,
        [EnumMember]
        ID_Replay3_31 = 20031,
        /// <summary>
        /// ID_Replay3_96 is 20000 + 96 = 20096. As in every Replay block, indices 20032 through
        /// 20095 have no member.
        /// </summary>
        [EnumMember]
        ID_Replay3_96 = 20096,
        /// <summary>
        /// The third block's tail uses the same offsets, giving 29997, 29998 and 29999. Thus 29997
        /// % 10000 is 9997 and 29997 / 10000 is 2, which identifies PGMDirty in the third block.
        /// </summary>
        [EnumMember]
        ID_Replay3_PGMDirty = 29997,
        [EnumMember]
        ID_Replay3_PGMClean = 29998,
        [EnumMember]
        ID_Replay3_Import = 29999,
        /// <summary>
        /// The fourth and last Replay block starts at 30000, so ID_Replay4_N is 30000 + N, and
        /// ID_Replay4_31 is 30031. After ID_Replay4_Import at 39999, nothing is declared until
        /// 100000. The division-by-10000 split therefore names a Replay block only for quotients 0
        /// through 3; any value from 40000 to 99999 is undefined.
        /// </summary>
        [EnumMember]
        ID_Replay4_0 = 30000,
        [EnumMember]
        ID_Replay4_1 = 30001,
        [EnumMember]
        ID_Replay4_2 = 30002,
        [EnumMember]
        ID_Replay4_3 = 30003,
        [EnumMember]
        ID_Replay4_4 = 30004,
        [EnumMember]
        ID_Replay4_5 = 30005,
        [EnumMember]
        ID_Replay4_6 = 30006,
        [EnumMember]
        ID_Replay4_7 = 30007,
        [EnumMember]
        ID_Replay4_8 = 30008,
        [EnumMember]
        ID_Replay4_9 = 30009,
        [EnumMember]
        ID_Replay4_10 = 30010,
        [EnumMember]
        ID_Replay4_11 = 30011,
        [EnumMember]
        ID_Replay4_12 = 30012,
        [EnumMember]
        ID_Replay4_13 = 30013,
        [EnumMember]
        ID_Replay4_14 = 30014,
        [EnumMember]
        ID_Replay4_15 = 30015,
        [EnumMember]
        ID_Replay4_16 = 30016,
        [EnumMember]
        ID_Replay4_17 = 30017,
        [EnumMember]
        ID_Replay4_18 = 30018,
        [EnumMember]
        ID_Replay4_19 = 30019,
        [EnumMember]
        ID_Replay4_20 = 30020,
        [EnumMember]
        ID_Replay4_21 = 30021,
        [EnumMember]
        ID_Replay4_22 = 30022,
        [EnumMember]
        ID_Replay4_23 = 30023,
        [EnumMember]
        ID_Replay4_24 = 30024,
        [EnumMember]
        ID_Replay4_25 = 30025,
        [EnumMember]
        ID_Replay4_26 = 30026,
        [EnumMember]
        ID_Replay4_27 = 30027,
        [EnumMember]
        ID_Replay4_28 = 30028,
        [EnumMember]
        ID_Replay4_29 = 30029,
        [EnumMember]
        ID_Replay4_30 = 30030,
        [EnumMember]
        ID_Replay4_31 = 30031,
        /// <summary>
        /// ID_Replay4_96 is 30000 + 96 = 30096, following the same outlier pattern as the three
        /// earlier Replay blocks.
        /// </summary>
        [EnumMember]
        ID_Replay4_96 = 30096,
        /// <summary>
        /// The fourth block's tail is 39997, 39998 and 39999, which is base 30000 plus offsets 9997
        /// to 9999. These are the highest Replay values; the next declared member, ID_PGM1, jumps
        /// to 100000.
        /// </summary>
        [EnumMember]
        ID_Replay4_PGMDirty = 39997,
        [EnumMember]
        ID_Replay4_PGMClean = 39998,
        [EnumMember]
        ID_Replay4_Import = 39999,
        /// <summary>
        /// In the PGM run the digit in each name is one more than the offset from 100000. ID_PGM1
        /// is 100000 and ID_PGM8 is 100007, so name number k corresponds to 100000 + (k − 1). This
        /// differs from the Replay and Live indices, which start at 0 and equal their offset.
        /// Mixing the two conventions when computing a value shifts the result by one member.
        /// </summary>
        [EnumMember]
        ID_PGM1 = 100000,
        [EnumMember]
        ID_PGM2 = 100001,
        [EnumMember]
        ID_PGM3 = 100002,
        [EnumMember]
        ID_PGM4 = 100003,
        [EnumMember]
        ID_PGM5 = 100004,
        [EnumMember]
        ID_PGM6 = 100005,
        [EnumMember]
        ID_PGM7 = 100006,
        [EnumMember]
        ID_PGM8 = 100007,
        /// <summary>
        /// The PGM…v run starts at 105000 and uses the same one-based naming, so ID_PGMkv is
        /// ID_PGMk + 5000. For example, ID_PGM3v is 105002, which is 100002 + 5000. Values 100008
        /// through 104999 are undefined.
        /// </summary>
        [EnumMember]
        ID_PGM1v = 105000,
        [EnumMember]
        ID_PGM2v = 105001,
        [EnumMember]
        ID_PGM3v = 105002,
        [EnumMember]
        ID_PGM4v = 105003,
        [EnumMember]
        ID_PGM5v = 105004,
        [EnumMember]
        ID_PGM6v = 105005,
        [EnumMember]
        ID_PGM7v = 105006,
        [EnumMember]
        ID_PGM8v = 105007,
        /// <summary>
        /// The PGM…_480_270 run starts at 110000, which is another 5000 on from the v run, so
        /// ID_PGMk_480_270 is ID_PGMk + 10000. For example, ID_PGM3_480_270 is 110002. Each
        /// PGM-family run holds exactly eight members with offsets 0 through 7.
        /// </summary>
        [EnumMember]
        ID_PGM1_480_270 = 110000,
        [EnumMember]
        ID_PGM2_480_270 = 110001,
        [EnumMember]
        ID_PGM3_480_270 = 110002,
        [EnumMember]
        ID_PGM4_480_270 = 110003,
        [EnumMember]
        ID_PGM5_480_270 = 110004,
        [EnumMember]
        ID_PGM6_480_270 = 110005,
        [EnumMember]
        ID_PGM7_480_270 = 110006,
        [EnumMember]
        ID_PGM8_480_270 = 110007,
        /// <summary>
        /// The PGM_Clean run starts at 114000, only 4000 after the previous run, so the 5000 stride
        /// between PGM-family runs does not continue here. ID_PGM_Clean_3 is 114002, which is
        /// ID_PGM3 + 14000, not + 15000. The naming is still one-based: ID_PGM_Clean_1 is at offset
        /// 0.
        /// </summary>
        [EnumMember]
        ID_PGM_Clean_1 = 114000,
        [EnumMember]
        ID_PGM_Clean_2 = 114001,
        [EnumMember]
        ID_PGM_Clean_3 = 114002,
        [EnumMember]
        ID_PGM_Clean_4 = 114003,
        [EnumMember]
        ID_PGM_Clean_5 = 114004,
        [EnumMember]
        ID_PGM_Clean_6 = 114005,
        [EnumMember]
        ID_PGM_Clean_7 = 114006,
        [EnumMember]
        ID_PGM_Clean_8 = 114007,
        /// <summary>
        /// The TGA pair starts at 115000, only 1000 after the PGM_Clean run. Unlike the PGM runs,
        /// its names are zero-based, so ID_TGA_0 is 115000 and ID_TGA_1 is 115001. Values 115002
        /// through 119999 are undefined.
        /// </summary>
        [EnumMember]
        ID_TGA_0 = 115000,
        [EnumMember]
        ID_TGA_1 = 115001,
        /// <summary>
        /// The Live indices run from 120000 and follow ID_Live_N = 120000 + N; for example,
        /// ID_Live_300 is 120300. All 512 values from 120000 to 120511 are declared with no gaps.
        /// The range check 120000 &lt;= v &lt;= 120511 therefore matches exactly the declared Live
        /// index members, unlike the Replay blocks, where 32–95 are empty.
        /// </summary>
        [EnumMember]
        ID_Live_0 = 120000,
        [EnumMember]
        ID_Live_1 = 120001,
        [EnumMember]
        ID_Live_2 = 120002,
        [EnumMember]
        ID_Live_3 = 120003,
        [EnumMember]
        ID_Live_4 = 120004,
        [EnumMember]
        ID_Live_5 = 120005,
        [EnumMember]
        ID_Live_6 = 120006,
        [EnumMember]
        ID_Live_7 = 120007,
        [EnumMember]
        ID_Live_8 = 120008,
        [EnumMember]
        ID_Live_9 = 120009,
        [EnumMember]
        ID_Live_10 = 120010,
        [EnumMember]
        ID_Live_11 = 120011,
        [EnumMember]
        ID_Live_12 = 120012,
        [EnumMember]
        ID_Live_13 = 120013,
        [EnumMember]
        ID_Live_14 = 120014,
        [EnumMember]
        ID_Live_15 = 120015,
        [EnumMember]
        ID_Live_16 = 120016,
        [EnumMember]
        ID_Live_17 = 120017,
        [EnumMember]
        ID_Live_18 = 120018,
        [EnumMember]
        ID_Live_19 = 120019,
        [EnumMember]
        ID_Live_20 = 120020,
        [EnumMember]
        ID_Live_21 = 120021,
        [EnumMember]
        ID_Live_22 = 120022,
        [EnumMember]
        ID_Live_23 = 120023,
        [EnumMember]
        ID_Live_24 = 120024,
        [EnumMember]
        ID_Live_25 = 120025,
        [EnumMember]
        ID_Live_26 = 120026,
        [EnumMember]
        ID_Live_27 = 120027,
        [EnumMember]
        ID_Live_28 = 120028,
        [EnumMember]
        ID_Live_29 = 120029,
        [EnumMember]
        ID_Live_30 = 120030,
        [EnumMember]
        ID_Live_31 = 120031,
        [EnumMember]
        ID_Live_32 = 120032,
        [EnumMember]
        ID_Live_33 = 120033,
        [EnumMember]
        ID_Live_34 = 120034,
        [EnumMember]
        ID_Live_35 = 120035,
        [EnumMember]
        ID_Live_36 = 120036,
        [EnumMember]
        ID_Live_37 = 120037,
        [EnumMember]
        ID_Live_38 = 120038,
        [EnumMember]
        ID_Live_39 = 120039,
        [EnumMember]
        ID_Live_40 = 120040,
        [EnumMember]
        ID_Live_41 = 120041,
        [EnumMember]
        ID_Live_42 = 120042,
        [EnumMember]
        ID_Live_43 = 120043,
        [EnumMember]
        ID_Live_44 = 120044,
        [EnumMember]
        ID_Live_45 = 120045,
        [EnumMember]
        ID_Live_46 = 120046,
        [EnumMember]
        ID_Live_47 = 120047,
        [EnumMember]
        ID_Live_48 = 120048,
        [EnumMember]
        ID_Live_49 = 120049,
        [EnumMember]
        ID_Live_50 = 120050,
        [EnumMember]
        ID_Live_51 = 120051,
        [EnumMember]
        ID_Live_52 = 120052,
        [EnumMember]
        ID_Live_53 = 120053,
        [EnumMember]
        ID_Live_54 = 120054,
        [EnumMember]
        ID_Live_55 = 120055,
        [EnumMember]
        ID_Live_56 = 120056,
        [EnumMember]
        ID_Live_57 = 120057,
        [EnumMember]
        ID_Live_58 = 120058,
        [EnumMember]
        ID_Live_59 = 120059,
        [EnumMember]
        ID_Live_60 = 120060,
        [EnumMember]
        ID_Live_61 = 120061,
        [EnumMember]
        ID_Live_62 = 120062,
        [EnumMember]
        ID_Live_63 = 120063,
        [EnumMember]
        ID_Live_64 = 120064,
        [EnumMember]
        ID_Live_65 = 120065,
        [EnumMember]
        ID_Live_66 = 120066,
        [EnumMember]
        ID_Live_67 = 120067,
        [EnumMember]
        ID_Live_68 = 120068,
        [EnumMember]
        ID_Live_69 = 120069,
        [EnumMember]
        ID_Live_70 = 120070,
        [EnumMember]
        ID_Live_71 = 120071,
        [EnumMember]
        ID_Live_72 = 120072,
        [EnumMember]
        ID_Live_73 = 120073,
        [EnumMember]
        ID_Live_74 = 120074,
        [EnumMember]
        ID_Live_75 = 120075,
        [EnumMember]
        ID_Live_76 = 120076,
        [EnumMember]
        ID_Live_77 = 120077,
        [EnumMember]
        ID_Live_78 = 120078,
        [EnumMember]
        ID_Live_79 = 120079,
        [EnumMember]
        ID_Live_80 = 120080,
        [EnumMember]
        ID_Live_81 = 120081,
        [EnumMember]
        ID_Live_82 = 120082,
        [EnumMember]
        ID_Live_83 = 120083,
        [EnumMember]
        ID_Live_84 = 120084,
        [EnumMember]
        ID_Live_85 = 120085,
        [EnumMember]
        ID_Live_86 = 120086,
        [EnumMember]
        ID_Live_87 = 120087,
        [EnumMember]
        ID_Live_88 = 120088,
        [EnumMember]
        ID_Live_89 = 120089,
        [EnumMember]
        ID_Live_90 = 120090,
        [EnumMember]
        ID_Live_91 = 120091,
        [EnumMember]
        ID_Live_92 = 120092,
        [EnumMember]
        ID_Live_93 = 120093,
        [EnumMember]
        ID_Live_94 = 120094,
        [EnumMember]
        ID_Live_95 = 120095,
        /// <summary>
        /// ID_Live_96 is 120096. Here index 96 is an ordinary member inside the continuous run,
        /// while in the Replay blocks 96 is an outlier after a gap. Code that treats index 96
        /// specially for Replay values cannot assume the same gap exists for Live values.
        /// </summary>
        [EnumMember]
        ID_Live_96 = 120096,
        [EnumMember]
        ID_Live_97 = 120097,
        [EnumMember]
        ID_Live_98 = 120098,
        [EnumMember]
        ID_Live_99 = 120099,
        [EnumMember]
        ID_Live_100 = 120100,
        [EnumMember]
        ID_Live_101 = 120101,
        [EnumMember]
        ID_Live_102 = 120102,
        [EnumMember]
        ID_Live_103 = 120103,
        [EnumMember]
        ID_Live_104 = 120104,
        [EnumMember]
        ID_Live_105 = 120105,
        [EnumMember]
        ID_Live_106 = 120106,
        [EnumMember]
        ID_Live_107 = 120107,
        [EnumMember]
        ID_Live_108 = 120108,
        [EnumMember]
        ID_Live_109 = 120109,
        [EnumMember]
        ID_Live_110 = 120110,
        [EnumMember]
        ID_Live_111 = 120111,
        [EnumMember]
        ID_Live_112 = 120112,
        [EnumMember]
        ID_Live_113 = 120113,
        [EnumMember]
        ID_Live_114 = 120114,
        [EnumMember]
        ID_Live_115 = 120115,
        [EnumMember]
        ID_Live_116 = 120116,
        [EnumMember]
        ID_Live_117 = 120117,
        [EnumMember]
        ID_Live_118 = 120118,
        [EnumMember]
        ID_Live_119 = 120119,
        [EnumMember]
        ID_Live_120 = 120120,
        [EnumMember]
        ID_Live_121 = 120121,
        [EnumMember]
        ID_Live_122 = 120122,
        [EnumMember]
        ID_Live_123 = 120123,
        [EnumMember]
        ID_Live_124 = 120124,
        [EnumMember]
        ID_Live_125 = 120125,
        [EnumMember]
        ID_Live_126 = 120126,
        [EnumMember]
        ID_Live_127 = 120127,
        [EnumMember]
        ID_Live_128 = 120128,
        [EnumMember]
        ID_Live_129 = 120129,
        [EnumMember]
        ID_Live_130 = 120130,
        [EnumMember]
        ID_Live_131 = 120131,
        [EnumMember]
        ID_Live_132 = 120132,
        [EnumMember]
        ID_Live_133 = 120133,
        [EnumMember]
        ID_Live_134 = 120134,
        [EnumMember]
        ID_Live_135 = 120135,
        [EnumMember]
        ID_Live_136 = 120136,
        [EnumMember]
        ID_Live_137 = 120137,
        [EnumMember]
        ID_Live_138 = 120138,
        [EnumMember]
        ID_Live_139 = 120139,
        [EnumMember]
        ID_Live_140 = 120140,
        [EnumMember]
        ID_Live_141 = 120141,
        [EnumMember]
        ID_Live_142 = 120142,
        [EnumMember]
        ID_Live_143 = 120143,
        [EnumMember]
        ID_Live_144 = 120144,
        [EnumMember]
        ID_Live_145 = 120145,
        [EnumMember]
        ID_Live_146 = 120146,
        [EnumMember]
        ID_Live_147 = 120147,
        [EnumMember]
        ID_Live_148 = 120148,
        [EnumMember]
        ID_Live_149 = 120149,
        [EnumMember]
        ID_Live_150 = 120150,
        [EnumMember]
        ID_Live_151 = 120151,
        [EnumMember]
        ID_Live_152 = 120152,
        [EnumMember]
        ID_Live_153 = 120153,
        [EnumMember]
        ID_Live_154 = 120154,
        [EnumMember]
        ID_Live_155 = 120155,
        [EnumMember]
        ID_Live_156 = 120156,
        [EnumMember]
        ID_Live_157 = 120157,
        [EnumMember]
        ID_Live_158 = 120158,
        [EnumMember]
        ID_Live_159 = 120159,
        [EnumMember]
        ID_Live_160 = 120160,
        [EnumMember]
        ID_Live_161 = 120161,
        [EnumMember]
        ID_Live_162 = 120162,
        [EnumMember]
        ID_Live_163 = 120163,
        [EnumMember]
        ID_Live_164 = 120164,
        [EnumMember]
        ID_Live_165 = 120165,
        [EnumMember]
        ID_Live_166 = 120166,
        [EnumMember]
        ID_Live_167 = 120167,
        [EnumMember]
        ID_Live_168 = 120168,
        [EnumMember]
        ID_Live_169 = 120169,
        [EnumMember]
        ID_Live_170 = 120170,
        [EnumMember]
        ID_Live_171 = 120171,
        [EnumMember]
        ID_Live_172 = 120172,
        [EnumMember]
        ID_Live_173 = 120173,
        [EnumMember]
        ID_Live_174 = 120174,
        [EnumMember]
        ID_Live_175 = 120175,
        [EnumMember]
        ID_Live_176 = 120176,
        [EnumMember]
        ID_Live_177 = 120177,
        [EnumMember]
        ID_Live_178 = 120178,
        [EnumMember]
        ID_Live_179 = 120179,
        [EnumMember]
        ID_Live_180 = 120180,
        [EnumMember]
        ID_Live_181 = 120181,
        [EnumMember]
        ID_Live_182 = 120182,
        [EnumMember]
        ID_Live_183 = 120183,
        [EnumMember]
        ID_Live_184 = 120184,
        [EnumMember]
        ID_Live_185 = 120185,
        [EnumMember]
        ID_Live_186 = 120186,
        [EnumMember]
        ID_Live_187 = 120187,
        [EnumMember]
        ID_Live_188 = 120188,
        [EnumMember]
        ID_Live_189 = 120189,
        [EnumMember]
        ID_Live_190 = 120190,
        [EnumMember]
        ID_Live_191 = 120191,
        [EnumMember]
        ID_Live_192 = 120192,
        [EnumMember]
        ID_Live_193 = 120193,
        [EnumMember]
        ID_Live_194 = 120194,
        [EnumMember]
        ID_Live_195 = 120195,
        [EnumMember]
        ID_Live_196 = 120196,
        [EnumMember]
        ID_Live_197 = 120197,
        [EnumMember]
        ID_Live_198 = 120198,
        [EnumMember]
        ID_Live_199 = 120199,
        [EnumMember]
        ID_Live_200 = 120200,
        [EnumMember]
        ID_Live_201 = 120201,
        [EnumMember]
        ID_Live_202 = 120202,
        [EnumMember]
        ID_Live_203 = 120203,
        [EnumMember]
        ID_Live_204 = 120204,
        [EnumMember]
        ID_Live_205 = 120205,
        [EnumMember]
        ID_Live_206 = 120206,
        [EnumMember]
        ID_Live_207 = 120207,
        [EnumMember]
        ID_Live_208 = 120208,
        [EnumMember]
        ID_Live_209 = 120209,
        [EnumMember]
        ID_Live_210 = 120210,
        [EnumMember]
        ID_Live_211 = 120211,
        [EnumMember]
        ID_Live_212 = 120212,
        [EnumMember]
        ID_Live_213 = 120213,
        [EnumMember]
        ID_Live_214 = 120214,
        [EnumMember]
        ID_Live_215 = 120215,
        [EnumMember]
        ID_Live_216 = 120216,
        [EnumMember]
        ID_Live_217 = 120217,
        [EnumMember]
        ID_Live_218 = 120218,
        [EnumMember]
        ID_Live_219 = 120219,
        [EnumMember]
        ID_Live_220 = 120220,
        [EnumMember]
        ID_Live_221 = 120221,
        [EnumMember]
        ID_Live_222 = 120222,
        [EnumMember]
        ID_Live_223 = 120223,
        [EnumMember]
        ID_Live_224 = 120224,
        [EnumMember]
        ID_Live_225 = 120225,
        [EnumMember]
        ID_Live_226 = 120226,
        [EnumMember]
        ID_Live_227 = 120227,
        [EnumMember]
        ID_Live_228 = 120228,
        [EnumMember]
        ID_Live_229 = 120229,
        [EnumMember]
        ID_Live_230 = 120230,
        [EnumMember]
        ID_Live_231 = 120231,
        [EnumMember]
        ID_Live_232 = 120232,
        [EnumMember]
        ID_Live_233 = 120233,
        [EnumMember]
        ID_Live_234 = 120234,
        [EnumMember]
        ID_Live_235 = 120235,
        [EnumMember]
        ID_Live_236 = 120236,
        [EnumMember]
        ID_Live_237 = 120237,
        [EnumMember]
        ID_Live_238 = 120238,
        [EnumMember]
        ID_Live_239 = 120239,
        [EnumMember]
        ID_Live_240 = 120240,
        [EnumMember]
        ID_Live_241 = 120241,
        [EnumMember]
        ID_Live_242 = 120242,
        [EnumMember]
        ID_Live_243 = 120243,
        [EnumMember]
        ID_Live_244 = 120244,
        [EnumMember]
        ID_Live_245 = 120245,
        [EnumMember]
        ID_Live_246 = 120246,
        [EnumMember]
        ID_Live_247 = 120247,
        [EnumMember]
        ID_Live_248 = 120248,
        [EnumMember]
        ID_Live_249 = 120249,
        [EnumMember]
        ID_Live_250 = 120250,
        [EnumMember]
        ID_Live_251 = 120251,
        [EnumMember]
        ID_Live_252 = 120252,
        [EnumMember]
        ID_Live_253 = 120253,
        [EnumMember]
        ID_Live_254 = 120254,
        [EnumMember]
        ID_Live_255 = 120255,
        [EnumMember]
        ID_Live_256 = 120256,
        [EnumMember]
        ID_Live_257 = 120257,
        [EnumMember]
        ID_Live_258 = 120258,
        [EnumMember]
        ID_Live_259 = 120259,
        [EnumMember]
        ID_Live_260 = 120260,
        [EnumMember]
        ID_Live_261 = 120261,
        [EnumMember]
        ID_Live_262 = 120262,
        [EnumMember]
        ID_Live_263 = 120263,
        [EnumMember]
        ID_Live_264 = 120264,
        [EnumMember]
        ID_Live_265 = 120265,
        [EnumMember]
        ID_Live_266 = 120266,
        [EnumMember]
        ID_Live_267 = 120267,
        [EnumMember]
        ID_Live_268 = 120268,
        [EnumMember]
        ID_Live_269 = 120269,
        [EnumMember]
        ID_Live_270 = 120270,
        [EnumMember]
        ID_Live_271 = 120271,
        [EnumMember]
        ID_Live_272 = 120272,
        [EnumMember]
        ID_Live_273 = 120273,
        [EnumMember]
        ID_Live_274 = 120274,
        [EnumMember]
        ID_Live_275 = 120275,
        [EnumMember]
        ID_Live_276 = 120276,
        [EnumMember]
        ID_Live_277 = 120277,
        [EnumMember]
        ID_Live_278 = 120278,
        [EnumMember]
        ID_Live_279 = 120279,
        [EnumMember]
        ID_Live_280 = 120280,
        [EnumMember]
        ID_Live_281 = 120281,
        [EnumMember]
        ID_Live_282 = 120282,
        [EnumMember]
        ID_Live_283 = 120283,
        [EnumMember]
        ID_Live_284 = 120284,
        [EnumMember]
        ID_Live_285 = 120285,
        [EnumMember]
        ID_Live_286 = 120286,
        [EnumMember]
        ID_Live_287 = 120287,
        [EnumMember]
        ID_Live_288 = 120288,
        [EnumMember]
        ID_Live_289 = 120289,
        [EnumMember]
        ID_Live_290 = 120290,
        [EnumMember]
        ID_Live_291 = 120291,
        [EnumMember]
        ID_Live_292 = 120292,
        [EnumMember]
        ID_Live_293 = 120293,
        [EnumMember]
        ID_Live_294 = 120294,
        [EnumMember]
        ID_Live_295 = 120295,
        [EnumMember]
        ID_Live_296 = 120296,
        [EnumMember]
        ID_Live_297 = 120297,
        [EnumMember]
        ID_Live_298 = 120298,
        [EnumMember]
        ID_Live_299 = 120299,
        [EnumMember]
        ID_Live_300 = 120300,
        [EnumMember]
        ID_Live_301 = 120301,
        [EnumMember]
        ID_Live_302 = 120302,
        [EnumMember]
        ID_Live_303 = 120303,
        [EnumMember]
        ID_Live_304 = 120304,
        [EnumMember]
        ID_Live_305 = 120305,
        [EnumMember]
        ID_Live_306 = 120306,
        [EnumMember]
        ID_Live_307 = 120307,
        [EnumMember]
        ID_Live_308 = 120308,
        [EnumMember]
        ID_Live_309 = 120309,
        [EnumMember]
        ID_Live_310 = 120310,
        [EnumMember]
        ID_Live_311 = 120311,
        [EnumMember]
        ID_Live_312 = 120312,
        [EnumMember]
        ID_Live_313 = 120313,
        [EnumMember]
        ID_Live_314 = 120314,
        [EnumMember]
        ID_Live_315 = 120315,
        [EnumMember]
        ID_Live_316 = 120316,
        [EnumMember]
        ID_Live_317 = 120317,
        [EnumMember]
        ID_Live_318 = 120318,
        [EnumMember]
        ID_Live_319 = 120319,
        [EnumMember]
        ID_Live_320 = 120320,
        [EnumMember]
        ID_Live_321 = 120321,
        [EnumMember]
        ID_Live_322 = 120322,
        [EnumMember]
        ID_Live_323 = 120323,
        [EnumMember]
        ID_Live_324 = 120324,
        [EnumMember]
        ID_Live_325 = 120325,
        [EnumMember]
        ID_Live_326 = 120326,
        [EnumMember]
        ID_Live_327 = 120327,
        [EnumMember]
        ID_Live_328 = 120328,
        [EnumMember]
        ID_Live_329 = 120329,
        [EnumMember]
        ID_Live_330 = 120330,
        [EnumMember]
        ID_Live_331 = 120331,
        [EnumMember]
        ID_Live_332 = 120332,
        [EnumMember]
        ID_Live_333 = 120333,
        [EnumMember]
        ID_Live_334 = 120334,
        [EnumMember]
        ID_Live_335 = 120335,
        [EnumMember]
        ID_Live_336 = 120336,
        [EnumMember]
        ID_Live_337 = 120337,
        [EnumMember]
        ID_Live_338 = 120338,
        [EnumMember]
        ID_Live_339 = 120339,
        [EnumMember]
        ID_Live_340 = 120340,
        [EnumMember]
        ID_Live_341 = 120341,
        [EnumMember]
        ID_Live_342 = 120342,
        [EnumMember]
        ID_Live_343 = 120343,
        [EnumMember]
        ID_Live_344 = 120344,
        [EnumMember]
        ID_Live_345 = 120345,
        [EnumMember]
        ID_Live_346 = 120346,
        [EnumMember]
        ID_Live_347 = 120347,
        [EnumMember]
        ID_Live_348 = 120348,
        [EnumMember]
        ID_Live_349 = 120349,
        [EnumMember]
        ID_Live_350 = 120350,
        [EnumMember]
        ID_Live_351 = 120351,
        [EnumMember]
        ID_Live_352 = 120352,
        [EnumMember]
        ID_Live_353 = 120353,
        [EnumMember]
        ID_Live_354 = 120354,
        [EnumMember]
        ID_Live_355 = 120355,
        [EnumMember]
        ID_Live_356 = 120356,
        [EnumMember]
        ID_Live_357 = 120357,
        [EnumMember]
        ID_Live_358 = 120358,
        [EnumMember]
        ID_Live_359 = 120359,
        [EnumMember]
        ID_Live_360 = 120360,
        [EnumMember]
        ID_Live_361 = 120361,
        [EnumMember]
        ID_Live_362 = 120362,
        [EnumMember]
        ID_Live_363 = 120363,
        [EnumMember]
        ID_Live_364 = 120364,
        [EnumMember]
        ID_Live_365 = 120365,
        [EnumMember]
        ID_Live_366 = 120366,
        [EnumMember]
        ID_Live_367 = 120367,
        [EnumMember]
        ID_Live_368 = 120368,
        [EnumMember]
        ID_Live_369 = 120369,
        [EnumMember]
        ID_Live_370 = 120370,
        [EnumMember]
        ID_Live_371 = 120371,
        [EnumMember]
        ID_Live_372 = 120372,
        [EnumMember]
        ID_Live_373 = 120373,
        [EnumMember]
        ID_Live_374 = 120374,
        [EnumMember]
        ID_Live_375 = 120375,
        [EnumMember]
        ID_Live_376 = 120376,
        [EnumMember]
        ID_Live_377 = 120377,
        [EnumMember]
        ID_Live_378 = 120378,
        [EnumMember]
        ID_Live_379 = 120379,
        [EnumMember]
        ID_Live_380 = 120380,
        [EnumMember]
        ID_Live_381 = 120381,
        [EnumMember]
        ID_Live_382 = 120382,
        [EnumMember]
        ID_Live_383 = 120383,
        [EnumMember]
        ID_Live_384 = 120384,
        [EnumMember]
        ID_Live_385 = 120385,
        [EnumMember]
        ID_Live_386 = 120386,
        [EnumMember]
        ID_Live_387 = 120387,
        [EnumMember]
        ID_Live_388 = 120388,
        [EnumMember]
        ID_Live_389 = 120389,
        [EnumMember]
        ID_Live_390 = 120390,
        [EnumMember]
        ID_Live_391 = 120391,
        [EnumMember]
        ID_Live_392 = 120392,
        [EnumMember]
        ID_Live_393 = 120393,
        [EnumMember]
        ID_Live_394 = 120394,
        [EnumMember]
        ID_Live_395 = 120395,
        [EnumMember]
        ID_Live_396 = 120396,
        [EnumMember]
        ID_Live_397 = 120397,
        [EnumMember]
        ID_Live_398 = 120398,
        [EnumMember]
        ID_Live_399 = 120399,
        [EnumMember]
        ID_Live_400 = 120400,
        [EnumMember]
        ID_Live_401 = 120401,
        [EnumMember]
        ID_Live_402 = 120402,
        [EnumMember]
        ID_Live_403 = 120403,
        [EnumMember]
        ID_Live_404 = 120404,
        [EnumMember]
        ID_Live_405 = 120405,
        [EnumMember]
        ID_Live_406 = 120406,
        [EnumMember]
        ID_Live_407 = 120407,
        [EnumMember]
        ID_Live_408 = 120408,
        [EnumMember]
        ID_Live_409 = 120409,
        [EnumMember]
        ID_Live_410 = 120410,
        [EnumMember]
        ID_Live_411 = 120411,
        [EnumMember]
        ID_Live_412 = 120412,
        [EnumMember]
        ID_Live_413 = 120413,
        [EnumMember]
        ID_Live_414 = 120414,
        [EnumMember]
        ID_Live_415 = 120415,
        [EnumMember]
        ID_Live_416 = 120416,
        [EnumMember]
        ID_Live_417 = 120417,
        [EnumMember]
        ID_Live_418 = 120418,
        [EnumMember]
        ID_Live_419 = 120419,
        [EnumMember]
        ID_Live_420 = 120420,
        [EnumMember]
        ID_Live_421 = 120421,
        [EnumMember]
        ID_Live_422 = 120422,
        [EnumMember]
        ID_Live_423 = 120423,
        [EnumMember]
        ID_Live_424 = 120424,
        [EnumMember]
        ID_Live_425 = 120425,
        [EnumMember]
        ID_Live_426 = 120426,
        [EnumMember]
        ID_Live_427 = 120427,
        [EnumMember]
        ID_Live_428 = 120428,
        [EnumMember]
        ID_Live_429 = 120429,
        [EnumMember]
        ID_Live_430 = 120430,
        [EnumMember]
        ID_Live_431 = 120431,
        [EnumMember]
        ID_Live_432 = 120432,
        [EnumMember]
        ID_Live_433 = 120433,
        [EnumMember]
        ID_Live_434 = 120434,
        [EnumMember]
        ID_Live_435 = 120435,
        [EnumMember]
        ID_Live_436 = 120436,
        [EnumMember]
        ID_Live_437 = 120437,
        [EnumMember]
        ID_Live_438 = 120438,
        [EnumMember]
        ID_Live_439 = 120439,
        [EnumMember]
        ID_Live_440 = 120440,
        [EnumMember]
        ID_Live_441 = 120441,
        [EnumMember]
        ID_Live_442 = 120442,
        [EnumMember]
        ID_Live_443 = 120443,
        [EnumMember]
        ID_Live_444 = 120444,
        [EnumMember]
        ID_Live_445 = 120445,
        [EnumMember]
        ID_Live_446 = 120446,
        [EnumMember]
        ID_Live_447 = 120447,
        [EnumMember]
        ID_Live_448 = 120448,
        [EnumMember]
        ID_Live_449 = 120449,
        [EnumMember]
        ID_Live_450 = 120450,
        [EnumMember]
        ID_Live_451 = 120451,
        [EnumMember]
        ID_Live_452 = 120452,
        [EnumMember]
        ID_Live_453 = 120453,
        [EnumMember]
        ID_Live_454 = 120454,
        [EnumMember]
        ID_Live_455 = 120455,
        [EnumMember]
        ID_Live_456 = 120456,
        [EnumMember]
        ID_Live_457 = 120457,
        [EnumMember]
        ID_Live_458 = 120458,
        [EnumMember]
        ID_Live_459 = 120459,
        [EnumMember]
        ID_Live_460 = 120460,
        [EnumMember]
        ID_Live_461 = 120461,
        [EnumMember]
        ID_Live_462 = 120462,
        [EnumMember]
        ID_Live_463 = 120463,
        [EnumMember]
        ID_Live_464 = 120464,
        [EnumMember]
        ID_Live_465 = 120465,
        [EnumMember]
        ID_Live_466 = 120466,
        [EnumMember]
        ID_Live_467 = 120467,
        [EnumMember]
        ID_Live_468 = 120468,
        [EnumMember]
        ID_Live_469 = 120469,
        [EnumMember]
        ID_Live_470 = 120470,
        [EnumMember]
        ID_Live_471 = 120471,
        [EnumMember]
        ID_Live_472 = 120472,
        [EnumMember]
        ID_Live_473 = 120473,
        [EnumMember]
        ID_Live_474 = 120474,
        [EnumMember]
        ID_Live_475 = 120475,
        [EnumMember]
        ID_Live_476 = 120476,
        [EnumMember]
        ID_Live_477 = 120477,
        [EnumMember]
        ID_Live_478 = 120478,
        [EnumMember]
        ID_Live_479 = 120479,
        [EnumMember]
        ID_Live_480 = 120480,
        [EnumMember]
        ID_Live_481 = 120481,
        [EnumMember]
        ID_Live_482 = 120482,
        [EnumMember]
        ID_Live_483 = 120483,
        [EnumMember]
        ID_Live_484 = 120484,
        [EnumMember]
        ID_Live_485 = 120485,
        [EnumMember]
        ID_Live_486 = 120486,
        [EnumMember]
        ID_Live_487 = 120487,
        [EnumMember]
        ID_Live_488 = 120488,
        [EnumMember]
        ID_Live_489 = 120489,
        [EnumMember]
        ID_Live_490 = 120490,
        [EnumMember]
        ID_Live_491 = 120491,
        [EnumMember]
        ID_Live_492 = 120492,
        [EnumMember]
        ID_Live_493 = 120493,
        [EnumMember]
        ID_Live_494 = 120494,
        [EnumMember]
        ID_Live_495 = 120495,
        [EnumMember]
        ID_Live_496 = 120496,
        [EnumMember]
        ID_Live_497 = 120497,
        [EnumMember]
        ID_Live_498 = 120498,
        [EnumMember]
        ID_Live_499 = 120499,
        [EnumMember]
        ID_Live_500 = 120500,
        [EnumMember]
        ID_Live_501 = 120501,
        [EnumMember]
        ID_Live_502 = 120502,
        [EnumMember]
        ID_Live_503 = 120503,
        [EnumMember]
        ID_Live_504 = 120504,
        [EnumMember]
        ID_Live_505 = 120505,
        [EnumMember]
        ID_Live_506 = 120506,
        [EnumMember]
        ID_Live_507 = 120507,
        [EnumMember]
        ID_Live_508 = 120508,
        [EnumMember]
        ID_Live_509 = 120509,
        [EnumMember]
        ID_Live_510 = 120510,
        /// <summary>
        /// ID_Live_511 is the last contiguous Live index, at 120511. Values 120512 through 129999
        /// are undefined, so an index of 512 or more added to 120000 yields a value that
        /// Enum.IsDefined rejects and that DataContractSerializer cannot serialize.
        /// </summary>
        [EnumMember]
        ID_Live_511 = 120511,
        /// <summary>
        /// The Live PGMDirty, PGMClean and Import members sit at 130000, 130001 and 130002, not at
        /// base plus 9997 as in the Replay blocks. Applying the Replay formula to the Live base
        /// gives 120000 + 9997 = 129997, which has no member. Code that finds these three by offset
        /// has to treat Live separately from Replay.
        /// </summary>
        [EnumMember]
        ID_Live_PGMDirty = 130000,
        [EnumMember]
        ID_Live_PGMClean = 130001,
        [EnumMember]
        ID_Live_Import = 130002,
        /// <summary>
        /// ID_Live_Black is a single member at 131000. The values between it and the Live PGMDirty
        /// group, and up to 139999, are undefined.
        /// </summary>
        [EnumMember]
        ID_Live_Black = 131000,
        /// <summary>
        /// The Live_PGM run occupies 140000 through 140007 with one-based names, like the PGM run
        /// at 100000. ID_Live_PGMk is therefore ID_PGMk + 40000; for example, ID_Live_PGM1 is
        /// 140000, which is 100000 + 40000.
        /// </summary>
        [EnumMember]
        ID_Live_PGM1 = 140000,
        [EnumMember]
        ID_Live_PGM2 = 140001,
        [EnumMember]
        ID_Live_PGM3 = 140002,
        [EnumMember]
        ID_Live_PGM4 = 140003,
        [EnumMember]
        ID_Live_PGM5 = 140004,
        [EnumMember]
        ID_Live_PGM6 = 140005,
        [EnumMember]
        ID_Live_PGM7 = 140006,
        [EnumMember]
        ID_Live_PGM8 = 140007,
        /// <summary>
        /// ID_Cnl_Max is 140008, one more than ID_Live_PGM8 and the largest value in the enum. It
        /// is itself a declared member with EnumMember, so Enum.GetValues returns it and
        /// DataContractSerializer writes it like any other name. The test v &lt; ID_Cnl_Max holds
        /// for every other member but also for undefined gap values such as 50 or 120600, so it
        /// gives an upper bound, not a membership check. A member added above 140007 without moving
        /// this value would sit at or above it.
        /// </summary>
        [EnumMember]
        ID_Cnl_Max = 140008
    }
}
