/*
 * Android application entry that registers the platform services and hands app construction to the
 * shared MAUI builder; cleartext traffic is allowed, so plain HTTP connections work.
 */
#nullable disable
using Android.App;
using Android.Runtime;
using Microsoft.Maui.Controls;
using PeakstoreRemoteApp.Droid.Services;
using PeakstoreRemoteApp.Services;

namespace PeakStoreRemoteApp.Droid
{
    [Application(UsesCleartextTraffic = true)]
    public class MainApplication : MauiApplication
    {
        public MainApplication(IntPtr handle, JniHandleOwnership ownership)
            : base(handle, ownership)
        {
            // Registered here so shared code can resolve these services through DependencyService
            // once the app runs.
            DependencyService.Register<IIPAddressManager, IPAddressManager>();
            DependencyService.Register<IUserSettings, UserSettings>();
            DependencyService.Register<IBroadcastService, BroadcastService>();

        }

        protected override MauiApp CreateMauiApp()
        {
            return MauiProgram.CreateMauiApp();
        }
    }
}
