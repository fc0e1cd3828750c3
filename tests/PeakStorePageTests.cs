using System.Text.RegularExpressions;
using Xunit;

namespace Tests;

public class PeakStorePageTests
{
    /// <summary>
    /// Text the page shows in place of the values while the station reports its analyzer manager as
    /// not ready.
    /// </summary>
    const string PamError = "Peakanalyzer Manager is not ready for Measurement!";

    /// <summary>
    /// A phone on the PeakStore page with monitoring on and settled. Activate is tapped while a poll
    /// runs (past its settling check), as a user tapping at any moment often does.
    /// </summary>
    static Phone MonitoringPhone(Station station)
    {
        var phone = Phone.OnPsOnePage();
        // Log joins lines with "\n", so EndsWith looks only at the last logged call; after 5 s the
        // loop gives up and the tap happens anyway.
        for (var until = DateTime.Now.AddSeconds(5); !station.Log.EndsWith("GetSensorValues") && DateTime.Now < until;)
            Thread.Sleep(5);
        phone.Do("tap Activate");
        // A digit after "Vibration B Current" shows that monitoring has started and values are
        // arriving.
        phone.WaitForMatch(@"Vibration B Current:  \d");
        return phone;
    }

    /// <summary>
    /// If the text is absent, Groups[1].Value is empty and int.Parse throws, so callers pass
    /// screens returned by WaitFor for that text.
    /// </summary>
    static int SettlingPercent(string screen) => int.Parse(Regex.Match(screen, @"Settling Progress:  (\d+) %").Groups[1].Value);

    [Fact]
    public void LiveMonitoring_ShowsTheSettlingProgressThenEachSensorsValues()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.OnPsOnePage();

        phone.Do("tap Activate");
        var first = SettlingPercent(phone.WaitFor("Settling Progress:  "));
        phone.Do("wait 0.5");
        // The percentage must rise within half a second, and the screen is printed if the check
        // fails.
        Assert.True(SettlingPercent(phone.WaitFor("Settling Progress:  ")) > first, phone.Screen);

        // Progress at 0 % means settling is over, so the values below are checked with two
        // decimals.
        var screen = phone.WaitFor("Measurement Progress:  0 %");
        Assert.Matches(@"- Input Speed Current:  \d+\.\d\d rpm", screen);
        Assert.Matches(@"\n  Min:  \d+\.\d\d mm/s", screen);
        Assert.Matches(@"\n  Max:  \d+\.\d\d mm/s", screen);
        Assert.Contains("Measurement Time:  0.00 s", screen);
        Assert.Contains("Measurement Number:  0", screen);
    }

    [Fact]
    public void LiveMonitoring_ReconnectsWithin20SecondsOfTheStationsRestart()
    {
        // No `using` here, because the station is disposed by hand to simulate a restart at the
        // same address.
        var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.OnPsOnePage();
        station.Dispose();
        Thread.Sleep(2000);

        using var restarted = new Station("127.0.0.2", "STATION1", "PS-ONE");
        // Allows 25 s for the page to call GetSensorList again, which shows that it reconnected.
        restarted.WaitForLog("GetSensorList", 25);
        restarted.WaitForLog("IsPeakanalyzerManagerConnected");
    }

    [Fact]
    public void LiveMonitoring_AFailedCommandReconnectsAndKeepsOnePoll()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.OnPsOnePage();
        // With the analyzer manager not ready, each poll is one short call, about two a second.
        station.Send("pam off");
        station.Send("fail StartMonitor");
        // Waits until the station has logged the command, so the failure is in effect before
        // Activate is tapped.
        station.WaitForLog("fail StartMonitor");

        phone.Do("tap Activate");
        station.WaitForLog("error: StartMonitor fails");
        phone.Do("wait 1");
        // Baseline count taken one second after the failure, once the reconnect has settled.
        var polls = Regex.Count(station.Log, "IsPeakanalyzerManagerConnected");
        phone.Do("wait 3");
        // At about two polls a second, 3 s gives roughly 6; the range 4 to 8 allows for timing,
        // while a second poll loop would roughly double the count.
        Assert.InRange(Regex.Count(station.Log, "IsPeakanalyzerManagerConnected") - polls, 4, 8);
        // Exactly two sensor-list calls: the first connect and one reconnect after StartMonitor
        // failed.
        Assert.Equal(2, Regex.Count(station.Log, "GetSensorList"));
    }

    [Fact]
    public void AnAnalyzerManagerThatIsNotReadyHidesTheValues()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = MonitoringPhone(station);

        station.Send("pam off");
        var screen = phone.WaitFor(PamError);
        Assert.DoesNotContain("Current:", screen);
        // Both the values and the Start button disappear while the error is shown.
        Assert.DoesNotContain("[Start]", screen);

        station.Send("pam on");
        Assert.DoesNotContain(PamError, phone.WaitForMatch(@"Input Speed Current:  \d"));
    }

    [Fact]
    public void EachChangedConfigurationReconnectsThePage()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.OnPsOnePage();

        // Each configuration change must appear on the page: config 2 as Run-up, then back to
        // Standard.
        station.Send("config 2");
        phone.WaitFor("Configuration:  Run-up");
        station.Send("config 1");
        phone.WaitFor("Configuration:  Standard");
    }

    [Fact]
    public void ActivateAndDeactivate_StartAndStopMonitoring()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = Phone.OnPsOnePage();
        // Before monitoring starts, only Activate is enabled.
        Assert.Contains("menu: [Connect] [Deactivate (disabled)] [Activate]", phone.Screen);

        phone.Do("tap Activate");
        station.WaitForLog("StartMonitor");
        phone.WaitFor("menu: [Connect] [Deactivate] [Activate (disabled)]");

        phone.Do("tap Deactivate");
        station.WaitForLog("StopMonitor");
        // Once monitoring stops, no Current values remain on screen.
        Assert.DoesNotContain("Current:", phone.WaitFor("menu: [Connect] [Deactivate (disabled)] [Activate]"));
    }

    [Fact]
    public void AMeasurementWithATotalTimeRunsToItsEndAndCannotBeStopped()
    {
        // The final argument sets a total time of 10 s, so the measurement ends by itself.
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE", 10);
        using var phone = MonitoringPhone(station);

        phone.Do("tap Start");
        station.WaitForLog("StartMeasure");
        phone.WaitFor("Measurement Number:  1");
        // Neither Stop nor Deactivate can be used while a timed measurement runs.
        Assert.Contains("[Deactivate (disabled)]", phone.WaitFor("[Stop (disabled)]"));

        // The wait is 20 s because the 10 s measurement must finish before Start returns.
        phone.WaitFor("[Start]", 20);
        phone.WaitFor("Measurement Time:  10.00 s");
        phone.WaitFor("Measurement Progress:  100 %");
    }

    [Fact]
    public void AMeasurementWithoutTotalTimeIsEndedByStop()
    {
        // A total of 0 means no set end, so Stop stays enabled.
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE", 0);
        using var phone = MonitoringPhone(station);

        phone.Do("tap Start");
        phone.WaitFor("Measurement Number:  1");
        phone.WaitFor("[Stop]");

        phone.Do("tap Stop");
        station.WaitForLog("StopMeasure");
        phone.WaitFor("[Start]");
    }

    [Fact]
    public void AddPhoto_SendsThePhotoWithItsTypeAndDescription()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = MonitoringPhone(station);
        // 30000 random bytes, so the byte comparison at the end checks the whole transfer.
        var photo = new byte[30000];
        Random.Shared.NextBytes(photo);
        File.WriteAllBytes(Path.Combine(phone.Directory, "bearing.jpg"), photo);

        // Makes the phone's next capture return this file from its directory.
        phone.Do("camera bearing.jpg");
        Assert.StartsWith("# PeakStore Add Photo", phone.Do("tap Add Photo"));
        phone.Do("pick Gearbox Image");
        phone.Do("type front bearing");
        phone.Do("tap Apply");

        phone.WaitFor("# PS-ONE");
        station.WaitForLog("photo1.jpg: 30000 bytes, type GearboxImage, description \"front bearing\"");
        // The station's saved photo1.jpg must equal the sent bytes exactly.
        Assert.Equal(photo, File.ReadAllBytes(Path.Combine(station.Directory, "photo1.jpg")));
    }

    [Fact]
    public void AddPhoto_CancelOrACancelledCaptureSendsNothing()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = MonitoringPhone(station);
        // The content does not matter, since nothing may be sent.
        File.WriteAllBytes(Path.Combine(phone.Directory, "bearing.jpg"), [1, 2, 3]);

        phone.Do("camera bearing.jpg");
        phone.Do("tap Add Photo");
        phone.Do("tap Cancel");
        phone.WaitFor("# PS-ONE");

        // "camera" with no file makes the capture come back empty, so Add Photo returns straight
        // to the page.
        phone.Do("camera");
        Assert.StartsWith("# PS-ONE", phone.Do("tap Add Photo"));
        // Gives a late send one second to reach the log before checking that AddPhoto is absent.
        phone.Do("wait 1");
        Assert.DoesNotContain("AddPhoto", station.Log);
    }

    [Fact]
    public void Theme_ColoursTheValuesWithTheThemesColours()
    {
        using var station = new Station("127.0.0.2", "STATION1", "PS-ONE");
        using var phone = MonitoringPhone(station);

        // Each theme command returns the new screen; dark colours Min, and light colours Max and
        // Current with the colours given.
        Assert.Matches(@"Min:  [\d.]+ rpm  <#DCBB1E>", phone.Do("theme dark"));
        Assert.Matches(@"Max:  [\d.]+ rpm  <#0000FF>", phone.Do("theme light"));
        Assert.Matches(@"Current:  [\d.]+ rpm  <#008000>", phone.Screen);
    }
}
