/*
 * The phone starts on the Connect page, where Add opens a dialog; typing an address and then
 * cancelling returns to that page with nothing listed.
 */
using Xunit;

namespace Tests;

public class StartTests
{
    [Fact]
    public void StartsOnTheConnectPage_AddThenCancelListsNothing()
    {
        using var phone = new Phone();
        var screen = phone.ReadScreen();
        Assert.StartsWith("# PeakStore Remote App", screen);
        Assert.Contains("[Search] [Add]", screen);

        screen = phone.Do("tap Add");
        Assert.Contains("Add PeakStore", screen);
        Assert.Contains("[Ok] [Cancel]", screen);

        phone.Do("type 127.0.0.9");
        screen = phone.Do("tap Cancel");
        // An exact match, so any listed PeakStore would fail the test.
        Assert.Equal("# PeakStore Remote App\n[Search] [Add]", screen);
    }
}
