/*
 * Checks app rules directly in this process: two address checks that must agree, a Timer that
 * survives a throwing callback, and when a PeakStore description is valid.
 */
using PeakstoreRemoteApp.Converter;
using PeakstoreRemoteApp.Services;
using PeakstoreRemoteApp.ViewModels;
using Xunit;

namespace Tests;

public class RulesTests
{
    /// <summary>
    /// The cases cover the edges 0 and 255, out-of-range parts, three or five parts, a letter and
    /// the empty string.
    /// </summary>
    [Theory]
    [InlineData("192.168.10.20", true)]
    [InlineData("0.0.0.0", true)]
    [InlineData("255.255.255.255", true)]
    [InlineData("256.1.1.1", false)]
    [InlineData("1.2.3.-1", false)]
    [InlineData("1.2.3", false)]
    [InlineData("1.2.3.4.5", false)]
    [InlineData("1.2.x.4", false)]
    [InlineData("", false)]
    public void AnAddressIsFourNumbersFrom0To255(string address, bool valid)
    {
        Assert.Equal(valid, IpAddressValidator.ValidateIpString(address));
        Assert.Equal(valid, new ServiceDescription("STATION1", address).IsValid());
    }

    [Fact]
    public void ATimerKeepsTickingAfterACallbackThrows()
    {
        var ticks = 0;
        // Starts at once and repeats every 10 ms; every call throws.
        using var timer = new PeakstoreRemoteApp.Utilities.Timer(_ => { ticks++; throw new InvalidOperationException(); }, null, 0, 10);

        Thread.Sleep(500);
        // Over 500 ms, more than one tick shows that the timer went on after the first exception.
        Assert.True(ticks > 1);
        Assert.True(timer.IsActive);
    }

    [Fact]
    public void APeakStoreDescriptionNeedsANameAndAnIdOfAtLeast0()
    {
        var service = new ServiceDescription("STATION1", "127.0.0.2");

        // Id 0 is accepted; a null name or id −1 is rejected.
        Assert.True(new PeakstoreDescription(service, "PS-ONE", 0).IsValid());
        Assert.False(new PeakstoreDescription(service, null!, 1).IsValid());
        Assert.False(new PeakstoreDescription(service, "PS-ONE", -1).IsValid());
    }
}
