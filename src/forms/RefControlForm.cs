/*
 * A warning dialog that asks before allowing device control of the ХОУ on the parameter screen.
 * "Да" only closes the dialog and leaves the check box as it is.
 */
using System;
using System.Windows.Forms;

namespace Loader.forms
{
    /// <summary>
    /// Asks to confirm "Разрешить управление ХОУ"; "Нет" switches the box back off.
    /// </summary>
    public partial class RefControlForm : Form
    {
        public RefControlForm()
        {
            InitializeComponent();
        }

        private void YesButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NoButton_Click(object sender, EventArgs e)
        {
            // Only this button clears the check box, so closing the dialog by its title bar keeps
            // control allowed, just as "Да" does.
            Register.dopParamsScreen.RefControlCheckBox.Checked = false;
            Close();
        }
    }
}

# region Designer generated code

namespace Loader.forms
{
    partial class RefControlForm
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
            this.WarningLabel = new System.Windows.Forms.Label();
            this.YesButton = new System.Windows.Forms.Button();
            this.NoButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // WarningLabel
            // 
            this.WarningLabel.Location = new System.Drawing.Point(12, 12);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(360, 60);
            this.WarningLabel.TabIndex = 0;
            this.WarningLabel.Text = "Внимание! С разрешённым управлением устройство само изменяет режим работы ХОУ. Продолжить?";
            this.WarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // YesButton
            // 
            this.YesButton.Location = new System.Drawing.Point(100, 84);
            this.YesButton.Name = "YesButton";
            this.YesButton.Size = new System.Drawing.Size(85, 25);
            this.YesButton.TabIndex = 1;
            this.YesButton.Text = "Да";
            this.YesButton.UseVisualStyleBackColor = true;
            this.YesButton.Click += new System.EventHandler(this.YesButton_Click);
            // 
            // NoButton
            // 
            this.NoButton.Location = new System.Drawing.Point(199, 84);
            this.NoButton.Name = "NoButton";
            this.NoButton.Size = new System.Drawing.Size(85, 25);
            this.NoButton.TabIndex = 2;
            this.NoButton.Text = "Нет";
            this.NoButton.UseVisualStyleBackColor = true;
            this.NoButton.Click += new System.EventHandler(this.NoButton_Click);
            // 
            // RefControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 121);
            this.Controls.Add(this.WarningLabel);
            this.Controls.Add(this.YesButton);
            this.Controls.Add(this.NoButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefControlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Предупреждение";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label WarningLabel;
        public System.Windows.Forms.Button YesButton;
        public System.Windows.Forms.Button NoButton;
    }
}

# endregion
