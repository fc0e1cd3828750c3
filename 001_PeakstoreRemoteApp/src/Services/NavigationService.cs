/*
 * Maps string page keys to page types, builds pages by reflection and pushes them onto the
 * NavigationPage handed to Initialize. Initialize must run before any NavigateTo overload or
 * CurrentPageKey, because those dereference NavPage without a null check. The constructor
 * registers three keys, and more can be added through Add.
 */
using System.Reflection;
using PeakStoreRemoteApp.Views;

namespace PeakStoreRemoteApp.Services
{
    public class NavigationService : INavigationService
    {
        public const string MainPage = "MainPage";
        public const string PeakstorePage = "PeakstorePage";
        public const string SensorOverviewPage = "SensorOverviewPage";
        public const string AddPhotoPage = "AddPhotoPage";

        public NavigationPage? NavPage { get; private set; }

        private readonly Dictionary<string, Type> _pagesByKey = [];

        /// <summary>
        /// Finds the key by looking up the current page's type among the registered values. If
        /// several keys share one type, the first match is returned. If the type is not registered,
        /// the result is null.
        /// </summary>
        public string? CurrentPageKey
        {
            get
            {
                lock (_pagesByKey)
                {
                    if (NavPage!.CurrentPage == null)
                    {
                        return null;
                    }

                    var pageType = NavPage.CurrentPage.GetType();

                    return _pagesByKey.ContainsValue(pageType) ?
                        _pagesByKey.First(p => p.Value == pageType).Key
                        : null;
                }
            }
        }

        public NavigationService()
        {
            this.Add(NavigationService.MainPage, typeof(MainPage));
            this.Add(NavigationService.PeakstorePage, typeof(PeakStorePage));
            this.Add(NavigationService.AddPhotoPage, typeof(AddPhotoPage));
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each key can be
        /// registered only once.
        /// </summary>
        public void Add(string pagekey, Type page)
        {
            _pagesByKey.Add(pagekey, page);
        }

        public bool CanGoBack()
        {
            // The null-propagating comparison gives false when NavPage or its stack is missing. A
            // stack of one page also gives false, so the root is never popped.
            return NavPage?.Navigation?.NavigationStack?.Count > 1;
        }

        public async void GoBack()
        {
            if (CanGoBack())
            {
                await NavPage!.PopAsync();
            }
        }

        public void Initialize(NavigationPage nav_page)
        {
            NavPage = nav_page;
        }

        /// <summary>
        /// An unregistered key is ignored silently, and the push is always animated.
        /// </summary>
        public async Task NavigateTo(string pageKey)
        {
            if (_pagesByKey.ContainsKey(pageKey))
            {
                await NavPage!.PushAsync(CreatePage(_pagesByKey[pageKey], null), true);
            }
        }

        public async Task NavigateTo(string pageKey, object parameter)
        {
            if (_pagesByKey.ContainsKey(pageKey))
            {
                await NavPage!.PushAsync(CreatePage(_pagesByKey[pageKey], parameter));
            }
        }

        /// <summary>
        /// The new page is inserted below the old root, and PopToRootAsync then drops everything
        /// above it, so the new page is left alone on the stack. An unknown key throws here.
        /// </summary>
        public Task NavigateTo(string pageKey, object parameter, bool replace_root)
        {
            var root = NavPage!.Navigation.NavigationStack.First();

            this.NavPage.Navigation.InsertPageBefore(this.CreatePage(_pagesByKey[pageKey], parameter), root);

            return NavPage.PopToRootAsync(false);
        }

        private Page? CreatePage(Type type, object? parameter)
        {
            Page? page = null;
            // Chooses the first declared constructor with zero parameters for a null parameter,
            // otherwise with one. The result is null when no such constructor exists or the type
            // is not a Page.
            var constructor = type.GetTypeInfo().DeclaredConstructors.FirstOrDefault(c => c.GetParameters().Length == (parameter == null ? 0 : 1));
            if (constructor != null)
            {
                if (parameter == null)
                {
                    page = constructor.Invoke(null) as Page;
                }
                else
                {
                    page = constructor.Invoke(new[] { parameter }) as Page;
                }
            }

            return page;
        }
    }
}
