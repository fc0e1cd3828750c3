/*
 * Wraps the generated PSAppService client for one remote peakstore. ServiceDescription holds a
 * device name and an IP address. WcfServiceWrapper turns the IP into an HTTP endpoint on port 8733
 * with an unsecured BasicHttpBinding and keeps one client for its whole lifetime. Apart from
 * GetDeviceList, every call sends PeakStoreRemoteApp.App.SessionID, plus a device ID where the
 * call takes one. Most methods return the Value of the service's return wrapper and ignore its
 * Error field. Open and GetDeviceList turn exceptions into false or an empty list, while the rest
 * let them propagate.
 */
using System.ServiceModel;
using PS_App_Service;

namespace PeakstoreRemoteApp.Services
{
    /// <summary>
    /// Describes one target peakstore; the name is passed through to the wrapper, and only the IP
    /// address is checked.
    /// </summary>
    public class ServiceDescription
    {
        public string DeviceName { get; set; }
        public string IPAdresse { get; set; }
        public ServiceDescription(string dev_name, string ip_adresse)
        {
            this.DeviceName = dev_name;
            this.IPAdresse = ip_adresse;
        }
        public bool IsValid()
        {
            return Converter.IpAddressValidator.ValidateIpString(this.IPAdresse);
        }

    }


    /// <summary>
    /// Owns one generated client bound to one address, and every call below goes through that
    /// single client, so one wrapper serves one peakstore host.
    /// </summary>
    public class WcfServiceWrapper : IWcfServiceWrapper
    {
        private PSAppServiceClient _service_client;
        /// <summary>
        /// Copied from the description at construction and read-only afterwards.
        /// </summary>
        public string DeviceName { get; }

        public WcfServiceWrapper(ServiceDescription descr)
        {
            DeviceName = descr.DeviceName;

            EndpointAddress remoteAddress = new EndpointAddress("http://" + descr.IPAdresse + ":8733/PSAppService");
            // 50,000,000 bytes (about 47.7 MiB) becomes the largest reply this client accepts.
            var binding = CreateBindingPeakStore(50000000);

            _service_client = new PSAppServiceClient(binding, remoteAddress);

        }

        /// <summary>
        /// Builds a plain-HTTP binding with no transport or message security: 10 seconds for
        /// opening, and 5 minutes each for the send and receive timeouts.
        /// </summary>
        BasicHttpBinding CreateBindingPeakStore(long received_size)
        {
            BasicHttpBinding result = new BasicHttpBinding(BasicHttpSecurityMode.None);

            result.OpenTimeout = new System.TimeSpan(0, 0, 10);
            result.SendTimeout = System.TimeSpan.FromMinutes(5);
            result.ReceiveTimeout = System.TimeSpan.FromMinutes(5);
            // WCF rejects a reply larger than this limit with an exception rather than truncating
            // it.
            result.MaxReceivedMessageSize = received_size;



            return result;
        }

        /// <summary>
        /// Any exception, for example an unreachable host or the 10-second open timeout, is
        /// swallowed and reported as false, so callers must check the result.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Open()
        {
            try
            {
                await _service_client.OpenAsync();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike Open, exceptions from CloseAsync are not caught, so true only means the close
        /// finished.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Close()
        {
            await _service_client.CloseAsync();
            return true;
        }


        /// <summary>
        /// Chefck, ob das erkannte Peakstore eine cPeakanalyzerManager - Instanz ist
        /// </summary>
        public async System.Threading.Tasks.Task<bool> IsPamConnected(int device_id)
        {
            // Returns the response field as it is, with no Value unwrap as in the calls below and
            // no null check.
            var response = await _service_client.IsPeakanalyzerManagerConnectedAsync(
                new IsPeakanalyzerManagerConnectedRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.IsPeakanalyzerManagerConnectedResult;
        }


        /// <summary>
        /// ermitteln der verbundenen Geräte-ID anhand des Namens
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetDeviceID(string device_name)
        {
            // Only a null response maps to 0; otherwise the Value of the returned
            // ServiceReturnOfint is used, and its Error is not looked at.
            GetDeviceIDResponse response = await _service_client.GetDeviceIDAsync(new GetDeviceIDRequest(PeakStoreRemoteApp.App.SessionID, device_name));
            return response == null ? 0 : response.GetDeviceIDResult.Value;
        }
        /// <summary>
        /// ermitteln der aktiven Konfiguration
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetActiveConfig(int device_id)
        {
            // Pattern shared by the device calls below: send the session ID and device ID, then
            // return Result.Value; exceptions from the service call reach the caller.
            var response = await _service_client.GetActiveConfigAsync(new GetActiveConfigRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.GetActiveConfigResult.Value;
        }

        /// <summary>
        /// Ermitteln der verfügbaren Geräte
        /// </summary>
        public async System.Threading.Tasks.Task<List<string>> GetDeviceList()
        {
            try
            {
                // The only request built without a session ID.
                var response = await _service_client.GetDeviceListAsync(new GetDeviceListRequest());
                // Keeps just each container's DeviceName and drops Port and SerialNumber; if the
                // service sends no list, Value is null and the catch turns that into an empty
                // list.
                return response.GetDeviceListResult.Value.Select(p => p.DeviceName).ToList();
            }
            catch (System.Exception)
            {
                // An empty list can therefore mean either no devices or a failed call; the two
                // cannot be told apart here.
                return new List<string>();
            }
        }



        /// <summary>
        /// Ermitteln der verfügbaren Konfigurationen
        /// </summary>
        public async System.Threading.Tasks.Task<Dictionary<int, string>> GetConfigList(int device_id)
        {
            var response = await _service_client.GetConfigListAsync(new GetConfigListRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.GetConfigListResult.Value;
        }



        /// <summary>
        /// Ermitteln der Sensoren des Geräts
        /// </summary>
        public async System.Threading.Tasks.Task<List<SensorContainer>> GetSensorList(int device_id)
        {
            var response = await _service_client.GetSensorListAsync(new GetSensorListRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.GetSensorListResult.Value;
        }



        /// <summary>
        /// Ermitteln der aktuellen Messwerte der Sensoren
        /// </summary>
        public async System.Threading.Tasks.Task<List<SensorValuesApp>> GetSensorValues(int device_id)
        {
            var response = await _service_client.GetSensorValuesAsync(new GetSensorValuesRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.GetSensorValuesResult.Value;
        }



        /// <summary>
        /// Ermitteln der Gesamtmesszeit
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetTotalMeasureTime(int device_id)
        {
            var response = await _service_client.GetTotalMeasureTimeAsync(new GetTotalMeasureTimeRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            // Returned as the raw double from the service; no conversion happens here.
            return response.GetTotalMeasureTimeResult.Value;
        }



        /// <summary>
        /// Ermitteln der aktuellen Mesaurezeit
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetCurrentMeasureTime(int device_id)
        {
            var response = await _service_client.GetCurrentMeasureTimeAsync(new GetCurrentMeasureTimeRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.GetCurrentMeasureTimeResult.Value;
        }


        /// <summary>
        /// Ermitteln der aktuellen Messnummer
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetCurrentMeasureNumber(int device_id)
        {
            var response = await _service_client.GetCurrentMeasureNumberAsync(new GetCurrentMeasureNumberRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.GetCurrentMeasureNumberResult.Value;
        }



        /// <summary>
        /// starten des Monitors
        /// </summary>
        public async System.Threading.Tasks.Task<bool> StartMonitor(int device_id)
        {
            var response = await _service_client.StartMonitorAsync(new StartMonitorRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            // The bool is the service's own answer: a false comes from the server, while a
            // transport failure throws instead.
            return response.StartMonitorResult.Value;
        }

        /// <summary>
        /// Monitor anhalten
        /// </summary>
        public async System.Threading.Tasks.Task<bool> StopMonitor(int device_id)
        {
            var response = await _service_client.StopMonitorAsync(new StopMonitorRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.StopMonitorResult.Value;
        }


        /// <summary>
        /// Messung starten
        /// </summary>
        public async System.Threading.Tasks.Task<bool> StartMeasure(int device_id)
        {
            var response = await _service_client.StartMeasureAsync(new StartMeasureRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.StartMeasureResult.Value;
        }

        /// <summary>
        /// Messung abbrechen
        /// </summary>
        public async System.Threading.Tasks.Task<bool> StopMeasure(int device_id)
        {
            var response = await _service_client.StopMeasureAsync(new StopMeasureRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.StopMeasureResult.Value;
        }

        /// <summary>
        /// Ermitteln, ob eine Messung aktiv ist
        /// </summary>
        public async System.Threading.Tasks.Task<bool> IsMeasureActive(int device_id)
        {
            var response = await _service_client.IsMeasureActiveAsync(new IsMeasureActiveRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.IsMeasureActiveResult.Value;
        }

        /// <summary>
        /// Ermitteln, ob der Monitor aktiv ist
        /// </summary>
        public async System.Threading.Tasks.Task<bool> IsDeviceActive(int device_id)
        {
            var response = await _service_client.IsDeviceActiveAsync(new IsDeviceActiveRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.IsDeviceActiveResult.Value;
        }



        /// <summary>
        /// Ermitteln, ob 1-Punkt-Kalibrierung aktiv ist
        /// </summary>
        public async System.Threading.Tasks.Task<bool> IsSettlingActive(int device_id)
        {
            var response = await _service_client.IsSettlingActiveAsync(new IsSettlingActiveRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.IsSettlingActiveResult.Value;
        }



        /// <summary>
        /// Ermitteln des Status der 1-Punkt-Kalibrierung
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetSettlingProgress(int device_id)
        {
            var response = await _service_client.GetSettlingProgressAsync(new GetSettlingProgressRequest(PeakStoreRemoteApp.App.SessionID, device_id));
            return response.GetSettlingProgressResult.Value;
        }



        /// <summary>
        /// Photo hinzufügen
        /// </summary>
        public async System.Threading.Tasks.Task<bool> AddPhoto(int device_id, byte[] raw_photo, eImageOrientation orientation, eImageType image_type, string description)
        {
            // The whole byte array travels in one request; the 50,000,000-byte cap set above
            // limits replies received here, not this upload, while the 5-minute send timeout does
            // bound it.
            var response = await _service_client.AddPhotoAsync(new AddPhotoRequest(PeakStoreRemoteApp.App.SessionID, device_id, raw_photo, orientation, image_type, description));
            return response.AddPhotoResult.Value;
        }


    }
}
