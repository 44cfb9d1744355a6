/*
 * Decodes one batch holding every sample payload, then writes each notification to XML and reads
 * it back through the interface type. For each copy the test checks that the concrete type and key
 * survive and that writing the copy gives the same XML. A few field values of three kinds are then
 * checked on the copies.
 */
using System.Runtime.Serialization;
using System.Xml;
using static Backend.Network.ProtocolSdk.Tests.Payload;

namespace Backend.Network.ProtocolSdk.Tests;

public class SerializationTests
{
    /// <summary>
    /// The root type is the interface, so each concrete type is written into the XML and recreated
    /// on read.
    /// </summary>
    private static readonly DataContractSerializer Serializer = new(typeof(IBackendNotification));

    private static string Write(IBackendNotification notification)
    {
        using var text = new StringWriter();
        // The inner using disposes the XmlWriter, which flushes it before the StringWriter's text
        // is read, so the returned string is complete.
        using (var xml = XmlWriter.Create(text))
            Serializer.WriteObject(xml, notification);
        return text.ToString();
    }

    [Fact]
    public void Every_decoded_kind_round_trips_through_the_base_type()
    {
        var data = Batch(Samples.Select(s => (s.Key, s.Value)).ToArray());
        var offset = 0;
        var notifications = BackendConverter.Decode(data, ref offset);
        // Expects one notification for each of the 64 samples.
        Assert.Equal(64, notifications.Count);

        var copies = new Dictionary<BroadcastInfoKey, IBackendNotification>();
        foreach (var notification in notifications)
        {
            var xml = Write(notification);
            using var reader = XmlReader.Create(new StringReader(xml));
            var copy = (IBackendNotification)Serializer.ReadObject(reader)!;

            Assert.IsType(notification.GetType(), copy);
            Assert.Equal(notification.Key, copy.Key);
            // Identical XML from the copy shows that no member written from the original was lost
            // when reading.
            Assert.Equal(xml, Write(copy));
            // Indexed by key, so a later notification with the same key replaces the earlier copy.
            copies[copy.Key] = copy;
        }

        // Spot checks on field values in nested arrays of three kinds, confirming they come
        // through serialization intact.
        var delay = Assert.Single(((Value_Player_DelayToLive)copies[BroadcastInfoKey.Player_DelayToLive]).DelayToLiveInfos);
        Assert.Equal((CnlID.ID_Replay1_2, 1, (byte)5, (byte)6, (byte)7, (byte)8), (delay.CnlId, delay.Day, delay.Hour, delay.Minute, delay.Second, delay.Frame));
        var preset = Assert.Single(((Value_Player_Audio_Preset_ID)copies[BroadcastInfoKey.Player_AudioPresetId]).typeInfos);
        Assert.Equal((CnlID.ID_Replay1_1, 200), (preset.CnlID, preset.PresetId));
        Assert.Equal(new[] { 11u, 21u }, ((Value_PiP_Status)copies[BroadcastInfoKey.PiP_Status]).status.Select(view => view.FadeInDuration));
    }
}
