/*
 * Launcher activity that starts the MAUI app under the splash theme; single-top reuses the
 * instance already on top, and the listed screen and UI changes don't recreate the activity.
 */
#nullable disable
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace PeakStoreRemoteApp.Droid
{
    [Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
    public class MainActivity : MauiAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
