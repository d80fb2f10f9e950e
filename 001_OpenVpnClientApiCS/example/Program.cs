/*
 * Reads an .ovpn profile, checks it with eval_config, optionally hands in a username and password,
 * then runs connect on a worker thread while the main thread waits. ExampleClient answers the
 * engine's callbacks by printing each event, log line and tun-builder step, and every tun-builder
 * step reports success. If connect is still running after half a second, the main thread prints
 * the connection info, posts a message, waits, prints the statistics and calls stop before
 * joining. The exit code is 2 for bad usage, 1 for a profile or connection error and 0 otherwise.
 */
using System;
using System.IO;
using System.Threading;

// Evaluates a profile, connects on a thread, prints what comes back and stops on Enter,
// or after the seconds given with --seconds.
//   dotnet run -- <profile.ovpn> [user] [password] [--seconds N]
class ExampleClient : ClientAPI_OpenVPNClient
{
    public override void event_(ClientAPI_Event ev)
    {
        Console.WriteLine("EVENT {0}{1} {2}", ev.name, ev.error ? " (error)" : "", ev.info);
    }

    public override void log(ClientAPI_LogInfo info)
    {
        Console.WriteLine("LOG {0}", info.text);
    }

    /// <summary>
    /// Every tun_builder override below goes through this helper, which prints the step and returns
    /// true, so each of them reports success.
    /// </summary>
    private static bool Print(string what)
    {
        Console.WriteLine("TUN {0}", what);
        return true;
    }

    public override bool tun_builder_new() { return Print("new"); }
    public override bool tun_builder_set_layer(int layer) { return Print("layer " + layer); }
    public override bool tun_builder_set_remote_address(string address, bool ipv6) { return Print("remote address " + address); }
    public override bool tun_builder_add_address(string address, int prefix_length, string gateway, bool ipv6, bool net30) { return Print("address " + address + "/" + prefix_length); }
    public override bool tun_builder_reroute_gw(bool ipv4, bool ipv6, uint flags) { return Print("reroute gateway"); }
    public override bool tun_builder_add_route(string address, int prefix_length, int metric, bool ipv6) { return Print("route " + address + "/" + prefix_length); }
    public override bool tun_builder_add_dns_server(string address, bool ipv6) { return Print("dns " + address); }
    public override bool tun_builder_set_mtu(int mtu) { return Print("mtu " + mtu); }
    public override bool tun_builder_set_session_name(string name) { return Print("session " + name); }
    public override int tun_builder_establish() { Print("establish"); return 0; }
    public override void tun_builder_teardown(bool disconnect) { Print("teardown"); }
}

static class Program
{
    static int Main(string[] args)
    {
        int seconds = -1;
        // Everything from --seconds on is cut off, so the option must come last: a.ovpn u p
        // --seconds 10 gives seconds 10 and args a.ovpn u p. If --seconds is the last word,
        // nothing is parsed or removed, and seconds stays -1, which means wait for Enter.
        int at = Array.IndexOf(args, "--seconds");
        if (at >= 0 && at + 1 < args.Length)
        {
            seconds = int.Parse(args[at + 1]);
            args = args[..at];
        }
        if (args.Length < 1)
        {
            Console.WriteLine("usage: <profile.ovpn> [user] [password] [--seconds N]");
            return 2;
        }

        using var client = new ExampleClient();
        // config and eval are disposed at the end of this block, so only client is kept for the
        // connection.
        using (var config = new ClientAPI_Config())
        {
            config.content = File.ReadAllText(args[0]);
            using var eval = client.eval_config(config);
            if (eval.error)
            {
                Console.WriteLine("profile error: {0}", eval.message);
                return 1;
            }
        }
        // Credentials are passed only when both user and password are given; a user alone is
        // ignored.
        if (args.Length >= 3)
        {
            using var creds = new ClientAPI_ProvideCreds();
            creds.username = args[1];
            creds.password = args[2];
            client.provide_creds(creds);
        }

        ClientAPI_Status status = null;
        // The worker thread writes status, and the main thread reads it only after Join.
        var thread = new Thread(() => status = client.connect());
        thread.Start();
        Thread.Sleep(500);
        // If the thread is still alive after 500 ms, connect has not returned yet. Otherwise the
        // code goes straight to Join and reports the status.
        if (thread.IsAlive)
        {
            using (var info = client.connection_info())
            {
                Console.WriteLine("connected: {0} {1}:{2} ({3}) as {4}, address {5}", info.defined, info.serverHost, info.serverPort, info.serverProto, info.user, info.vpnIp4);
            }
            client.post_cc_msg("HELLO");
            if (seconds >= 0)
            {
                Thread.Sleep(seconds * 1000);
            }
            else
            {
                Console.WriteLine("press Enter to stop");
                Console.ReadLine();
            }
            for (int i = 0; i < ClientAPI_OpenVPNClient.stats_n(); i++)
            {
                Console.WriteLine("STAT {0}={1}", ClientAPI_OpenVPNClient.stats_name(i), client.stats_value(i));
            }
            client.stop();
        }
        thread.Join();
        Console.WriteLine("status: {0} {1}", status.error ? "error" : "ok", status.message);
        return status.error ? 1 : 0;
    }
}
