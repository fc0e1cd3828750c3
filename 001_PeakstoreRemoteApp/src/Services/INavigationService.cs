/*
 * Navigation contract over a NavigationPage given through Initialize: async moves to pages named
 * by string keys, with an optional parameter and root replacement.
 */
namespace PeakStoreRemoteApp.Services
{
    public interface INavigationService
    {
        NavigationPage? NavPage { get; }

        string? CurrentPageKey { get; }

        void Initialize(NavigationPage nav_page);

        Task NavigateTo(string pageKey);

        Task NavigateTo(string pageKey, object parameter);

        Task NavigateTo(string pageKey, object parameter, bool replace_root);
    }
}
