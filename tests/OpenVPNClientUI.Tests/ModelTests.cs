/*
 * Checks the UI models against the profile data and blank openvpn.ini that Setup's module
 * initializer prepares before any test runs. Validation on ProfileInfo reports failures as
 * resource keys, not message text. The INI helpers write into the base directory's openvpn.ini,
 * and ProfileCaches reads back the two profiles Setup saved. Tests share those files and run one
 * at a time.
 */
using System;
using System.IO;
using System.Linq;
using OpenVPNClientUI;
using Xunit;

public class ModelTests
{
    [Fact]
    public void ProfileRulesGiveResourceKeys()
    {
        var info = new ProfileInfo();
        info.VPNServer = "not a host!";
        // The indexer takes a property name and gives that property's error key.
        Assert.Equal(ResKey.ResInputError_VPNServer, info["VPNServer"]);
        // VPNServer is the only failing rule here, so Error reports the same key.
        Assert.Equal(ResKey.ResInputError_VPNServer, info.Error);

        info.VPNServer = "10.0.0.1";
        info.ProfileName = "a:b";
        Assert.Equal(ResKey.ResInputError_ProfileName, info.Error);

        info.ProfileName = "office";
        // "office" is the name Setup saved, so a profile with no index clashes with it.
        Assert.Equal(ResKey.ResInputError_ProfileName_Exist, info.Error);
        // A profile's own saved name is not taken.
        info.ProfileIndex = Setup.SavedIndex;
        // An empty string means every rule passes.
        Assert.Equal("", info.Error);

        // Clearing the index makes the profile count as new again.
        info.ProfileIndex = "";
        info.ProfileName = "new one";
        info.VPNServer = "vpn.example.test";
        Assert.Equal("", info.Error);
    }

    [Fact]
    public void IniValuesRoundTripInTheFileMainWindowReads()
    {
        utility.WriteIniValue("Settings", "MinWindow", "False");
        utility.WriteIniValue("Settings", "Timeout", "30");
        // The second write to MinWindow replaces the first. The file starts empty because Setup
        // deleted it.
        utility.WriteIniValue("Settings", "MinWindow", "True");
        utility.WriteIniValue("INFO", "version", "1.2");
        string mainWindowPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "openvpn.ini");
        // Reading the base-directory path explicitly shows that writes with no path land in that
        // file.
        Assert.Equal("True", utility.ReadIniValue("Settings", "MinWindow", mainWindowPath));
        Assert.Equal("30", utility.ReadIniValue("Settings", "Timeout"));
        Assert.Equal("1.2", utility.getVersion());
        // Keys belong to their section, so "version" written under INFO is empty under Settings.
        Assert.Equal("", utility.ReadIniValue("Settings", "version"));
        // A file that does not exist reads as an empty string.
        Assert.Equal("", utility.ReadIniValue("Settings", "Missing", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "none.ini")));
    }

    [Fact]
    public void NetmaskFromPrefix()
    {
        Assert.Equal("255.255.255.0", utility.getNetmask("24"));
        // The prefix comes as a string: 20 one-bits fill two octets plus 4 bits, and 11110000 is
        // 240.
        Assert.Equal("255.255.240.0", utility.getNetmask("20"));
        Assert.Equal("0.0.0.0", utility.getNetmask("0"));
        Assert.Equal("255.255.255.255", utility.getNetmask("32"));
    }

    [Fact]
    public void SavedProfilesAreReadBackByTheCaches()
    {
        // GetInstance returns the cache that loaded the JSON saved in Setup.Init.
        var list = ProfileCaches.GetInstance().ProfileList;
        var office = list.Single(p => p.ProfileIndex == Setup.SavedIndex);
        Assert.Equal("office", office.ProfileName);
        Assert.Equal("abc", office.md5String);
        Assert.Equal("alice", office.UserName);
        Assert.True(office.IsSaved);
        // Profile "2" was saved without an md5String or UserName and reports IsSaved false.
        Assert.False(list.Single(p => p.ProfileIndex == "2").IsSaved);
        Assert.Equal("127.0.0.1", ProfileCaches.GetInstance().getProfileServer("2"));
        // An index with no profile gives "" rather than throwing.
        Assert.Equal("", ProfileCaches.GetInstance().getProfileServer("unknown"));

        // A changed md5 is saved and survives a fresh read of the file.
        office.md5String = "def";
        utility.resetMD5String(office);
        // The quotes match the value as a JSON string in the saved file.
        Assert.Contains("\"def\"", File.ReadAllText(utility.profileDataPath));
    }
}
