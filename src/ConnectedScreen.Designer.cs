namespace Loader
{
    partial class ConnectedScreen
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.stateLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.stateProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.DevTypeLabel = new System.Windows.Forms.Label();
            this.RefType = new System.Windows.Forms.Label();
            this.deviseInfoLabel = new System.Windows.Forms.Label();
            this.License = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.SerialNumber = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ProshivkaDate = new System.Windows.Forms.Label();
            this.DopSideCheckbox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stateLabel,
            this.stateProgress});
            this.statusStrip.Location = new System.Drawing.Point(0, 405);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(437, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 122;
            // 
            // stateLabel
            // 
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.Size = new System.Drawing.Size(88, 19);
            this.stateLabel.Text = "Готов к работе";
            this.stateLabel.Visible = false;
            // 
            // stateProgress
            // 
            this.stateProgress.Name = "stateProgress";
            this.stateProgress.Size = new System.Drawing.Size(100, 18);
            this.stateProgress.Visible = false;
            // 
            // DevTypeLabel
            // 
            this.DevTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DevTypeLabel.Location = new System.Drawing.Point(183, 270);
            this.DevTypeLabel.Name = "DevTypeLabel";
            this.DevTypeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DevTypeLabel.Size = new System.Drawing.Size(244, 13);
            this.DevTypeLabel.TabIndex = 117;
            this.DevTypeLabel.Text = "-";
            this.DevTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RefType
            // 
            this.RefType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RefType.Location = new System.Drawing.Point(183, 240);
            this.RefType.Name = "RefType";
            this.RefType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RefType.Size = new System.Drawing.Size(244, 13);
            this.RefType.TabIndex = 117;
            this.RefType.Text = "-";
            this.RefType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deviseInfoLabel
            // 
            this.deviseInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.deviseInfoLabel.Location = new System.Drawing.Point(42, 78);
            this.deviseInfoLabel.Name = "deviseInfoLabel";
            this.deviseInfoLabel.Size = new System.Drawing.Size(359, 30);
            this.deviseInfoLabel.TabIndex = 119;
            this.deviseInfoLabel.Text = "Устройство подключено";
            this.deviseInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // License
            // 
            this.License.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.License.Location = new System.Drawing.Point(263, 211);
            this.License.Name = "License";
            this.License.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.License.Size = new System.Drawing.Size(164, 13);
            this.License.TabIndex = 117;
            this.License.Text = "-";
            this.License.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox4.Image = global::Loader.Properties.Resources.evnoRaLogog;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(437, 50);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 118;
            this.pictureBox4.TabStop = false;
            // 
            // SerialNumber
            // 
            this.SerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SerialNumber.Location = new System.Drawing.Point(259, 182);
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Size = new System.Drawing.Size(164, 13);
            this.SerialNumber.TabIndex = 0;
            this.SerialNumber.Text = "-";
            this.SerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(22, 153);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 13);
            this.label15.TabIndex = 110;
            this.label15.Text = "Дата установки ПО";
            // 
            // ProshivkaDate
            // 
            this.ProshivkaDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProshivkaDate.Location = new System.Drawing.Point(263, 153);
            this.ProshivkaDate.Name = "ProshivkaDate";
            this.ProshivkaDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ProshivkaDate.Size = new System.Drawing.Size(164, 13);
            this.ProshivkaDate.TabIndex = 113;
            this.ProshivkaDate.Text = "-";
            this.ProshivkaDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DopSideCheckbox
            // 
            this.DopSideCheckbox.AutoSize = true;
            this.DopSideCheckbox.Enabled = false;
            this.DopSideCheckbox.Location = new System.Drawing.Point(321, 315);
            this.DopSideCheckbox.Name = "DopSideCheckbox";
            this.DopSideCheckbox.Size = new System.Drawing.Size(106, 17);
            this.DopSideCheckbox.TabIndex = 1;
            this.DopSideCheckbox.Text = "Дополнительно";
            this.DopSideCheckbox.UseVisualStyleBackColor = true;
            this.DopSideCheckbox.CheckedChanged += new System.EventHandler(this.DopSideCheckbox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 270);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 111;
            this.label1.Text = "Тип устройства";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(22, 240);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 111;
            this.label21.Text = "Тип ХОУ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 182);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 13);
            this.label14.TabIndex = 112;
            this.label14.Text = "Серийный номер";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 111;
            this.label13.Text = "Лицензия";
            // 
            // ConnectedScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.DevTypeLabel);
            this.Controls.Add(this.RefType);
            this.Controls.Add(this.deviseInfoLabel);
            this.Controls.Add(this.License);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.SerialNumber);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.ProshivkaDate);
            this.Controls.Add(this.DopSideCheckbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Name = "ConnectedScreen";
            this.Size = new System.Drawing.Size(437, 427);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label deviseInfoLabel;
        public System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.Label RefType;
        public System.Windows.Forms.Label License;
        public System.Windows.Forms.TextBox SerialNumber;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label ProshivkaDate;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.CheckBox DopSideCheckbox;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel stateLabel;
        private System.Windows.Forms.ToolStripProgressBar stateProgress;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label DevTypeLabel;
    }
}
