/*
 * Decodes whether an audio mixer is connected. After the int32 Size, one byte is read as a bool,
 * with nonzero meaning true, and offset moves 5 bytes.
 */
using System.Runtime.Serialization;

namespace Backend.Network.ProtocolSdk;

[DataContract]
public sealed class Value_HealthInfo_Mixer_Status : IBackendNotification
{
    public Value_HealthInfo_Mixer_Status()
    {
        Key = BroadcastInfoKey.HealthInfo_Mixer_Status;
    }

    [DataMember]
    public bool hasConnectedAudioMixer { get; set; }

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);

        offset += sizeof(int);
        hasConnectedAudioMixer = BitConverter.ToBoolean(data, offset);

        offset += sizeof(bool);
    }
}
