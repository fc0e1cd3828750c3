/*
 * Holds the app's service provider statically; Initialize must run before GetService, which
 * returns null for unregistered types.
 */
using Microsoft.Extensions.DependencyInjection;

namespace PeakStoreRemoteApp.Utilities;

public static class ServiceHelper
{
    public static IServiceProvider? Services { get; private set; }

    public static void Initialize(IServiceProvider serviceProvider)
    {
        Services = serviceProvider;
    }

    public static T? GetService<T>()
    {
        return Services.GetService<T>();
    }
}
