using Microsoft.Extensions.Logging;
#if ANDROID
using Microsoft.Maui.Controls.Compatibility.Hosting;
#endif

namespace PeakStoreRemoteApp.Droid;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        // Applies the app setup shared across platforms.
        builder.UseSharedMauiApp();

#if ANDROID
        // List rows show no selection highlight on Android.
        builder.UseMauiCompatibility().ConfigureMauiHandlers(handlers =>
        {
            handlers.AddCompatibilityRenderer(typeof(PeakstoreRemoteApp.Views.NonSelectableListView), typeof(PeakstoreRemoteApp.Droid.NonSelectableListViewRenderer));
            handlers.AddCompatibilityRenderer(typeof(PeakstoreRemoteApp.Views.DisplayOnlyViewCell), typeof(PeakstoreRemoteApp.Droid.DisplayOnlyViewCellRenderer));
        });
#endif

        return builder.Build();
    }
}
