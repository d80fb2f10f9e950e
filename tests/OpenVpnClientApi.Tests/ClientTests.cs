/*
 * Drives the client API through eval_config, provide_creds and connect, then stop, pause, resume
 * and reconnect, and checks the stats and session token. Recorder subclasses the client and
 * records each callback in call order. That lets tests compare exact sequences of events, logs and
 * tun builder calls. connect keeps running until stop, so ConnectOn runs it on its own thread. The
 * test thread polls the shared record with WaitFor and joins after stop. The order a test needs
 * is: evaluate a profile, give credentials if the profile asks for them, connect, then stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

public class ClientTests
{
    private const string Profile = "client\nremote vpn.example 443 tcp\nauth-user-pass\nifconfig 10.8.0.6 255.255.255.0\n" +
        "redirect-gateway def1\nroute 192.168.10.0 255.255.255.0\ndhcp-option DNS 10.8.0.1\ntun-mtu 1400\n";

    private class Recorder : ClientAPI_OpenVPNClient
    {
        /// <summary>
        /// Callbacks arrive on the connect thread while the test thread reads, so every access
        /// locks the list itself.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Tests set this to false to make tun_builder_establish refuse.
        /// </summary>
        public bool Establish = true;

        /// <summary>
        /// Returning true lets each builder override record and report success in one expression.
        /// </summary>
        private bool Note(string call)
        {
            lock (Seen) Seen.Add(call);
            return true;
        }

        public bool Has(string entry)
        {
            lock (Seen) return Seen.Contains(entry);
        }

        public bool WaitFor(string entry, int count = 1)
        {
            // Polls 200 times at 25 ms each, giving up after about five seconds. count lets a test
            // wait for a repeated entry such as a second CONNECTED.
            for (int i = 0; i < 200; i++)
            {
                lock (Seen) if (Seen.Count(s => s == entry) >= count) return true;
                Thread.Sleep(25);
            }
            return false;
        }

        public override void event_(ClientAPI_Event ev) { Note("event " + ev.name); }
        public override void log(ClientAPI_LogInfo info) { Note("log " + info.text); }
        public override bool tun_builder_new() { return Note("new"); }
        public override bool tun_builder_set_layer(int layer) { return Note("layer " + layer); }
        public override bool tun_builder_set_remote_address(string address, bool ipv6) { return Note("remote " + address); }
        public override bool tun_builder_add_address(string address, int prefix_length, string gateway, bool ipv6, bool net30) { return Note("address " + address + "/" + prefix_length); }
        public override bool tun_builder_reroute_gw(bool ipv4, bool ipv6, uint flags) { return Note("reroute"); }
        public override bool tun_builder_add_route(string address, int prefix_length, int metric, bool ipv6) { return Note("route " + address + "/" + prefix_length); }
        public override bool tun_builder_add_dns_server(string address, bool ipv6) { return Note("dns " + address); }
        public override bool tun_builder_set_mtu(int mtu) { return Note("mtu " + mtu); }
        public override bool tun_builder_set_session_name(string name) { return Note("session " + name); }
        /// <summary>
        /// Returns 5 while Establish is set and -1 otherwise. The -1 is what triggers
        /// TUN_SETUP_FAILED.
        /// </summary>
        public override int tun_builder_establish() { Note("establish"); return Establish ? 5 : -1; }
        public override void tun_builder_teardown(bool disconnect) { Note("teardown"); }
        public override void clock_tick() { Note("tick"); }
    }

    /// <summary>
    /// The config is disposed on return, yet later connects still use the profile, so eval_config
    /// keeps what it needs. With the default tick of 0, the exact-sequence test records no tick
    /// entries.
    /// </summary>
    private static ClientAPI_EvalConfig Evaluate(ClientAPI_OpenVPNClient client, string content, uint clockTickMS = 0)
    {
        using var config = new ClientAPI_Config();
        config.content = content;
        config.clockTickMS = clockTickMS;
        return client.eval_config(config);
    }

    /// <summary>
    /// done receives the final status on the connect thread, so callers read it only after Join.
    /// </summary>
    private static Thread ConnectOn(ClientAPI_OpenVPNClient client, Action<ClientAPI_Status> done)
    {
        var thread = new Thread(() => done(client.connect()));
        thread.Start();
        return thread;
    }

    private static void ProvideCreds(ClientAPI_OpenVPNClient client, string user)
    {
        using var creds = new ClientAPI_ProvideCreds();
        creds.username = user;
        creds.password = "secret";
        Assert.False(client.provide_creds(creds).error);
    }

    [Fact]
    public void EvaluatesProfiles()
    {
        using var client = new ClientAPI_OpenVPNClient();
        var good = Evaluate(client, Profile);
        Assert.False(good.error);
        Assert.False(good.autologin);
        // A profile with only a remote and no auth-user-pass evaluates as autologin.
        Assert.True(Evaluate(client, "remote vpn.example").autologin);

        var bad = Evaluate(client, "client\ndev tun\n");
        Assert.True(bad.error);
        // A profile with no remote fails, and the message names the missing directive.
        Assert.Contains("remote", bad.message);
        // Without an evaluated profile there is nothing to connect to.
        Assert.True(client.connect().error);
    }

    [Fact]
    public void ConnectsAndStopsThroughTheOverrides()
    {
        using var client = new Recorder();
        Evaluate(client, Profile);
        ProvideCreds(client, "alice");
        // Written by the connect thread. It is read only after Join makes the write visible.
        ClientAPI_Status status = null;
        var thread = ConnectOn(client, s => status = s);
        // connection_info is defined only while connected, as the check after stop shows.
        Assert.True(client.WaitFor("event CONNECTED"));

        using (var info = client.connection_info())
        {
            Assert.True(info.defined);
            Assert.Equal("alice", info.user);
            Assert.Equal("vpn.example", info.serverHost);
            Assert.Equal("443", info.serverPort);
            // The protocol is reported upper case although the profile says tcp.
            Assert.Equal("TCP", info.serverProto);
            Assert.Equal("10.8.0.6", info.vpnIp4);
            Assert.Equal("1400", info.vpnMtu);
        }
        // Stopping makes connect return a status without error.
        client.stop();
        Assert.True(thread.Join(5000));
        Assert.False(status.error);
        Assert.False(client.connection_info().defined);

        // The full order: the contact log, then CONNECTING, then the builder calls in profile
        // order, then establish. After that come the ACTIVE log and CONNECTED. On stop,
        // DISCONNECTED is followed by teardown.
        string[] expected = { "log Contacting vpn.example:443 via TCP", "event CONNECTING", "new", "layer 3", "remote vpn.example",
            "address 10.8.0.6/24", "reroute", "route 192.168.10.0/24", "dns 10.8.0.1", "mtu 1400", "session vpn.example",
            "establish", "log Session is ACTIVE", "event CONNECTED", "event DISCONNECTED", "teardown" };
        Assert.Equal(expected, client.Seen);
    }

    [Fact]
    public void RefusesWithoutCredentialsOrWhenTheTunIsRefused()
    {
        using var client = new Recorder();
        Evaluate(client, Profile);
        // Without credentials, connect fails straight away on the calling thread. Only AUTH_FAILED
        // is recorded and no builder call is made.
        var status = client.connect();
        Assert.True(status.error);
        Assert.Equal(new[] { "event AUTH_FAILED" }, client.Seen);

        ProvideCreds(client, "alice");
        // With credentials given, a refused establish still makes connect fail, and CONNECTED is
        // never sent.
        client.Establish = false;
        Assert.True(client.connect().error);
        Assert.True(client.Has("event TUN_SETUP_FAILED"));
        Assert.False(client.Has("event CONNECTED"));
    }

    [Fact]
    public void PausesResumesReconnectsAndTicks()
    {
        using var client = new Recorder();
        // A 20 ms clock tick. Waiting for two ticks shows the callback repeats.
        Evaluate(client, "remote vpn.example", 20);
        var thread = ConnectOn(client, s => { });
        Assert.True(client.WaitFor("event CONNECTED"));
        Assert.True(client.WaitFor("tick", 2));
        client.pause("user asked");
        client.resume();
        client.reconnect(0);
        // reconnect produces RECONNECTING and then a second CONNECTED, hence the count of 2.
        Assert.True(client.WaitFor("event CONNECTED", 2));
        client.stop();
        Assert.True(thread.Join(5000));
        // Ticks interleave in varying numbers, so only event entries are compared.
        var events = client.Seen.Where(s => s.StartsWith("event ")).ToArray();
        Assert.Equal(new[] { "event CONNECTING", "event CONNECTED", "event PAUSE", "event RESUME", "event RECONNECTING",
            "event CONNECTED", "event DISCONNECTED" }, events);
    }

    [Fact]
    public void StatsCountTheControlMessagesSent()
    {
        using var client = new Recorder();
        Evaluate(client, "remote vpn.example");
        var thread = ConnectOn(client, s => { });
        Assert.True(client.WaitFor("event CONNECTED"));
        client.post_cc_msg("HELLO");
        client.post_cc_msg("WORLD!");
        // Waiting for the second message's log means both are counted: 5 bytes of "HELLO" plus 6
        // of "WORLD!" give 11.
        Assert.True(client.WaitFor("log Control message sent: WORLD!"));

        // The stat's position is looked up by name among stats_n entries instead of being assumed.
        int bytesOut = Enumerable.Range(0, ClientAPI_OpenVPNClient.stats_n()).First(i => ClientAPI_OpenVPNClient.stats_name(i) == "BYTES_OUT");
        Assert.Equal(11, client.stats_value(bytesOut));
        using (var bundle = client.stats_bundle())
        {
            Assert.Equal(ClientAPI_OpenVPNClient.stats_n(), bundle.Count);
            Assert.Equal(11, bundle[bytesOut]);
        }
        using (var transport = client.transport_stats())
        {
            Assert.Equal(11, transport.bytesOut);
            // One packet per control message, so two messages give 2. Nothing comes in, so the
            // incoming counts stay 0.
            Assert.Equal(2, transport.packetsOut);
            Assert.Equal(0, transport.bytesIn);
        }
        Assert.Equal(0, client.tun_stats().packetsIn);
        client.stop();
        Assert.True(thread.Join(5000));
    }

    [Fact]
    public void SessionTokenOnlyWhileConnected()
    {
        using var client = new Recorder();
        using var token = new ClientAPI_SessionToken();
        // Before any connection there is no token to fill.
        Assert.False(client.session_token(token));
        Evaluate(client, "remote vpn.example\nauth-user-pass");
        ProvideCreds(client, "bob");
        var thread = ConnectOn(client, s => { });
        Assert.True(client.WaitFor("event CONNECTED"));
        Assert.True(client.session_token(token));
        Assert.Equal("bob", token.username);
        Assert.False(string.IsNullOrEmpty(token.session_id));
        client.stop();
        Assert.True(thread.Join(5000));
        // After stop the token is unavailable again.
        Assert.False(client.session_token(token));
    }

    private class Overrider : Recorder
    {
        public int Protects;
        public override bool socket_protect(int socket, string remote, bool ipv6)
        {
            // Counts calls. The test expects exactly one for a single connect.
            Protects++;
            // The base call goes to the engine's default, not back into this override.
            return base.socket_protect(socket, remote, ipv6);
        }
        /// <summary>
        /// The remote log shows the override took effect, so this returned true and the engine's
        /// default is false.
        /// </summary>
        public override bool remote_override_enabled() { return !base.remote_override_enabled(); }
        public override void remote_override(ClientAPI_RemoteOverride ro)
        {
            // The base fills ro first, then host and port are replaced. The protocol left in place
            // shows in the log as UDP.
            base.remote_override(ro);
            ro.host = "other.example";
            ro.port = "1195";
        }
        /// <summary>
        /// Answers the certificate and signing requests raised by the externalPkiAlias set in the
        /// config.
        /// </summary>
        public override void external_pki_cert_request(ClientAPI_ExternalPKICertRequest req) { req.cert = "CERT of " + req.alias; }
        public override void external_pki_sign_request(ClientAPI_ExternalPKISignRequest req) { req.sig = "SIG " + req.data; }
    }

    [Fact]
    public void OverridesReachTheEngineAndTheirBaseCallsDoNotRecurse()
    {
        using var client = new Overrider();
        using (var config = new ClientAPI_Config())
        {
            config.content = "remote vpn.example";
            config.externalPkiAlias = "mykey";
            client.eval_config(config);
        }
        var thread = ConnectOn(client, s => { });
        Assert.True(client.WaitFor("event CONNECTED"));
        Assert.Equal(1, client.Protects);
        Assert.True(client.Has("log Contacting other.example:1195 via UDP"));
        client.stop();
        Assert.True(thread.Join(5000));

        // The engine's default refuses an external PKI request that nobody answers.
        using var plain = new Recorder();
        using (var config = new ClientAPI_Config())
        {
            config.content = "remote vpn.example";
            config.externalPkiAlias = "mykey";
            plain.eval_config(config);
        }
        // Recorder overrides neither PKI callback, so connect fails with EPKI_CERT_ERROR.
        Assert.True(plain.connect().error);
        Assert.True(plain.Has("event EPKI_CERT_ERROR"));
    }
}
