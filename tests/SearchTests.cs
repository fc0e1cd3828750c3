extern alias phone;
using System.Net.NetworkInformation;
using Xunit;

namespace Tests;

/// <summary>
/// Search and the ping scan send beyond loopback: they run only inside the network namespace of the
/// README's test command (10.77.0.1/24 and 10.77.0.2/24 on a veth pair), never on the machine's network.
/// </summary>
public class SearchTests
{
    static void AssertInTheTestNamespace() =>
        Assert.True(NetworkInterface.GetAllNetworkInterfaces()
            .Any(i => i.GetIPProperties().UnicastAddresses.Any(a => a.Address.ToString() == "10.77.0.1")),
            "run the tests inside the network namespace of the README's test command");

    [Fact]
    public void Search_ListsThePeakStoresOfTheNetworkOnce()
    {
        AssertInTheTestNamespace();
        using var phone = new Phone();
        phone.ReadScreen();
        phone.Do("tap Search");
        Assert.Equal("# PeakStore Remote App\n[Search] [Add]", phone.WaitFor("[Search] [Add]"));

        using var one = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var two = new Station("127.0.0.3", "STATION2", "PS-TWO");
        phone.Do("tap Search");
        phone.WaitFor("[Search] [Add]");
        phone.Do("tap Search");
        var rows = phone.WaitFor("[Search] [Add]").Split('\n').Where(l => l.StartsWith("- "));

        Assert.Equal(["- PS-ONE 127.0.0.2", "- PS-TWO 127.0.0.3"], rows);
        // The host name resolves to 127.0.0.1 here: the subnet's broadcast goes to 127.0.0.255 and
        // arrives from 127.0.0.1, the global one from 10.77.0.1.
        Assert.Contains("discovery request from 127.0.0.1", one.Log + two.Log);
    }

    [Fact]
    public void Search_SkipsAStationThatFailsToAnswerAndCanBeTappedAgain()
    {
        AssertInTheTestNamespace();
        using var one = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var two = new Station("127.0.0.3", "STATION2", "PS-TWO");
        one.Send("fail GetDeviceID");
        one.WaitForLog("fail GetDeviceID");
        using var phone = new Phone();
        phone.ReadScreen();

        phone.Do("tap Search");
        Assert.Equal("# PeakStore Remote App\n[Search] [Add]\n- PS-TWO 127.0.0.3", phone.WaitFor("[Search] [Add]"));
    }

    [Fact]
    public async Task PingScan_ListsTheHostsThatAnswerButNotTheCaller()
    {
        AssertInTheTestNamespace();
        _ = new phone::PeakStoreRemoteApp.Droid.MainApplication(IntPtr.Zero, phone::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        var service = DependencyService.Get<phone::PeakstoreRemoteApp.Services.IBroadcastService>();

        var hosts = await service.GetBroadcastDevices("10.77.0.1", "10.77.0", 1000);

        Assert.Equal(["10.77.0.2"], hosts.Select(h => h.IPAdresse));
    }
}
