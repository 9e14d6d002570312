/*
 * Shows the "device not activated" screen and delivers a license file to the device. For the Old
 * license type, activateLicense first looks in a local "licenses" folder for a file named after
 * the connected device's serial number plus ".key" and sends its bytes through
 * Register.comPortManager. If no file matches, it enables the Activate button so the user can pick
 * a .key file, whose bytes go out the same way. The device's reply lands in
 * activateLicenseAnswerOk or activateLicenseAnswerErr, and both re-enable the button. A disconnect
 * disables it again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Loader
{
    public partial class ActivateScreen : Screen
    {
        // ======================================================================= чтение/запись
        public ActivateScreen()
        {
            // The screen registers itself in Register so that the port manager's reply handlers
            // can reach it through Register.activateScreen. It then calls hide() straight away.
            InitializeComponent();
            Register.activateScreen = this;
            this.hide();
        }



        // =================================================================================================== события
        /* В экране отображается алрм в случае, когда устройство не активировано.
         * В конфигурацию для Старых устройств устанавливается флажок лицензии при получении подтверждения активации
         */

        public override void onDeviceConnected()
        {
            base.onDeviceConnected();
                                                // дальнейшие действия см. Register.comPortManager.onConnectStatus();
        }

        public override void onDeviceDisconnected()
        {
            // The button is turned off before the base handling runs. Only activateLicense or one
            // of the answer handlers turns it back on.
            this.setActivateLicenseButtonEnableStatus(false);

            base.onDeviceDisconnected();
                                                // дальнейшие действия см. Register.comPortManager.onDisconnectStatus();
        }
        // =================================================================================================== функции
        public void setActivateLicenseButtonEnableStatus(bool status)
        {
            // When the call comes from a thread other than the UI thread, Invoke re-runs this
            // method on the UI thread and waits for it to finish. The early return stops Enabled
            // from being set twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(setActivateLicenseButtonEnableStatus), status);
                return;
            }

            this.ActivateLicenseButton.Enabled = status;
        }

        public void ActivateLicenseButton_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "C:\\";
            openFileDialog.Filter = "Файлы лицензии (*.key)|*.key";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            // Cancelling or closing the dialog returns without sending anything.
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            using (Stream fileStream = openFileDialog.OpenFile())
            {
                // The whole file is read into one buffer sized from Length. The int cast caps this
                // at files under 2 GB.
                byte[] array = new byte[fileStream.Length];
                fileStream.Read(array, 0, (int)(fileStream.Length));

                Register.comPortManager.sendActivateLicense(array);
            }
        }

        public void activateLicense()
        {
            // Any license type other than Old returns here, and the button stays in whatever state
            // it had.
            if (MainConfig.licenseType != LicenseType.Old)
                return;

            string licensePath = "licenses";

            if (!Directory.Exists(licensePath))
                Directory.CreateDirectory(licensePath);

            // Directory.CreateDirectory just above means an empty folder can be returned here, and
            // then the loop does nothing.
            string[] filenames = Directory.GetFiles(licensePath);
            foreach (string filename in filenames)
            {
                // For example, "licenses\A1.key" splits into ["licenses", "A1.key"], so only the
                // last element is compared.
                string[] filenameArray = filename.Split('\\', '/');
                // A match needs the exact file name "<serial>.key"; the name is taken after the
                // last path separator.
                if (filenameArray[filenameArray.Length - 1] == Register.connectedScreen.getSerialNumber() + ".key")
                {
                    Register.debugScreen.AppendLogTextBox("File founded", true);
                    using (FileStream fileStream = File.Open(filename, FileMode.Open))
                    {
                        byte[] array = new byte[fileStream.Length];
                        fileStream.Read(array, 0, (int)(fileStream.Length));

                        Register.comPortManager.sendActivateLicense(array);
                    }
                    // Only the first matching file is sent. The button stays off until an answer
                    // handler runs.
                    return;
                }
            }
            // This is reached when no file name matches, so the user has to select the file by
            // hand.
            this.setActivateLicenseButtonEnableStatus(true);
        }

        public void activateLicenseAnswerOk(ComRequest comRequest)
        {
            Register.activateScreen.setActivateLicenseButtonEnableStatus(true);
            MessageBoxManager.showActivateLicensSuccessfully();
            // The reboot request is sent only after the success message has been shown.
            Register.comPortManager.sendRebootRequest();
        }

        public void activateLicenseAnswerErr(ComRequest comRequest)
        {
            // Pending parameter-stack requests are dropped before the button is re-enabled and the
            // error is shown.
            Register.comPortManager.breakGetParamsStackRequests();
            Register.activateScreen.setActivateLicenseButtonEnableStatus(true);
            MessageBoxManager.showCanNotActivateLicens();
        }
    }
}
