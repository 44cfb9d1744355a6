/*
 * Decodes the audio preset chosen for each player channel. After Size and an int32 count, each
 * entry is a uint32 channel ID followed by a one-byte preset number. The array and its entry
 * objects are reused when the count is unchanged.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;
[DataContract]
public sealed class AudioPresetID
{
    [DataMember]
    public CnlID CnlID { get; set; }
    [DataMember]
    public int PresetId { get; set; }
}
[DataContract]
public sealed class Value_Player_Audio_Preset_ID : IBackendNotification
{
    public Value_Player_Audio_Preset_ID()
    {
        Key = BroadcastInfoKey.Player_AudioPresetId;
    }

    [DataMember]
    public AudioPresetID[] typeInfos { get; set; } = default!;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);

        var numTypes = BitConverter.ToInt32(data, offset);
        offset += sizeof(int);

        // Each entry is 5 bytes, so 25 bytes left allow at most 5 entries.
        if (numTypes < 0 || numTypes > (data.Length - offset) / (sizeof(uint) + sizeof(byte)))
        {
            throw new ArgumentOutOfRangeException(nameof(data));
        }

        if (typeInfos == null || typeInfos.Length != numTypes)
        {
            typeInfos = new AudioPresetID[numTypes];
        }

        for (int i = 0; i < numTypes; i++)
        {
            var typeInfo = typeInfos[i] ?? new AudioPresetID();
            typeInfos[i] = typeInfo;
            typeInfo.CnlID = (CnlID)BitConverter.ToUInt32(data, offset);
            offset += sizeof(uint);
            // The preset comes from a single byte, so PresetId is always between 0 and 255.
            typeInfo.PresetId = data[offset];
            offset += sizeof(byte);
        }
    }
}
