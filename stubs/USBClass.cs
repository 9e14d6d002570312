/*
 * Stand-in for the USB detection library that ConnectionChecker uses: no registry serves it and
 * no device is on this machine. It reports the plugged stand-in devices (StandInDevice) and
 * raises USBDeviceAttached and USBDeviceRemoved on the UI thread, through the window handle given
 * to RegisterForDeviceChange, when one of them is plugged or unplugged.
 */
using Loader.stubs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Loader
{
    class USBClass
    {
        public class DeviceProperties
        {
            public string COMPort;
        }

        public class USBDeviceEventArgs : EventArgs
        {
        }

        public delegate void USBDeviceEventHandler(object sender, USBDeviceEventArgs e);

        public event USBDeviceEventHandler USBDeviceAttached;
        public event USBDeviceEventHandler USBDeviceRemoved;

        private static readonly List<USBClass> registered = new List<USBClass>();
        private Control window;

        /// <summary>
        /// What the program meets here when it starts: one device on USB and a time server.
        /// </summary>
        static USBClass()
        {
            new StandInDevice("COM3").plug();
            SntpStandIn.start();
        }

        public bool RegisterForDeviceChange(bool register, IntPtr windowHandle)
        {
            window = Control.FromHandle(windowHandle);
            lock (registered)
            {
                if (register)
                    registered.Add(this);
                else
                    registered.Remove(this);
            }
            return true;
        }

        /// <summary>
        /// Device changes reach this stand-in through StandInDevice.plug and unplug, not through
        /// window messages.
        /// </summary>
        public void ProcessWindowsMessage(int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
        }

        public static bool GetUSBDevice(int vid, int pid, ref List<DeviceProperties> list, bool getCOMPort, string serialNumber)
        {
            list.Clear();
            foreach (StandInDevice device in StandInDevice.getPlugged())
            {
                if (vid == StandInDevice.VID && pid == StandInDevice.PID)
                    list.Add(new DeviceProperties { COMPort = getCOMPort ? device.comPort : null });
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Runs the action on the UI thread once the device events raised before it are handled.
        /// </summary>
        public static void afterDeviceEvents(Action action)
        {
            lock (registered)
            {
                registered[0].window.BeginInvoke(action);
            }
        }

        public static void onDeviceChanged(bool attached)
        {
            List<USBClass> listeners;
            lock (registered)
            {
                listeners = new List<USBClass>(registered);
            }
            foreach (USBClass usb in listeners)
            {
                USBDeviceEventHandler handler = attached ? usb.USBDeviceAttached : usb.USBDeviceRemoved;
                if (handler != null)
                    usb.window.BeginInvoke(handler, usb, new USBDeviceEventArgs());
            }
        }
    }
}
