namespace Loader.screens {
	partial class DopParamsScreen {
		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Csv = new System.Windows.Forms.TabPage();
			this.getCsvDataProgress = new System.Windows.Forms.ProgressBar();
			this.getCsvDataButton = new System.Windows.Forms.Button();
			this.Debug = new System.Windows.Forms.TabPage();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.ApplyDebugButton = new System.Windows.Forms.Button();
			this.CalibrateLabel = new System.Windows.Forms.Label();
			this.Adc6CalibrateTextBox = new System.Windows.Forms.TextBox();
			this.Adc5CalibrateTextBox = new System.Windows.Forms.TextBox();
			this.Adc4CalibrateTextBox = new System.Windows.Forms.TextBox();
			this.Adc3CalibrateTextBox = new System.Windows.Forms.TextBox();
			this.Adc2CalibrateTextBox = new System.Windows.Forms.TextBox();
			this.Adc1CalibrateTextBox = new System.Windows.Forms.TextBox();
			this.Adc6ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.Adc5ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.Adc4ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.Adc3ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.Adc2ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.Adc1ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Adc6EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.Adc5EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.Adc4EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.Adc3EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.Adc2EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.Adc1EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ApplyAdcButton = new System.Windows.Forms.Button();
			this.CabelLenLabel = new System.Windows.Forms.Label();
			this.Adc6CabelLenTextBox = new System.Windows.Forms.TextBox();
			this.Adc6NameTextBox = new System.Windows.Forms.TextBox();
			this.Adc4CabelLenTextBox = new System.Windows.Forms.TextBox();
			this.VrnLabel = new System.Windows.Forms.Label();
			this.VrnTextBox = new System.Windows.Forms.TextBox();
			this.DeviceNameTextBox = new System.Windows.Forms.TextBox();
			this.RefFreqLabel = new System.Windows.Forms.Label();
			this.ApplyMainButton = new System.Windows.Forms.Button();
			this.DeviceNameLabel = new System.Windows.Forms.Label();
			this.RefTypeLabel = new System.Windows.Forms.Label();
			this.WriteToSpiFreqComboBox = new System.Windows.Forms.ComboBox();
			this.CanFreqComboBox = new System.Windows.Forms.ComboBox();
			this.ChangeBtPswButton = new System.Windows.Forms.Button();
			this.CanSpeedComboBox = new System.Windows.Forms.ComboBox();
			this.RefTypeComboBox = new System.Windows.Forms.ComboBox();
			this.WriteToSpiFreqLabel = new System.Windows.Forms.Label();
			this.DeviceNameLabeliQFLabel = new System.Windows.Forms.Label();
			this.CanFreqLabel = new System.Windows.Forms.Label();
			this.ChangeDevicePswButton = new System.Windows.Forms.Button();
			this.Dop = new System.Windows.Forms.TabPage();
			this.Rs485SpeedComboBox = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.AdcSyncCheckBox = new System.Windows.Forms.CheckBox();
			this.RefControlCheckBox = new System.Windows.Forms.CheckBox();
			this.OwnerNameLabel = new System.Windows.Forms.Label();
			this.OwnerNameTextBox = new System.Windows.Forms.TextBox();
			this.RefFreqComboBox = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.IO = new System.Windows.Forms.TabPage();
			this.Out2Label = new System.Windows.Forms.Label();
			this.Out1Label = new System.Windows.Forms.Label();
			this.Out2hScrollBar = new System.Windows.Forms.HScrollBar();
			this.Out1hScrollBar = new System.Windows.Forms.HScrollBar();
			this.ApplyIOButton = new System.Windows.Forms.Button();
			this.In2ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.In1ZoneComboBox = new System.Windows.Forms.ComboBox();
			this.In2Label = new System.Windows.Forms.Label();
			this.In1Label = new System.Windows.Forms.Label();
			this.Adc = new System.Windows.Forms.TabPage();
			this.CorrectTimeButton = new System.Windows.Forms.Button();
			this.WireSLabel = new System.Windows.Forms.Label();
			this.Adc6WireSTextBox = new System.Windows.Forms.TextBox();
			this.Adc5WireSTextBox = new System.Windows.Forms.TextBox();
			this.Adc4WireSTextBox = new System.Windows.Forms.TextBox();
			this.Adc3WireSTextBox = new System.Windows.Forms.TextBox();
			this.Adc2WireSTextBox = new System.Windows.Forms.TextBox();
			this.Adc1WireSTextBox = new System.Windows.Forms.TextBox();
			this.Adc5CabelLenTextBox = new System.Windows.Forms.TextBox();
			this.Adc5NameTextBox = new System.Windows.Forms.TextBox();
			this.Adc4NameTextBox = new System.Windows.Forms.TextBox();
			this.Adc3CabelLenTextBox = new System.Windows.Forms.TextBox();
			this.Adc3NameTextBox = new System.Windows.Forms.TextBox();
			this.Adc2CabelLenTextBox = new System.Windows.Forms.TextBox();
			this.Adc1CabelLenTextBox = new System.Windows.Forms.TextBox();
			this.Adc2NameTextBox = new System.Windows.Forms.TextBox();
			this.Adc1NameTextBox = new System.Windows.Forms.TextBox();
			this.Adc6Label = new System.Windows.Forms.Label();
			this.Adc5Label = new System.Windows.Forms.Label();
			this.Adc4Label = new System.Windows.Forms.Label();
			this.Adc3Label = new System.Windows.Forms.Label();
			this.Adc2Label = new System.Windows.Forms.Label();
			this.Adc1Label = new System.Windows.Forms.Label();
			this.AdcNameLabel = new System.Windows.Forms.Label();
			this.Notifications = new System.Windows.Forms.TabPage();
			this.SetpointControlTabControl = new System.Windows.Forms.TabControl();
			this.tabPageSetpoint1 = new System.Windows.Forms.TabPage();
			this.Setpoint1MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Setpoint1MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Setpoint1MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.MethodOfTemperatureControlLabel = new System.Windows.Forms.Label();
			this.Setpoint1DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.DeviationFromTheSetTemperatureLabel = new System.Windows.Forms.Label();
			this.SetpointMinAllowableTemperatureValueLabel = new System.Windows.Forms.Label();
			this.SetpointMaxAllowableTemperatureValueLabel = new System.Windows.Forms.Label();
			this.tabPageSetpoint2 = new System.Windows.Forms.TabPage();
			this.Setpoint2MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Setpoint2MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Setpoint2MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Setpoint2DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tabPageSetpoint3 = new System.Windows.Forms.TabPage();
			this.Setpoint3MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Setpoint3MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Setpoint3MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Setpoint3DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.tabPageAfzt = new System.Windows.Forms.TabPage();
			this.AfztMaxValueTextBox = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.tabPageBatv = new System.Windows.Forms.TabPage();
			this.BatvMinValueTextBox = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.ControlDopButton = new System.Windows.Forms.Button();
			this.AdcControlTabControl = new System.Windows.Forms.TabControl();
			this.tabPageAdc1 = new System.Windows.Forms.TabPage();
			this.Adc1MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Adc1MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Adc1MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Adc1DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.AdcMinAllowableTemperatureValueLabel = new System.Windows.Forms.Label();
			this.AdcMaxAllowableTemperatureValueLabel = new System.Windows.Forms.Label();
			this.tabPageAdc2 = new System.Windows.Forms.TabPage();
			this.Adc2MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Adc2MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Adc2MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.Adc2DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tabPageAdc3 = new System.Windows.Forms.TabPage();
			this.Adc3MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Adc3MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Adc3MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.Adc3DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.tabPageAdc4 = new System.Windows.Forms.TabPage();
			this.Adc4MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Adc4MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Adc4MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.Adc4DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.tabPageAdc5 = new System.Windows.Forms.TabPage();
			this.Adc5MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Adc5MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Adc5MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.Adc5DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.tabPageAdc6 = new System.Windows.Forms.TabPage();
			this.Adc6MaxAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.Adc6MethodOfTemperatureControlComboBox = new System.Windows.Forms.ComboBox();
			this.Adc6MinAllowableTemperatureValueTextBox = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.Adc6DeviationFromTheSetTemperatureTextBox = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.ApplyControlButton = new System.Windows.Forms.Button();
			this.Params = new System.Windows.Forms.TabPage();
			this.DeviceDataGrid = new System.Windows.Forms.DataGridView();
			this.ico = new System.Windows.Forms.DataGridViewImageColumn();
			this.param = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GetDeviceDataButton = new System.Windows.Forms.Button();
			this.Ports = new System.Windows.Forms.TabPage();
			this.RS485_ModeComboBox = new System.Windows.Forms.ComboBox();
			this.RS485_label = new System.Windows.Forms.Label();
			this.ApplyPortsButton = new System.Windows.Forms.Button();
			this.RS232_1_ModeComboBox = new System.Windows.Forms.ComboBox();
			this.RS232_Llabel = new System.Windows.Forms.Label();
			this.RS232_2_ModeComboBox = new System.Windows.Forms.ComboBox();
			this.RS232_2_Llabel = new System.Windows.Forms.Label();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.refTypeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.Csv.SuspendLayout();
			this.Debug.SuspendLayout();
			this.Dop.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.IO.SuspendLayout();
			this.Adc.SuspendLayout();
			this.Notifications.SuspendLayout();
			this.SetpointControlTabControl.SuspendLayout();
			this.tabPageSetpoint1.SuspendLayout();
			this.tabPageSetpoint2.SuspendLayout();
			this.tabPageSetpoint3.SuspendLayout();
			this.tabPageAfzt.SuspendLayout();
			this.tabPageBatv.SuspendLayout();
			this.AdcControlTabControl.SuspendLayout();
			this.tabPageAdc1.SuspendLayout();
			this.tabPageAdc2.SuspendLayout();
			this.tabPageAdc3.SuspendLayout();
			this.tabPageAdc4.SuspendLayout();
			this.tabPageAdc5.SuspendLayout();
			this.tabPageAdc6.SuspendLayout();
			this.Params.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DeviceDataGrid)).BeginInit();
			this.Ports.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.refTypeListBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// Csv
			// 
			this.Csv.BackColor = System.Drawing.SystemColors.Control;
			this.Csv.Controls.Add(this.getCsvDataProgress);
			this.Csv.Controls.Add(this.getCsvDataButton);
			this.Csv.Location = new System.Drawing.Point(4, 25);
			this.Csv.Name = "Csv";
			this.Csv.Padding = new System.Windows.Forms.Padding(3);
			this.Csv.Size = new System.Drawing.Size(429, 392);
			this.Csv.TabIndex = 4;
			this.Csv.Text = "Получение данных";
			// 
			// getCsvDataProgress
			// 
			this.getCsvDataProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.getCsvDataProgress.Location = new System.Drawing.Point(3, 18);
			this.getCsvDataProgress.Name = "getCsvDataProgress";
			this.getCsvDataProgress.Size = new System.Drawing.Size(422, 23);
			this.getCsvDataProgress.TabIndex = 1;
			// 
			// getCsvDataButton
			// 
			this.getCsvDataButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.getCsvDataButton.Location = new System.Drawing.Point(98, 56);
			this.getCsvDataButton.Name = "getCsvDataButton";
			this.getCsvDataButton.Size = new System.Drawing.Size(232, 29);
			this.getCsvDataButton.TabIndex = 0;
			this.getCsvDataButton.Text = "Сохранить данные в CSV";
			this.getCsvDataButton.UseVisualStyleBackColor = true;
			this.getCsvDataButton.Click += new System.EventHandler(this.getCsvDataButton_Click);
			// 
			// Debug
			// 
			this.Debug.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Debug.Controls.Add(this.label37);
			this.Debug.Controls.Add(this.label38);
			this.Debug.Controls.Add(this.label39);
			this.Debug.Controls.Add(this.label40);
			this.Debug.Controls.Add(this.label41);
			this.Debug.Controls.Add(this.label42);
			this.Debug.Controls.Add(this.ApplyDebugButton);
			this.Debug.Controls.Add(this.CalibrateLabel);
			this.Debug.Controls.Add(this.Adc6CalibrateTextBox);
			this.Debug.Controls.Add(this.Adc5CalibrateTextBox);
			this.Debug.Controls.Add(this.Adc4CalibrateTextBox);
			this.Debug.Controls.Add(this.Adc3CalibrateTextBox);
			this.Debug.Controls.Add(this.Adc2CalibrateTextBox);
			this.Debug.Controls.Add(this.Adc1CalibrateTextBox);
			this.Debug.Location = new System.Drawing.Point(4, 25);
			this.Debug.Name = "Debug";
			this.Debug.Size = new System.Drawing.Size(429, 392);
			this.Debug.TabIndex = 5;
			this.Debug.Text = "Калибровки";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label37.Location = new System.Drawing.Point(3, 182);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(21, 15);
			this.label37.TabIndex = 34;
			this.label37.Text = "#6";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label38.Location = new System.Drawing.Point(3, 155);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(21, 15);
			this.label38.TabIndex = 35;
			this.label38.Text = "#5";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label39.Location = new System.Drawing.Point(3, 128);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(21, 15);
			this.label39.TabIndex = 36;
			this.label39.Text = "#4";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label40.Location = new System.Drawing.Point(3, 101);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(21, 15);
			this.label40.TabIndex = 37;
			this.label40.Text = "#3";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label41.Location = new System.Drawing.Point(3, 74);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(21, 15);
			this.label41.TabIndex = 38;
			this.label41.Text = "#2";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label42.Location = new System.Drawing.Point(3, 47);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(21, 15);
			this.label42.TabIndex = 39;
			this.label42.Text = "#1";
			// 
			// ApplyDebugButton
			// 
			this.ApplyDebugButton.Enabled = false;
			this.ApplyDebugButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ApplyDebugButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ApplyDebugButton.Location = new System.Drawing.Point(3, 362);
			this.ApplyDebugButton.Name = "ApplyDebugButton";
			this.ApplyDebugButton.Size = new System.Drawing.Size(423, 25);
			this.ApplyDebugButton.TabIndex = 12;
			this.ApplyDebugButton.Text = "Применить";
			this.ApplyDebugButton.UseVisualStyleBackColor = true;
			this.ApplyDebugButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// CalibrateLabel
			// 
			this.CalibrateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.CalibrateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CalibrateLabel.Location = new System.Drawing.Point(20, 5);
			this.CalibrateLabel.Name = "CalibrateLabel";
			this.CalibrateLabel.Size = new System.Drawing.Size(86, 36);
			this.CalibrateLabel.TabIndex = 32;
			this.CalibrateLabel.Text = "Калибровка";
			this.CalibrateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Adc6CalibrateTextBox
			// 
			this.Adc6CalibrateTextBox.Location = new System.Drawing.Point(28, 178);
			this.Adc6CalibrateTextBox.MaxLength = 7;
			this.Adc6CalibrateTextBox.Name = "Adc6CalibrateTextBox";
			this.Adc6CalibrateTextBox.Size = new System.Drawing.Size(70, 23);
			this.Adc6CalibrateTextBox.TabIndex = 11;
			this.Adc6CalibrateTextBox.Text = "449";
			this.Adc6CalibrateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc6CalibrateTextBox.TextChanged += new System.EventHandler(this.AdcCalibrateTextBox_TextChanged);
			// 
			// Adc5CalibrateTextBox
			// 
			this.Adc5CalibrateTextBox.Location = new System.Drawing.Point(28, 151);
			this.Adc5CalibrateTextBox.MaxLength = 7;
			this.Adc5CalibrateTextBox.Name = "Adc5CalibrateTextBox";
			this.Adc5CalibrateTextBox.Size = new System.Drawing.Size(70, 23);
			this.Adc5CalibrateTextBox.TabIndex = 10;
			this.Adc5CalibrateTextBox.Text = "449";
			this.Adc5CalibrateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc5CalibrateTextBox.TextChanged += new System.EventHandler(this.AdcCalibrateTextBox_TextChanged);
			// 
			// Adc4CalibrateTextBox
			// 
			this.Adc4CalibrateTextBox.Location = new System.Drawing.Point(28, 124);
			this.Adc4CalibrateTextBox.MaxLength = 7;
			this.Adc4CalibrateTextBox.Name = "Adc4CalibrateTextBox";
			this.Adc4CalibrateTextBox.Size = new System.Drawing.Size(70, 23);
			this.Adc4CalibrateTextBox.TabIndex = 9;
			this.Adc4CalibrateTextBox.Text = "449";
			this.Adc4CalibrateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc4CalibrateTextBox.TextChanged += new System.EventHandler(this.AdcCalibrateTextBox_TextChanged);
			// 
			// Adc3CalibrateTextBox
			// 
			this.Adc3CalibrateTextBox.Location = new System.Drawing.Point(28, 97);
			this.Adc3CalibrateTextBox.MaxLength = 7;
			this.Adc3CalibrateTextBox.Name = "Adc3CalibrateTextBox";
			this.Adc3CalibrateTextBox.Size = new System.Drawing.Size(70, 23);
			this.Adc3CalibrateTextBox.TabIndex = 8;
			this.Adc3CalibrateTextBox.Text = "449";
			this.Adc3CalibrateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc3CalibrateTextBox.TextChanged += new System.EventHandler(this.AdcCalibrateTextBox_TextChanged);
			// 
			// Adc2CalibrateTextBox
			// 
			this.Adc2CalibrateTextBox.Location = new System.Drawing.Point(28, 70);
			this.Adc2CalibrateTextBox.MaxLength = 7;
			this.Adc2CalibrateTextBox.Name = "Adc2CalibrateTextBox";
			this.Adc2CalibrateTextBox.Size = new System.Drawing.Size(70, 23);
			this.Adc2CalibrateTextBox.TabIndex = 7;
			this.Adc2CalibrateTextBox.Text = "449";
			this.Adc2CalibrateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc2CalibrateTextBox.TextChanged += new System.EventHandler(this.AdcCalibrateTextBox_TextChanged);
			// 
			// Adc1CalibrateTextBox
			// 
			this.Adc1CalibrateTextBox.Location = new System.Drawing.Point(28, 43);
			this.Adc1CalibrateTextBox.MaxLength = 7;
			this.Adc1CalibrateTextBox.Name = "Adc1CalibrateTextBox";
			this.Adc1CalibrateTextBox.Size = new System.Drawing.Size(70, 23);
			this.Adc1CalibrateTextBox.TabIndex = 6;
			this.Adc1CalibrateTextBox.Text = "449";
			this.Adc1CalibrateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc1CalibrateTextBox.TextChanged += new System.EventHandler(this.AdcCalibrateTextBox_TextChanged);
			// 
			// Adc6ZoneComboBox
			// 
			this.Adc6ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc6ZoneComboBox.FormattingEnabled = true;
			this.Adc6ZoneComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
			this.Adc6ZoneComboBox.Location = new System.Drawing.Point(377, 189);
			this.Adc6ZoneComboBox.Name = "Adc6ZoneComboBox";
			this.Adc6ZoneComboBox.Size = new System.Drawing.Size(47, 24);
			this.Adc6ZoneComboBox.TabIndex = 29;
			this.Adc6ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcZoneComboBox_SelectedIndexChanged);
			// 
			// Adc5ZoneComboBox
			// 
			this.Adc5ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc5ZoneComboBox.FormattingEnabled = true;
			this.Adc5ZoneComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
			this.Adc5ZoneComboBox.Location = new System.Drawing.Point(377, 162);
			this.Adc5ZoneComboBox.Name = "Adc5ZoneComboBox";
			this.Adc5ZoneComboBox.Size = new System.Drawing.Size(47, 24);
			this.Adc5ZoneComboBox.TabIndex = 24;
			this.Adc5ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcZoneComboBox_SelectedIndexChanged);
			// 
			// Adc4ZoneComboBox
			// 
			this.Adc4ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc4ZoneComboBox.FormattingEnabled = true;
			this.Adc4ZoneComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
			this.Adc4ZoneComboBox.Location = new System.Drawing.Point(377, 135);
			this.Adc4ZoneComboBox.Name = "Adc4ZoneComboBox";
			this.Adc4ZoneComboBox.Size = new System.Drawing.Size(47, 24);
			this.Adc4ZoneComboBox.TabIndex = 19;
			this.Adc4ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcZoneComboBox_SelectedIndexChanged);
			// 
			// Adc3ZoneComboBox
			// 
			this.Adc3ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc3ZoneComboBox.FormattingEnabled = true;
			this.Adc3ZoneComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
			this.Adc3ZoneComboBox.Location = new System.Drawing.Point(377, 108);
			this.Adc3ZoneComboBox.Name = "Adc3ZoneComboBox";
			this.Adc3ZoneComboBox.Size = new System.Drawing.Size(47, 24);
			this.Adc3ZoneComboBox.TabIndex = 14;
			this.Adc3ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcZoneComboBox_SelectedIndexChanged);
			// 
			// Adc2ZoneComboBox
			// 
			this.Adc2ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc2ZoneComboBox.FormattingEnabled = true;
			this.Adc2ZoneComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
			this.Adc2ZoneComboBox.Location = new System.Drawing.Point(377, 81);
			this.Adc2ZoneComboBox.Name = "Adc2ZoneComboBox";
			this.Adc2ZoneComboBox.Size = new System.Drawing.Size(47, 24);
			this.Adc2ZoneComboBox.TabIndex = 9;
			this.Adc2ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcZoneComboBox_SelectedIndexChanged);
			// 
			// Adc1ZoneComboBox
			// 
			this.Adc1ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc1ZoneComboBox.FormattingEnabled = true;
			this.Adc1ZoneComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
			this.Adc1ZoneComboBox.Location = new System.Drawing.Point(377, 54);
			this.Adc1ZoneComboBox.Name = "Adc1ZoneComboBox";
			this.Adc1ZoneComboBox.Size = new System.Drawing.Size(47, 24);
			this.Adc1ZoneComboBox.TabIndex = 4;
			this.Adc1ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcZoneComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(381, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 15);
			this.label1.TabIndex = 26;
			this.label1.Text = "Зона";
			// 
			// Adc6EnableCheckBox
			// 
			this.Adc6EnableCheckBox.AutoSize = true;
			this.Adc6EnableCheckBox.Checked = true;
			this.Adc6EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Adc6EnableCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc6EnableCheckBox.Location = new System.Drawing.Point(7, 195);
			this.Adc6EnableCheckBox.Name = "Adc6EnableCheckBox";
			this.Adc6EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.Adc6EnableCheckBox.TabIndex = 25;
			this.Adc6EnableCheckBox.UseVisualStyleBackColor = true;
			this.Adc6EnableCheckBox.CheckedChanged += new System.EventHandler(this.AdcEnableCheckBox_CheckedChanged);
			// 
			// Adc5EnableCheckBox
			// 
			this.Adc5EnableCheckBox.AutoSize = true;
			this.Adc5EnableCheckBox.Checked = true;
			this.Adc5EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Adc5EnableCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc5EnableCheckBox.Location = new System.Drawing.Point(7, 168);
			this.Adc5EnableCheckBox.Name = "Adc5EnableCheckBox";
			this.Adc5EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.Adc5EnableCheckBox.TabIndex = 20;
			this.Adc5EnableCheckBox.UseVisualStyleBackColor = true;
			this.Adc5EnableCheckBox.CheckedChanged += new System.EventHandler(this.AdcEnableCheckBox_CheckedChanged);
			// 
			// Adc4EnableCheckBox
			// 
			this.Adc4EnableCheckBox.AutoSize = true;
			this.Adc4EnableCheckBox.Checked = true;
			this.Adc4EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Adc4EnableCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc4EnableCheckBox.Location = new System.Drawing.Point(7, 141);
			this.Adc4EnableCheckBox.Name = "Adc4EnableCheckBox";
			this.Adc4EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.Adc4EnableCheckBox.TabIndex = 15;
			this.Adc4EnableCheckBox.UseVisualStyleBackColor = true;
			this.Adc4EnableCheckBox.CheckedChanged += new System.EventHandler(this.AdcEnableCheckBox_CheckedChanged);
			// 
			// Adc3EnableCheckBox
			// 
			this.Adc3EnableCheckBox.AutoSize = true;
			this.Adc3EnableCheckBox.Checked = true;
			this.Adc3EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Adc3EnableCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc3EnableCheckBox.Location = new System.Drawing.Point(7, 114);
			this.Adc3EnableCheckBox.Name = "Adc3EnableCheckBox";
			this.Adc3EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.Adc3EnableCheckBox.TabIndex = 10;
			this.Adc3EnableCheckBox.UseVisualStyleBackColor = true;
			this.Adc3EnableCheckBox.CheckedChanged += new System.EventHandler(this.AdcEnableCheckBox_CheckedChanged);
			// 
			// Adc2EnableCheckBox
			// 
			this.Adc2EnableCheckBox.AutoSize = true;
			this.Adc2EnableCheckBox.Checked = true;
			this.Adc2EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Adc2EnableCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc2EnableCheckBox.Location = new System.Drawing.Point(7, 87);
			this.Adc2EnableCheckBox.Name = "Adc2EnableCheckBox";
			this.Adc2EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.Adc2EnableCheckBox.TabIndex = 5;
			this.Adc2EnableCheckBox.UseVisualStyleBackColor = true;
			this.Adc2EnableCheckBox.CheckedChanged += new System.EventHandler(this.AdcEnableCheckBox_CheckedChanged);
			// 
			// Adc1EnableCheckBox
			// 
			this.Adc1EnableCheckBox.Checked = true;
			this.Adc1EnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Adc1EnableCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc1EnableCheckBox.Location = new System.Drawing.Point(7, 60);
			this.Adc1EnableCheckBox.Name = "Adc1EnableCheckBox";
			this.Adc1EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.Adc1EnableCheckBox.TabIndex = 0;
			this.Adc1EnableCheckBox.UseVisualStyleBackColor = true;
			this.Adc1EnableCheckBox.CheckedChanged += new System.EventHandler(this.AdcEnableCheckBox_CheckedChanged);
			// 
			// ApplyAdcButton
			// 
			this.ApplyAdcButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ApplyAdcButton.Enabled = false;
			this.ApplyAdcButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ApplyAdcButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ApplyAdcButton.Location = new System.Drawing.Point(3, 362);
			this.ApplyAdcButton.Name = "ApplyAdcButton";
			this.ApplyAdcButton.Size = new System.Drawing.Size(423, 25);
			this.ApplyAdcButton.TabIndex = 30;
			this.ApplyAdcButton.Text = "Применить";
			this.ApplyAdcButton.UseVisualStyleBackColor = true;
			this.ApplyAdcButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// CabelLenLabel
			// 
			this.CabelLenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.CabelLenLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CabelLenLabel.Location = new System.Drawing.Point(194, 12);
			this.CabelLenLabel.Name = "CabelLenLabel";
			this.CabelLenLabel.Size = new System.Drawing.Size(74, 36);
			this.CabelLenLabel.TabIndex = 16;
			this.CabelLenLabel.Text = "Длина кабеля, м.";
			this.CabelLenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Adc6CabelLenTextBox
			// 
			this.Adc6CabelLenTextBox.Location = new System.Drawing.Point(190, 190);
			this.Adc6CabelLenTextBox.MaxLength = 5;
			this.Adc6CabelLenTextBox.Name = "Adc6CabelLenTextBox";
			this.Adc6CabelLenTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc6CabelLenTextBox.TabIndex = 27;
			this.Adc6CabelLenTextBox.TextChanged += new System.EventHandler(this.AdcCabelLenTextBox_TextChanged);
			// 
			// Adc6NameTextBox
			// 
			this.Adc6NameTextBox.Location = new System.Drawing.Point(41, 190);
			this.Adc6NameTextBox.MaxLength = 32;
			this.Adc6NameTextBox.Name = "Adc6NameTextBox";
			this.Adc6NameTextBox.Size = new System.Drawing.Size(137, 23);
			this.Adc6NameTextBox.TabIndex = 26;
			this.Adc6NameTextBox.TextChanged += new System.EventHandler(this.AdcNameTextBox_TextChanged);
			// 
			// Adc4CabelLenTextBox
			// 
			this.Adc4CabelLenTextBox.Location = new System.Drawing.Point(190, 136);
			this.Adc4CabelLenTextBox.MaxLength = 5;
			this.Adc4CabelLenTextBox.Name = "Adc4CabelLenTextBox";
			this.Adc4CabelLenTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc4CabelLenTextBox.TabIndex = 17;
			this.Adc4CabelLenTextBox.TextChanged += new System.EventHandler(this.AdcCabelLenTextBox_TextChanged);
			// 
			// VrnLabel
			// 
			this.VrnLabel.AutoSize = true;
			this.VrnLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.VrnLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.VrnLabel.Location = new System.Drawing.Point(4, 203);
			this.VrnLabel.Name = "VrnLabel";
			this.VrnLabel.Size = new System.Drawing.Size(215, 15);
			this.VrnLabel.TabIndex = 107;
			this.VrnLabel.Text = "Госномер транспортного средства:";
			// 
			// VrnTextBox
			// 
			this.VrnTextBox.Location = new System.Drawing.Point(274, 199);
			this.VrnTextBox.MaxLength = 15;
			this.VrnTextBox.Name = "VrnTextBox";
			this.VrnTextBox.Size = new System.Drawing.Size(151, 23);
			this.VrnTextBox.TabIndex = 6;
			this.VrnTextBox.TextChanged += new System.EventHandler(this.VrnTextBox_TextChanged);
			// 
			// DeviceNameTextBox
			// 
			this.DeviceNameTextBox.Location = new System.Drawing.Point(274, 172);
			this.DeviceNameTextBox.MaxLength = 15;
			this.DeviceNameTextBox.Name = "DeviceNameTextBox";
			this.DeviceNameTextBox.Size = new System.Drawing.Size(151, 23);
			this.DeviceNameTextBox.TabIndex = 5;
			this.DeviceNameTextBox.TextChanged += new System.EventHandler(this.DeviceNameTextBox_TextChanged);
			// 
			// RefFreqLabel
			// 
			this.RefFreqLabel.AutoSize = true;
			this.RefFreqLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RefFreqLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RefFreqLabel.Location = new System.Drawing.Point(5, 39);
			this.RefFreqLabel.Name = "RefFreqLabel";
			this.RefFreqLabel.Size = new System.Drawing.Size(173, 15);
			this.RefFreqLabel.TabIndex = 89;
			this.RefFreqLabel.Text = "Период обновления данных:";
			// 
			// ApplyMainButton
			// 
			this.ApplyMainButton.Enabled = false;
			this.ApplyMainButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ApplyMainButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ApplyMainButton.Location = new System.Drawing.Point(3, 362);
			this.ApplyMainButton.Name = "ApplyMainButton";
			this.ApplyMainButton.Size = new System.Drawing.Size(423, 25);
			this.ApplyMainButton.TabIndex = 9;
			this.ApplyMainButton.Text = "Применить";
			this.ApplyMainButton.UseVisualStyleBackColor = true;
			this.ApplyMainButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// DeviceNameLabel
			// 
			this.DeviceNameLabel.AutoSize = true;
			this.DeviceNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.DeviceNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.DeviceNameLabel.Location = new System.Drawing.Point(4, 176);
			this.DeviceNameLabel.Name = "DeviceNameLabel";
			this.DeviceNameLabel.Size = new System.Drawing.Size(159, 15);
			this.DeviceNameLabel.TabIndex = 103;
			this.DeviceNameLabel.Text = "Имя устройства Bluetooth:";
			// 
			// RefTypeLabel
			// 
			this.RefTypeLabel.AutoSize = true;
			this.RefTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RefTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RefTypeLabel.Location = new System.Drawing.Point(5, 12);
			this.RefTypeLabel.Name = "RefTypeLabel";
			this.RefTypeLabel.Size = new System.Drawing.Size(59, 15);
			this.RefTypeLabel.TabIndex = 92;
			this.RefTypeLabel.Text = "Тип ХОУ:";
			// 
			// WriteToSpiFreqComboBox
			// 
			this.WriteToSpiFreqComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WriteToSpiFreqComboBox.FormattingEnabled = true;
			this.WriteToSpiFreqComboBox.Items.AddRange(new object[] {
            "1 мин",
            "5 мин"});
			this.WriteToSpiFreqComboBox.Location = new System.Drawing.Point(245, 142);
			this.WriteToSpiFreqComboBox.Name = "WriteToSpiFreqComboBox";
			this.WriteToSpiFreqComboBox.Size = new System.Drawing.Size(180, 24);
			this.WriteToSpiFreqComboBox.TabIndex = 4;
			this.WriteToSpiFreqComboBox.SelectedIndexChanged += new System.EventHandler(this.WriteToSpiFreqComboBox_SelectedIndexChanged);
			// 
			// CanFreqComboBox
			// 
			this.CanFreqComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CanFreqComboBox.FormattingEnabled = true;
			this.CanFreqComboBox.Items.AddRange(new object[] {
            "15 сек",
            "30 сек",
            "1 мин",
            "2 мин",
            "5 мин",
            "15 мин",
            "30 мин",
            "1 час",
            "2 часа",
            "3 часа",
            "6 часов"});
			this.CanFreqComboBox.Location = new System.Drawing.Point(245, 115);
			this.CanFreqComboBox.Name = "CanFreqComboBox";
			this.CanFreqComboBox.Size = new System.Drawing.Size(180, 24);
			this.CanFreqComboBox.TabIndex = 3;
			this.CanFreqComboBox.SelectedIndexChanged += new System.EventHandler(this.CanFreqComboBox_SelectedIndexChanged);
			// 
			// ChangeBtPswButton
			// 
			this.ChangeBtPswButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ChangeBtPswButton.Location = new System.Drawing.Point(3, 335);
			this.ChangeBtPswButton.Name = "ChangeBtPswButton";
			this.ChangeBtPswButton.Size = new System.Drawing.Size(423, 25);
			this.ChangeBtPswButton.TabIndex = 8;
			this.ChangeBtPswButton.Text = "Сменить пароль для конфигурирования";
			this.ChangeBtPswButton.UseVisualStyleBackColor = true;
			this.ChangeBtPswButton.Click += new System.EventHandler(this.ChangeBtPswButton_Click);
			// 
			// CanSpeedComboBox
			// 
			this.CanSpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CanSpeedComboBox.FormattingEnabled = true;
			this.CanSpeedComboBox.Items.AddRange(new object[] {
            "125 кб/сек",
            "250 кб/сек",
            "500 кб/сек",
            "1000 кб/сек"});
			this.CanSpeedComboBox.Location = new System.Drawing.Point(245, 61);
			this.CanSpeedComboBox.Name = "CanSpeedComboBox";
			this.CanSpeedComboBox.Size = new System.Drawing.Size(180, 24);
			this.CanSpeedComboBox.TabIndex = 2;
			this.CanSpeedComboBox.SelectedIndexChanged += new System.EventHandler(this.CanSpeedComboBox_SelectedIndexChanged);
			// 
			// RefTypeComboBox
			// 
			this.RefTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RefTypeComboBox.DropDownWidth = 200;
			this.RefTypeComboBox.FormattingEnabled = true;
			this.RefTypeComboBox.Items.AddRange(new object[] {
            "Не выбран",
            "Thermo King SLX/T/UT",
            "Carrier Supra/Maxima",
            "Zanotti DFZ/TFZ/UNO",
            "Thermal Master 5100/8100/3500",
            "Carrier Vector 1550/1850",
            "Mitsubishi TNW/TU",
            "Carrier Vector 1350",
            "Thermo King SL-200",
            "Thermo King SL-300",
            "Carrier Xarios",
            "ThermoKing T-500",
            "ThermoKing CAN",
            "Carrier MicroLink",
            "Thermo King V-Series",
            "SuperSnow",
            "SuperCool"});
			this.RefTypeComboBox.Location = new System.Drawing.Point(245, 7);
			this.RefTypeComboBox.Name = "RefTypeComboBox";
			this.RefTypeComboBox.Size = new System.Drawing.Size(180, 24);
			this.RefTypeComboBox.TabIndex = 0;
			this.RefTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.RefTypeComboBox_SelectedIndexChanged);
			// 
			// WriteToSpiFreqLabel
			// 
			this.WriteToSpiFreqLabel.AutoSize = true;
			this.WriteToSpiFreqLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.WriteToSpiFreqLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.WriteToSpiFreqLabel.Location = new System.Drawing.Point(5, 147);
			this.WriteToSpiFreqLabel.Name = "WriteToSpiFreqLabel";
			this.WriteToSpiFreqLabel.Size = new System.Drawing.Size(178, 15);
			this.WriteToSpiFreqLabel.TabIndex = 94;
			this.WriteToSpiFreqLabel.Text = "Периодичность регистрации:";
			// 
			// DeviceNameLabeliQFLabel
			// 
			this.DeviceNameLabeliQFLabel.AutoSize = true;
			this.DeviceNameLabeliQFLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.DeviceNameLabeliQFLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.DeviceNameLabeliQFLabel.Location = new System.Drawing.Point(244, 175);
			this.DeviceNameLabeliQFLabel.Name = "DeviceNameLabeliQFLabel";
			this.DeviceNameLabeliQFLabel.Size = new System.Drawing.Size(26, 15);
			this.DeviceNameLabeliQFLabel.TabIndex = 105;
			this.DeviceNameLabeliQFLabel.Text = "seldeRia";
			// 
			// CanFreqLabel
			// 
			this.CanFreqLabel.AutoSize = true;
			this.CanFreqLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.CanFreqLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CanFreqLabel.Location = new System.Drawing.Point(5, 120);
			this.CanFreqLabel.Name = "CanFreqLabel";
			this.CanFreqLabel.Size = new System.Drawing.Size(195, 15);
			this.CanFreqLabel.TabIndex = 94;
			this.CanFreqLabel.Text = "Периодичность опорного кадра:";
			// 
			// ChangeDevicePswButton
			// 
			this.ChangeDevicePswButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ChangeDevicePswButton.Location = new System.Drawing.Point(3, 308);
			this.ChangeDevicePswButton.Name = "ChangeDevicePswButton";
			this.ChangeDevicePswButton.Size = new System.Drawing.Size(423, 25);
			this.ChangeDevicePswButton.TabIndex = 7;
			this.ChangeDevicePswButton.Text = "Сменить пароль для подключения";
			this.ChangeDevicePswButton.UseVisualStyleBackColor = true;
			this.ChangeDevicePswButton.Click += new System.EventHandler(this.ChangeDevicePswButton_Click);
			// 
			// Dop
			// 
			this.Dop.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Dop.Controls.Add(this.Rs485SpeedComboBox);
			this.Dop.Controls.Add(this.label13);
			this.Dop.Controls.Add(this.AdcSyncCheckBox);
			this.Dop.Controls.Add(this.RefControlCheckBox);
			this.Dop.Controls.Add(this.OwnerNameLabel);
			this.Dop.Controls.Add(this.OwnerNameTextBox);
			this.Dop.Controls.Add(this.VrnLabel);
			this.Dop.Controls.Add(this.VrnTextBox);
			this.Dop.Controls.Add(this.DeviceNameTextBox);
			this.Dop.Controls.Add(this.RefFreqLabel);
			this.Dop.Controls.Add(this.ApplyMainButton);
			this.Dop.Controls.Add(this.DeviceNameLabel);
			this.Dop.Controls.Add(this.RefTypeLabel);
			this.Dop.Controls.Add(this.WriteToSpiFreqComboBox);
			this.Dop.Controls.Add(this.CanFreqComboBox);
			this.Dop.Controls.Add(this.ChangeBtPswButton);
			this.Dop.Controls.Add(this.CanSpeedComboBox);
			this.Dop.Controls.Add(this.RefTypeComboBox);
			this.Dop.Controls.Add(this.WriteToSpiFreqLabel);
			this.Dop.Controls.Add(this.DeviceNameLabeliQFLabel);
			this.Dop.Controls.Add(this.CanFreqLabel);
			this.Dop.Controls.Add(this.ChangeDevicePswButton);
			this.Dop.Controls.Add(this.RefFreqComboBox);
			this.Dop.Controls.Add(this.label9);
			this.Dop.Cursor = System.Windows.Forms.Cursors.Default;
			this.Dop.Location = new System.Drawing.Point(4, 25);
			this.Dop.Name = "Dop";
			this.Dop.Padding = new System.Windows.Forms.Padding(3);
			this.Dop.Size = new System.Drawing.Size(429, 392);
			this.Dop.TabIndex = 0;
			this.Dop.Text = "Общие";
			// 
			// Rs485SpeedComboBox
			// 
			this.Rs485SpeedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Rs485SpeedComboBox.FormattingEnabled = true;
			this.Rs485SpeedComboBox.Items.AddRange(new object[] {
            "110 кб/сек",
            "300 кб/сек",
            "600 кб/сек",
            "1200 кб/сек",
            "2400 кб/сек",
            "4800 кб/сек",
            "9600 кб/сек",
            "14400 кб/сек",
            "19200 кб/сек",
            "38400 кб/сек",
            "56000 кб/сек",
            "57600 кб/сек",
            "115200 кб/сек"});
			this.Rs485SpeedComboBox.Location = new System.Drawing.Point(245, 88);
			this.Rs485SpeedComboBox.Name = "Rs485SpeedComboBox";
			this.Rs485SpeedComboBox.Size = new System.Drawing.Size(180, 24);
			this.Rs485SpeedComboBox.TabIndex = 113;
			this.Rs485SpeedComboBox.SelectedIndexChanged += new System.EventHandler(this.Rs485SpeedComboBox_SelectedIndexChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label13.Location = new System.Drawing.Point(6, 92);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(109, 15);
			this.label13.TabIndex = 112;
			this.label13.Text = "Скорость RS 485:";
			// 
			// AdcSyncCheckBox
			// 
			this.AdcSyncCheckBox.AutoSize = true;
			this.AdcSyncCheckBox.Location = new System.Drawing.Point(35, 281);
			this.AdcSyncCheckBox.Name = "AdcSyncCheckBox";
			this.AdcSyncCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.AdcSyncCheckBox.Size = new System.Drawing.Size(390, 21);
			this.AdcSyncCheckBox.TabIndex = 111;
			this.AdcSyncCheckBox.Text = "Отправлять только зарегистрированные температуры";
			this.AdcSyncCheckBox.UseVisualStyleBackColor = true;
			this.AdcSyncCheckBox.CheckedChanged += new System.EventHandler(this.AdcSyncCheckBox_CheckedChanged);
			// 
			// RefControlCheckBox
			// 
			this.RefControlCheckBox.AutoSize = true;
			this.RefControlCheckBox.Location = new System.Drawing.Point(210, 256);
			this.RefControlCheckBox.Name = "RefControlCheckBox";
			this.RefControlCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RefControlCheckBox.Size = new System.Drawing.Size(215, 21);
			this.RefControlCheckBox.TabIndex = 110;
			this.RefControlCheckBox.Text = "Разрешить управление ХОУ";
			this.RefControlCheckBox.UseVisualStyleBackColor = true;
			this.RefControlCheckBox.CheckedChanged += new System.EventHandler(this.RefControlCheckBox_CheckedChanged);
			// 
			// OwnerNameLabel
			// 
			this.OwnerNameLabel.AutoSize = true;
			this.OwnerNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.OwnerNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.OwnerNameLabel.Location = new System.Drawing.Point(4, 230);
			this.OwnerNameLabel.Name = "OwnerNameLabel";
			this.OwnerNameLabel.Size = new System.Drawing.Size(204, 15);
			this.OwnerNameLabel.TabIndex = 109;
			this.OwnerNameLabel.Text = "Название компании перевозчика:";
			// 
			// OwnerNameTextBox
			// 
			this.OwnerNameTextBox.Location = new System.Drawing.Point(274, 226);
			this.OwnerNameTextBox.MaxLength = 15;
			this.OwnerNameTextBox.Name = "OwnerNameTextBox";
			this.OwnerNameTextBox.Size = new System.Drawing.Size(151, 23);
			this.OwnerNameTextBox.TabIndex = 108;
			this.OwnerNameTextBox.TextChanged += new System.EventHandler(this.OwnerNameTextBox_TextChanged);
			// 
			// RefFreqComboBox
			// 
			this.RefFreqComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RefFreqComboBox.FormattingEnabled = true;
			this.RefFreqComboBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RefFreqComboBox.Items.AddRange(new object[] {
            "15 сек",
            "30 сек",
            "1 мин",
            "2 мин",
            "5 мин",
            "15 мин",
            "30 мин",
            "1 час"});
			this.RefFreqComboBox.Location = new System.Drawing.Point(245, 34);
			this.RefFreqComboBox.Name = "RefFreqComboBox";
			this.RefFreqComboBox.Size = new System.Drawing.Size(180, 24);
			this.RefFreqComboBox.TabIndex = 1;
			this.RefFreqComboBox.SelectedIndexChanged += new System.EventHandler(this.RefFreqComboBox_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label9.Location = new System.Drawing.Point(5, 66);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(127, 15);
			this.label9.TabIndex = 93;
			this.label9.Text = "Скорость CAN шины:";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.Dop);
			this.tabControl.Controls.Add(this.IO);
			this.tabControl.Controls.Add(this.Adc);
			this.tabControl.Controls.Add(this.Notifications);
			this.tabControl.Controls.Add(this.Csv);
			this.tabControl.Controls.Add(this.Debug);
			this.tabControl.Controls.Add(this.Params);
			this.tabControl.Controls.Add(this.Ports);
			this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(437, 421);
			this.tabControl.TabIndex = 1;
			// 
			// IO
			// 
			this.IO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.IO.Controls.Add(this.Out2Label);
			this.IO.Controls.Add(this.Out1Label);
			this.IO.Controls.Add(this.Out2hScrollBar);
			this.IO.Controls.Add(this.Out1hScrollBar);
			this.IO.Controls.Add(this.ApplyIOButton);
			this.IO.Controls.Add(this.In2ZoneComboBox);
			this.IO.Controls.Add(this.In1ZoneComboBox);
			this.IO.Controls.Add(this.In2Label);
			this.IO.Controls.Add(this.In1Label);
			this.IO.Location = new System.Drawing.Point(4, 25);
			this.IO.Name = "IO";
			this.IO.Size = new System.Drawing.Size(429, 392);
			this.IO.TabIndex = 6;
			this.IO.Text = "I/O";
			// 
			// Out2Label
			// 
			this.Out2Label.AutoSize = true;
			this.Out2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Out2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Out2Label.Location = new System.Drawing.Point(5, 99);
			this.Out2Label.Name = "Out2Label";
			this.Out2Label.Size = new System.Drawing.Size(121, 15);
			this.Out2Label.TabIndex = 43;
			this.Out2Label.Text = "Цифровой выход 2:";
			this.Out2Label.Visible = false;
			// 
			// Out1Label
			// 
			this.Out1Label.AutoSize = true;
			this.Out1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Out1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Out1Label.Location = new System.Drawing.Point(5, 70);
			this.Out1Label.Name = "Out1Label";
			this.Out1Label.Size = new System.Drawing.Size(121, 15);
			this.Out1Label.TabIndex = 42;
			this.Out1Label.Text = "Цифровой выход 1:";
			this.Out1Label.Visible = false;
			// 
			// Out2hScrollBar
			// 
			this.Out2hScrollBar.LargeChange = 1;
			this.Out2hScrollBar.Location = new System.Drawing.Point(143, 98);
			this.Out2hScrollBar.Name = "Out2hScrollBar";
			this.Out2hScrollBar.Size = new System.Drawing.Size(282, 17);
			this.Out2hScrollBar.TabIndex = 41;
			this.Out2hScrollBar.Visible = false;
			this.Out2hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Out2hScrollBar_Scroll);
			// 
			// Out1hScrollBar
			// 
			this.Out1hScrollBar.LargeChange = 1;
			this.Out1hScrollBar.Location = new System.Drawing.Point(143, 69);
			this.Out1hScrollBar.Name = "Out1hScrollBar";
			this.Out1hScrollBar.Size = new System.Drawing.Size(282, 17);
			this.Out1hScrollBar.TabIndex = 40;
			this.Out1hScrollBar.Value = 100;
			this.Out1hScrollBar.Visible = false;
			this.Out1hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Out1hScrollBar_Scroll);
			// 
			// ApplyIOButton
			// 
			this.ApplyIOButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ApplyIOButton.Enabled = false;
			this.ApplyIOButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ApplyIOButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ApplyIOButton.Location = new System.Drawing.Point(3, 362);
			this.ApplyIOButton.Name = "ApplyIOButton";
			this.ApplyIOButton.Size = new System.Drawing.Size(423, 25);
			this.ApplyIOButton.TabIndex = 39;
			this.ApplyIOButton.Text = "Применить";
			this.ApplyIOButton.UseVisualStyleBackColor = true;
			this.ApplyIOButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// In2ZoneComboBox
			// 
			this.In2ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.In2ZoneComboBox.FormattingEnabled = true;
			this.In2ZoneComboBox.Items.AddRange(new object[] {
            "Без изменений",
            "Датчик двери 1 (нормально замкнут)",
            "Датчик двери 2 (нормально замкнут)",
            "Датчик двери 3 (нормально замкнут)",
            "Зажигание",
            "Датчик двери 1 (нормально разомкнут)",
            "Датчик двери 2 (нормально разомкнут)",
            "Датчик двери 3 (нормально разомкнут)"});
			this.In2ZoneComboBox.Location = new System.Drawing.Point(143, 36);
			this.In2ZoneComboBox.Name = "In2ZoneComboBox";
			this.In2ZoneComboBox.Size = new System.Drawing.Size(282, 24);
			this.In2ZoneComboBox.TabIndex = 38;
			this.In2ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.InZoneComboBox_SelectedIndexChanged);
			// 
			// In1ZoneComboBox
			// 
			this.In1ZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.In1ZoneComboBox.FormattingEnabled = true;
			this.In1ZoneComboBox.Items.AddRange(new object[] {
            "Без изменений",
            "Датчик двери 1 (нормально замкнут)",
            "Датчик двери 2 (нормально замкнут)",
            "Датчик двери 3 (нормально замкнут)",
            "Зажигание",
            "Датчик двери 1 (нормально разомкнут)",
            "Датчик двери 2 (нормально разомкнут)",
            "Датчик двери 3 (нормально разомкнут)"});
			this.In1ZoneComboBox.Location = new System.Drawing.Point(143, 7);
			this.In1ZoneComboBox.Name = "In1ZoneComboBox";
			this.In1ZoneComboBox.Size = new System.Drawing.Size(282, 24);
			this.In1ZoneComboBox.TabIndex = 37;
			this.In1ZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.InZoneComboBox_SelectedIndexChanged);
			// 
			// In2Label
			// 
			this.In2Label.AutoSize = true;
			this.In2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.In2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.In2Label.Location = new System.Drawing.Point(5, 41);
			this.In2Label.Name = "In2Label";
			this.In2Label.Size = new System.Drawing.Size(112, 15);
			this.In2Label.TabIndex = 36;
			this.In2Label.Text = "Цифровой вход 2:";
			// 
			// In1Label
			// 
			this.In1Label.AutoSize = true;
			this.In1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.In1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.In1Label.Location = new System.Drawing.Point(5, 12);
			this.In1Label.Name = "In1Label";
			this.In1Label.Size = new System.Drawing.Size(112, 15);
			this.In1Label.TabIndex = 35;
			this.In1Label.Text = "Цифровой вход 1:";
			// 
			// Adc
			// 
			this.Adc.Controls.Add(this.CorrectTimeButton);
			this.Adc.Controls.Add(this.WireSLabel);
			this.Adc.Controls.Add(this.Adc6WireSTextBox);
			this.Adc.Controls.Add(this.Adc5WireSTextBox);
			this.Adc.Controls.Add(this.Adc4WireSTextBox);
			this.Adc.Controls.Add(this.Adc3WireSTextBox);
			this.Adc.Controls.Add(this.Adc2WireSTextBox);
			this.Adc.Controls.Add(this.Adc1WireSTextBox);
			this.Adc.Controls.Add(this.Adc6ZoneComboBox);
			this.Adc.Controls.Add(this.Adc5ZoneComboBox);
			this.Adc.Controls.Add(this.Adc4ZoneComboBox);
			this.Adc.Controls.Add(this.Adc3ZoneComboBox);
			this.Adc.Controls.Add(this.Adc2ZoneComboBox);
			this.Adc.Controls.Add(this.Adc1ZoneComboBox);
			this.Adc.Controls.Add(this.label1);
			this.Adc.Controls.Add(this.Adc6EnableCheckBox);
			this.Adc.Controls.Add(this.Adc5EnableCheckBox);
			this.Adc.Controls.Add(this.Adc4EnableCheckBox);
			this.Adc.Controls.Add(this.Adc3EnableCheckBox);
			this.Adc.Controls.Add(this.Adc2EnableCheckBox);
			this.Adc.Controls.Add(this.Adc1EnableCheckBox);
			this.Adc.Controls.Add(this.ApplyAdcButton);
			this.Adc.Controls.Add(this.CabelLenLabel);
			this.Adc.Controls.Add(this.Adc6CabelLenTextBox);
			this.Adc.Controls.Add(this.Adc6NameTextBox);
			this.Adc.Controls.Add(this.Adc5CabelLenTextBox);
			this.Adc.Controls.Add(this.Adc5NameTextBox);
			this.Adc.Controls.Add(this.Adc4CabelLenTextBox);
			this.Adc.Controls.Add(this.Adc4NameTextBox);
			this.Adc.Controls.Add(this.Adc3CabelLenTextBox);
			this.Adc.Controls.Add(this.Adc3NameTextBox);
			this.Adc.Controls.Add(this.Adc2CabelLenTextBox);
			this.Adc.Controls.Add(this.Adc1CabelLenTextBox);
			this.Adc.Controls.Add(this.Adc2NameTextBox);
			this.Adc.Controls.Add(this.Adc1NameTextBox);
			this.Adc.Controls.Add(this.Adc6Label);
			this.Adc.Controls.Add(this.Adc5Label);
			this.Adc.Controls.Add(this.Adc4Label);
			this.Adc.Controls.Add(this.Adc3Label);
			this.Adc.Controls.Add(this.Adc2Label);
			this.Adc.Controls.Add(this.Adc1Label);
			this.Adc.Controls.Add(this.AdcNameLabel);
			this.Adc.Location = new System.Drawing.Point(4, 25);
			this.Adc.Name = "Adc";
			this.Adc.Size = new System.Drawing.Size(429, 392);
			this.Adc.TabIndex = 3;
			this.Adc.Text = "Датчики";
			// 
			// CorrectTimeButton
			// 
			this.CorrectTimeButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CorrectTimeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.CorrectTimeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CorrectTimeButton.Location = new System.Drawing.Point(3, 331);
			this.CorrectTimeButton.Name = "CorrectTimeButton";
			this.CorrectTimeButton.Size = new System.Drawing.Size(423, 25);
			this.CorrectTimeButton.TabIndex = 40;
			this.CorrectTimeButton.Text = "Корректировать время";
			this.CorrectTimeButton.UseVisualStyleBackColor = true;
			this.CorrectTimeButton.Click += new System.EventHandler(this.CorrectTimeButton_Click);
			// 
			// WireSLabel
			// 
			this.WireSLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.WireSLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.WireSLabel.Location = new System.Drawing.Point(283, 12);
			this.WireSLabel.Name = "WireSLabel";
			this.WireSLabel.Size = new System.Drawing.Size(85, 36);
			this.WireSLabel.TabIndex = 39;
			this.WireSLabel.Text = "Площадь сечения, мм2";
			this.WireSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Adc6WireSTextBox
			// 
			this.Adc6WireSTextBox.Location = new System.Drawing.Point(284, 190);
			this.Adc6WireSTextBox.MaxLength = 5;
			this.Adc6WireSTextBox.Name = "Adc6WireSTextBox";
			this.Adc6WireSTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc6WireSTextBox.TabIndex = 38;
			this.Adc6WireSTextBox.TextChanged += new System.EventHandler(this.AdcWireSTextBox_TextChanged);
			// 
			// Adc5WireSTextBox
			// 
			this.Adc5WireSTextBox.Location = new System.Drawing.Point(284, 163);
			this.Adc5WireSTextBox.MaxLength = 5;
			this.Adc5WireSTextBox.Name = "Adc5WireSTextBox";
			this.Adc5WireSTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc5WireSTextBox.TabIndex = 37;
			this.Adc5WireSTextBox.TextChanged += new System.EventHandler(this.AdcWireSTextBox_TextChanged);
			// 
			// Adc4WireSTextBox
			// 
			this.Adc4WireSTextBox.Location = new System.Drawing.Point(284, 136);
			this.Adc4WireSTextBox.MaxLength = 5;
			this.Adc4WireSTextBox.Name = "Adc4WireSTextBox";
			this.Adc4WireSTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc4WireSTextBox.TabIndex = 36;
			this.Adc4WireSTextBox.TextChanged += new System.EventHandler(this.AdcWireSTextBox_TextChanged);
			// 
			// Adc3WireSTextBox
			// 
			this.Adc3WireSTextBox.Location = new System.Drawing.Point(284, 109);
			this.Adc3WireSTextBox.MaxLength = 5;
			this.Adc3WireSTextBox.Name = "Adc3WireSTextBox";
			this.Adc3WireSTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc3WireSTextBox.TabIndex = 35;
			this.Adc3WireSTextBox.TextChanged += new System.EventHandler(this.AdcWireSTextBox_TextChanged);
			// 
			// Adc2WireSTextBox
			// 
			this.Adc2WireSTextBox.Location = new System.Drawing.Point(284, 82);
			this.Adc2WireSTextBox.MaxLength = 5;
			this.Adc2WireSTextBox.Name = "Adc2WireSTextBox";
			this.Adc2WireSTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc2WireSTextBox.TabIndex = 34;
			this.Adc2WireSTextBox.TextChanged += new System.EventHandler(this.AdcWireSTextBox_TextChanged);
			// 
			// Adc1WireSTextBox
			// 
			this.Adc1WireSTextBox.Location = new System.Drawing.Point(284, 55);
			this.Adc1WireSTextBox.MaxLength = 5;
			this.Adc1WireSTextBox.Name = "Adc1WireSTextBox";
			this.Adc1WireSTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc1WireSTextBox.TabIndex = 33;
			this.Adc1WireSTextBox.TextChanged += new System.EventHandler(this.AdcWireSTextBox_TextChanged);
			// 
			// Adc5CabelLenTextBox
			// 
			this.Adc5CabelLenTextBox.Location = new System.Drawing.Point(190, 163);
			this.Adc5CabelLenTextBox.MaxLength = 5;
			this.Adc5CabelLenTextBox.Name = "Adc5CabelLenTextBox";
			this.Adc5CabelLenTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc5CabelLenTextBox.TabIndex = 22;
			this.Adc5CabelLenTextBox.TextChanged += new System.EventHandler(this.AdcCabelLenTextBox_TextChanged);
			// 
			// Adc5NameTextBox
			// 
			this.Adc5NameTextBox.Location = new System.Drawing.Point(41, 163);
			this.Adc5NameTextBox.MaxLength = 32;
			this.Adc5NameTextBox.Name = "Adc5NameTextBox";
			this.Adc5NameTextBox.Size = new System.Drawing.Size(137, 23);
			this.Adc5NameTextBox.TabIndex = 21;
			this.Adc5NameTextBox.TextChanged += new System.EventHandler(this.AdcNameTextBox_TextChanged);
			// 
			// Adc4NameTextBox
			// 
			this.Adc4NameTextBox.Location = new System.Drawing.Point(41, 136);
			this.Adc4NameTextBox.MaxLength = 32;
			this.Adc4NameTextBox.Name = "Adc4NameTextBox";
			this.Adc4NameTextBox.Size = new System.Drawing.Size(137, 23);
			this.Adc4NameTextBox.TabIndex = 16;
			this.Adc4NameTextBox.TextChanged += new System.EventHandler(this.AdcNameTextBox_TextChanged);
			// 
			// Adc3CabelLenTextBox
			// 
			this.Adc3CabelLenTextBox.Location = new System.Drawing.Point(190, 109);
			this.Adc3CabelLenTextBox.MaxLength = 5;
			this.Adc3CabelLenTextBox.Name = "Adc3CabelLenTextBox";
			this.Adc3CabelLenTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc3CabelLenTextBox.TabIndex = 12;
			this.Adc3CabelLenTextBox.TextChanged += new System.EventHandler(this.AdcCabelLenTextBox_TextChanged);
			// 
			// Adc3NameTextBox
			// 
			this.Adc3NameTextBox.Location = new System.Drawing.Point(41, 109);
			this.Adc3NameTextBox.MaxLength = 32;
			this.Adc3NameTextBox.Name = "Adc3NameTextBox";
			this.Adc3NameTextBox.Size = new System.Drawing.Size(137, 23);
			this.Adc3NameTextBox.TabIndex = 11;
			this.Adc3NameTextBox.TextChanged += new System.EventHandler(this.AdcNameTextBox_TextChanged);
			// 
			// Adc2CabelLenTextBox
			// 
			this.Adc2CabelLenTextBox.Location = new System.Drawing.Point(190, 82);
			this.Adc2CabelLenTextBox.MaxLength = 5;
			this.Adc2CabelLenTextBox.Name = "Adc2CabelLenTextBox";
			this.Adc2CabelLenTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc2CabelLenTextBox.TabIndex = 7;
			this.Adc2CabelLenTextBox.TextChanged += new System.EventHandler(this.AdcCabelLenTextBox_TextChanged);
			// 
			// Adc1CabelLenTextBox
			// 
			this.Adc1CabelLenTextBox.Location = new System.Drawing.Point(190, 55);
			this.Adc1CabelLenTextBox.MaxLength = 5;
			this.Adc1CabelLenTextBox.Name = "Adc1CabelLenTextBox";
			this.Adc1CabelLenTextBox.Size = new System.Drawing.Size(82, 23);
			this.Adc1CabelLenTextBox.TabIndex = 2;
			this.Adc1CabelLenTextBox.TextChanged += new System.EventHandler(this.AdcCabelLenTextBox_TextChanged);
			// 
			// Adc2NameTextBox
			// 
			this.Adc2NameTextBox.Location = new System.Drawing.Point(41, 82);
			this.Adc2NameTextBox.MaxLength = 32;
			this.Adc2NameTextBox.Name = "Adc2NameTextBox";
			this.Adc2NameTextBox.Size = new System.Drawing.Size(137, 23);
			this.Adc2NameTextBox.TabIndex = 6;
			this.Adc2NameTextBox.TextChanged += new System.EventHandler(this.AdcNameTextBox_TextChanged);
			// 
			// Adc1NameTextBox
			// 
			this.Adc1NameTextBox.Location = new System.Drawing.Point(41, 55);
			this.Adc1NameTextBox.MaxLength = 32;
			this.Adc1NameTextBox.Name = "Adc1NameTextBox";
			this.Adc1NameTextBox.Size = new System.Drawing.Size(137, 23);
			this.Adc1NameTextBox.TabIndex = 1;
			this.Adc1NameTextBox.TextChanged += new System.EventHandler(this.AdcNameTextBox_TextChanged);
			// 
			// Adc6Label
			// 
			this.Adc6Label.AutoSize = true;
			this.Adc6Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc6Label.Location = new System.Drawing.Point(18, 194);
			this.Adc6Label.Name = "Adc6Label";
			this.Adc6Label.Size = new System.Drawing.Size(21, 15);
			this.Adc6Label.TabIndex = 0;
			this.Adc6Label.Text = "#6";
			// 
			// Adc5Label
			// 
			this.Adc5Label.AutoSize = true;
			this.Adc5Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc5Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc5Label.Location = new System.Drawing.Point(18, 166);
			this.Adc5Label.Name = "Adc5Label";
			this.Adc5Label.Size = new System.Drawing.Size(21, 15);
			this.Adc5Label.TabIndex = 0;
			this.Adc5Label.Text = "#5";
			// 
			// Adc4Label
			// 
			this.Adc4Label.AutoSize = true;
			this.Adc4Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc4Label.Location = new System.Drawing.Point(18, 139);
			this.Adc4Label.Name = "Adc4Label";
			this.Adc4Label.Size = new System.Drawing.Size(21, 15);
			this.Adc4Label.TabIndex = 0;
			this.Adc4Label.Text = "#4";
			// 
			// Adc3Label
			// 
			this.Adc3Label.AutoSize = true;
			this.Adc3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc3Label.Location = new System.Drawing.Point(18, 112);
			this.Adc3Label.Name = "Adc3Label";
			this.Adc3Label.Size = new System.Drawing.Size(21, 15);
			this.Adc3Label.TabIndex = 0;
			this.Adc3Label.Text = "#3";
			// 
			// Adc2Label
			// 
			this.Adc2Label.AutoSize = true;
			this.Adc2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc2Label.Location = new System.Drawing.Point(18, 85);
			this.Adc2Label.Name = "Adc2Label";
			this.Adc2Label.Size = new System.Drawing.Size(21, 15);
			this.Adc2Label.TabIndex = 0;
			this.Adc2Label.Text = "#2";
			// 
			// Adc1Label
			// 
			this.Adc1Label.AutoSize = true;
			this.Adc1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Adc1Label.Location = new System.Drawing.Point(18, 58);
			this.Adc1Label.Name = "Adc1Label";
			this.Adc1Label.Size = new System.Drawing.Size(21, 15);
			this.Adc1Label.TabIndex = 0;
			this.Adc1Label.Text = "#1";
			// 
			// AdcNameLabel
			// 
			this.AdcNameLabel.AutoSize = true;
			this.AdcNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.AdcNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.AdcNameLabel.Location = new System.Drawing.Point(77, 33);
			this.AdcNameLabel.Name = "AdcNameLabel";
			this.AdcNameLabel.Size = new System.Drawing.Size(64, 15);
			this.AdcNameLabel.TabIndex = 0;
			this.AdcNameLabel.Text = "Название";
			// 
			// Notifications
			// 
			this.Notifications.BackColor = System.Drawing.SystemColors.Control;
			this.Notifications.Controls.Add(this.SetpointControlTabControl);
			this.Notifications.Controls.Add(this.ControlDopButton);
			this.Notifications.Controls.Add(this.AdcControlTabControl);
			this.Notifications.Controls.Add(this.ApplyControlButton);
			this.Notifications.Location = new System.Drawing.Point(4, 25);
			this.Notifications.Name = "Notifications";
			this.Notifications.Size = new System.Drawing.Size(429, 392);
			this.Notifications.TabIndex = 7;
			this.Notifications.Text = "Приложение";
			// 
			// SetpointControlTabControl
			// 
			this.SetpointControlTabControl.Controls.Add(this.tabPageSetpoint1);
			this.SetpointControlTabControl.Controls.Add(this.tabPageSetpoint2);
			this.SetpointControlTabControl.Controls.Add(this.tabPageSetpoint3);
			this.SetpointControlTabControl.Controls.Add(this.tabPageAfzt);
			this.SetpointControlTabControl.Controls.Add(this.tabPageBatv);
			this.SetpointControlTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.SetpointControlTabControl.Location = new System.Drawing.Point(3, 3);
			this.SetpointControlTabControl.Name = "SetpointControlTabControl";
			this.SetpointControlTabControl.SelectedIndex = 0;
			this.SetpointControlTabControl.Size = new System.Drawing.Size(423, 132);
			this.SetpointControlTabControl.TabIndex = 1;
			// 
			// tabPageSetpoint1
			// 
			this.tabPageSetpoint1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSetpoint1.Controls.Add(this.Setpoint1MaxAllowableTemperatureValueTextBox);
			this.tabPageSetpoint1.Controls.Add(this.Setpoint1MethodOfTemperatureControlComboBox);
			this.tabPageSetpoint1.Controls.Add(this.Setpoint1MinAllowableTemperatureValueTextBox);
			this.tabPageSetpoint1.Controls.Add(this.MethodOfTemperatureControlLabel);
			this.tabPageSetpoint1.Controls.Add(this.Setpoint1DeviationFromTheSetTemperatureTextBox);
			this.tabPageSetpoint1.Controls.Add(this.DeviationFromTheSetTemperatureLabel);
			this.tabPageSetpoint1.Controls.Add(this.SetpointMinAllowableTemperatureValueLabel);
			this.tabPageSetpoint1.Controls.Add(this.SetpointMaxAllowableTemperatureValueLabel);
			this.tabPageSetpoint1.Location = new System.Drawing.Point(4, 22);
			this.tabPageSetpoint1.Name = "tabPageSetpoint1";
			this.tabPageSetpoint1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSetpoint1.Size = new System.Drawing.Size(415, 106);
			this.tabPageSetpoint1.TabIndex = 0;
			this.tabPageSetpoint1.Text = "Setpoint 1";
			// 
			// Setpoint1MaxAllowableTemperatureValueTextBox
			// 
			this.Setpoint1MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint1MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Setpoint1MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Setpoint1MaxAllowableTemperatureValueTextBox.Name = "Setpoint1MaxAllowableTemperatureValueTextBox";
			this.Setpoint1MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint1MaxAllowableTemperatureValueTextBox.TabIndex = 47;
			this.Setpoint1MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Setpoint1MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint1MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.SetpointMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Setpoint1MethodOfTemperatureControlComboBox
			// 
			this.Setpoint1MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Setpoint1MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint1MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Setpoint1MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Setpoint1MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Setpoint1MethodOfTemperatureControlComboBox.Name = "Setpoint1MethodOfTemperatureControlComboBox";
			this.Setpoint1MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Setpoint1MethodOfTemperatureControlComboBox.TabIndex = 43;
			this.Setpoint1MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.SetpointMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Setpoint1MinAllowableTemperatureValueTextBox
			// 
			this.Setpoint1MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint1MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Setpoint1MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Setpoint1MinAllowableTemperatureValueTextBox.Name = "Setpoint1MinAllowableTemperatureValueTextBox";
			this.Setpoint1MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint1MinAllowableTemperatureValueTextBox.TabIndex = 48;
			this.Setpoint1MinAllowableTemperatureValueTextBox.Text = "0";
			this.Setpoint1MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint1MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.SetpointMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// MethodOfTemperatureControlLabel
			// 
			this.MethodOfTemperatureControlLabel.AutoSize = true;
			this.MethodOfTemperatureControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.MethodOfTemperatureControlLabel.Location = new System.Drawing.Point(5, 10);
			this.MethodOfTemperatureControlLabel.Name = "MethodOfTemperatureControlLabel";
			this.MethodOfTemperatureControlLabel.Size = new System.Drawing.Size(189, 15);
			this.MethodOfTemperatureControlLabel.TabIndex = 42;
			this.MethodOfTemperatureControlLabel.Text = "Способ контроля температуры";
			// 
			// Setpoint1DeviationFromTheSetTemperatureTextBox
			// 
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.Name = "Setpoint1DeviationFromTheSetTemperatureTextBox";
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.TabIndex = 49;
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint1DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.SetpointDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// DeviationFromTheSetTemperatureLabel
			// 
			this.DeviationFromTheSetTemperatureLabel.AutoSize = true;
			this.DeviationFromTheSetTemperatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.DeviationFromTheSetTemperatureLabel.Location = new System.Drawing.Point(5, 34);
			this.DeviationFromTheSetTemperatureLabel.Name = "DeviationFromTheSetTemperatureLabel";
			this.DeviationFromTheSetTemperatureLabel.Size = new System.Drawing.Size(276, 15);
			this.DeviationFromTheSetTemperatureLabel.TabIndex = 46;
			this.DeviationFromTheSetTemperatureLabel.Text = "Допуск отклонения от заданной температуры";
			// 
			// SetpointMinAllowableTemperatureValueLabel
			// 
			this.SetpointMinAllowableTemperatureValueLabel.AutoSize = true;
			this.SetpointMinAllowableTemperatureValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.SetpointMinAllowableTemperatureValueLabel.Location = new System.Drawing.Point(5, 58);
			this.SetpointMinAllowableTemperatureValueLabel.Name = "SetpointMinAllowableTemperatureValueLabel";
			this.SetpointMinAllowableTemperatureValueLabel.Size = new System.Drawing.Size(270, 15);
			this.SetpointMinAllowableTemperatureValueLabel.TabIndex = 45;
			this.SetpointMinAllowableTemperatureValueLabel.Text = "Мин. допустимое значение для температуры";
			// 
			// SetpointMaxAllowableTemperatureValueLabel
			// 
			this.SetpointMaxAllowableTemperatureValueLabel.AutoSize = true;
			this.SetpointMaxAllowableTemperatureValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.SetpointMaxAllowableTemperatureValueLabel.Location = new System.Drawing.Point(5, 82);
			this.SetpointMaxAllowableTemperatureValueLabel.Name = "SetpointMaxAllowableTemperatureValueLabel";
			this.SetpointMaxAllowableTemperatureValueLabel.Size = new System.Drawing.Size(275, 15);
			this.SetpointMaxAllowableTemperatureValueLabel.TabIndex = 44;
			this.SetpointMaxAllowableTemperatureValueLabel.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageSetpoint2
			// 
			this.tabPageSetpoint2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSetpoint2.Controls.Add(this.Setpoint2MaxAllowableTemperatureValueTextBox);
			this.tabPageSetpoint2.Controls.Add(this.Setpoint2MethodOfTemperatureControlComboBox);
			this.tabPageSetpoint2.Controls.Add(this.Setpoint2MinAllowableTemperatureValueTextBox);
			this.tabPageSetpoint2.Controls.Add(this.label2);
			this.tabPageSetpoint2.Controls.Add(this.Setpoint2DeviationFromTheSetTemperatureTextBox);
			this.tabPageSetpoint2.Controls.Add(this.label3);
			this.tabPageSetpoint2.Controls.Add(this.label4);
			this.tabPageSetpoint2.Controls.Add(this.label5);
			this.tabPageSetpoint2.Location = new System.Drawing.Point(4, 22);
			this.tabPageSetpoint2.Name = "tabPageSetpoint2";
			this.tabPageSetpoint2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSetpoint2.Size = new System.Drawing.Size(415, 106);
			this.tabPageSetpoint2.TabIndex = 1;
			this.tabPageSetpoint2.Text = "Setpoint 2";
			// 
			// Setpoint2MaxAllowableTemperatureValueTextBox
			// 
			this.Setpoint2MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint2MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Setpoint2MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Setpoint2MaxAllowableTemperatureValueTextBox.Name = "Setpoint2MaxAllowableTemperatureValueTextBox";
			this.Setpoint2MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint2MaxAllowableTemperatureValueTextBox.TabIndex = 55;
			this.Setpoint2MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Setpoint2MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint2MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.SetpointMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Setpoint2MethodOfTemperatureControlComboBox
			// 
			this.Setpoint2MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Setpoint2MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint2MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Setpoint2MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Setpoint2MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Setpoint2MethodOfTemperatureControlComboBox.Name = "Setpoint2MethodOfTemperatureControlComboBox";
			this.Setpoint2MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Setpoint2MethodOfTemperatureControlComboBox.TabIndex = 51;
			this.Setpoint2MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.SetpointMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Setpoint2MinAllowableTemperatureValueTextBox
			// 
			this.Setpoint2MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint2MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Setpoint2MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Setpoint2MinAllowableTemperatureValueTextBox.Name = "Setpoint2MinAllowableTemperatureValueTextBox";
			this.Setpoint2MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint2MinAllowableTemperatureValueTextBox.TabIndex = 56;
			this.Setpoint2MinAllowableTemperatureValueTextBox.Text = "0";
			this.Setpoint2MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint2MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.SetpointMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label2.Location = new System.Drawing.Point(5, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(189, 15);
			this.label2.TabIndex = 50;
			this.label2.Text = "Способ контроля температуры";
			// 
			// Setpoint2DeviationFromTheSetTemperatureTextBox
			// 
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.Name = "Setpoint2DeviationFromTheSetTemperatureTextBox";
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.TabIndex = 57;
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint2DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.SetpointDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label3.Location = new System.Drawing.Point(5, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(276, 15);
			this.label3.TabIndex = 54;
			this.label3.Text = "Допуск отклонения от заданной температуры";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label4.Location = new System.Drawing.Point(5, 58);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(270, 15);
			this.label4.TabIndex = 53;
			this.label4.Text = "Мин. допустимое значение для температуры";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label5.Location = new System.Drawing.Point(5, 82);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(275, 15);
			this.label5.TabIndex = 52;
			this.label5.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageSetpoint3
			// 
			this.tabPageSetpoint3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageSetpoint3.Controls.Add(this.Setpoint3MaxAllowableTemperatureValueTextBox);
			this.tabPageSetpoint3.Controls.Add(this.Setpoint3MethodOfTemperatureControlComboBox);
			this.tabPageSetpoint3.Controls.Add(this.Setpoint3MinAllowableTemperatureValueTextBox);
			this.tabPageSetpoint3.Controls.Add(this.label6);
			this.tabPageSetpoint3.Controls.Add(this.Setpoint3DeviationFromTheSetTemperatureTextBox);
			this.tabPageSetpoint3.Controls.Add(this.label7);
			this.tabPageSetpoint3.Controls.Add(this.label8);
			this.tabPageSetpoint3.Controls.Add(this.label10);
			this.tabPageSetpoint3.Location = new System.Drawing.Point(4, 22);
			this.tabPageSetpoint3.Name = "tabPageSetpoint3";
			this.tabPageSetpoint3.Size = new System.Drawing.Size(415, 106);
			this.tabPageSetpoint3.TabIndex = 2;
			this.tabPageSetpoint3.Text = "Setpoint 3";
			// 
			// Setpoint3MaxAllowableTemperatureValueTextBox
			// 
			this.Setpoint3MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint3MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Setpoint3MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Setpoint3MaxAllowableTemperatureValueTextBox.Name = "Setpoint3MaxAllowableTemperatureValueTextBox";
			this.Setpoint3MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint3MaxAllowableTemperatureValueTextBox.TabIndex = 55;
			this.Setpoint3MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Setpoint3MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint3MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.SetpointMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Setpoint3MethodOfTemperatureControlComboBox
			// 
			this.Setpoint3MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Setpoint3MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint3MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Setpoint3MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Setpoint3MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Setpoint3MethodOfTemperatureControlComboBox.Name = "Setpoint3MethodOfTemperatureControlComboBox";
			this.Setpoint3MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Setpoint3MethodOfTemperatureControlComboBox.TabIndex = 51;
			this.Setpoint3MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.SetpointMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Setpoint3MinAllowableTemperatureValueTextBox
			// 
			this.Setpoint3MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint3MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Setpoint3MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Setpoint3MinAllowableTemperatureValueTextBox.Name = "Setpoint3MinAllowableTemperatureValueTextBox";
			this.Setpoint3MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint3MinAllowableTemperatureValueTextBox.TabIndex = 56;
			this.Setpoint3MinAllowableTemperatureValueTextBox.Text = "0";
			this.Setpoint3MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint3MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.SetpointMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label6.Location = new System.Drawing.Point(5, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(189, 15);
			this.label6.TabIndex = 50;
			this.label6.Text = "Способ контроля температуры";
			// 
			// Setpoint3DeviationFromTheSetTemperatureTextBox
			// 
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.Name = "Setpoint3DeviationFromTheSetTemperatureTextBox";
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.TabIndex = 57;
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Setpoint3DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.SetpointDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label7.Location = new System.Drawing.Point(5, 34);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(276, 15);
			this.label7.TabIndex = 54;
			this.label7.Text = "Допуск отклонения от заданной температуры";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label8.Location = new System.Drawing.Point(5, 58);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(270, 15);
			this.label8.TabIndex = 53;
			this.label8.Text = "Мин. допустимое значение для температуры";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label10.Location = new System.Drawing.Point(5, 82);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(275, 15);
			this.label10.TabIndex = 52;
			this.label10.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageAfzt
			// 
			this.tabPageAfzt.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageAfzt.Controls.Add(this.AfztMaxValueTextBox);
			this.tabPageAfzt.Controls.Add(this.label35);
			this.tabPageAfzt.Location = new System.Drawing.Point(4, 22);
			this.tabPageAfzt.Name = "tabPageAfzt";
			this.tabPageAfzt.Size = new System.Drawing.Size(415, 106);
			this.tabPageAfzt.TabIndex = 3;
			this.tabPageAfzt.Text = "Темп. ОЖ";
			// 
			// AfztMaxValueTextBox
			// 
			this.AfztMaxValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.AfztMaxValueTextBox.Location = new System.Drawing.Point(324, 7);
			this.AfztMaxValueTextBox.MaxLength = 3;
			this.AfztMaxValueTextBox.Name = "AfztMaxValueTextBox";
			this.AfztMaxValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.AfztMaxValueTextBox.TabIndex = 51;
			this.AfztMaxValueTextBox.Text = "0";
			this.AfztMaxValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.AfztMaxValueTextBox.TextChanged += new System.EventHandler(this.AfztMaxValueTextBox_TextChanged);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label35.Location = new System.Drawing.Point(5, 10);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(173, 15);
			this.label35.TabIndex = 50;
			this.label35.Text = "Температура ОЖ не выше, C";
			// 
			// tabPageBatv
			// 
			this.tabPageBatv.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageBatv.Controls.Add(this.BatvMinValueTextBox);
			this.tabPageBatv.Controls.Add(this.label36);
			this.tabPageBatv.Location = new System.Drawing.Point(4, 22);
			this.tabPageBatv.Name = "tabPageBatv";
			this.tabPageBatv.Size = new System.Drawing.Size(415, 106);
			this.tabPageBatv.TabIndex = 4;
			this.tabPageBatv.Text = "Напряжение аккум.";
			// 
			// BatvMinValueTextBox
			// 
			this.BatvMinValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.BatvMinValueTextBox.Location = new System.Drawing.Point(324, 7);
			this.BatvMinValueTextBox.MaxLength = 5;
			this.BatvMinValueTextBox.Name = "BatvMinValueTextBox";
			this.BatvMinValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.BatvMinValueTextBox.TabIndex = 53;
			this.BatvMinValueTextBox.Text = "0";
			this.BatvMinValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.BatvMinValueTextBox.TextChanged += new System.EventHandler(this.BatvMinValueTextBox_TextChanged);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label36.Location = new System.Drawing.Point(5, 10);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(151, 15);
			this.label36.TabIndex = 52;
			this.label36.Text = "Аккумулятор не менее, В";
			// 
			// ControlDopButton
			// 
			this.ControlDopButton.AutoSize = true;
			this.ControlDopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ControlDopButton.Location = new System.Drawing.Point(3, 331);
			this.ControlDopButton.Name = "ControlDopButton";
			this.ControlDopButton.Size = new System.Drawing.Size(423, 36);
			this.ControlDopButton.TabIndex = 0;
			this.ControlDopButton.Text = "Настройки мобильного приложения";
			this.ControlDopButton.UseVisualStyleBackColor = true;
			this.ControlDopButton.Click += new System.EventHandler(this.ControlDopButton_Click);
			// 
			// AdcControlTabControl
			// 
			this.AdcControlTabControl.Controls.Add(this.tabPageAdc1);
			this.AdcControlTabControl.Controls.Add(this.tabPageAdc2);
			this.AdcControlTabControl.Controls.Add(this.tabPageAdc3);
			this.AdcControlTabControl.Controls.Add(this.tabPageAdc4);
			this.AdcControlTabControl.Controls.Add(this.tabPageAdc5);
			this.AdcControlTabControl.Controls.Add(this.tabPageAdc6);
			this.AdcControlTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.AdcControlTabControl.Location = new System.Drawing.Point(3, 141);
			this.AdcControlTabControl.Name = "AdcControlTabControl";
			this.AdcControlTabControl.SelectedIndex = 0;
			this.AdcControlTabControl.Size = new System.Drawing.Size(423, 132);
			this.AdcControlTabControl.TabIndex = 1;
			// 
			// tabPageAdc1
			// 
			this.tabPageAdc1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageAdc1.Controls.Add(this.Adc1MaxAllowableTemperatureValueTextBox);
			this.tabPageAdc1.Controls.Add(this.Adc1MethodOfTemperatureControlComboBox);
			this.tabPageAdc1.Controls.Add(this.Adc1MinAllowableTemperatureValueTextBox);
			this.tabPageAdc1.Controls.Add(this.label11);
			this.tabPageAdc1.Controls.Add(this.Adc1DeviationFromTheSetTemperatureTextBox);
			this.tabPageAdc1.Controls.Add(this.label12);
			this.tabPageAdc1.Controls.Add(this.AdcMinAllowableTemperatureValueLabel);
			this.tabPageAdc1.Controls.Add(this.AdcMaxAllowableTemperatureValueLabel);
			this.tabPageAdc1.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdc1.Name = "tabPageAdc1";
			this.tabPageAdc1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAdc1.Size = new System.Drawing.Size(415, 106);
			this.tabPageAdc1.TabIndex = 0;
			this.tabPageAdc1.Text = "Датчик 1";
			// 
			// Adc1MaxAllowableTemperatureValueTextBox
			// 
			this.Adc1MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc1MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Adc1MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc1MaxAllowableTemperatureValueTextBox.Name = "Adc1MaxAllowableTemperatureValueTextBox";
			this.Adc1MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc1MaxAllowableTemperatureValueTextBox.TabIndex = 47;
			this.Adc1MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Adc1MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc1MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Adc1MethodOfTemperatureControlComboBox
			// 
			this.Adc1MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc1MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc1MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Adc1MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Adc1MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Adc1MethodOfTemperatureControlComboBox.Name = "Adc1MethodOfTemperatureControlComboBox";
			this.Adc1MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Adc1MethodOfTemperatureControlComboBox.TabIndex = 43;
			this.Adc1MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Adc1MinAllowableTemperatureValueTextBox
			// 
			this.Adc1MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc1MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Adc1MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc1MinAllowableTemperatureValueTextBox.Name = "Adc1MinAllowableTemperatureValueTextBox";
			this.Adc1MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc1MinAllowableTemperatureValueTextBox.TabIndex = 48;
			this.Adc1MinAllowableTemperatureValueTextBox.Text = "0";
			this.Adc1MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc1MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label11.Location = new System.Drawing.Point(5, 10);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(189, 15);
			this.label11.TabIndex = 42;
			this.label11.Text = "Способ контроля температуры";
			// 
			// Adc1DeviationFromTheSetTemperatureTextBox
			// 
			this.Adc1DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc1DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Adc1DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Adc1DeviationFromTheSetTemperatureTextBox.Name = "Adc1DeviationFromTheSetTemperatureTextBox";
			this.Adc1DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc1DeviationFromTheSetTemperatureTextBox.TabIndex = 49;
			this.Adc1DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Adc1DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc1DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.AdcDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label12.Location = new System.Drawing.Point(5, 34);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(276, 15);
			this.label12.TabIndex = 46;
			this.label12.Text = "Допуск отклонения от заданной температуры";
			// 
			// AdcMinAllowableTemperatureValueLabel
			// 
			this.AdcMinAllowableTemperatureValueLabel.AutoSize = true;
			this.AdcMinAllowableTemperatureValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.AdcMinAllowableTemperatureValueLabel.Location = new System.Drawing.Point(5, 58);
			this.AdcMinAllowableTemperatureValueLabel.Name = "AdcMinAllowableTemperatureValueLabel";
			this.AdcMinAllowableTemperatureValueLabel.Size = new System.Drawing.Size(270, 15);
			this.AdcMinAllowableTemperatureValueLabel.TabIndex = 45;
			this.AdcMinAllowableTemperatureValueLabel.Text = "Мин. допустимое значение для температуры";
			// 
			// AdcMaxAllowableTemperatureValueLabel
			// 
			this.AdcMaxAllowableTemperatureValueLabel.AutoSize = true;
			this.AdcMaxAllowableTemperatureValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.AdcMaxAllowableTemperatureValueLabel.Location = new System.Drawing.Point(5, 82);
			this.AdcMaxAllowableTemperatureValueLabel.Name = "AdcMaxAllowableTemperatureValueLabel";
			this.AdcMaxAllowableTemperatureValueLabel.Size = new System.Drawing.Size(275, 15);
			this.AdcMaxAllowableTemperatureValueLabel.TabIndex = 44;
			this.AdcMaxAllowableTemperatureValueLabel.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageAdc2
			// 
			this.tabPageAdc2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageAdc2.Controls.Add(this.Adc2MaxAllowableTemperatureValueTextBox);
			this.tabPageAdc2.Controls.Add(this.Adc2MethodOfTemperatureControlComboBox);
			this.tabPageAdc2.Controls.Add(this.Adc2MinAllowableTemperatureValueTextBox);
			this.tabPageAdc2.Controls.Add(this.label15);
			this.tabPageAdc2.Controls.Add(this.Adc2DeviationFromTheSetTemperatureTextBox);
			this.tabPageAdc2.Controls.Add(this.label16);
			this.tabPageAdc2.Controls.Add(this.label17);
			this.tabPageAdc2.Controls.Add(this.label18);
			this.tabPageAdc2.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdc2.Name = "tabPageAdc2";
			this.tabPageAdc2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAdc2.Size = new System.Drawing.Size(415, 106);
			this.tabPageAdc2.TabIndex = 1;
			this.tabPageAdc2.Text = "Датчик 2";
			// 
			// Adc2MaxAllowableTemperatureValueTextBox
			// 
			this.Adc2MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc2MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Adc2MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc2MaxAllowableTemperatureValueTextBox.Name = "Adc2MaxAllowableTemperatureValueTextBox";
			this.Adc2MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc2MaxAllowableTemperatureValueTextBox.TabIndex = 55;
			this.Adc2MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Adc2MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc2MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Adc2MethodOfTemperatureControlComboBox
			// 
			this.Adc2MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc2MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc2MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Adc2MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Adc2MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Adc2MethodOfTemperatureControlComboBox.Name = "Adc2MethodOfTemperatureControlComboBox";
			this.Adc2MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Adc2MethodOfTemperatureControlComboBox.TabIndex = 51;
			this.Adc2MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Adc2MinAllowableTemperatureValueTextBox
			// 
			this.Adc2MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc2MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Adc2MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc2MinAllowableTemperatureValueTextBox.Name = "Adc2MinAllowableTemperatureValueTextBox";
			this.Adc2MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc2MinAllowableTemperatureValueTextBox.TabIndex = 56;
			this.Adc2MinAllowableTemperatureValueTextBox.Text = "0";
			this.Adc2MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc2MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label15.Location = new System.Drawing.Point(5, 10);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(189, 15);
			this.label15.TabIndex = 50;
			this.label15.Text = "Способ контроля температуры";
			// 
			// Adc2DeviationFromTheSetTemperatureTextBox
			// 
			this.Adc2DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc2DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Adc2DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Adc2DeviationFromTheSetTemperatureTextBox.Name = "Adc2DeviationFromTheSetTemperatureTextBox";
			this.Adc2DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc2DeviationFromTheSetTemperatureTextBox.TabIndex = 57;
			this.Adc2DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Adc2DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc2DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.AdcDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label16.Location = new System.Drawing.Point(5, 34);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(276, 15);
			this.label16.TabIndex = 54;
			this.label16.Text = "Допуск отклонения от заданной температуры";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label17.Location = new System.Drawing.Point(5, 58);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(270, 15);
			this.label17.TabIndex = 53;
			this.label17.Text = "Мин. допустимое значение для температуры";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label18.Location = new System.Drawing.Point(5, 82);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(275, 15);
			this.label18.TabIndex = 52;
			this.label18.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageAdc3
			// 
			this.tabPageAdc3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageAdc3.Controls.Add(this.Adc3MaxAllowableTemperatureValueTextBox);
			this.tabPageAdc3.Controls.Add(this.Adc3MethodOfTemperatureControlComboBox);
			this.tabPageAdc3.Controls.Add(this.Adc3MinAllowableTemperatureValueTextBox);
			this.tabPageAdc3.Controls.Add(this.label19);
			this.tabPageAdc3.Controls.Add(this.Adc3DeviationFromTheSetTemperatureTextBox);
			this.tabPageAdc3.Controls.Add(this.label20);
			this.tabPageAdc3.Controls.Add(this.label21);
			this.tabPageAdc3.Controls.Add(this.label22);
			this.tabPageAdc3.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdc3.Name = "tabPageAdc3";
			this.tabPageAdc3.Size = new System.Drawing.Size(415, 106);
			this.tabPageAdc3.TabIndex = 2;
			this.tabPageAdc3.Text = "Датчик 3";
			// 
			// Adc3MaxAllowableTemperatureValueTextBox
			// 
			this.Adc3MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc3MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Adc3MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc3MaxAllowableTemperatureValueTextBox.Name = "Adc3MaxAllowableTemperatureValueTextBox";
			this.Adc3MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc3MaxAllowableTemperatureValueTextBox.TabIndex = 55;
			this.Adc3MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Adc3MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc3MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Adc3MethodOfTemperatureControlComboBox
			// 
			this.Adc3MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc3MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc3MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Adc3MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Adc3MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Adc3MethodOfTemperatureControlComboBox.Name = "Adc3MethodOfTemperatureControlComboBox";
			this.Adc3MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Adc3MethodOfTemperatureControlComboBox.TabIndex = 51;
			this.Adc3MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Adc3MinAllowableTemperatureValueTextBox
			// 
			this.Adc3MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc3MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Adc3MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc3MinAllowableTemperatureValueTextBox.Name = "Adc3MinAllowableTemperatureValueTextBox";
			this.Adc3MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc3MinAllowableTemperatureValueTextBox.TabIndex = 56;
			this.Adc3MinAllowableTemperatureValueTextBox.Text = "0";
			this.Adc3MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc3MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label19.Location = new System.Drawing.Point(5, 10);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(189, 15);
			this.label19.TabIndex = 50;
			this.label19.Text = "Способ контроля температуры";
			// 
			// Adc3DeviationFromTheSetTemperatureTextBox
			// 
			this.Adc3DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc3DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Adc3DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Adc3DeviationFromTheSetTemperatureTextBox.Name = "Adc3DeviationFromTheSetTemperatureTextBox";
			this.Adc3DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc3DeviationFromTheSetTemperatureTextBox.TabIndex = 57;
			this.Adc3DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Adc3DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc3DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.AdcDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label20.Location = new System.Drawing.Point(5, 34);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(276, 15);
			this.label20.TabIndex = 54;
			this.label20.Text = "Допуск отклонения от заданной температуры";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label21.Location = new System.Drawing.Point(5, 58);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(270, 15);
			this.label21.TabIndex = 53;
			this.label21.Text = "Мин. допустимое значение для температуры";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label22.Location = new System.Drawing.Point(5, 82);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(275, 15);
			this.label22.TabIndex = 52;
			this.label22.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageAdc4
			// 
			this.tabPageAdc4.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageAdc4.Controls.Add(this.Adc4MaxAllowableTemperatureValueTextBox);
			this.tabPageAdc4.Controls.Add(this.Adc4MethodOfTemperatureControlComboBox);
			this.tabPageAdc4.Controls.Add(this.Adc4MinAllowableTemperatureValueTextBox);
			this.tabPageAdc4.Controls.Add(this.label23);
			this.tabPageAdc4.Controls.Add(this.Adc4DeviationFromTheSetTemperatureTextBox);
			this.tabPageAdc4.Controls.Add(this.label24);
			this.tabPageAdc4.Controls.Add(this.label25);
			this.tabPageAdc4.Controls.Add(this.label26);
			this.tabPageAdc4.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdc4.Name = "tabPageAdc4";
			this.tabPageAdc4.Size = new System.Drawing.Size(415, 106);
			this.tabPageAdc4.TabIndex = 3;
			this.tabPageAdc4.Text = "Датчик 4";
			// 
			// Adc4MaxAllowableTemperatureValueTextBox
			// 
			this.Adc4MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc4MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Adc4MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc4MaxAllowableTemperatureValueTextBox.Name = "Adc4MaxAllowableTemperatureValueTextBox";
			this.Adc4MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc4MaxAllowableTemperatureValueTextBox.TabIndex = 55;
			this.Adc4MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Adc4MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc4MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Adc4MethodOfTemperatureControlComboBox
			// 
			this.Adc4MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc4MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc4MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Adc4MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Adc4MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Adc4MethodOfTemperatureControlComboBox.Name = "Adc4MethodOfTemperatureControlComboBox";
			this.Adc4MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Adc4MethodOfTemperatureControlComboBox.TabIndex = 51;
			this.Adc4MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Adc4MinAllowableTemperatureValueTextBox
			// 
			this.Adc4MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc4MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Adc4MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc4MinAllowableTemperatureValueTextBox.Name = "Adc4MinAllowableTemperatureValueTextBox";
			this.Adc4MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc4MinAllowableTemperatureValueTextBox.TabIndex = 56;
			this.Adc4MinAllowableTemperatureValueTextBox.Text = "0";
			this.Adc4MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc4MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label23.Location = new System.Drawing.Point(5, 10);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(189, 15);
			this.label23.TabIndex = 50;
			this.label23.Text = "Способ контроля температуры";
			// 
			// Adc4DeviationFromTheSetTemperatureTextBox
			// 
			this.Adc4DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc4DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Adc4DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Adc4DeviationFromTheSetTemperatureTextBox.Name = "Adc4DeviationFromTheSetTemperatureTextBox";
			this.Adc4DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc4DeviationFromTheSetTemperatureTextBox.TabIndex = 57;
			this.Adc4DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Adc4DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc4DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.AdcDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label24.Location = new System.Drawing.Point(5, 34);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(276, 15);
			this.label24.TabIndex = 54;
			this.label24.Text = "Допуск отклонения от заданной температуры";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label25.Location = new System.Drawing.Point(5, 58);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(270, 15);
			this.label25.TabIndex = 53;
			this.label25.Text = "Мин. допустимое значение для температуры";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label26.Location = new System.Drawing.Point(5, 82);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(275, 15);
			this.label26.TabIndex = 52;
			this.label26.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageAdc5
			// 
			this.tabPageAdc5.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageAdc5.Controls.Add(this.Adc5MaxAllowableTemperatureValueTextBox);
			this.tabPageAdc5.Controls.Add(this.Adc5MethodOfTemperatureControlComboBox);
			this.tabPageAdc5.Controls.Add(this.Adc5MinAllowableTemperatureValueTextBox);
			this.tabPageAdc5.Controls.Add(this.label27);
			this.tabPageAdc5.Controls.Add(this.Adc5DeviationFromTheSetTemperatureTextBox);
			this.tabPageAdc5.Controls.Add(this.label28);
			this.tabPageAdc5.Controls.Add(this.label29);
			this.tabPageAdc5.Controls.Add(this.label30);
			this.tabPageAdc5.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdc5.Name = "tabPageAdc5";
			this.tabPageAdc5.Size = new System.Drawing.Size(415, 106);
			this.tabPageAdc5.TabIndex = 4;
			this.tabPageAdc5.Text = "Датчик 5";
			// 
			// Adc5MaxAllowableTemperatureValueTextBox
			// 
			this.Adc5MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc5MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Adc5MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc5MaxAllowableTemperatureValueTextBox.Name = "Adc5MaxAllowableTemperatureValueTextBox";
			this.Adc5MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc5MaxAllowableTemperatureValueTextBox.TabIndex = 55;
			this.Adc5MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Adc5MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc5MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Adc5MethodOfTemperatureControlComboBox
			// 
			this.Adc5MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc5MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc5MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Adc5MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Adc5MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Adc5MethodOfTemperatureControlComboBox.Name = "Adc5MethodOfTemperatureControlComboBox";
			this.Adc5MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Adc5MethodOfTemperatureControlComboBox.TabIndex = 51;
			this.Adc5MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Adc5MinAllowableTemperatureValueTextBox
			// 
			this.Adc5MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc5MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Adc5MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc5MinAllowableTemperatureValueTextBox.Name = "Adc5MinAllowableTemperatureValueTextBox";
			this.Adc5MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc5MinAllowableTemperatureValueTextBox.TabIndex = 56;
			this.Adc5MinAllowableTemperatureValueTextBox.Text = "0";
			this.Adc5MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc5MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label27.Location = new System.Drawing.Point(5, 10);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(189, 15);
			this.label27.TabIndex = 50;
			this.label27.Text = "Способ контроля температуры";
			// 
			// Adc5DeviationFromTheSetTemperatureTextBox
			// 
			this.Adc5DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc5DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Adc5DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Adc5DeviationFromTheSetTemperatureTextBox.Name = "Adc5DeviationFromTheSetTemperatureTextBox";
			this.Adc5DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc5DeviationFromTheSetTemperatureTextBox.TabIndex = 57;
			this.Adc5DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Adc5DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc5DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.AdcDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label28.Location = new System.Drawing.Point(5, 34);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(276, 15);
			this.label28.TabIndex = 54;
			this.label28.Text = "Допуск отклонения от заданной температуры";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label29.Location = new System.Drawing.Point(5, 58);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(270, 15);
			this.label29.TabIndex = 53;
			this.label29.Text = "Мин. допустимое значение для температуры";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label30.Location = new System.Drawing.Point(5, 82);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(275, 15);
			this.label30.TabIndex = 52;
			this.label30.Text = "Макс. допустимое значение для температуры";
			// 
			// tabPageAdc6
			// 
			this.tabPageAdc6.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageAdc6.Controls.Add(this.Adc6MaxAllowableTemperatureValueTextBox);
			this.tabPageAdc6.Controls.Add(this.Adc6MethodOfTemperatureControlComboBox);
			this.tabPageAdc6.Controls.Add(this.Adc6MinAllowableTemperatureValueTextBox);
			this.tabPageAdc6.Controls.Add(this.label31);
			this.tabPageAdc6.Controls.Add(this.Adc6DeviationFromTheSetTemperatureTextBox);
			this.tabPageAdc6.Controls.Add(this.label32);
			this.tabPageAdc6.Controls.Add(this.label33);
			this.tabPageAdc6.Controls.Add(this.label34);
			this.tabPageAdc6.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdc6.Name = "tabPageAdc6";
			this.tabPageAdc6.Size = new System.Drawing.Size(415, 106);
			this.tabPageAdc6.TabIndex = 5;
			this.tabPageAdc6.Text = "Датчик 6";
			// 
			// Adc6MaxAllowableTemperatureValueTextBox
			// 
			this.Adc6MaxAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc6MaxAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 79);
			this.Adc6MaxAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc6MaxAllowableTemperatureValueTextBox.Name = "Adc6MaxAllowableTemperatureValueTextBox";
			this.Adc6MaxAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc6MaxAllowableTemperatureValueTextBox.TabIndex = 55;
			this.Adc6MaxAllowableTemperatureValueTextBox.Text = "0";
			this.Adc6MaxAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc6MaxAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMaxAllowableTemperatureValueTextBox_TextChanged);
			// 
			// Adc6MethodOfTemperatureControlComboBox
			// 
			this.Adc6MethodOfTemperatureControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Adc6MethodOfTemperatureControlComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc6MethodOfTemperatureControlComboBox.FormattingEnabled = true;
			this.Adc6MethodOfTemperatureControlComboBox.Items.AddRange(new object[] {
            "Не контролировать",
            "По отклонению от заданной темп.",
            "По указанному диапазону"});
			this.Adc6MethodOfTemperatureControlComboBox.Location = new System.Drawing.Point(204, 6);
			this.Adc6MethodOfTemperatureControlComboBox.Name = "Adc6MethodOfTemperatureControlComboBox";
			this.Adc6MethodOfTemperatureControlComboBox.Size = new System.Drawing.Size(208, 23);
			this.Adc6MethodOfTemperatureControlComboBox.TabIndex = 51;
			this.Adc6MethodOfTemperatureControlComboBox.SelectedIndexChanged += new System.EventHandler(this.AdcMethodOfTemperatureControlComboBox_SelectedIndexChanged);
			// 
			// Adc6MinAllowableTemperatureValueTextBox
			// 
			this.Adc6MinAllowableTemperatureValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc6MinAllowableTemperatureValueTextBox.Location = new System.Drawing.Point(324, 55);
			this.Adc6MinAllowableTemperatureValueTextBox.MaxLength = 5;
			this.Adc6MinAllowableTemperatureValueTextBox.Name = "Adc6MinAllowableTemperatureValueTextBox";
			this.Adc6MinAllowableTemperatureValueTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc6MinAllowableTemperatureValueTextBox.TabIndex = 56;
			this.Adc6MinAllowableTemperatureValueTextBox.Text = "0";
			this.Adc6MinAllowableTemperatureValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc6MinAllowableTemperatureValueTextBox.TextChanged += new System.EventHandler(this.AdcMinAllowableTemperatureValueTextBox_TextChanged);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label31.Location = new System.Drawing.Point(5, 10);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(189, 15);
			this.label31.TabIndex = 50;
			this.label31.Text = "Способ контроля температуры";
			// 
			// Adc6DeviationFromTheSetTemperatureTextBox
			// 
			this.Adc6DeviationFromTheSetTemperatureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.Adc6DeviationFromTheSetTemperatureTextBox.Location = new System.Drawing.Point(324, 31);
			this.Adc6DeviationFromTheSetTemperatureTextBox.MaxLength = 5;
			this.Adc6DeviationFromTheSetTemperatureTextBox.Name = "Adc6DeviationFromTheSetTemperatureTextBox";
			this.Adc6DeviationFromTheSetTemperatureTextBox.Size = new System.Drawing.Size(88, 21);
			this.Adc6DeviationFromTheSetTemperatureTextBox.TabIndex = 57;
			this.Adc6DeviationFromTheSetTemperatureTextBox.Text = "0";
			this.Adc6DeviationFromTheSetTemperatureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Adc6DeviationFromTheSetTemperatureTextBox.TextChanged += new System.EventHandler(this.AdcDeviationFromTheSetTemperatureTextBox_TextChanged);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label32.Location = new System.Drawing.Point(5, 34);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(276, 15);
			this.label32.TabIndex = 54;
			this.label32.Text = "Допуск отклонения от заданной температуры";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label33.Location = new System.Drawing.Point(5, 58);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(270, 15);
			this.label33.TabIndex = 53;
			this.label33.Text = "Мин. допустимое значение для температуры";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.label34.Location = new System.Drawing.Point(5, 82);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(275, 15);
			this.label34.TabIndex = 52;
			this.label34.Text = "Макс. допустимое значение для температуры";
			// 
			// ApplyControlButton
			// 
			this.ApplyControlButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ApplyControlButton.Enabled = false;
			this.ApplyControlButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ApplyControlButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ApplyControlButton.Location = new System.Drawing.Point(3, 362);
			this.ApplyControlButton.Name = "ApplyControlButton";
			this.ApplyControlButton.Size = new System.Drawing.Size(423, 25);
			this.ApplyControlButton.TabIndex = 31;
			this.ApplyControlButton.Text = "Применить";
			this.ApplyControlButton.UseVisualStyleBackColor = true;
			this.ApplyControlButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// Params
			// 
			this.Params.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Params.Controls.Add(this.DeviceDataGrid);
			this.Params.Controls.Add(this.GetDeviceDataButton);
			this.Params.Location = new System.Drawing.Point(4, 25);
			this.Params.Name = "Params";
			this.Params.Padding = new System.Windows.Forms.Padding(3);
			this.Params.Size = new System.Drawing.Size(429, 392);
			this.Params.TabIndex = 8;
			this.Params.Text = "Опрос устройства";
			// 
			// DeviceDataGrid
			// 
			this.DeviceDataGrid.AllowUserToAddRows = false;
			this.DeviceDataGrid.AllowUserToDeleteRows = false;
			this.DeviceDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ico,
            this.param,
            this.value});
			this.DeviceDataGrid.Location = new System.Drawing.Point(6, 44);
			this.DeviceDataGrid.Name = "DeviceDataGrid";
			this.DeviceDataGrid.ReadOnly = true;
			this.DeviceDataGrid.RowHeadersVisible = false;
			this.DeviceDataGrid.Size = new System.Drawing.Size(417, 292);
			this.DeviceDataGrid.TabIndex = 1;
			// 
			// ico
			// 
			this.ico.HeaderText = "";
			this.ico.Name = "ico";
			this.ico.ReadOnly = true;
			this.ico.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ico.Width = 50;
			// 
			// param
			// 
			this.param.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.param.FillWeight = 193.1973F;
			this.param.HeaderText = "Параметр";
			this.param.Name = "param";
			this.param.ReadOnly = true;
			this.param.Width = 210;
			// 
			// value
			// 
			this.value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.value.FillWeight = 6.802719F;
			this.value.HeaderText = "Значение";
			this.value.Name = "value";
			this.value.ReadOnly = true;
			// 
			// GetDeviceDataButton
			// 
			this.GetDeviceDataButton.Location = new System.Drawing.Point(110, 6);
			this.GetDeviceDataButton.Name = "GetDeviceDataButton";
			this.GetDeviceDataButton.Size = new System.Drawing.Size(220, 32);
			this.GetDeviceDataButton.TabIndex = 0;
			this.GetDeviceDataButton.Text = "Опросить устройство";
			this.GetDeviceDataButton.UseVisualStyleBackColor = true;
			this.GetDeviceDataButton.Click += new System.EventHandler(this.GetDeviceDataButton_Click);
			// 
			// Ports
			// 
			this.Ports.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Ports.Controls.Add(this.RS485_ModeComboBox);
			this.Ports.Controls.Add(this.RS485_label);
			this.Ports.Controls.Add(this.ApplyPortsButton);
			this.Ports.Controls.Add(this.RS232_1_ModeComboBox);
			this.Ports.Controls.Add(this.RS232_Llabel);
			this.Ports.Controls.Add(this.RS232_2_ModeComboBox);
			this.Ports.Controls.Add(this.RS232_2_Llabel);
			this.Ports.Location = new System.Drawing.Point(4, 25);
			this.Ports.Name = "Ports";
			this.Ports.Size = new System.Drawing.Size(429, 392);
			this.Ports.TabIndex = 9;
			this.Ports.Text = "Порты";
			// 
			// RS485_ModeComboBox
			// 
			this.RS485_ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RS485_ModeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RS485_ModeComboBox.FormattingEnabled = true;
			this.RS485_ModeComboBox.Items.AddRange(new object[] {
            "Modbus",
            "MAIRCOM"});
			this.RS485_ModeComboBox.Location = new System.Drawing.Point(217, 7);
			this.RS485_ModeComboBox.Name = "RS485_ModeComboBox";
			this.RS485_ModeComboBox.Size = new System.Drawing.Size(208, 23);
			this.RS485_ModeComboBox.TabIndex = 47;
			this.RS485_ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.RS485_ModeComboBox_SelectedIndexChanged);
			// 
			// RS485_label
			// 
			this.RS485_label.AutoSize = true;
			this.RS485_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RS485_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RS485_label.Location = new System.Drawing.Point(4, 9);
			this.RS485_label.Name = "RS485_label";
			this.RS485_label.Size = new System.Drawing.Size(45, 15);
			this.RS485_label.TabIndex = 46;
			this.RS485_label.Text = "RS485";
			// 
			// ApplyPortsButton
			// 
			this.ApplyPortsButton.Enabled = false;
			this.ApplyPortsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ApplyPortsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ApplyPortsButton.Location = new System.Drawing.Point(3, 362);
			this.ApplyPortsButton.Name = "ApplyPortsButton";
			this.ApplyPortsButton.Size = new System.Drawing.Size(423, 25);
			this.ApplyPortsButton.TabIndex = 45;
			this.ApplyPortsButton.Text = "Применить";
			this.ApplyPortsButton.UseVisualStyleBackColor = true;
			this.ApplyPortsButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// RS232_1_ModeComboBox
			// 
			this.RS232_1_ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RS232_1_ModeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RS232_1_ModeComboBox.FormattingEnabled = true;
			this.RS232_1_ModeComboBox.Items.AddRange(new object[] {
            "ХОУ",
            "Modbus",
            "Json",
            "MAIRCOM"});
			this.RS232_1_ModeComboBox.Location = new System.Drawing.Point(218, 34);
			this.RS232_1_ModeComboBox.Name = "RS232_1_ModeComboBox";
			this.RS232_1_ModeComboBox.Size = new System.Drawing.Size(208, 23);
			this.RS232_1_ModeComboBox.TabIndex = 44;
			this.RS232_1_ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.RS232_1_ModeComboBox_SelectedIndexChanged);
			// 
			// RS232_Llabel
			// 
			this.RS232_Llabel.AutoSize = true;
			this.RS232_Llabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RS232_Llabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RS232_Llabel.Location = new System.Drawing.Point(4, 36);
			this.RS232_Llabel.Name = "RS232_Llabel";
			this.RS232_Llabel.Size = new System.Drawing.Size(45, 15);
			this.RS232_Llabel.TabIndex = 41;
			this.RS232_Llabel.Text = "RS232";
			// 
			// RS232_2_ModeComboBox
			// 
			this.RS232_2_ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RS232_2_ModeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RS232_2_ModeComboBox.FormattingEnabled = true;
			this.RS232_2_ModeComboBox.Items.AddRange(new object[] {
            "Json",
            "Modbus",
            "Datacold 500",
            "Datacold 600",
            "Thermoking Cargo",
            "MAIRCOM",
            "TOUCHPRINT"});
			this.RS232_2_ModeComboBox.Location = new System.Drawing.Point(218, 61);
			this.RS232_2_ModeComboBox.Name = "RS232_2_ModeComboBox";
			this.RS232_2_ModeComboBox.Size = new System.Drawing.Size(208, 23);
			this.RS232_2_ModeComboBox.TabIndex = 44;
			this.RS232_2_ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.RS232_2_ModeComboBox_SelectedIndexChanged);
			// 
			// RS232_2_Llabel
			// 
			this.RS232_2_Llabel.AutoSize = true;
			this.RS232_2_Llabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
			this.RS232_2_Llabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RS232_2_Llabel.Location = new System.Drawing.Point(4, 63);
			this.RS232_2_Llabel.Name = "RS232_2_Llabel";
			this.RS232_2_Llabel.Size = new System.Drawing.Size(59, 15);
			this.RS232_2_Llabel.TabIndex = 41;
			this.RS232_2_Llabel.Text = "RS232_2";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.contextMenuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// refTypeListBindingSource
			// 
			this.refTypeListBindingSource.DataSource = typeof(RefTypeList);
			// 
			// DopParamsScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Name = "DopParamsScreen";
			this.Size = new System.Drawing.Size(442, 427);
			this.Csv.ResumeLayout(false);
			this.Debug.ResumeLayout(false);
			this.Debug.PerformLayout();
			this.Dop.ResumeLayout(false);
			this.Dop.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.IO.ResumeLayout(false);
			this.IO.PerformLayout();
			this.Adc.ResumeLayout(false);
			this.Adc.PerformLayout();
			this.Notifications.ResumeLayout(false);
			this.Notifications.PerformLayout();
			this.SetpointControlTabControl.ResumeLayout(false);
			this.tabPageSetpoint1.ResumeLayout(false);
			this.tabPageSetpoint1.PerformLayout();
			this.tabPageSetpoint2.ResumeLayout(false);
			this.tabPageSetpoint2.PerformLayout();
			this.tabPageSetpoint3.ResumeLayout(false);
			this.tabPageSetpoint3.PerformLayout();
			this.tabPageAfzt.ResumeLayout(false);
			this.tabPageAfzt.PerformLayout();
			this.tabPageBatv.ResumeLayout(false);
			this.tabPageBatv.PerformLayout();
			this.AdcControlTabControl.ResumeLayout(false);
			this.tabPageAdc1.ResumeLayout(false);
			this.tabPageAdc1.PerformLayout();
			this.tabPageAdc2.ResumeLayout(false);
			this.tabPageAdc2.PerformLayout();
			this.tabPageAdc3.ResumeLayout(false);
			this.tabPageAdc3.PerformLayout();
			this.tabPageAdc4.ResumeLayout(false);
			this.tabPageAdc4.PerformLayout();
			this.tabPageAdc5.ResumeLayout(false);
			this.tabPageAdc5.PerformLayout();
			this.tabPageAdc6.ResumeLayout(false);
			this.tabPageAdc6.PerformLayout();
			this.Params.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DeviceDataGrid)).EndInit();
			this.Ports.ResumeLayout(false);
			this.Ports.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.refTypeListBindingSource)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
