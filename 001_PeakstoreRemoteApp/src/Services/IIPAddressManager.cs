/*
 * Contract that returns IP addresses as a list of strings.
 */
using System.Collections.Generic;

namespace PeakstoreRemoteApp.Services
{
    public interface IIPAddressManager
    {
        List<string> GetIPAddress();
    }
}
