/*
 * Builds the list of reachable Peakstore devices, either from a broadcast search over each local
 * address or from a typed IP address, and connects to one of them when its row's command fires.
 * Each server found is opened as a WCF service, asked for its device names and IDs, then closed. A
 * row's ConnectCommand sends a ConnectMessage, which this view model receives through the weak
 * messenger and turns into a call to Connect. IsBusy is the shared flag that disables both
 * commands while any of these operations runs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using PeakstoreRemoteApp.Messages;
using PeakstoreRemoteApp.Services;
using PeakstoreRemoteApp.Utilities;
using PeakStoreRemoteApp.Utilities;
using System.Collections.ObjectModel;
using System.Windows.Input;
using INavigationService = PeakStoreRemoteApp.Services.INavigationService;

namespace PeakstoreRemoteApp.ViewModels
{
	public class MainViewModel : ObservableObject
    {
        private PeakstoreDescription _selected_service;
        public ObservableCollection<PeakstoreDescription> ServiceList { get; set; }
        /// <summary>
        /// Changing the selection re-evaluates both commands' CanExecute, and the notification is
        /// posted to the main thread so the command state is updated on the UI thread whichever
        /// thread sets the property.
        /// </summary>
        public PeakstoreDescription SelectedService
        {
            get { return _selected_service; }
            set
            {
                _selected_service = value;
                OnPropertyChanged(nameof(SelectedService));
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    ((RelayCommand)SearchCommand).NotifyCanExecuteChanged();
                    ((RelayCommand)AddServiceCommand).NotifyCanExecuteChanged();
                });
            }
        }

        private bool _is_busy;
        /// <summary>
        /// IsBusy is the gate read by CanAddService and CanFindServices; every set raises
        /// CanExecuteChanged on the main thread, so the buttons enable or disable with it.
        /// </summary>
        public bool IsBusy
        {
            get { return _is_busy; }
            set
            {
                _is_busy = value;
                OnPropertyChanged(nameof(IsBusy));
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    ((RelayCommand)SearchCommand).NotifyCanExecuteChanged();
                    ((RelayCommand)AddServiceCommand).NotifyCanExecuteChanged();
                });
            }
        }

        public ICommand SearchCommand { get; set; }
        public ICommand AddServiceCommand { get; set; }

        public MainViewModel()
        {
            ServiceList = new ObservableCollection<PeakstoreDescription>();

            SearchCommand = new RelayCommand(FindServices, CanFindServices);
            AddServiceCommand = new RelayCommand(AddService, CanAddService);

            // The messenger holds this view model weakly and passes it back as r, so the handler
            // uses r rather than capturing this.
            WeakReferenceMessenger.Default.Register<MainViewModel, ConnectMessage>(this, async (r, m) =>
            {
                await r.Connect(m.Peakstore);
            });
        }

        private bool CanAddService()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Cancelling the dialog returns null and leaves IsBusy untouched. The typed address serves
        /// as both the name and the IP of the service description. Devices are added one by one, so
        /// if a later call throws, the ones already added stay listed and the exception is dropped.
        /// </summary>
        private async void AddService()
        {
            var navi_service = ServiceHelper.GetService<INavigationService>();
            var ip_string = await InputBoxDialog.InputBox(navi_service, "Add PeakStore", "IP Address: ");
            if (ip_string == null)
                return;

            IsBusy = true;
            var sd = new ServiceDescription(ip_string, ip_string);
            if (sd.IsValid())
            {
                try
                {
                    var wcf = new WcfServiceWrapper(sd);
                    await wcf.Open();
                    var devices = await wcf.GetDeviceList();
                    foreach (var device in devices)
                    {
                        var ps_id = await wcf.GetDeviceID(device);
                        ServiceList.Add(new PeakstoreDescription(sd, device, ps_id));
                    }
                    await wcf.Close();
                }
                catch (Exception)
                {

                }
                
            }
            // Reached on every path after the dialog, including an invalid address, so the
            // commands are enabled again.
            IsBusy = false;
        }

        private bool CanFindServices()
        {
            return !IsBusy;
        }

        private async void FindServices()
        {
            IsBusy = true;

            ServiceList.Clear();

            // Describes all broadcast-capable PeakstoreApps that are visible in the local network
            var broadcast_results = new List<ServiceDescription>();

            // First, search for current PeakstoreApps
            var ip_addresses = DependencyService.Get<IIPAddressManager>().GetIPAddress();
            foreach (var ip in ip_addresses)
            {
                var ip_parts = ip.Split('.');
                var broadcast_ip = ip_parts.Take(3).Aggregate((s1, s2) => s1 + "." + s2);

                // The device's own address, the prefix and the two ports go to the platform
                // broadcast service, and results from all local addresses are pooled before any
                // server is contacted.
                var broadcast_result = await DependencyService.Get<IBroadcastService>().GetBroadcastDevices(ip, broadcast_ip, 8730, 8731);

                broadcast_results.AddRange(broadcast_result);
            }

            // As in AddService, a server that fails to answer is skipped, so the other servers are
            // still listed and IsBusy is reset.
            foreach (var bc in broadcast_results)
            {
                if (bc.IsValid())
                {
                    try
                    {
                        var wcf = new WcfServiceWrapper(bc);
                        await wcf.Open();
                        var devices = await wcf.GetDeviceList();

                        foreach (var device in devices)
                        {
                            // Devices are deduplicated by name only, so a name already listed from
                            // another server is skipped and its ID is not fetched.
                            if (!ServiceList.Any(pd => pd.PeakstoreName == device))
                            {
                                var ps_id = await wcf.GetDeviceID(device);
                                ServiceList.Add(new PeakstoreDescription(bc, device, ps_id));
                            }
                        }
                        await wcf.Close();
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            IsBusy = false;
        }

        private bool CanConnect(PeakstoreDescription peakstore)
        {
            return !IsBusy && peakstore != null;
        }

        /// <summary>
        /// Closes any open session on the shared PeakstoreViewModel, initializes it for the chosen
        /// device, saves that device in the user's settings and navigates to the Peakstore page. A
        /// null argument only closes the session. The method always returns true.
        /// </summary>
        public async Task<bool> Connect(PeakstoreDescription peakstore)
        {
            IsBusy = true;

            var peakstore_vm = ServiceHelper.GetService<PeakstoreViewModel>();
            // The current service is closed even when peakstore is null, which leaves no
            // connection open. As in Back, a failure to close does not stop the connect.
            try
            {
                await peakstore_vm.CloseService();
            }
            catch { }

            if (peakstore != null)
            {
                await peakstore_vm.Initialize(peakstore);

                var settings_manager = DependencyService.Get<IUserSettings>();
                settings_manager.Server = peakstore.ServiceComputerName;
                settings_manager.PeakStore = peakstore.PeakstoreName;
                settings_manager.PeakstoreID = peakstore.PeakstoreID;
                settings_manager.IPAdresse = peakstore.IPAdresse;
                settings_manager.SaveSettings();

                var navi_service = ServiceHelper.GetService<INavigationService>();
                await navi_service.NavigateTo("PeakstorePage", null, true);
            }
            

            IsBusy = false;
            return true;
        }
    }

    /// <summary>
    /// One row of the server list: a device name and ID paired with the service description of the
    /// server that reported it.
    /// </summary>
    public class PeakstoreDescription : ObservableObject
    {
        public string ServiceComputerName { get; set; }
        public string IPAdresse { get; set; }
        public string PeakstoreName { get; set; }
        public int PeakstoreID { get; set; }

        public ServiceDescription Service { get; set; }

        public ICommand ConnectCommand { get; set; }

        public PeakstoreDescription(ServiceDescription service, string ps_name, int ps_id)
        {
            ConnectCommand = new RelayCommand(Connect);

            Service = service;
            ServiceComputerName = service.DeviceName;
            IPAdresse = service.IPAdresse;
            PeakstoreName = ps_name;
            PeakstoreID = ps_id;
        }

        private void Connect()
        {
            // Sent through the default messenger, where MainViewModel's registration picks it up
            // and calls Connect with this row.
            WeakReferenceMessenger.Default.Send(new ConnectMessage(this));
        }

        /// <summary>
        /// Only a negative ID counts as invalid, so an ID of 0 still passes.
        /// </summary>
        public bool IsValid()
        {
            return ServiceComputerName != null &&
                IPAdresse != null &&
                PeakstoreName != null &&
                PeakstoreID >= 0;
        }
    }
}
