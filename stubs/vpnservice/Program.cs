// Stand-in for the local VPN service that the WPF program talks to over UDP, which is not in the
// project. It plays the profile server from files: a folder of profiles named <server>.ovpn and a
// file of the user names and passwords it accepts. Each connection then runs through the 001
// library (a ClientAPI_OpenVPNClient subclass) on the engine stand-in.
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
using System.Threading;
using System.Threading.Tasks;

// One connection: the engine's callbacks become datagrams to the program.
class ServiceClient : ClientAPI_OpenVPNClient
{
    private readonly string index;
    private string remote = "", layer = "", addresses = "", reroute = "IPv4=0 IPv6=0 flags=[ ]", dns = "", session = "";
    private readonly StringBuilder routes = new StringBuilder();

    public ServiceClient(string index)
    {
        this.index = index;
    }

    public override void log(ClientAPI_LogInfo info)
    {
        Program.Send("LogReceived", index, "LOG: " + info.text);
    }

    public override void event_(ClientAPI_Event ev)
    {
        if (ev.error)
        {
            Program.Send("LogReceived", index, "LOG: " + ev.name + ": " + ev.info);
        }
        else if (ev.name == "CONNECTED")
        {
            Program.Send("ConnectionEstablished", index, "");
        }
        else if (ev.name == "DISCONNECTED")
        {
            Program.Send("ConnectionClosed", index, "");
        }
    }

    public override bool tun_builder_new() { return true; }
    public override bool tun_builder_set_layer(int layer) { this.layer = "OSI_LAYER_" + layer; return true; }
    public override bool tun_builder_set_remote_address(string address, bool ipv6) { remote = address; return true; }
    public override bool tun_builder_add_address(string address, int prefix_length, string gateway, bool ipv6, bool net30) { addresses += "  " + address + "/" + prefix_length + " -> " + gateway + "\n"; return true; }
    public override bool tun_builder_reroute_gw(bool ipv4, bool ipv6, uint flags) { reroute = "IPv4=" + (ipv4 ? 1 : 0) + " IPv6=" + (ipv6 ? 1 : 0) + " flags=[ ENABLE REROUTE_GW ]"; return true; }
    public override bool tun_builder_add_route(string address, int prefix_length, int metric, bool ipv6) { routes.Append("  " + address + "/" + prefix_length + "\n"); return true; }
    public override bool tun_builder_add_dns_server(string address, bool ipv6) { dns += "  " + address + "\n"; return true; }
    public override bool tun_builder_set_mtu(int mtu) { return true; }
    public override bool tun_builder_set_session_name(string name) { session = name; return true; }

    // The block in the layout that MainWindow reads.
    public override int tun_builder_establish()
    {
        Program.Send("LogReceived", index, "LOG: CAPTURED OPTIONS:\nSession Name: " + session + "\nLayer: " + layer + "\nRemote Address: " + remote +
            "\nTunnel Addresses:\n" + addresses + "Reroute Gateway: " + reroute + "\nAdd Routes:\n" + routes + "Exclude Routes:\n" +
            (dns != "" ? "DNS Servers:\n" + dns : "") + "Search Domains:");
        return 0;
    }
}

static class Program
{
    const string Version = "1.0.0-standin";
    static readonly IPEndPoint programEndPoint = new IPEndPoint(IPAddress.Loopback, 8898);
    static UdpClient udp;
    static ServiceClient running;
    static string runningIndex;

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
            string text = Encoding.UTF8.GetString(udp.Receive(ref from));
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
            string index = Field(cmd, "ProfileIndex");
            lock (udp)
            {
                switch (Field(cmd, "Command"))
                {
                    case "Connect":
                        // A profile download takes about two seconds.
                        Task.Delay(2000).ContinueWith(t => Connect(cmd, index, profiles, users));
                        break;
                    case "heartLive":
                        for (int i = 0; running != null && i < ClientAPI_OpenVPNClient.stats_n(); i++)
                        {
                            Send("LogReceived", runningIndex, "STAT: " + ClientAPI_OpenVPNClient.stats_name(i) + "=" + running.stats_value(i));
                        }
                        break;
                    case "DisConnect":
                    case "Stop":
                        running?.stop();
                        break;
                    case "GetVersion":
                        Send("GetVersion", index, Version);
                        break;
                }
            }
        }
    }

    static string Field(JsonElement json, string name)
    {
        return json.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : "";
    }

    public static void Send(string type, string index, string message)
    {
        string json = JsonSerializer.Serialize(new { Type = type, ProfileIndex = index, Message = message });
        byte[] data = Encoding.UTF8.GetBytes(json);
        lock (programEndPoint)
        {
            udp.Send(data, data.Length, programEndPoint);
            Console.WriteLine("out {0}", json);
        }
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

        var client = new ServiceClient(index);
        using (var config = new ClientAPI_Config())
        {
            config.content = Encoding.UTF8.GetString(profile);
            using var eval = client.eval_config(config);
            if (eval.error)
            {
                Send("DownloadFailed", index, eval.message);
                client.Dispose();
                return;
            }
        }
        using (var creds = new ClientAPI_ProvideCreds())
        {
            creds.username = user;
            creds.password = pass;
            client.provide_creds(creds);
        }
        lock (udp)
        {
            running?.stop();
            running = client;
            runningIndex = index;
        }
        new Thread(() =>
        {
            client.connect().Dispose();
            lock (udp)
            {
                if (running == client)
                {
                    running = null;
                }
            }
            client.Dispose();
        }).Start();
    }
}
