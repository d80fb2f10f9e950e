using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using OpenVPNClientUI;
using Xunit;

public class ConnectHelperTests
{
    private static string Message(string type, string index, string message = "")
    {
        return new JObject { ["Type"] = type, ["ProfileIndex"] = index, ["Message"] = message }.ToString();
    }

    [Fact]
    public void DataResolverRaisesEachEventItKnows()
    {
        var helper = ConnectHelper.Instance();
        var seen = new List<string>();
        EventHandler<string> byIndex = null;
        EventHandler<commonData.MessageInfo> byInfo = (s, m) => seen.Add(m.Type + " " + m.Message);
        EventHandler showWindow = (s, e) => seen.Add("ShowWindow");
        helper.ShowWindowEvent += showWindow;
        helper.LogReceived += byInfo;
        helper.DownloadFailed += byInfo;
        helper.MD5Changed += byInfo;
        var named = new Dictionary<string, EventHandler<string>>
        {
            ["ConnectionEstablished"] = (s, i) => seen.Add("ConnectionEstablished " + i),
            ["ConnectionClosed"] = (s, i) => seen.Add("ConnectionClosed " + i),
            ["ConnectionTimedOut"] = (s, i) => seen.Add("ConnectionTimedOut " + i),
            ["CredFailed"] = (s, i) => seen.Add("CredFailed " + i),
        };
        helper.ConnectionEstablished += named["ConnectionEstablished"];
        helper.ConnectionClosed += named["ConnectionClosed"];
        helper.ConnectionTimedOut += named["ConnectionTimedOut"];
        helper.CredFailed += named["CredFailed"];
        try
        {
            helper.DataResolver("ShowWindow");
            helper.DataResolver(Message("LogReceived", "7", "STAT: BYTES_IN=5"));
            helper.DataResolver(Message("DownloadFailed", "7", "no profile"));
            helper.DataResolver(Message("MD5Changed", "7", "feed"));
            helper.DataResolver(Message("CredFailed", "7"));
            helper.DataResolver(Message("ConnectionTimedOut", "7"));
            helper.DataResolver(Message("ConnectionEstablished", "7"));
            // Once connected, a late timeout or download failure is ignored.
            helper.DataResolver(Message("ConnectionTimedOut", "7"));
            helper.DataResolver(Message("DownloadFailed", "7", "late"));
            helper.DataResolver(Message("ConnectionClosed", "7"));
            helper.DataResolver(Message("GetVersion", "", "3.4.5"));
        }
        finally
        {
            helper.ShowWindowEvent -= showWindow;
            helper.LogReceived -= byInfo;
            helper.DownloadFailed -= byInfo;
            helper.MD5Changed -= byInfo;
            helper.ConnectionEstablished -= named["ConnectionEstablished"];
            helper.ConnectionClosed -= named["ConnectionClosed"];
            helper.ConnectionTimedOut -= named["ConnectionTimedOut"];
            helper.CredFailed -= named["CredFailed"];
        }
        Assert.Equal(new[] { "ShowWindow", "LogReceived STAT: BYTES_IN=5", "DownloadFailed no profile", "MD5Changed feed",
            "CredFailed 7", "ConnectionTimedOut 7", "ConnectionEstablished 7", "ConnectionClosed 7" }, seen);
        Assert.Equal("3.4.5", utility.getVersion());
    }

    [Fact]
    public void ConnectAndSettingsAreSentToTheService()
    {
        using var service = new UdpClient(new IPEndPoint(IPAddress.Loopback, 8899));
        service.Client.ReceiveTimeout = 5000;
        var helper = ConnectHelper.Instance();
        helper.StartRun();
        try
        {
            var profile = new ProfileInfo { ProfileIndex = "42", ProfileName = "lab", VPNServer = "127.0.0.1", md5String = "m", UserName = "u", UserPass = "p" };
            helper.Connect(profile);
            JObject connect = Next(service);
            Assert.Equal("Connect", (string)connect["Command"]);
            Assert.Equal("42", (string)connect["ProfileIndex"]);
            Assert.Equal("127.0.0.1", (string)connect["VPNServer"]);
            Assert.Equal("lab", (string)connect["ProfileName"]);
            Assert.Equal("m", (string)connect["md5String"]);
            Assert.Equal("u", (string)connect["UserName"]);
            Assert.Equal("p", (string)connect["UserPass"]);

            // A malformed datagram does not end the listener.
            using var changed = new ManualResetEventSlim();
            EventHandler<commonData.MessageInfo> md5 = (s, m) => changed.Set();
            helper.MD5Changed += md5;
            foreach (string datagram in new[] { "{bad", Message("MD5Changed", "42", "new") })
            {
                byte[] bytes = Encoding.UTF8.GetBytes(datagram);
                service.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, 8898));
            }
            Assert.True(changed.Wait(5000));
            helper.MD5Changed -= md5;

            helper.ResetSettings(new SettingInfo { CurLang = "de-DE", AutoLaunch = true, MinWindow = false, TimeOutDuration = 30 });
            var settings = Enumerable.Range(0, 4).Select(i => Next(service)).Select(j => (string)j["Command"] + "=" + (string)j["Message"]);
            Assert.Equal(new[] { "Language=de-DE", "AutoLaunch=True", "MinWindow=False", "Timeout=30" }, settings);
        }
        finally
        {
            helper.Exit();
        }
        Assert.Equal("Stop", (string)Next(service)["Command"]);
    }

    /// <summary>
    /// The next datagram other than the once-a-second heartbeat.
    /// </summary>
    private static JObject Next(UdpClient service)
    {
        while (true)
        {
            IPEndPoint from = null;
            JObject json = JObject.Parse(Encoding.UTF8.GetString(service.Receive(ref from)));
            if ((string)json["Command"] != "heartLive")
            {
                return json;
            }
        }
    }

    [Fact]
    public void LogEntriesAreWrittenAndReadBack()
    {
        var helper = ConnectHelper.Instance();
        helper.Connect(ProfileCaches.GetInstance().ProfileList.First(p => p.ProfileIndex == Setup.SavedIndex));
        // A log file that can't be opened fails that write only.
        string logPath = Path.Combine(utility.userDirectory, "Logs", "DalvoRaVPN.log");
        File.Delete(logPath);
        Directory.CreateDirectory(logPath);
        Assert.Throws<UnauthorizedAccessException>(() => helper.writeSysLog("info", "blocked"));
        Directory.Delete(logPath);
        helper.writeSysLog("warning", "first line\r\nsecond line");
        LogTempCaches.GetInstance().LogList.Clear();
        LogTempCaches.GetInstance().getLogs();
        LogInfo entry = LogTempCaches.GetInstance().LogList.First(l => l.Message == "first line\nsecond line");
        Assert.Equal("warning", entry.LogType);
        Assert.Equal("vpn.example.test", entry.ProfileServer);
        Assert.True((DateTime.Now - entry.LogTime).TotalMinutes < 1);
    }
}
