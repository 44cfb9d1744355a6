/*
 * Decodes the serial-number health notification into one SerialInfo per server, each holding an
 * ASCII serial string and its IPv4 addresses as text. Per server, the layout is a 32-bit serial
 * length, the serial bytes, a 32-bit address count, then four bytes per address. The ServerInfos
 * array and its elements are reused when the server count is unchanged, while each ServerIPs array
 * is rebuilt on every decode.
 */
using System;
using System.Net;
using System.Runtime.Serialization;
using System.Text;

namespace Backend.Network.ProtocolSdk;

public sealed class SerialInfo
{
    public String SerialNumber { get; set; }
    public string[] ServerIPs { get; set; }
}

[DataContract]
public sealed class Value_HealthInfo_SerialNumber : IBackendNotification
{
    [DataMember]
    public SerialInfo[] ServerInfos { get; set; }

    public Value_HealthInfo_SerialNumber() => Key = BroadcastInfoKey.HealthInfo_SerialNumber;

    internal override void Decode(byte[] data, ref int offset)
    {
        Size = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;

        var serverCount = BitConverter.ToInt32(data, offset);
        offset += Const.SizeofInt32;
        // Each server needs at least its two 32-bit length fields. This bound is therefore a
        // minimum, not an exact size, since serial and address lengths vary.
        if (serverCount < 0 || serverCount > (data.Length - offset) / (2 * Const.SizeofInt32))
            throw new ArgumentOutOfRangeException(nameof(data));

        if (ServerInfos == null || ServerInfos.Length != serverCount)
        {
            ServerInfos = new SerialInfo[serverCount];
        }

        for (int server = 0; server < serverCount; server++)
        {
            var serverInfo = ServerInfos[server] ??
                (ServerInfos[server] = new SerialInfo());

            int serialSize = BitConverter.ToInt32(data, offset);
            offset += Const.SizeofInt32;
            // The serial length is used as read. AsSpan throws if offset plus that length runs
            // past the end of data.
            serverInfo.SerialNumber = Encoding.ASCII.GetString(data.AsSpan(offset, serialSize));
            offset += serialSize;

            var ipCount = BitConverter.ToInt32(data, offset);
            offset += Const.SizeofInt32;
            if (ipCount < 0 || ipCount > (data.Length - offset) / 4)
                throw new ArgumentOutOfRangeException(nameof(data));
            serverInfo.ServerIPs = new string[ipCount];
            for (int ip = 0; ip < ipCount; ip++)
            {
                // Four bytes form an IPv4 address, so the bytes 10, 0, 0, 5 become the string
                // 10.0.0.5.
                serverInfo.ServerIPs[ip] = new IPAddress(data.AsSpan(offset, 4)).ToString();
                offset += 4;
            }
        }
    }
}
