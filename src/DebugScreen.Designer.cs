namespace Loader {
	
	partial class DebugScreen {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Rl_TestButton = new System.Windows.Forms.Button();
			this.SendByFileSelectedButton = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.LogTextBox = new System.Windows.Forms.RichTextBox();
			this.ActivateButton = new System.Windows.Forms.Button();
			this.ExportAllSettingsButton = new System.Windows.Forms.Button();
			this.ImportAllSettingsButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ActivateButton
			// 
			this.ActivateButton.Location = new System.Drawing.Point(350, 36);
			this.ActivateButton.Name = "ActivateButton";
			this.ActivateButton.Size = new System.Drawing.Size(75, 23);
			this.ActivateButton.TabIndex = 115;
			this.ActivateButton.Text = "Activate";
			this.ActivateButton.UseVisualStyleBackColor = true;
			this.ActivateButton.Click += new System.EventHandler(this.ActivateButton_Click);
			// 
			// Rl_TestButton
			// 
			this.Rl_TestButton.Location = new System.Drawing.Point(20, 36);
			this.Rl_TestButton.Name = "Rl_TestButton";
			this.Rl_TestButton.Size = new System.Drawing.Size(75, 23);
			this.Rl_TestButton.TabIndex = 0;
			this.Rl_TestButton.Text = "Test";
			this.Rl_TestButton.UseVisualStyleBackColor = true;
			this.Rl_TestButton.Click += new System.EventHandler(this.Rl_TestButton_Click);
			// 
			// SendByFileSelectedButton
			// 
			this.SendByFileSelectedButton.Location = new System.Drawing.Point(168, 36);
			this.SendByFileSelectedButton.Name = "SendByFileSelectedButton";
			this.SendByFileSelectedButton.Size = new System.Drawing.Size(118, 23);
			this.SendByFileSelectedButton.TabIndex = 1;
			this.SendByFileSelectedButton.Text = "Выбрать прошивку";
			this.SendByFileSelectedButton.UseVisualStyleBackColor = true;
			this.SendByFileSelectedButton.Click += new System.EventHandler(this.SendByFileSelectedButton_Click);
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label16.Location = new System.Drawing.Point(79, 3);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(297, 30);
			this.label16.TabIndex = 114;
			this.label16.Text = "DEBUG";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LogTextBox
			// 
			this.LogTextBox.Location = new System.Drawing.Point(3, 118);
			this.LogTextBox.Name = "LogTextBox";
			this.LogTextBox.ReadOnly = true;
			this.LogTextBox.Size = new System.Drawing.Size(436, 306);
			this.LogTextBox.TabIndex = 87;
			this.LogTextBox.Text = "";
			this.LogTextBox.TextChanged += new System.EventHandler(this.LogTextBox_TextChanged);
			// 
			// ExportAllSettingsButton
			// 
			this.ExportAllSettingsButton.Location = new System.Drawing.Point(20, 76);
			this.ExportAllSettingsButton.Name = "ExportAllSettingsButton";
			this.ExportAllSettingsButton.Size = new System.Drawing.Size(111, 23);
			this.ExportAllSettingsButton.TabIndex = 116;
			this.ExportAllSettingsButton.Text = "Экспорт настроек";
			this.ExportAllSettingsButton.UseVisualStyleBackColor = true;
			this.ExportAllSettingsButton.Click += new System.EventHandler(this.ExportAllSettingsButton_Click);
			// 
			// ImportAllSettingsButton
			// 
			this.ImportAllSettingsButton.Location = new System.Drawing.Point(171, 76);
			this.ImportAllSettingsButton.Name = "ImportAllSettingsButton";
			this.ImportAllSettingsButton.Size = new System.Drawing.Size(113, 23);
			this.ImportAllSettingsButton.TabIndex = 116;
			this.ImportAllSettingsButton.Text = "Импорт настроек";
			this.ImportAllSettingsButton.UseVisualStyleBackColor = true;
			this.ImportAllSettingsButton.Click += new System.EventHandler(this.ImportAllSettingsButton_Click);
			// 
			// DebugScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.ImportAllSettingsButton);
			this.Controls.Add(this.ExportAllSettingsButton);
			this.Controls.Add(this.ActivateButton);
			this.Controls.Add(this.Rl_TestButton);
			this.Controls.Add(this.SendByFileSelectedButton);
			this.Controls.Add(this.LogTextBox);
			this.Controls.Add(this.label16);
			this.Name = "DebugScreen";
			this.Size = new System.Drawing.Size(442, 427);
			this.ResumeLayout(false);

		}

		#endregion
		public System.Windows.Forms.Button Rl_TestButton;
		public System.Windows.Forms.Button SendByFileSelectedButton;
		public System.Windows.Forms.Label label16;
		public System.Windows.Forms.RichTextBox LogTextBox;
		public System.Windows.Forms.Button ActivateButton;
		private System.Windows.Forms.Button ExportAllSettingsButton;
		private System.Windows.Forms.Button ImportAllSettingsButton;
	}
}
