using Loader.forms;
using Loader.screens;
using System;
using System.Windows.Forms;

namespace Loader
{
    /// <summary>
    /// The main window. It builds every part of the program once, holds the screens and hands
    /// device connect and disconnect on to each of them. It grows to show a screen placed to the
    /// right of the first one.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            // Screen's constructor reads Register.mainForm, so it is set before any screen.
            Register.mainForm = this;
            InitializeComponent();

            // Fills the parameter name table that every readback handler looks up.
            new ConfigParamIdList();
            Screen.isDriversInstalled = Functions.isDriversInstalled();

            // The requests read the screens' controls when ComPortManager builds them, and every
            // part writes to the debug log, so the screens come first and the log first of all.
            new DebugScreen();
            new ConnectedScreen();
            new ActivateScreen();
            new UpdateScreen();
            new WrongVersionScreen();
            new DopParamsScreen();
            new DisconnectScreen();
            new ComPortManager();

            new LoginForm();
            new ExportSettingForm();
            new MobileSettingsForm();
            new UpdateChecker();
            // Last: it reports the device state at once, and that reaches every part above.
            new ConnectionChecker();
        }

        public void onDeviceConnected()
        {
            foreach (UserControl control in Functions.GetUserControls(this))
            {
                if (control is Screen) ((Screen)control).onDeviceConnected();
            }
        }

        public void onDeviceDisconnected()
        {
            foreach (UserControl control in Functions.GetUserControls(this))
            {
                if (control is Screen) ((Screen)control).onDeviceDisconnected();
            }
        }

        /// <summary>
        /// The control is looked up by its Name among all controls of the window; may be called
        /// from any thread.
        /// </summary>
        public void setObjectEnabled(string name, bool enabled)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string, bool>(setObjectEnabled), name, enabled);
                return;
            }
            foreach (Control control in Controls.Find(name, true))
            {
                control.Enabled = enabled;
            }
        }

        public void setProgressBarStyle(string name, ProgressBarStyle style)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string, ProgressBarStyle>(setProgressBarStyle), name, style);
                return;
            }
            foreach (ProgressBar progressBar in Controls.Find(name, true))
            {
                progressBar.Style = style;
            }
        }

        /// <summary>
        /// Shows cur of total on the progress bar.
        /// </summary>
        public void setProgressBarValue(string name, int cur, int total)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string, int, int>(setProgressBarValue), name, cur, total);
                return;
            }
            foreach (ProgressBar progressBar in Controls.Find(name, true))
            {
                progressBar.Maximum = total;
                progressBar.Value = cur;
            }
        }
    }
}

# region Designer generated code

namespace Loader
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(437, 427);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Конфигуратор";
            this.ResumeLayout(false);
        }
    }
}

# endregion
