/*
 * Finds devices on the local network in two ways. The UDP path binds a receive port and sends a
 * fixed request to the subnet broadcast address and to 255.255.255.255. A self-rearming receive
 * callback collects replies for two seconds, and the replies are returned sorted by name. The ping
 * path pings host addresses .1 to .254 of a subnet concurrently and returns those that answered,
 * except the local one. Both paths run off the caller's thread.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using PeakstoreRemoteApp.Services;

namespace PeakstoreRemoteApp.Droid.Services;

public class BroadcastService : IBroadcastService
{
    /// <summary>
    /// Serializes UDP discovery runs, which set _listen_port and bind the receive port.
    /// </summary>
    private static readonly object _lockBroadcast = new();

    private int _listen_port;

    /// <summary>
    /// Handles one received datagram, then starts the next receive with the same client and list,
    /// so replies keep being read until the client is closed.
    /// </summary>
    private void BroadcastCallback(IAsyncResult ar)
    {
        try
        {
            var st = ar.AsyncState as Tuple<UdpClient, List<ServiceDescription>>;
            UdpClient u = st.Item1;
            List<ServiceDescription> liste = st.Item2;

            if (u == null || u.Client == null)
            {
                return;
            }

            byte[] receivedBytes = null;

            IPEndPoint remote = new IPEndPoint(IPAddress.Any, _listen_port);

            try
            {
                // After receiveUdp.Close, EndReceive throws and the callback returns without
                // rearming, which ends the loop.
                receivedBytes = u.EndReceive(ar, ref remote);
            }
            catch (System.Exception)
            {
                return;
            }

            if (receivedBytes.Length == 30)
            {
                string str = System.Text.Encoding.ASCII.GetString(receivedBytes);
                string devicename = str.Substring(0, 10).Trim();
                if (IPAddress.TryParse(str.Substring(10).Trim(), out IPAddress serveradress))
                {
                    // The callback adds to this list on a pool thread, possibly while the caller
                    // sorts it after Close, so both lock the list.
                    lock (liste)
                        liste.Add(new ServiceDescription(devicename, serveradress.ToString()));
                }
            }

            u.BeginReceive(new AsyncCallback(BroadcastCallback), new Tuple<UdpClient, List<ServiceDescription>>(u, liste));
        }
        catch
        {
        }
    }

    private List<ServiceDescription> GetBroadcastDevicesIntern(string local_ip, string broadcast_ip, int send_port, int listen_port)
    {
        lock (_lockBroadcast)
        {
            _listen_port = listen_port;
            List<ServiceDescription> liste = new List<ServiceDescription>();
            try
            {
                UdpClient receiveUdp = new UdpClient(new IPEndPoint(IPAddress.Any, listen_port));
                receiveUdp.EnableBroadcast = true;


                byte[] sendbytes = new byte[] { 10, 6, 3, 8, 1, 11, 10, 1, 4, 12 };

                // Receiving starts before either send so that early replies are not missed.
                receiveUdp.BeginReceive(new AsyncCallback(BroadcastCallback), new Tuple<UdpClient, List<ServiceDescription>>(receiveUdp, liste));

                // Broadcasting an Dedicated Broadcastadresse
                try
                {
                    using UdpClient sendClient = new UdpClient();
                    sendClient.EnableBroadcast = true;
                    sendClient.Connect(IPAddress.Parse(broadcast_ip), send_port);
                    sendClient.Send(sendbytes, sendbytes.Length);

                }
                catch (System.Exception)
                {

                }

                // Broadcasting an Global Broadcastadress
                try
                {
                    using UdpClient sendClient = new UdpClient();
                    sendClient.EnableBroadcast = true;
                    sendClient.Connect(IPAddress.Parse("255.255.255.255"), send_port);
                    sendClient.Send(sendbytes, sendbytes.Length);

                }
                catch (System.Exception)
                {

                }

                // Replies are only collected during this fixed two-second wait.
                Thread.Sleep(2000);

                receiveUdp.Close();

            }
            catch (System.Exception)
            {
            }

            // The result is a sorted copy taken under the list's lock; it is empty if setup
            // failed.
            lock (liste)
                return liste.OrderBy(db => db.DeviceName).ToList();
        }
    }


    public async Task<List<ServiceDescription>> GetBroadcastDevices(string local_ip, string broadcast_part, int send_port, int receive_port)
    {
        return await Task.Run(() =>
        {
            // A prefix such as "192.168.1" gives broadcast address 192.168.1.255.
            return GetBroadcastDevicesIntern(local_ip, broadcast_part + ".255", send_port, receive_port);
        });
    }

    public async Task<List<ServiceDescription>> GetBroadcastDevices(string local_ip, string broadcast_part, int timeout)
    {
        return (await Task.WhenAll(await CreateTasks(broadcast_part, timeout)))
            .Where(r => r.Status == IPStatus.Success && r.Address.ToString() != local_ip)
            .Select(r => new ServiceDescription(r.Address.ToString(), r.Address.ToString()))
            .ToList();
    }

    private async Task<Task<PingReply>[]> CreateTasks(string broadcast_part, int timeout)
    {
        return await Task.Run(() => Enumerable.Range(1, 254).Select(i => PingAsync($"{broadcast_part}.{i}", timeout)).ToArray());
    }

    private async Task<PingReply> PingAsync(string ip, int timeout)
    {
        using Ping ping = new Ping();
        return await ping.SendPingAsync(ip, timeout);
    }
}
