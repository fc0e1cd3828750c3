using Xunit;

namespace Tests;

public class ConnectTests
{
    /// <summary>
    /// The connect page with nothing listed: the title line and a menu line in which both toolbar
    /// items are enabled, as Screen.Render prints them.
    /// </summary>
    const string ConnectPage = "# PeakStore Remote App\n[Search] [Add]";

    /// <summary>
    /// Waits a second so that calls already under way can end, then requires the call count to stay
    /// the same for 1.5 seconds.
    /// </summary>
    static void AssertNoMoreCalls(Station station)
    {
        Thread.Sleep(1000);
        var calls = station.Calls;
        Thread.Sleep(1500);
        Assert.Equal(calls, station.Calls);
    }

    [Fact]
    public void AddByIp_ListsThePeakStoresOfEachStation()
    {
        using var one = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var two = new Station("127.0.0.3", "STATION2", "PS-TWO");
        using var phone = Phone.WithPsOneListed();

        phone.AddByIp("127.0.0.3");
        // PS-ONE was listed before, so adding the second address must keep it.
        var screen = phone.WaitFor("- PS-TWO 127.0.0.3");
        Assert.Contains("- PS-ONE 127.0.0.2", screen);
    }

    [Fact]
    public void AddByIp_CancelEmptyOrInvalidAddressAddsNothing()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = new Phone();
        phone.ReadScreen();

        phone.Do("tap Add");
        phone.Do("type 127.0.0.2");
        Assert.Equal(ConnectPage, phone.Do("tap Cancel"));
        phone.AddByIp("");
        // 300 is above 255, so this is no IPv4 address.
        phone.AddByIp("300.1.2.3");

        Assert.Equal(ConnectPage, phone.Do("show"));
        // None of the three tries may reach the station.
        Assert.DoesNotContain("GetDeviceList", station.Log);
    }

    [Fact]
    public void Connect_OpensThePeakStorePageWithTheStationsConfigurationAndSensors()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.WithPsOneListed();

        phone.Do("tap PS-ONE");
        Assert.StartsWith("# PS-ONE\n", phone.WaitFor("Configuration:  Standard"));

        phone.Do("tap Activate");
        // The station serves sensors in ID order 3, 2, 1, 4; the expected list is sorted by name.
        // Each row is cut at " Current:" to keep only the name.
        var sensors = phone.WaitFor("- Vibration B").Split('\n')
            .Where(l => l.StartsWith("- "))
            .Select(l => l[2..l.IndexOf(" Current:")]);
        Assert.Equal(["Input Speed", "Output Speed", "Vibration A", "Vibration B"], sensors);
    }

    [Fact]
    public void Back_ClosesTheConnectionAndShowsTheConnectPage()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.OnPsOnePage();

        phone.Do("tap Connect");

        Assert.StartsWith(ConnectPage, phone.WaitFor("# PeakStore Remote App"));
        AssertNoMoreCalls(station);
    }

    [Fact]
    public void Back_WhileReconnectingStopsTheReconnection()
    {
        // Not under using, so the station can be stopped while the phone stays on its page.
        var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.OnPsOnePage();
        station.Dispose();
        phone.Do("wait 1");

        phone.Do("tap Connect");
        phone.WaitFor("# PeakStore Remote App");
        using var restarted = new Station("127.0.0.2", "STATION1", "PS-ONE");
        Thread.Sleep(21000);
        // The restarted station at the same address must get no GetDeviceList during this wait.
        Assert.DoesNotContain("GetDeviceList", restarted.Log);
    }

    [Fact]
    public void Resume_OpensTheSavedPeakStore_SleepClosesAndResumeReopensTheConnection()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        string directory;
        using (var first = Phone.OnPsOnePage())
            directory = first.Directory;

        using var phone = new Phone(directory);
        // The new phone opens the PS-ONE page by itself, from what the first phone saved.
        phone.ReadScreen();
        Assert.StartsWith("# PS-ONE\n", phone.WaitFor("Configuration:  Standard"));

        phone.Do("sleep");
        AssertNoMoreCalls(station);

        var calls = station.Calls;
        phone.Do("resume");
        phone.Do("wait 1");
        // After resume the calls start again within a second.
        Assert.True(station.Calls > calls);
        Assert.StartsWith("# PS-ONE\n", phone.Screen);
    }

    [Fact]
    public void Resume_KeepsWarningWhenAnotherPeakStoreAnswersAtTheSavedAddress()
    {
        const string Warning = "Connected to wrong PeakStore with identical IP address (127.0.0.2)";
        string directory;
        using (var station = new Station("127.0.0.2", "STATION1", "PS-ONE"))
        using (var first = Phone.OnPsOnePage())
            directory = first.Directory;

        using var other = new Station("127.0.0.2", "STATION2", "PS-TWO");
        using var phone = new Phone(directory);
        phone.ReadScreen();
        phone.WaitFor(Warning);
        // Once the other station has been polled, the warning must still show a second later.
        other.WaitForLog("IsPeakanalyzerManagerConnected");
        Assert.Contains(Warning, phone.Do("wait 1"));
    }
}
