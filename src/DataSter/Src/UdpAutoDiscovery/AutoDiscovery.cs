/*
 * Sends DISCOVER from each IPv4 address of every interface that is up or of unknown status, to
 * that address's subnet broadcast on UDP port 30303. Every reply received within the next second
 * is added to the caller's dictionary as serial number to sender address. A diagnostic text
 * records each broadcast, each reply and any socket error other than a timeout. After all
 * interfaces, it reports either whether anything answered or whether the requested serial
 * answered.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace UdpAutoDiscovery {
    public enum IpType { IP_DHCP, IP_STATIC }

    public class AutoDiscovery
    {
        const int DISCOVERY_PORT = 30303;
        const int ANSWER_WAIT_MS = 1000;
        const string DISCOVER_REQUEST = "DISCOVER";

        /// <summary>
        /// Broadcasts DISCOVER on every network interface: each sterilizer answers with its serial number
        /// </summary>
        /// <param name="serialNumber">The sterilizer looked for, or string.Empty to list every sterilizer found</param>
        /// <returns>True when the sterilizer looked for answered</returns>
        public bool Discovery(string serialNumber, out IPAddress ipFound, ref Dictionary<string, IPAddress> remoteIpList, out string diagnosticInfo)
        {
            diagnosticInfo = string.Empty;
            byte[] request = Encoding.ASCII.GetBytes(DISCOVER_REQUEST);

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Mono reports the loopback interface as Unknown
                if (nic.OperationalStatus != OperationalStatus.Up && nic.OperationalStatus != OperationalStatus.Unknown)
                    continue;

                foreach (UnicastIPAddressInformation unicast in nic.GetIPProperties().UnicastAddresses)
                {
                    // Only IPv4 addresses have a mask from which a broadcast address can be built.
                    if (unicast.Address.AddressFamily != AddressFamily.InterNetwork)
                        continue;

                    byte[] broadcast = unicast.Address.GetAddressBytes();
                    byte[] mask = unicast.IPv4Mask.GetAddressBytes();
                    for (int i = 0; i < broadcast.Length; i++)
                        broadcast[i] |= (byte)~mask[i];
                    IPEndPoint broadcastEndPoint = new IPEndPoint(new IPAddress(broadcast), DISCOVERY_PORT);
                    diagnosticInfo += "Interface " + nic.Name + " " + unicast.Address + ": DISCOVER to " + broadcastEndPoint + Environment.NewLine;

                    try
                    {
                        // Binding to this address with port 0 picks a free port and sends the
                        // broadcast out through this interface, so replies come back to this
                        // socket.
                        using (UdpClient udp = new UdpClient(new IPEndPoint(unicast.Address, 0)))
                        {
                            udp.EnableBroadcast = true;
                            udp.Send(request, request.Length, broadcastEndPoint);

                            DateTime until = DateTime.Now.AddMilliseconds(ANSWER_WAIT_MS);
                            // The remaining time is recomputed on each pass, so the wait per
                            // address stays near one second however many replies arrive.
                            for (TimeSpan left = until - DateTime.Now; left > TimeSpan.Zero; left = until - DateTime.Now)
                            {
                                // Adding 1 keeps the timeout above zero, since a ReceiveTimeout of
                                // 0 waits forever; e.g. 0.4 ms left gives (int)0.4 + 1 = 1.
                                udp.Client.ReceiveTimeout = (int)left.TotalMilliseconds + 1;
                                IPEndPoint remote = null;
                                string serial = Encoding.ASCII.GetString(udp.Receive(ref remote)).Trim();
                                // The indexer overwrites existing entries, so a serial heard on
                                // two interfaces keeps the last address. The dictionary is never
                                // cleared, so entries from earlier calls remain.
                                remoteIpList[serial] = remote.Address;
                                diagnosticInfo += "    Sterilizer " + serial + " found at " + remote.Address + Environment.NewLine;
                            }
                        }
                    }
                    catch (SocketException ex)
                    {
                        // A timeout is the normal end of listening on this address and is not
                        // logged.
                        if (ex.SocketErrorCode != SocketError.TimedOut)
                            diagnosticInfo += "    " + ex.Message + Environment.NewLine;
                    }
                }
            }

            // With an empty serial, nothing specific is looked up: the result is true when the
            // dictionary holds any entry, including entries from earlier calls.
            if (serialNumber == string.Empty)
            {
                ipFound = null;
                return remoteIpList.Count > 0;
            }
            // Otherwise only an exact serial-number match counts.
            return remoteIpList.TryGetValue(serialNumber, out ipFound);
        }
    }
}
