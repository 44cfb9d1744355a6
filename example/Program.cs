// Decodes one raw broadcast-notification batch read from a file and prints it as JSON.
// Usage: dotnet run --project example -- PAYLOAD
using Backend.Network.ProtocolSdk;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

var data = File.ReadAllBytes(args[0]);
var offset = 0;
List<IBackendNotification> notifications;
try
{
    notifications = BackendConverter.Decode(data, ref offset);
}
catch (Exception e)
{
    Console.WriteLine(e.Message);
    return 1;
}

var settings = new JsonSerializerSettings { Converters = { new StringEnumConverter() } };
foreach (var notification in notifications)
    Console.WriteLine($"{notification.Key}: {JsonConvert.SerializeObject(notification, settings)}");
Console.WriteLine($"{notifications.Count} notifications, offset {offset}");
return 0;
