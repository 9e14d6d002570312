/*
 * Stand-in for the serial link to the device. No device is on this machine, and Mono's SerialPort
 * can neither open a pty nor raise DataReceived. This class hides only the members ComPortManager
 * uses on the link and carries the bytes to the stand-in device on PortName. Each reply comes back
 * in the device's 64-byte USB packets, and DataReceived is raised for each through the
 * synchronization context the port was made on, the UI thread's: Mono's WinForms can't draw from
 * two threads at once, and the reply callbacks show message boxes.
 */
using Loader.stubs;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Loader
{
    class SerialPort : System.IO.Ports.SerialPort
    {
        private const int PacketSize = 64;
        private SynchronizationContext context = SynchronizationContext.Current;
        private List<byte> received = new List<byte>();
        private bool isOpen;

        public new event SerialDataReceivedEventHandler DataReceived;

        public new bool IsOpen
        {
            get { return isOpen; }
        }

        public new void Open()
        {
            isOpen = true;
        }

        /// <summary>
        /// Like a real port, closing drops what was received and not read.
        /// </summary>
        public new void Close()
        {
            isOpen = false;
            lock (received)
            {
                received.Clear();
            }
        }

        public new void Write(byte[] buffer, int offset, int count)
        {
            if (!isOpen)
                throw new InvalidOperationException("The port is closed.");

            // Bytes sent to a port with no device behind it are lost, as on a pulled cable.
            StandInDevice device = StandInDevice.onPort(PortName);
            byte[] reply = device == null ? null : device.receive(buffer, offset, count);
            if (reply == null || reply.Length == 0)
                return;

            for (int i = 0; i < reply.Length; i += PacketSize)
            {
                context.Post(raiseDataReceived, reply.Skip(i).Take(PacketSize).ToArray());
            }
        }

        public new string ReadExisting()
        {
            lock (received)
            {
                string text = Encoding.GetString(received.ToArray());
                received.Clear();
                return text;
            }
        }

        /// <summary>
        /// A packet that comes while the port is closed is lost.
        /// </summary>
        private void raiseDataReceived(object packet)
        {
            if (!isOpen)
                return;
            lock (received)
            {
                received.AddRange((byte[])packet);
            }
            if (DataReceived != null)
                DataReceived(this, null);
        }
    }
}
