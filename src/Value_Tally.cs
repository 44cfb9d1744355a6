/*
 * Decodes tally display state into a new list with one entry per channel: lamp colours, brightness
 * and a label. After the skipped leading field, an unsigned count precedes fixed-layout records.
 * Each record is a 32-bit channel id, one byte each for right lamp, text lamp, left lamp and
 * brightness, a one-byte encoding flag, a 16-bit text length and a 16-byte text slot.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class TallyDisplayData
{
    /// <summary>
    /// Set to ID_Live_0 when an entry is built without a channel.
    /// </summary>
    [DataMember]
    public CnlID Channel { get; set; } = CnlID.ID_Live_0;
    [DataMember]
    public TallyColor RightHandLamp { get; set; }
    [DataMember]
    public TallyColor TextLamp { get; set; }
    [DataMember]
    public TallyColor LeftHandLamp { get; set; }
    [DataMember]
    public BrightnessLevel Brightness { get; set; }
    [DataMember]
    public string Text { get; set; }
}

[DataContract]
public sealed class Value_Tally : IBackendNotification
{
    /// <summary>
    /// Decode replaces this with a new list instead of clearing it, so a list obtained earlier
    /// keeps its old entries.
    /// </summary>
    [DataMember]
    public List<TallyDisplayData> TallyData = null!;

    public Value_Tally() => Key = BroadcastInfoKey.Tally;

    internal override void Decode(byte[] data, ref int offset)
    {
        TallyData = new List<TallyDisplayData>();

        offset += Const.SizeofInt32;
        var tallyCount = BitConverter.ToUInt32(data, offset);
        offset += Const.SizeofInt32;

        for (uint i = 0; i < tallyCount; i++)
        {
            var info = new TallyDisplayData
            {
                Channel = (CnlID)BitConverter.ToUInt32(data, offset),
                RightHandLamp = (TallyColor)data[offset + 4],
                TextLamp = (TallyColor)data[offset + 4 + 1],
                LeftHandLamp = (TallyColor)data[offset + 4 + 2],
                Brightness = (BrightnessLevel)data[offset + 4 + 3],
            };
            offset += 8;

            // A flag byte of exactly 1 selects UTF-16 little-endian (Encoding.Unicode). Any other
            // value decodes the text as ASCII.
            var isUnicode = data[offset] == 1;
            offset++;

            // The length counts bytes, so a 5-character UTF-16 label arrives as 10.
            var nameLength = BitConverter.ToUInt16(data, offset);
            offset += 2;

            info.Text = isUnicode ?
                Encoding.Unicode.GetString(data, offset, nameLength) :
                Encoding.ASCII.GetString(data, offset, nameLength);
            // Offset skips the whole 16-byte text slot whatever nameLength is, so each record
            // takes 27 bytes: 8 + 1 + 2 + 16.
            offset += 16;

            TallyData.Add(info);
        }
    }
}
