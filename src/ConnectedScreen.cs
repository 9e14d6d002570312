/*
 * Shows the details of an attached device: serial number, software install date, license level,
 * device type and reference type. It also has a status strip with optional text and a progress
 * bar. The constructor registers the instance in Register.connectedScreen and hides it until a
 * device connects. Calls that may arrive off the UI thread (the device answer, the reference type,
 * the status) repeat themselves through Invoke before they touch any control. Checking the
 * additional checkbox shows Register.dopParamsScreen and unchecking it hides that screen again,
 * while a disconnect resets the serial, date, license and reference type back to "-".
 */
using Loader.Properties;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;

namespace Loader
{
    public partial class ConnectedScreen : Screen
    {
        public ConnectedScreen()
        {
            InitializeComponent();
            // Other classes reach this screen through Register.connectedScreen, and
            // onDeviceDisconnected below uses it that way too.
            Register.connectedScreen = this;
            this.hide();
        }

        public override void onDeviceConnected()
        {
            // Without installed drivers the screen stays hidden and the port manager is never told
            // about the device.
            if (!Functions.isDriversInstalled())
            {
                return;
            }
            this.show();
            Register.comPortManager.onDeviceConnected();
        }

        public override void onDeviceDisconnected()
        {
            // If the box was checked, unchecking it raises CheckedChanged, which hides the
            // additional parameters screen.
            this.DopSideCheckbox.Enabled = false;
            this.DopSideCheckbox.Checked = false;
            this.SerialNumber.Text = "-";
            this.ProshivkaDate.Text = "-";
            this.License.Text = "-";
            this.RefType.Text = "-";
            // Hides the status strip together with its label and progress bar.
            Register.connectedScreen.showState(false, "", -1);

            base.onDeviceDisconnected();
        }

        public string getSerialNumber()
        {
            // Holds "-" until onGetInfoAnswerOk has filled it, and holds "-" again after a
            // disconnect.
            return this.SerialNumber.Text;
        }

        public void onGetInfoAnswerOk(string serialNumber, string proshivkaDate)
        {
            // Device answers can arrive off the UI thread, so the call is repeated on the UI
            // thread with the same arguments.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string, string>(this.onGetInfoAnswerOk), serialNumber, proshivkaDate);
                return;
            }
            this.DopSideCheckbox.Enabled = true;
            this.SerialNumber.Text = serialNumber;
            this.ProshivkaDate.Text = proshivkaDate;

            // License codes 0 to 3 each map to a text; any other code leaves the previous text in
            // place.
            if (MainConfig.licenseType == 0)
                this.License.Text = "-";
            if (MainConfig.licenseType == 1)
                this.License.Text = "PRO";
            if (MainConfig.licenseType == 2)
                this.License.Text = "STANDART";
            if (MainConfig.licenseType == 3)
                this.License.Text = "LITE";

            // Device types 1 to 3 set the label; 0 or any other value leaves it unchanged.
            if (MainConfig.iqfDeviceType == 1)
                this.DevTypeLabel.Text = "evnoRa*";
            if (MainConfig.iqfDeviceType == 2)
                this.DevTypeLabel.Text = "evnoRa* Регистратор 2 датчика";
            if (MainConfig.iqfDeviceType == 3)
                this.DevTypeLabel.Text = "evnoRa* Регистратор 6 датчиков";
        }

        public void setRefType(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(this.setRefType), value);
                return;
            }
            // The label takes the current selection of the reference type combo box on
            // dopParamsScreen, and it is read on the UI thread.
            this.RefType.Text = Register.dopParamsScreen.getRefTypeComboBoxValue();
        }

        public void setDopSideCheckboxCheckedStatus(bool status)
        {
            // This method has no Invoke, so callers must be on the UI thread; a change raises
            // CheckedChanged and so shows or hides the additional screen.
            this.DopSideCheckbox.Checked = status;
        }

        public void setDopSideCheckboxEnabledStatus(bool status)
        {
            this.DopSideCheckbox.Enabled = status;
        }

        private void DopSideCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DopSideCheckbox.Checked)
            {
                Register.dopParamsScreen.show();
            }
            else
            {
                Register.dopParamsScreen.hide();
            }
        }

        /// <summary>
        /// When show is false the whole strip is hidden. Otherwise a null text keeps the previous
        /// label text and a negative progress hides the bar. A progress of 0 to 100 sets the bar
        /// directly, and a value above 100 adds progress minus 100 to the current value, capped at
        /// 100.
        /// </summary>
        public void showState(bool show, string text, int progress)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool, string, int>(showState), show, text, progress);
                return;
            }

            if (!show)
            {
                statusStrip.Visible = false;
                stateLabel.Visible = false;
                stateProgress.Visible = false;
            }
            else
            {
                statusStrip.Visible = true;

                if (text != null)
                    stateLabel.Text = text;
                stateLabel.Visible = true;

                if (progress < 0)
                {
                    stateProgress.Visible = false;
                }
                else
                {
                    stateProgress.Visible = true;
                    if (progress <= 100)
                        stateProgress.Value = progress;
                    else
                    {
                        // Example: a current value of 40 with progress 130 adds 30, giving 70. A
                        // current value of 90 with progress 130 would give 120, so the bar is set
                        // to 100.
                        if (stateProgress.Value + progress - 100 > 100)
                            stateProgress.Value = 100;
                        else
                            stateProgress.Value += progress - 100;
                    }                    
                }
            }            
        }
    }
}
