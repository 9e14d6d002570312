/*
 * Stand-in for the time server CorrectTimeRequest asks before it corrects the device's clock: no
 * network is here. A small SNTP server on UDP 127.0.0.1:123 and [::1]:123 that answers each
 * request with this machine's current time; the TimeServer setting points the program at it.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Loader.stubs
{
    static class SntpStandIn
    {
        public static void start()
        {
            start(IPAddress.Loopback);
            start(IPAddress.IPv6Loopback);
        }

        private static void start(IPAddress address)
        {
            UdpClient server;
            try
            {
                server = new UdpClient(new IPEndPoint(address, 123));
            }
            catch (SocketException)
            {
                // The port is taken or not ours to open: the time server stays out of reach.
                return;
            }
            Thread thread = new Thread(() => serve(server));
            thread.IsBackground = true;
            thread.Start();
        }

        private static void serve(UdpClient server)
        {
            while (true)
            {
                try
                {
                    IPEndPoint client = null;
                    byte[] request = server.Receive(ref client);
                    byte[] reply = new byte[48];
                    // Leap indicator 0, version 4, mode 4 (server); stratum 1.
                    reply[0] = 0x24;
                    reply[1] = 1;
                    // The client's transmit time comes back as the originate time.
                    if (request.Length >= 48)
                        Array.Copy(request, 40, reply, 24, 8);
                    double milliseconds = (DateTime.UtcNow - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
                    ulong seconds = (ulong)(milliseconds / 1000);
                    ulong fraction = (ulong)(milliseconds % 1000) * 0x100000000UL / 1000;
                    writeBigEndian(reply, 32, seconds, fraction);
                    writeBigEndian(reply, 40, seconds, fraction);
                    server.Send(reply, reply.Length, client);
                }
                catch (SocketException)
                {
                }
            }
        }

        /// <summary>
        /// An NTP timestamp: 32 bits of seconds since 1900, then 32 bits of fraction.
        /// </summary>
        private static void writeBigEndian(byte[] data, int offset, ulong seconds, ulong fraction)
        {
            for (int i = 0; i < 4; i++)
            {
                data[offset + i] = (byte)(seconds >> (24 - 8 * i));
                data[offset + 4 + i] = (byte)(fraction >> (24 - 8 * i));
            }
        }
    }
}
