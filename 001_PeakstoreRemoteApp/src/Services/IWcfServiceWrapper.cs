/*
 * Asynchronous contract over a WCF service, using types from PS_App_Service. Open and Close stand
 * apart from the device calls. GetDeviceList returns names, and GetDeviceID turns a name into an
 * integer. Every other member takes an integer device_id and either queries or controls one
 * device's monitoring, measurement, settling, sensors, configurations or photos.
 */
using PS_App_Service;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace PeakstoreRemoteApp.Services
{
    public interface IWcfServiceWrapper
    {
        Task<bool> Open();
        Task<bool> Close();

        Task<bool> IsPamConnected(int device_id);

        Task<List<string>> GetDeviceList();

        Task<int> GetDeviceID(string device_name);

        Task<Dictionary<int, string>> GetConfigList(int device_id);
        Task<int> GetActiveConfig(int device_id);

        Task<List<SensorContainer>> GetSensorList(int device_id);

        Task<List<SensorValuesApp>> GetSensorValues(int device_id);

        Task<double> GetTotalMeasureTime(int device_id);
        Task<double> GetCurrentMeasureTime(int device_id);

        Task<int> GetCurrentMeasureNumber(int device_id);

        Task<bool> StartMonitor(int device_id);

        Task<bool> StopMonitor(int device_id);

        Task<bool> StartMeasure(int device_id);
        Task<bool> StopMeasure(int device_id);
        Task<bool> IsMeasureActive(int device_id);
        Task<bool> IsDeviceActive(int device_id);
        Task<bool> IsSettlingActive(int device_id);
        Task<double> GetSettlingProgress(int device_id);

        /// <summary>
        /// Along with the raw image bytes, this takes orientation and image type enums from
        /// PS_App_Service and a free-text description.
        /// </summary>
        Task<bool> AddPhoto(int device_id, byte[] raw_photo, eImageOrientation orientation, eImageType image_type,string description);
    }
}
