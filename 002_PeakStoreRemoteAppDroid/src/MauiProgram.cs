using Microsoft.Extensions.Logging;

namespace PeakStoreRemoteApp.Droid;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        // Applies the app setup shared across platforms.
        builder.UseSharedMauiApp();


        return builder.Build();
    }
}
