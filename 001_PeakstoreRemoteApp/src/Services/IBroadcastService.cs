using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PeakstoreRemoteApp.Services
{
    //The Broadcast Service can be used to scann for PeakMeter servers
    public interface IBroadcastService
    {
        /// <summary>
        /// Scans all available ipadresses for PeakMeters
        /// </summary>
        /// <param name="local_ip">Local IP address of the device (WiFi)</param>
        /// <param name="broadcast_part">The first part of the IP address e.g. 192.168.</param>
        /// <param name="timeout">Time to wait for responses from PeakMeters</param>
        /// <returns>List of devices</returns>
        Task<List<ServiceDescription>> GetBroadcastDevices(string local_ip, string broadcast_part, int timeout);


        /// <summary>
        /// Scans all available ipadresses for PeakMeters
        /// </summary>
        /// <param name="local_ip">Local IP address of the device (WiFi)</param>
        /// <param name="broadcast_part">The first part of the IP address e.g. 192.168.</param>
        /// <param name="send_port">Port the request is sent to</param>
        /// <param name="receive_port">Port the responses are received on</param>
        /// <returns>List of devices</returns>
        Task<List<ServiceDescription>> GetBroadcastDevices(string local_ip, string broadcast_part, int send_port, int receive_port);

    }
}
