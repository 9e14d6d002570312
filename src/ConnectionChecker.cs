/*
 * Watches USB for a device with a fixed vendor and product ID. A hidden Form provides the window
 * handle that receives device-change messages, and WndProc passes them to USBClass. On attach it
 * records the first matching device's COM port in the static portName and starts a one-shot 500 ms
 * timer, whose elapse notifies the main form on the UI thread. On removal, once no matching device
 * remains, it stops the timer, clears portName and notifies the main form and then the port
 * manager. More than one matching device brings up a warning, and at startup it also ends the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;

namespace Loader
{
    class ConnectionChecker : Form
    {
        public static string portName;
        private USBClass USBPort;
        private List<USBClass.DeviceProperties> ListOfUSBDeviceProperties;
        private bool MyUSBDeviceConnected;
        /// <summary>
        /// Vendor and product IDs of the device searched for; every lookup below uses this pair.
        /// </summary>
        public const int vid = 1155;
        public const int pid = 22336;
        private AutoClosingMessageBox autoClosingMessageBox;
        private static System.Timers.Timer connectTimer;

        public ConnectionChecker()
        {
            Register.connectionChecker = this;

            // A one-shot 500 ms timer: with AutoReset false it fires once per Start, and the Stop
            // right after enabling it leaves it idle until a device is found.
            connectTimer = new System.Timers.Timer(500);
            connectTimer.Elapsed += new ElapsedEventHandler(connectTimerElapsed);
            connectTimer.AutoReset = false;
            connectTimer.Enabled = true;
            connectTimer.Stop();

            USBPort = new USBClass();
            ListOfUSBDeviceProperties = new List<USBClass.DeviceProperties>();
            USBPort.USBDeviceAttached += new USBClass.USBDeviceEventHandler(USBPort_USBDeviceAttached);
            USBPort.USBDeviceRemoved += new USBClass.USBDeviceEventHandler(USBPort_USBDeviceRemoved);
            // Device-change notifications are sent to this form's window handle, so WndProc can
            // hand them to USBClass.
            USBPort.RegisterForDeviceChange(true, this.Handle);

            bool found = USBClass.GetUSBDevice(vid, pid, ref ListOfUSBDeviceProperties, true, null);
            // More than one matching device at startup shows the warning and ends the process with
            // exit code 1.
            if (checkMultiDeviceConnected(ListOfUSBDeviceProperties))
            {
                Environment.Exit(1);
                return;
            }

            // The handlers are called with null arguments so the initial state is set the same way
            // a live event would set it.
            if (found)
            {
                USBPort_USBDeviceAttached(null, null);
            }
            else
            {
                USBPort_USBDeviceRemoved(null, null);
            }
        }

        private void USBPort_USBDeviceAttached(object sender, USBClass.USBDeviceEventArgs e)
        {
            bool found = USBClass.GetUSBDevice(vid, pid, ref ListOfUSBDeviceProperties, true, null);
            // After startup, several matching devices only raise the warning, and the first
            // entry's port is still used.
            checkMultiDeviceConnected(ListOfUSBDeviceProperties);
            // The flag keeps repeated attach events from restarting the timer while the device is
            // already marked as connected.
            if (!MyUSBDeviceConnected && found)
            {
                MyUSBDeviceConnected = true;
                portName = ListOfUSBDeviceProperties[0].COMPort;
                connectTimer.Start();
            }
        }

        private void USBPort_USBDeviceRemoved(object sender, USBClass.USBDeviceEventArgs e)
        {
            // A disconnect is reported only when no matching device remains, so removing any other
            // USB device changes nothing.
            if (!USBClass.GetUSBDevice(vid, pid, ref ListOfUSBDeviceProperties, false, null))
            {
                connectTimer.Stop();
                MyUSBDeviceConnected = false;
                portName = null;
                onDeviceDisconnected();
            }
        }

        protected bool checkMultiDeviceConnected(List<USBClass.DeviceProperties> props)
        {
            if (props.Count > 1)
            {
                // An earlier warning box is ended through its timer handler before a new one
                // replaces it in the field.
                if (autoClosingMessageBox != null)
                {
                    autoClosingMessageBox.OnTimerElapsed(null);
                }
                autoClosingMessageBox = MessageBoxManager.showMultipleDevicesConnectionWarning();
            }
            return props.Count > 1;
        }

        protected override void WndProc(ref Message m)
        {
            bool handled = false;
            // The handled flag is never read, so every message still reaches the base form.
            USBPort.ProcessWindowsMessage(m.Msg, m.WParam, m.LParam, ref handled);
            base.WndProc(ref m);
        }

        private void connectTimerElapsed(object source, ElapsedEventArgs e)
        {
            onDeviceConnected();
        }

        private static void onDeviceConnected()
        {
            // The timer fires on a thread-pool thread, so the call is first moved onto the main
            // form's UI thread.
            if (Register.mainForm.InvokeRequired)
            {
                Register.mainForm.Invoke(new Action(onDeviceConnected));
                return;
            }
            Register.debugScreen.AppendLogTextBox("ConnectionChecker - onDeviceConnected", false);
            Register.mainForm.onDeviceConnected();
        }

        private static void onDeviceDisconnected()
        {
            if (Register.mainForm.InvokeRequired)
            {
                Register.mainForm.Invoke(new Action(onDeviceDisconnected));
                return;
            }
            Register.debugScreen.AppendLogTextBox("ConnectionChecker - onDeviceDisconnected", false);
            // The main form is told first, and then the port manager.
            Register.mainForm.onDeviceDisconnected();
            Register.comPortManager.onDeviceDisconnected();
        }
    }
}
