/*
 * Builds a read-only text summary of the mobile application's settings, taken from the
 * MOBILESETTINGS entry of the parameter screen's settingJson. Each time the form is shown, that
 * hex string is turned into bytes, and the MobileSettingsRequest getters pull method, tolerance,
 * minimum and maximum for nine blocks, plus two closing limits. Each method value is an index into
 * an item list of a combo box on the parameter screen.
 */
using Loader.requests;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Loader.forms
{
    /// <summary>
    /// Shows the mobile application's settings that the device holds in parameter 56, as this
    /// program last read them.
    /// </summary>
    public partial class MobileSettingsForm : Form
    {
        public MobileSettingsForm()
        {
            InitializeComponent();
            Register.mobileSettingsForm = this;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The text is filled on each showing rather than in the constructor, so reopening the
            // form reflects settings read since it was last shown.
            SettingsTextBox.Text = getSettingsText();
        }

        private string getSettingsText()
        {
            var hex = Register.dopParamsScreen.settingJson["MOBILESETTINGS"];
            // A null entry means nothing has been read yet, so a notice is returned instead of
            // parsing.
            if (hex == null)
                return "Настройки ещё не получены от устройства";

            byte[] settings = Functions.StringHexToByteArray(hex.ToString());
            List<string> lines = new List<string>();
            for (int block = 0; block < 9; block++)
            {
                // Blocks 0 to 2 are sections read against the setpoint combo boxes, and blocks 3
                // to 8 are sensors 1 to 6 read against the ADC combo boxes; block 4, for example,
                // becomes "Датчик 2" and uses the second ADC list.
                ComboBox method = block < 3
                    ? Register.dopParamsScreen.SetpointMethodOfTemperatureControlComboBoxList[block]
                    : Register.dopParamsScreen.AdcMethodOfTemperatureControlComboBoxList[block - 3];
                lines.Add((block < 3 ? "Секция " + (block + 1) : "Датчик " + (block - 2)) + ": "
                    + method.Items[MobileSettingsRequest.getMethod(settings, block)]
                    + "; допуск " + MobileSettingsRequest.getDeviation(settings, block)
                    + "; мин. " + MobileSettingsRequest.getMin(settings, block)
                    + "; макс. " + MobileSettingsRequest.getMax(settings, block));
            }
            lines.Add("Температура ОЖ не выше, C: " + MobileSettingsRequest.getAfztMax(settings));
            lines.Add("Аккумулятор не менее, В: " + MobileSettingsRequest.getBatvMin(settings));
            return String.Join("\r\n", lines);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

# region Designer generated code

namespace Loader.forms
{
    partial class MobileSettingsForm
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
            this.SettingsTextBox = new System.Windows.Forms.TextBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SettingsTextBox
            // 
            this.SettingsTextBox.Location = new System.Drawing.Point(12, 12);
            this.SettingsTextBox.Multiline = true;
            this.SettingsTextBox.Name = "SettingsTextBox";
            this.SettingsTextBox.ReadOnly = true;
            this.SettingsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SettingsTextBox.Size = new System.Drawing.Size(460, 200);
            this.SettingsTextBox.TabIndex = 0;
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(372, 222);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(100, 25);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "Закрыть";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // MobileSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 259);
            this.Controls.Add(this.SettingsTextBox);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MobileSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки мобильного приложения";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox SettingsTextBox;
        private System.Windows.Forms.Button CloseButton;
    }
}

# endregion
