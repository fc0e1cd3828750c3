/*
 * Wires up the app: builds the dependency-injection provider, applies the system theme and follows
 * its changes, and roots navigation in a NavigationPage around MainPage that the navigation
 * service also holds. On start and on resume, Resume reads stored user settings into a peakstore
 * description. If that description is valid, it initializes the shared PeakstoreViewModel while
 * MainViewModel shows busy, and moves from MainPage to PeakstorePage on success. On sleep that
 * view model's service is closed, and the next Resume initializes it again.
 */
using Microsoft.Extensions.DependencyInjection;
using PeakStoreRemoteApp.Services;
using PeakStoreRemoteApp.Utilities;
using PeakStoreRemoteApp.Views;
using PeakstoreRemoteApp;
using PeakstoreRemoteApp.Services;
using PeakstoreRemoteApp.ViewModels;


namespace PeakStoreRemoteApp
{
    public partial class App : Application
    {
        public static Guid SessionID = Guid.NewGuid();

        public App()
        {
            // This must run first, because the later GetService calls here and in the lifecycle
            // handlers resolve through this provider.
            ServiceHelper.Initialize(ConfigureServices());

            InitializeComponent();

            ThemeManager.ChangeTheme(Application.Current.RequestedTheme, false);
            Current.RequestedThemeChanged += Current_RequestedThemeChanged;

            var nav_page = new NavigationPage(new MainPage());

            // The navigation service needs the root NavigationPage before Resume can call
            // NavigateTo.
            ServiceHelper.GetService<INavigationService>().Initialize(nav_page);

            MainPage = nav_page;
        }

        private void Current_RequestedThemeChanged(object? sender, AppThemeChangedEventArgs e)
        {
            ThemeManager.ChangeTheme(e.RequestedTheme, false);
        }

        private static IServiceProvider ConfigureServices()
        {
            var services = new ServiceCollection();

            // These are singletons, so App and the pages that resolve them share one instance
            // each.
            services.AddSingleton<MainViewModel>();
            services.AddSingleton<PeakstoreViewModel>();
            services.AddSingleton<AddPhotoViewModel>();

            services.AddSingleton<INavigationService, NavigationService>();

            return services.BuildServiceProvider();
        }

        protected override async void OnSleep()
        {
            base.OnSleep();

            var peakstore_vm = ServiceHelper.GetService<PeakstoreViewModel>();

            await peakstore_vm.CloseService();
        }

        protected override async void OnResume()
        {
            base.OnResume();

            await Resume();
        }

        protected override async void OnStart()
        {
            base.OnStart();

            await Resume();
        }

        /// <summary>
        /// OnStart and OnResume both use this; it returns true whatever happens.
        /// </summary>
        private async Task<bool> Resume()
        {
            var nav_service = ServiceHelper.GetService<INavigationService>();

            var settings_manager = DependencyService.Get<IUserSettings>();

            // If DependencyService has no IUserSettings implementation, nothing is loaded and no
            // page changes.
            if (settings_manager is not null)
            {
                settings_manager.ReadSettings();

                ServiceDescription sd = new ServiceDescription(settings_manager.Server, settings_manager.IPAdresse);

                PeakstoreDescription pd = new PeakstoreDescription(sd, settings_manager.PeakStore, settings_manager.PeakstoreID);

                if (pd.IsValid())
                {
                    var main_vm = ServiceHelper.GetService<MainViewModel>();
                    main_vm.IsBusy = true;

                    var peakstore_vm = ServiceHelper.GetService<PeakstoreViewModel>();
                    if (await peakstore_vm.Initialize(pd))
                    {
                        // Navigation happens only from the start page, so a resume while another
                        // page is showing does not push PeakstorePage again.
                        if (nav_service.CurrentPageKey == "MainPage")
                            await nav_service.NavigateTo("PeakstorePage");
                    }

                    main_vm.IsBusy = false;
                }
            }

            return true;
        }
    }
}
