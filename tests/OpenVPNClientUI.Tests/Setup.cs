using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using OpenVPNClientUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Setup
{
    public const string SavedIndex = "638000000000000001";

    /// <summary>
    /// Points the user's application data at a fresh folder and saves one profile there,
    /// before the caches first read it.
    /// </summary>
    [ModuleInitializer]
    internal static void Init()
    {
        string home = Path.Combine(Path.GetTempPath(), "ovpnui-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(home);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "openvpn.ini"));
        utility.saveJSONObject(new List<SimpleProfile>
        {
            new SimpleProfile { ProfileIndex = SavedIndex, ProfileName = "office", VPNServer = "vpn.example.test", md5String = "abc", UserName = "alice" },
            new SimpleProfile { ProfileIndex = "2", ProfileName = "home", VPNServer = "127.0.0.1" }
        });
    }
}
