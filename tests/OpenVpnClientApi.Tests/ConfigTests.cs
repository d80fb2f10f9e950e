/*
 * Checks how the config wrapper behaves over native memory. String, int, bool and uint fields read
 * back what was written, and a null string throws and keeps the old value. Assigning the key-value
 * list copies into the target's own list. swigRelease hands ownership of an owned native object to
 * a new wrapper and refuses a borrowed one.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class ConfigTests
{
    [Fact]
    public void FieldsOfEachKindRoundTrip()
    {
        using var config = new ClientAPI_Config();
        config.content = "remote vpn.example 1194 udp";
        config.connTimeout = 30;
        config.allowLocalLanAccess = true;
        // 3000000000 is above int.MaxValue, so this checks that the full unsigned range survives.
        config.clockTickMS = 3000000000;
        Assert.Equal("remote vpn.example 1194 udp", config.content);
        Assert.Equal(30, config.connTimeout);
        Assert.True(config.allowLocalLanAccess);
        // A bool that was never set reads false.
        Assert.False(config.dco);
        Assert.Equal(3000000000u, config.clockTickMS);
    }

    [Fact]
    public void KeyValueListIsCopiedFromAnotherConfig()
    {
        var source = new ClientAPI_Config();
        using var target = new ClientAPI_Config();
        var before = target.contentList;
        target.contentList = source.contentList;
        // The source is disposed before the read, so a shared list would point at freed memory.
        source.Dispose();
        var after = target.contentList;
        // The target keeps its own list, not the disposed config's.
        Assert.Equal(HandleOf(before), HandleOf(after));
    }

    [Fact]
    public void NullStringThrowsAndKeepsTheOldValue()
    {
        using var config = new ClientAPI_Config();
        config.serverOverride = "server.example";
        Assert.Throws<ArgumentNullException>(() => config.serverOverride = null);
        Assert.Equal("server.example", config.serverOverride);
        config.guiVersion = "2";
        Assert.Equal("2", config.guiVersion);
    }

    [Fact]
    public void ReleaseRefusesBorrowedAndHandsOverOwned()
    {
        // The false flag makes a non-owning wrapper. Releasing it throws ApplicationException.
        var borrowed = new ClientAPI_Config(IntPtr.Zero + 1, false);
        Assert.Throws<ApplicationException>(() => ClientAPI_Config.swigRelease(borrowed));

        var owned = new ClientAPI_Config();
        owned.content = "kept";
        // Release hands over the native object. The new wrapper built with true takes ownership
        // and sees the value set before.
        HandleRef handle = ClientAPI_Config.swigRelease(owned);
        Assert.NotEqual(IntPtr.Zero, handle.Handle);
        using var again = new ClientAPI_Config(handle.Handle, true);
        Assert.Equal("kept", again.content);
    }

    private static IntPtr HandleOf(SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t list)
    {
        // getCPtr exposes the native address so two list wrappers can be compared.
        return SWIGTYPE_p_std__vectorT_openvpn__ClientAPI__KeyValue_t.getCPtr(list).Handle;
    }
}
