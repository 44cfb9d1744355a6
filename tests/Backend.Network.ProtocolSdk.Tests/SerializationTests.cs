using System.Runtime.Serialization;
using System.Xml;
using static Backend.Network.ProtocolSdk.Tests.Payload;

namespace Backend.Network.ProtocolSdk.Tests;

public class SerializationTests
{
    private static readonly DataContractSerializer Serializer = new(typeof(IBackendNotification));

    private static string Write(IBackendNotification notification)
    {
        using var text = new StringWriter();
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
        Assert.Equal(64, notifications.Count);

        foreach (var notification in notifications)
        {
            var xml = Write(notification);
            using var reader = XmlReader.Create(new StringReader(xml));
            var copy = (IBackendNotification)Serializer.ReadObject(reader)!;

            Assert.IsType(notification.GetType(), copy);
            Assert.Equal(notification.Key, copy.Key);
            Assert.Equal(xml, Write(copy));
        }
    }
}
