/*
 * Drives the page for one remote PeakStore device. Initialize opens the service wrapper, checks
 * the device name, loads the config, sensors and timings, then starts a 500 ms poll timer.
 * Update_callback polls connection, config, settling progress, sensor values and measure state
 * into bindable properties. A failed poll stops polling and starts a 20 s reconnect timer that
 * reruns Initialize until it succeeds, and a SemaphoreSlim keeps Initialize and each poll from
 * overlapping. Commands call the service and fall back to reconnecting on failure; state setters
 * refresh the commands' CanExecute on the main thread, since polls run on timer threads.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using PeakStoreRemoteApp.Services;
using PeakstoreRemoteApp.Messages;
using PeakstoreRemoteApp.Services;
using PS_App_Service;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeakstoreRemoteApp.ViewModels
{
    public class PeakstoreViewModel : ObservableObject
    {
        /// <summary>
        /// Replaced by a new wrapper each time Initialize gets past validation; polls and commands
        /// use whichever wrapper is current.
        /// </summary>
        IWcfServiceWrapper WcfService;

        /// <summary>
        /// Set by Initialize and kept so the reconnect timer can call Initialize again with the
        /// same description; DeviceID and DeviceName read through it.
        /// </summary>
        PeakstoreDescription peakstoreDescription;
        /// <summary>
        /// Poll timer with a 500 ms period, recreated by each Initialize and disposed by a failed
        /// poll or by CloseService.
        /// </summary>
        Timer _update_timer;
        /// <summary>
        /// Null means no reconnect is pending; CheckConnection relies on this to avoid starting a
        /// second reconnect timer.
        /// </summary>
        Timer _connection_timer;

        /// <summary>
        /// Cleared at the start of Initialize and set again in its finally, even when
        /// initialization failed; it decides whether a failed poll starts reconnection and whether
        /// CloseService closes the service.
        /// </summary>
        bool isInitialized = false;

        public int DeviceID
        {
            get
            {
                return peakstoreDescription.PeakstoreID;
            }
        }

        public string DeviceName
        {
            get
            {
                return peakstoreDescription.PeakstoreName;

            }
        }

        string _active_config;
        /// <summary>
        /// Compared against the device's active config on every poll to detect a config change.
        /// </summary>
        int _active_config_id;

        public string ActiveConfig
        {
            get { return _active_config; }
            private set { _active_config = value; OnPropertyChanged("ActiveConfig"); }
        }

        public ObservableCollection<SensorViewModel> Sensors { get; set; }

        double percentage;

        /// <summary>
        /// A fraction from 0 to 1; the setter derives PercentText, e.g. 0.456 gives
        /// Math.Round(45.6) = 46 and "46 %", while 0.125 gives 12.5, which Math.Round rounds to the
        /// even 12.
        /// </summary>
        public double Percent
        {
            get { return percentage; }
            set
            {
                percentage = value;
                PercentText = Math.Round(percentage * 100) + " %";
                OnPropertyChanged("Percent");
                OnPropertyChanged("PercentText");
            }
        }

        /// <summary>
        /// Only written through Percent, which raises its change notification.
        /// </summary>
        public string PercentText { get; set; }

        /// <summary>
        /// Any non-empty error counts, and it also hides the sensor list through ShowList.
        /// </summary>
        public bool ShowPamError
        {
            get { return !string.IsNullOrEmpty(PamError); }
        }

        string pamerror;

        // Set by Initialize when another PeakStore answers at the address; the poll shows it
        // instead of clearing the error.
        string wrongPeakstoreError = "";

        /// <summary>
        /// The setter also raises ShowPamError and ShowList because both are computed from this
        /// value.
        /// </summary>
        public string PamError
        {
            get { return pamerror; }
            set
            {
                pamerror = value;
                OnPropertyChanged("ShowPamError");
                OnPropertyChanged("ShowList");
                OnPropertyChanged("PamError");
            }
        }

        bool showPercentageText;

        public bool ShowPercentText
        {
            get
            {
                return showPercentageText;
            }
            set
            {
                showPercentageText = value;
                OnPropertyChanged("ShowPercentText");
            }
        }

        bool isMeasureActive;

        /// <summary>
        /// Acts only on a real change, so the same value from repeated polls raises nothing; it
        /// also switches the button text between "Start" and "Stop".
        /// </summary>
        public bool IsMeasureActive
        {
            get
            {
                return isMeasureActive;
            }
            set
            {
                if (isMeasureActive != value)
                {
                    isMeasureActive = value;

                    if (isMeasureActive)
                    {
                        StartStopText = "Stop";
                    }
                    else
                    {
                        StartStopText = "Start";
                    }

                    OnPropertyChanged("IsMeasureActive");
                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                    {
                        ((RelayCommand)StartStopMeasureCommand).NotifyCanExecuteChanged();
                        ((RelayCommand)DeactivateCommand).NotifyCanExecuteChanged();
                    });
                }
            }
        }


        bool isDeviceActive;

        /// <summary>
        /// Acts only on a real change; ShowList is raised too because it depends on this flag.
        /// </summary>
        public bool IsDeviceActive
        {
            get
            {
                return isDeviceActive;
            }
            set
            {
                if (isDeviceActive != value)
                {
                    isDeviceActive = value;
                    OnPropertyChanged("IsDeviceActive");
                    OnPropertyChanged("ShowList");
                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                    {
                        ((RelayCommand)ActivateCommand).NotifyCanExecuteChanged();
                        ((RelayCommand)DeactivateCommand).NotifyCanExecuteChanged();
                        ((RelayCommand)StartStopMeasureCommand).NotifyCanExecuteChanged();
                        ((RelayCommand)AddPhotoCommand).NotifyCanExecuteChanged();
                    });
                }
            }
        }

        bool isSettlingActive;

        /// <summary>
        /// While settling, the list is hidden and start/stop, activate, deactivate and photo are
        /// re-evaluated on the main thread.
        /// </summary>
        public bool IsSettlingActive
        {
            get
            {
                return isSettlingActive;
            }
            set
            {
                if (isSettlingActive != value)
                {
                    isSettlingActive = value;
                    OnPropertyChanged("IsSettlingActive");
                    OnPropertyChanged("ShowList");
                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                    {
                        ((RelayCommand)StartStopMeasureCommand).NotifyCanExecuteChanged();
                        ((RelayCommand)ActivateCommand).NotifyCanExecuteChanged();
                        ((RelayCommand)DeactivateCommand).NotifyCanExecuteChanged();
                        ((RelayCommand)AddPhotoCommand).NotifyCanExecuteChanged();
                    });
                }
            }
        }

        /// <summary>
        /// Set only by the TotalTime setter: true when there is no fixed total time, the same case
        /// in which CanStopMeasure allows a manual stop.
        /// </summary>
        public bool ShowStop { get; set; }

        double totalTime;

        /// <summary>
        /// Zero means the measure has no fixed length: the stop option shows and no time-based
        /// percentage is computed.
        /// </summary>
        public double TotalTime
        {
            get
            {
                return totalTime;
            }
            set
            {
                totalTime = value;


                OnPropertyChanged("TotalTime");
                if (TotalTime == 0)
                {
                    ShowStop = true;
                }
                else
                {
                    ShowStop = false;
                }
                OnPropertyChanged("ShowStop");
            }
        }

        double currentTime;

        public double CurrentTime
        {
            get
            {
                return currentTime;
            }
            set
            {
                currentTime = value;
                OnPropertyChanged("CurrentTime");
            }
        }


        int currentMeasureNumber;

        public int CurrentMeasureNumber
        {
            get
            {
                return currentMeasureNumber;
            }
            set
            {
                currentMeasureNumber = value;
                OnPropertyChanged("CurrentMeasureNumber");
            }
        }

        bool isBusy;

        /// <summary>
        /// Unlike the state flags, this raises on every set, even an unchanged value, and refreshes
        /// all five commands, Back included.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                isBusy = value;
                OnPropertyChanged("IsBusy");
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                {
                    ((RelayCommand)StartStopMeasureCommand).NotifyCanExecuteChanged();
                    ((RelayCommand)ActivateCommand).NotifyCanExecuteChanged();
                    ((RelayCommand)DeactivateCommand).NotifyCanExecuteChanged();
                    ((RelayCommand)AddPhotoCommand).NotifyCanExecuteChanged();
                    ((RelayCommand)BackCommand).NotifyCanExecuteChanged();
                });
            }
        }

        /// <summary>
        /// Written by AddPhoto and read by TransmitPhoto when the PhotoAddedMessage arrives; null
        /// when the capture was cancelled or failed.
        /// </summary>
        Microsoft.Maui.Storage.FileResult currentPhotoData;

        string _start_stop_text;

        public string StartStopText
        {
            get { return _start_stop_text; }
            set { _start_stop_text = value; OnPropertyChanged("StartStopText"); }
        }

        /// <summary>
        /// For example, an active device that is not settling and has no error gives true; any
        /// PamError or settling phase hides the list.
        /// </summary>
        public bool ShowList
        {
            get { return !ShowPamError && IsDeviceActive && !IsSettlingActive; }
        }



        public ICommand StartStopMeasureCommand { get; set; }
        public ICommand BackCommand { get; set; }
        public ICommand ActivateCommand { get; set; }
        public ICommand DeactivateCommand { get; set; }
        public ICommand AddPhotoCommand { get; set; }

        /// <summary>
        /// No service exists yet; everything that talks to the device waits for Initialize.
        /// </summary>
        public PeakstoreViewModel()
        {
            StartStopMeasureCommand = new RelayCommand(StartStopMeasure, CanStartStopMeasure);
            BackCommand = new RelayCommand(Back, CanBack);
            ActivateCommand = new RelayCommand(Activate, CanActivate);
            DeactivateCommand = new RelayCommand(Deactivate, CanDeactivate);
            AddPhotoCommand = new RelayCommand(AddPhoto, CanAddPhoto);

            // The messenger holds the recipient weakly, so this registration alone does not keep
            // the view model alive; photo messages are routed to TransmitPhoto.
            WeakReferenceMessenger.Default.Register<PeakstoreViewModel, PhotoAddedMessage>(this, (r, m) => r.TransmitPhoto(m));

            Sensors = new ObservableCollection<SensorViewModel>();
            StartStopText = "Start";

            // Created here, before any Initialize or poll can wait on it.
            sema = new SemaphoreSlim(1, 1);


            Percent = 0;
        }

        SemaphoreSlim sema;

        /// <summary>
        /// Returns false when the description has no valid service or any service call throws, and
        /// true otherwise, even when the wrong device answered.
        /// </summary>
        public async Task<bool> Initialize(PeakstoreDescription peakstore_descr)
        {
            try
            {
                // Keeps polls out while the connection and state are reloaded.
                await sema.WaitAsync();

                IsBusy = true;

                isInitialized = false;


                peakstoreDescription = peakstore_descr;

                // The null-conditional chain compared with true treats a null description, a null
                // service and an invalid service alike as failure.
                if (peakstore_descr?.Service?.IsValid() != true)
                {
                    return false;
                }

                WcfService = new WcfServiceWrapper(peakstoreDescription.Service);


                await WcfService.Open();

                var dev_list = await WcfService.GetDeviceList();

                wrongPeakstoreError = "";
                // Single() throws unless exactly one device is listed, which fails Initialize. A
                // differing name is kept in wrongPeakstoreError so each poll keeps showing it, and
                // loading continues.
                if (dev_list.Single() != peakstoreDescription.PeakstoreName)
                {
                    PamError = wrongPeakstoreError = $@"Connected to wrong PeakStore with identical IP address ({peakstore_descr.IPAdresse}) as previously connected PeakStore.";
                }

                // Cleared before reloading so a reconnect does not add duplicate sensor rows.
                Sensors.Clear();

                var config_list = await WcfService.GetConfigList(DeviceID);


                _active_config_id = await WcfService.GetActiveConfig(DeviceID);

                ActiveConfig = config_list[_active_config_id];

                var list = await WcfService.GetSensorList(DeviceID);

                // Speed sensors come first, each group sorted by name; e.g. speed sensors "B" and
                // "A" with another sensor "C" give the order A, B, C.
                foreach (var item in list.Where(s => s.IsSpeedSensor).OrderBy(s => s.SensorName))
                {
                    Sensors.Add(new SensorViewModel(item.SensorID, item.SensorName, item.DisplayUnit));
                }

                foreach (var item in list.Where(s => !s.IsSpeedSensor).OrderBy(s => s.SensorName))
                {
                    Sensors.Add(new SensorViewModel(item.SensorID, item.SensorName, item.DisplayUnit));
                }

                // Read only here; polls do not refresh the total time.
                TotalTime = await WcfService.GetTotalMeasureTime(DeviceID);

                IsSettlingActive = await WcfService.IsSettlingActive(DeviceID);


            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                IsBusy = false;
                sema.Release();

                // Runs even when initialization failed, so polling starts either way and a failed
                // poll can trigger reconnection. A poll timer still running is stopped first.
                _update_timer?.Dispose();
                // The first poll fires after 500 ms, then every 500 ms.
                _update_timer = new Timer(Update_callback, null, 500, 500);
                isInitialized = true;
            }

            return true;
        }

        /// <summary>
        /// Creates the reconnect timer unless one is running; it fires at once, then every 20 s
        /// until Initialize succeeds.
        /// </summary>
        void CheckConnection()
        {
            if (_connection_timer == null)
            {
                _connection_timer = new Timer(Connect_callback, null, 0, 20000);
            }

        }

        /// <summary>
        /// Initialize is run on the main thread; on success the reconnect timer is disposed,
        /// otherwise it fires again 20 s later.
        /// </summary>
        void Connect_callback(object state)
        {
            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (await Initialize(peakstoreDescription))
                {
                    _connection_timer?.Dispose();
                    _connection_timer = null;
                }
            });
        }

        /// <summary>
        /// Runs on a timer thread; the inner finally releases the semaphore and the outer catch
        /// turns any failure into stopping the poll and reconnecting.
        /// </summary>
        async void Update_callback(object state)
        {
            try
            {
                try
                {
                    await sema.WaitAsync();

                    var conn = await WcfService.IsPamConnected(DeviceID);

                    if (!conn)
                    {
                        // The rest of the poll is skipped, so sensor values and states keep their
                        // last values.
                        PamError = "Peakanalyzer Manager is not ready for Measurement!";
                        return;
                    }

                    // Restores the wrong-device message, or the empty string when the device
                    // matched.
                    PamError = wrongPeakstoreError;



                    var active_config = await WcfService.GetActiveConfig(DeviceID);

                    if (active_config != _active_config_id)
                    {
                        // The throw reaches the outer catch, which stops polling and reconnects,
                        // so Initialize reloads the config and sensors.
                        throw new Exception("Config changed");
                    }


                    IsSettlingActive = await WcfService.IsSettlingActive(DeviceID);

                    // While settling, only the progress is read; sensor values and measure state
                    // are not updated.
                    if (IsSettlingActive == true)
                    {
                        ShowPercentText = true;

                        Percent = await WcfService.GetSettlingProgress(DeviceID);
                    }
                    else
                    {


                        var vals = await WcfService.GetSensorValues(DeviceID);


                        foreach (var item in vals)
                        {
                            // Values are matched to rows by sensor ID; values for unknown IDs are
                            // ignored.
                            var sens = Sensors.FirstOrDefault(s => s.SensorID == item.SensorID);

                            if (sens != null)
                            {
                                // Formatted to two decimals in the current culture, e.g. 3.14159
                                // becomes "3.14".
                                sens.CurrentValue = item.CurrentValue.ToString("0.00");
                                sens.MinValue = item.MinValue.ToString("0.00");
                                sens.MaxValue = item.MaxValue.ToString("0.00");
                            }


                        }

                        CurrentMeasureNumber = await WcfService.GetCurrentMeasureNumber(DeviceID);

                        CurrentTime = await WcfService.GetCurrentMeasureTime(DeviceID);


                        IsMeasureActive = await WcfService.IsMeasureActive(DeviceID);

                        IsDeviceActive = await WcfService.IsDeviceActive(DeviceID);


                        // For example, 30 of 120 gives 0.25 and "25 %"; with a zero total the
                        // division is skipped and the text hidden.
                        if (TotalTime > 0)
                        {
                            Percent = (CurrentTime / TotalTime);
                            ShowPercentText = true;
                        }
                        else
                        {
                            ShowPercentText = false;
                        }
                    }
                }
                finally
                {
                    sema.Release();
                }
            }
            catch (Exception)
            {
                if (_update_timer != null)
                {
                    // Polling stops; reconnection starts only if Initialize has finished, so a
                    // failure during a reload does not start it.
                    _update_timer.Dispose();

                    if (isInitialized)
                    {
                        CheckConnection();
                    }
                }
            }
        }

        /// <summary>
        /// Stops the polling and closes the connection to the Peakstore
        /// </summary>
        public async Task<bool> CloseService()
        {
            // A running reconnect timer is stopped too, so a closed page is not reconnected.
            _connection_timer?.Dispose();
            _connection_timer = null;

            // Closes the service only after Initialize has finished and only once; otherwise it
            // returns true without contacting the device.
            if (isInitialized)
            {
                isInitialized = false;

                if (_update_timer != null)
                {
                    _update_timer.Dispose();
                }

                return await WcfService.Close();
            }

            return true;
        }


        /// <summary>
        /// Enabled only when not settling, the device is active, and either a start or a manual
        /// stop is allowed.
        /// </summary>
        bool CanStartStopMeasure()
        {
            return !IsSettlingActive && IsDeviceActive && (CanStartMeasure() || CanStopMeasure());
        }

        /// <summary>
        /// Starting takes precedence; for example, an active measure with a total time of 60 allows
        /// neither, and nothing is sent.
        /// </summary>
        async void StartStopMeasure()
        {
            if (CanStartMeasure())
            {
                await StartMeasure();
            }
            else if (CanStopMeasure())
            {
                await StopMeasure();
            }

        }

        bool CanStartMeasure()
        {
            return !IsMeasureActive && !IsBusy;
        }

        /// <summary>
        /// Returns true even on failure; the new state comes from the next poll, not from here.
        /// </summary>
        async Task<bool> StartMeasure()
        {
            try
            {
                await WcfService.StartMeasure(DeviceID);
            }
            catch
            {
                CheckConnection();
            }
            return true;
        }

        bool CanStopMeasure()
        {
            // Only a measure without a fixed total time can be stopped by hand.
            return IsMeasureActive && (TotalTime == 0) && !IsBusy;
        }

        async Task<bool> StopMeasure()
        {
            try
            {
                await WcfService.StopMeasure(DeviceID);
            }
            catch
            {
                CheckConnection();
            }

            return true;
        }

        bool CanDeactivate()
        {
            return !IsMeasureActive && IsDeviceActive && !IsBusy;
        }

        /// <summary>
        /// IsDeviceActive is not changed here; the next poll picks up the new state.
        /// </summary>
        async void Deactivate()
        {
            try
            {
                await WcfService.StopMonitor(DeviceID);
            }
            catch
            {
                CheckConnection();
            }
        }

        bool CanActivate()
        {
            return !IsDeviceActive && !IsBusy;
        }

        /// <summary>
        /// Settling is flagged at once so the list hides and commands disable before the next poll
        /// confirms it.
        /// </summary>
        async void Activate()
        {
            try
            {
                await WcfService.StartMonitor(DeviceID);
                IsSettlingActive = true;
            }
            catch
            {
                CheckConnection();
            }
        }


        bool CanBack()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Errors while closing are ignored so navigation back to the main page still happens.
        /// </summary>
        async void Back()
        {
            try
            {
                await CloseService();
            }
            catch { }

            await PeakStoreRemoteApp.Utilities.ServiceHelper.GetService<INavigationService>().NavigateTo("MainPage");
        }


        bool CanAddPhoto()
        {
            return !IsBusy && !IsSettlingActive && IsDeviceActive;
        }

        /// <summary>
        /// A cancelled or failed capture leaves the field null and nothing happens; otherwise the
        /// photo page opens and later sends a PhotoAddedMessage, which TransmitPhoto handles.
        /// </summary>
        async void AddPhoto()
        {
            try
            {
                currentPhotoData = await Microsoft.Maui.Media.MediaPicker.Default.CapturePhotoAsync();
            }
            catch (Exception)
            {
                currentPhotoData = null;
            }


            if (currentPhotoData != null)
            {
                await PeakStoreRemoteApp.Utilities.ServiceHelper.GetService<INavigationService>().NavigateTo("AddPhotoPage");
            }
        }

        /// <summary>
        /// IsBusy disables the commands while the photo is read into memory and sent with the
        /// message's image type and description; a failure starts reconnection.
        /// </summary>
        async void TransmitPhoto(PhotoAddedMessage msg)
        {
            try
            {
                IsBusy = true;

                if (currentPhotoData != null)
                {
                    using var sourceStream = await currentPhotoData.OpenReadAsync();

                    using MemoryStream targetStream = new MemoryStream();

                    sourceStream.CopyTo(targetStream);

                    byte[] data = targetStream.ToArray();




                    // The orientation is always passed as Normal, whatever the captured photo's
                    // orientation.
                    await WcfService.AddPhoto(DeviceID, data, eImageOrientation.Normal, msg.ImageType, msg.Description);
                }
            }
            catch
            {
                CheckConnection();
            }
            finally
            {
                IsBusy = false;
            }
        }
    }

}
