/*
 * Returns a one-item list with the first address DNS resolves for the device's own host name, or
 * null when that lookup returns null or a null first entry.
 */
using System.Net;
using System.Net.Sockets;
using PeakstoreRemoteApp.Services;

namespace PeakstoreRemoteApp.Droid.Services;

public class IPAddressManager : IIPAddressManager
{
    public List<string> GetIPAddress()
    {
        IPAddress[] host = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());

        if (host != null && host[0] != null)
        {
            return new List<string> { host[0].ToString() };
        }

        return null;
    }
}
