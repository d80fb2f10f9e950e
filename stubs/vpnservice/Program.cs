// Stand-in for the local VPN service that the WPF program talks to over UDP, which is not in the
// project. It plays the service and the VPN server from files: a folder of profiles named
// <server>.ovpn and a file of the user names and passwords it accepts.
//   dotnet run --project stubs/vpnservice -- <profiles folder> <users file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

static class Program
{
    const string Version = "1.0.0-standin";
    static readonly IPEndPoint programEndPoint = new IPEndPoint(IPAddress.Loopback, 8898);
    static UdpClient udp;
    static string connectedIndex;
    static long bytesIn, bytesOut, packetsIn, packetsOut;

    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.WriteLine("usage: <profiles folder> <users file>");
            return 2;
        }
        string profiles = args[0];
        var users = File.ReadAllLines(args[1])
            .Select(l => l.Trim()).Where(l => l != "" && !l.StartsWith("#"))
            .Select(l => l.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries))
            .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
        udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 8899));
        Console.WriteLine("listening on 127.0.0.1:8899, answering to {0}", programEndPoint);
        while (true)
        {
            IPEndPoint from = null;
            byte[] data = udp.Receive(ref from);
            bytesIn += data.Length;
            packetsIn++;
            string text = Encoding.UTF8.GetString(data);
            Console.WriteLine("in  {0}", text);
            JsonElement cmd;
            try
            {
                cmd = JsonDocument.Parse(text).RootElement;
            }
            catch (JsonException)
            {
                continue;
            }
            string command = Field(cmd, "Command");
            string index = Field(cmd, "ProfileIndex");
            switch (command)
            {
                case "Connect":
                    Connect(cmd, index, profiles, users);
                    break;
                case "heartLive":
                    if (connectedIndex != null)
                    {
                        // Each line counts what was sent before it.
                        Send("LogReceived", connectedIndex, "STAT: BYTES_IN=" + bytesIn);
                        Send("LogReceived", connectedIndex, "STAT: BYTES_OUT=" + bytesOut);
                        Send("LogReceived", connectedIndex, "STAT: PACKETS_IN=" + packetsIn);
                        Send("LogReceived", connectedIndex, "STAT: PACKETS_OUT=" + packetsOut);
                    }
                    break;
                case "DisConnect":
                case "Stop":
                    Send("ConnectionClosed", string.IsNullOrEmpty(index) ? connectedIndex : index, "");
                    connectedIndex = null;
                    break;
                case "GetVersion":
                    Send("GetVersion", index, Version);
                    break;
            }
        }
    }

    static string Field(JsonElement json, string name)
    {
        return json.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : "";
    }

    static void Send(string type, string index, string message)
    {
        string json = JsonSerializer.Serialize(new { Type = type, ProfileIndex = index, Message = message });
        byte[] data = Encoding.UTF8.GetBytes(json);
        udp.Send(data, data.Length, programEndPoint);
        bytesOut += data.Length;
        packetsOut++;
        Console.WriteLine("out {0}", json);
    }

    static void Connect(JsonElement cmd, string index, string profiles, Dictionary<string, string> users)
    {
        string user = Field(cmd, "UserName"), pass = Field(cmd, "UserPass"), server = Field(cmd, "VPNServer");
        if (user == "" || pass == "")
        {
            Send("LogReceived", index, "LOG: Creds: " + (user == "" ? "UsernameEmpty" : "UsernameGiven") + "/" + (pass == "" ? "PasswordEmpty" : "PasswordGiven"));
            return;
        }
        string path = Path.Combine(profiles, server + ".ovpn");
        if (server == "" || server.IndexOfAny(Path.GetInvalidFileNameChars()) != -1 || !File.Exists(path))
        {
            Send("DownloadFailed", index, "No profile for the server " + server);
            return;
        }
        if (!users.TryGetValue(user, out string wanted) || wanted != pass)
        {
            Send("CredFailed", index, "");
            return;
        }
        byte[] profile = File.ReadAllBytes(path);
        string md5 = Convert.ToHexString(MD5.HashData(profile)).ToLowerInvariant();
        if (md5 != Field(cmd, "md5String"))
        {
            Send("MD5Changed", index, md5);
        }
        bytesIn = bytesOut = packetsIn = packetsOut = 0;
        string host = server, port = "1194", proto = "udp", address = null, mask = null;
        bool reroute = false;
        var routes = new List<string>();
        var dns = new List<string>();
        foreach (string line in Encoding.UTF8.GetString(profile).Split('\n'))
        {
            string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) continue;
            if (w[0] == "remote" && w.Length > 1)
            {
                host = w[1];
                if (w.Length > 2) port = w[2];
                if (w.Length > 3) proto = w[3];
            }
            else if (w[0] == "ifconfig" && w.Length > 2) { address = w[1]; mask = w[2]; }
            else if (w[0] == "redirect-gateway") reroute = true;
            else if (w[0] == "route" && w.Length > 1) routes.Add(w[1] + "/" + Prefix(w.Length > 2 ? w[2] : "255.255.255.255"));
            else if (w[0] == "dhcp-option" && w.Length > 2 && w[1] == "DNS") dns.Add(w[2]);
        }
        Send("LogReceived", index, "LOG: Contacting " + host + ":" + port + " via " + proto.ToUpperInvariant());

        // The block in the layout that MainWindow reads.
        var block = new StringBuilder("CAPTURED OPTIONS:\nSession Name: " + host + "\nLayer: OSI_LAYER_3\nRemote Address: " + host + "\n");
        if (address != null)
        {
            byte[] gw = IPAddress.Parse(address).GetAddressBytes().Zip(IPAddress.Parse(mask).GetAddressBytes(), (a, m) => (byte)(a & m)).ToArray();
            gw[3]++;
            block.Append("Tunnel Addresses:\n  " + address + "/" + Prefix(mask) + " -> " + new IPAddress(gw) + "\n");
        }
        block.Append("Reroute Gateway: IPv4=" + (reroute ? "1" : "0") + " flags=[ " + (reroute ? "ENABLE REROUTE_GW " : "") + "]\n");
        block.Append("Add Routes:\n");
        routes.ForEach(r => block.Append("  " + r + "\n"));
        block.Append("Exclude Routes:\n");
        if (dns.Count > 0)
        {
            block.Append("DNS Servers:\n");
            dns.ForEach(d => block.Append("  " + d + "\n"));
        }
        block.Append("Search Domains:");
        Send("LogReceived", index, "LOG: " + block);
        Send("LogReceived", index, "LOG: Session is ACTIVE");
        Send("ConnectionEstablished", index, "");
        connectedIndex = index;
    }

    static int Prefix(string mask)
    {
        return IPAddress.Parse(mask).GetAddressBytes().Sum(b => Convert.ToString(b, 2).Count(c => c == '1'));
    }
}
