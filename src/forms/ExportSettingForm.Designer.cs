namespace Loader.forms
{
    partial class ExportSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.REF_TYPE_checkBox = new System.Windows.Forms.CheckBox();
            this.WRITE_SPI_MEM_PERIOD_checkBox = new System.Windows.Forms.CheckBox();
            this.COM_PERIOD_checkBox = new System.Windows.Forms.CheckBox();
            this.CAN_SPEED_checkBox = new System.Windows.Forms.CheckBox();
            this.BT_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.VRN_checkBox = new System.Windows.Forms.CheckBox();
            this.SENSOR1_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.SENSOR2_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.SENSOR3_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.SENSOR4_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.SENSOR5_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_LEN_ADC3_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_LEN_ADC6_checkBox = new System.Windows.Forms.CheckBox();
            this.SENSOR6_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_LEN_ADC4_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_S_ADC1_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_LEN_ADC2_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_LEN_ADC5_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_S_ADC2_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_S_ADC3_checkBox = new System.Windows.Forms.CheckBox();
            this.SENSORS_INFO_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_LEN_ADC1_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_S_ADC4_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_S_ADC5_checkBox = new System.Windows.Forms.CheckBox();
            this.WIRE_S_ADC6_checkBox = new System.Windows.Forms.CheckBox();
            this.IN1_MODE_checkBox = new System.Windows.Forms.CheckBox();
            this.IN2_MODE_checkBox = new System.Windows.Forms.CheckBox();
            this.MOBILESETTINGS_checkBox = new System.Windows.Forms.CheckBox();
            this.OWNER_NAME_checkBox = new System.Windows.Forms.CheckBox();
            this.ALLOW_MANAGE_checkBox = new System.Windows.Forms.CheckBox();
            this.ExportSettingCancelButton = new System.Windows.Forms.Button();
            this.ExportSettingOkButton = new System.Windows.Forms.Button();
            this.CAN_PERIOD_checkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // REF_TYPE_checkBox
            // 
            this.REF_TYPE_checkBox.AutoSize = true;
            this.REF_TYPE_checkBox.Checked = true;
            this.REF_TYPE_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.REF_TYPE_checkBox.Location = new System.Drawing.Point(12, 12);
            this.REF_TYPE_checkBox.Name = "REF_TYPE_checkBox";
            this.REF_TYPE_checkBox.Size = new System.Drawing.Size(71, 17);
            this.REF_TYPE_checkBox.TabIndex = 0;
            this.REF_TYPE_checkBox.Text = "Тип ХОУ";
            this.REF_TYPE_checkBox.UseVisualStyleBackColor = true;
            // 
            // WRITE_SPI_MEM_PERIOD_checkBox
            // 
            this.WRITE_SPI_MEM_PERIOD_checkBox.AutoSize = true;
            this.WRITE_SPI_MEM_PERIOD_checkBox.Checked = true;
            this.WRITE_SPI_MEM_PERIOD_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WRITE_SPI_MEM_PERIOD_checkBox.Location = new System.Drawing.Point(12, 35);
            this.WRITE_SPI_MEM_PERIOD_checkBox.Name = "WRITE_SPI_MEM_PERIOD_checkBox";
            this.WRITE_SPI_MEM_PERIOD_checkBox.Size = new System.Drawing.Size(171, 17);
            this.WRITE_SPI_MEM_PERIOD_checkBox.TabIndex = 0;
            this.WRITE_SPI_MEM_PERIOD_checkBox.Text = "Периодичность регистрации";
            this.WRITE_SPI_MEM_PERIOD_checkBox.UseVisualStyleBackColor = true;
            // 
            // COM_PERIOD_checkBox
            // 
            this.COM_PERIOD_checkBox.AutoSize = true;
            this.COM_PERIOD_checkBox.Checked = true;
            this.COM_PERIOD_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.COM_PERIOD_checkBox.Location = new System.Drawing.Point(12, 58);
            this.COM_PERIOD_checkBox.Name = "COM_PERIOD_checkBox";
            this.COM_PERIOD_checkBox.Size = new System.Drawing.Size(167, 17);
            this.COM_PERIOD_checkBox.TabIndex = 0;
            this.COM_PERIOD_checkBox.Text = "Период обновления данных";
            this.COM_PERIOD_checkBox.UseVisualStyleBackColor = true;
            // 
            // CAN_SPEED_checkBox
            // 
            this.CAN_SPEED_checkBox.AutoSize = true;
            this.CAN_SPEED_checkBox.Checked = true;
            this.CAN_SPEED_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CAN_SPEED_checkBox.Location = new System.Drawing.Point(12, 81);
            this.CAN_SPEED_checkBox.Name = "CAN_SPEED_checkBox";
            this.CAN_SPEED_checkBox.Size = new System.Drawing.Size(130, 17);
            this.CAN_SPEED_checkBox.TabIndex = 0;
            this.CAN_SPEED_checkBox.Text = "Скорость CAN шины";
            this.CAN_SPEED_checkBox.UseVisualStyleBackColor = true;
            // 
            // BT_NAME_checkBox
            // 
            this.BT_NAME_checkBox.AutoSize = true;
            this.BT_NAME_checkBox.Checked = true;
            this.BT_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BT_NAME_checkBox.Location = new System.Drawing.Point(12, 127);
            this.BT_NAME_checkBox.Name = "BT_NAME_checkBox";
            this.BT_NAME_checkBox.Size = new System.Drawing.Size(156, 17);
            this.BT_NAME_checkBox.TabIndex = 0;
            this.BT_NAME_checkBox.Text = "Имя устройства Bluetooth";
            this.BT_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // VRN_checkBox
            // 
            this.VRN_checkBox.AutoSize = true;
            this.VRN_checkBox.Checked = true;
            this.VRN_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VRN_checkBox.Location = new System.Drawing.Point(12, 150);
            this.VRN_checkBox.Name = "VRN_checkBox";
            this.VRN_checkBox.Size = new System.Drawing.Size(204, 17);
            this.VRN_checkBox.TabIndex = 0;
            this.VRN_checkBox.Text = "Госномер транспортного средства";
            this.VRN_checkBox.UseVisualStyleBackColor = true;
            // 
            // SENSOR1_NAME_checkBox
            // 
            this.SENSOR1_NAME_checkBox.AutoSize = true;
            this.SENSOR1_NAME_checkBox.Checked = true;
            this.SENSOR1_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SENSOR1_NAME_checkBox.Location = new System.Drawing.Point(229, 12);
            this.SENSOR1_NAME_checkBox.Name = "SENSOR1_NAME_checkBox";
            this.SENSOR1_NAME_checkBox.Size = new System.Drawing.Size(128, 17);
            this.SENSOR1_NAME_checkBox.TabIndex = 0;
            this.SENSOR1_NAME_checkBox.Text = "Название датчика 1";
            this.SENSOR1_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // SENSOR2_NAME_checkBox
            // 
            this.SENSOR2_NAME_checkBox.AutoSize = true;
            this.SENSOR2_NAME_checkBox.Checked = true;
            this.SENSOR2_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SENSOR2_NAME_checkBox.Location = new System.Drawing.Point(229, 35);
            this.SENSOR2_NAME_checkBox.Name = "SENSOR2_NAME_checkBox";
            this.SENSOR2_NAME_checkBox.Size = new System.Drawing.Size(128, 17);
            this.SENSOR2_NAME_checkBox.TabIndex = 0;
            this.SENSOR2_NAME_checkBox.Text = "Название датчика 2";
            this.SENSOR2_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // SENSOR3_NAME_checkBox
            // 
            this.SENSOR3_NAME_checkBox.AutoSize = true;
            this.SENSOR3_NAME_checkBox.Checked = true;
            this.SENSOR3_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SENSOR3_NAME_checkBox.Location = new System.Drawing.Point(229, 58);
            this.SENSOR3_NAME_checkBox.Name = "SENSOR3_NAME_checkBox";
            this.SENSOR3_NAME_checkBox.Size = new System.Drawing.Size(128, 17);
            this.SENSOR3_NAME_checkBox.TabIndex = 0;
            this.SENSOR3_NAME_checkBox.Text = "Название датчика 3";
            this.SENSOR3_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // SENSOR4_NAME_checkBox
            // 
            this.SENSOR4_NAME_checkBox.AutoSize = true;
            this.SENSOR4_NAME_checkBox.Checked = true;
            this.SENSOR4_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SENSOR4_NAME_checkBox.Location = new System.Drawing.Point(229, 81);
            this.SENSOR4_NAME_checkBox.Name = "SENSOR4_NAME_checkBox";
            this.SENSOR4_NAME_checkBox.Size = new System.Drawing.Size(128, 17);
            this.SENSOR4_NAME_checkBox.TabIndex = 0;
            this.SENSOR4_NAME_checkBox.Text = "Название датчика 4";
            this.SENSOR4_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // SENSOR5_NAME_checkBox
            // 
            this.SENSOR5_NAME_checkBox.AutoSize = true;
            this.SENSOR5_NAME_checkBox.Checked = true;
            this.SENSOR5_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SENSOR5_NAME_checkBox.Location = new System.Drawing.Point(229, 104);
            this.SENSOR5_NAME_checkBox.Name = "SENSOR5_NAME_checkBox";
            this.SENSOR5_NAME_checkBox.Size = new System.Drawing.Size(128, 17);
            this.SENSOR5_NAME_checkBox.TabIndex = 0;
            this.SENSOR5_NAME_checkBox.Text = "Название датчика 5";
            this.SENSOR5_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_LEN_ADC3_checkBox
            // 
            this.WIRE_LEN_ADC3_checkBox.AutoSize = true;
            this.WIRE_LEN_ADC3_checkBox.Checked = true;
            this.WIRE_LEN_ADC3_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_LEN_ADC3_checkBox.Location = new System.Drawing.Point(431, 58);
            this.WIRE_LEN_ADC3_checkBox.Name = "WIRE_LEN_ADC3_checkBox";
            this.WIRE_LEN_ADC3_checkBox.Size = new System.Drawing.Size(171, 17);
            this.WIRE_LEN_ADC3_checkBox.TabIndex = 0;
            this.WIRE_LEN_ADC3_checkBox.Text = "Длина провода до датчика 3";
            this.WIRE_LEN_ADC3_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_LEN_ADC6_checkBox
            // 
            this.WIRE_LEN_ADC6_checkBox.AutoSize = true;
            this.WIRE_LEN_ADC6_checkBox.Checked = true;
            this.WIRE_LEN_ADC6_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_LEN_ADC6_checkBox.Location = new System.Drawing.Point(431, 127);
            this.WIRE_LEN_ADC6_checkBox.Name = "WIRE_LEN_ADC6_checkBox";
            this.WIRE_LEN_ADC6_checkBox.Size = new System.Drawing.Size(171, 17);
            this.WIRE_LEN_ADC6_checkBox.TabIndex = 0;
            this.WIRE_LEN_ADC6_checkBox.Text = "Длина провода до датчика 6";
            this.WIRE_LEN_ADC6_checkBox.UseVisualStyleBackColor = true;
            // 
            // SENSOR6_NAME_checkBox
            // 
            this.SENSOR6_NAME_checkBox.AutoSize = true;
            this.SENSOR6_NAME_checkBox.Checked = true;
            this.SENSOR6_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SENSOR6_NAME_checkBox.Location = new System.Drawing.Point(229, 127);
            this.SENSOR6_NAME_checkBox.Name = "SENSOR6_NAME_checkBox";
            this.SENSOR6_NAME_checkBox.Size = new System.Drawing.Size(128, 17);
            this.SENSOR6_NAME_checkBox.TabIndex = 0;
            this.SENSOR6_NAME_checkBox.Text = "Название датчика 6";
            this.SENSOR6_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_LEN_ADC4_checkBox
            // 
            this.WIRE_LEN_ADC4_checkBox.AutoSize = true;
            this.WIRE_LEN_ADC4_checkBox.Checked = true;
            this.WIRE_LEN_ADC4_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_LEN_ADC4_checkBox.Location = new System.Drawing.Point(431, 81);
            this.WIRE_LEN_ADC4_checkBox.Name = "WIRE_LEN_ADC4_checkBox";
            this.WIRE_LEN_ADC4_checkBox.Size = new System.Drawing.Size(171, 17);
            this.WIRE_LEN_ADC4_checkBox.TabIndex = 0;
            this.WIRE_LEN_ADC4_checkBox.Text = "Длина провода до датчика 4";
            this.WIRE_LEN_ADC4_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_S_ADC1_checkBox
            // 
            this.WIRE_S_ADC1_checkBox.AutoSize = true;
            this.WIRE_S_ADC1_checkBox.Checked = true;
            this.WIRE_S_ADC1_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_S_ADC1_checkBox.Location = new System.Drawing.Point(630, 12);
            this.WIRE_S_ADC1_checkBox.Name = "WIRE_S_ADC1_checkBox";
            this.WIRE_S_ADC1_checkBox.Size = new System.Drawing.Size(214, 17);
            this.WIRE_S_ADC1_checkBox.TabIndex = 0;
            this.WIRE_S_ADC1_checkBox.Text = "Площадь сечения провода датчика 1";
            this.WIRE_S_ADC1_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_LEN_ADC2_checkBox
            // 
            this.WIRE_LEN_ADC2_checkBox.AutoSize = true;
            this.WIRE_LEN_ADC2_checkBox.Checked = true;
            this.WIRE_LEN_ADC2_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_LEN_ADC2_checkBox.Location = new System.Drawing.Point(431, 35);
            this.WIRE_LEN_ADC2_checkBox.Name = "WIRE_LEN_ADC2_checkBox";
            this.WIRE_LEN_ADC2_checkBox.Size = new System.Drawing.Size(171, 17);
            this.WIRE_LEN_ADC2_checkBox.TabIndex = 0;
            this.WIRE_LEN_ADC2_checkBox.Text = "Длина провода до датчика 2";
            this.WIRE_LEN_ADC2_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_LEN_ADC5_checkBox
            // 
            this.WIRE_LEN_ADC5_checkBox.AutoSize = true;
            this.WIRE_LEN_ADC5_checkBox.Checked = true;
            this.WIRE_LEN_ADC5_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_LEN_ADC5_checkBox.Location = new System.Drawing.Point(431, 104);
            this.WIRE_LEN_ADC5_checkBox.Name = "WIRE_LEN_ADC5_checkBox";
            this.WIRE_LEN_ADC5_checkBox.Size = new System.Drawing.Size(171, 17);
            this.WIRE_LEN_ADC5_checkBox.TabIndex = 0;
            this.WIRE_LEN_ADC5_checkBox.Text = "Длина провода до датчика 5";
            this.WIRE_LEN_ADC5_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_S_ADC2_checkBox
            // 
            this.WIRE_S_ADC2_checkBox.AutoSize = true;
            this.WIRE_S_ADC2_checkBox.Checked = true;
            this.WIRE_S_ADC2_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_S_ADC2_checkBox.Location = new System.Drawing.Point(630, 35);
            this.WIRE_S_ADC2_checkBox.Name = "WIRE_S_ADC2_checkBox";
            this.WIRE_S_ADC2_checkBox.Size = new System.Drawing.Size(214, 17);
            this.WIRE_S_ADC2_checkBox.TabIndex = 0;
            this.WIRE_S_ADC2_checkBox.Text = "Площадь сечения провода датчика 2";
            this.WIRE_S_ADC2_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_S_ADC3_checkBox
            // 
            this.WIRE_S_ADC3_checkBox.AutoSize = true;
            this.WIRE_S_ADC3_checkBox.Checked = true;
            this.WIRE_S_ADC3_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_S_ADC3_checkBox.Location = new System.Drawing.Point(630, 58);
            this.WIRE_S_ADC3_checkBox.Name = "WIRE_S_ADC3_checkBox";
            this.WIRE_S_ADC3_checkBox.Size = new System.Drawing.Size(214, 17);
            this.WIRE_S_ADC3_checkBox.TabIndex = 0;
            this.WIRE_S_ADC3_checkBox.Text = "Площадь сечения провода датчика 3";
            this.WIRE_S_ADC3_checkBox.UseVisualStyleBackColor = true;
            // 
            // SENSORS_INFO_checkBox
            // 
            this.SENSORS_INFO_checkBox.AutoSize = true;
            this.SENSORS_INFO_checkBox.Checked = true;
            this.SENSORS_INFO_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SENSORS_INFO_checkBox.Location = new System.Drawing.Point(229, 150);
            this.SENSORS_INFO_checkBox.Name = "SENSORS_INFO_checkBox";
            this.SENSORS_INFO_checkBox.Size = new System.Drawing.Size(191, 17);
            this.SENSORS_INFO_checkBox.TabIndex = 0;
            this.SENSORS_INFO_checkBox.Text = "Привязка датчиков к SETPOINT";
            this.SENSORS_INFO_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_LEN_ADC1_checkBox
            // 
            this.WIRE_LEN_ADC1_checkBox.AutoSize = true;
            this.WIRE_LEN_ADC1_checkBox.Checked = true;
            this.WIRE_LEN_ADC1_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_LEN_ADC1_checkBox.Location = new System.Drawing.Point(431, 12);
            this.WIRE_LEN_ADC1_checkBox.Name = "WIRE_LEN_ADC1_checkBox";
            this.WIRE_LEN_ADC1_checkBox.Size = new System.Drawing.Size(171, 17);
            this.WIRE_LEN_ADC1_checkBox.TabIndex = 0;
            this.WIRE_LEN_ADC1_checkBox.Text = "Длина провода до датчика 1";
            this.WIRE_LEN_ADC1_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_S_ADC4_checkBox
            // 
            this.WIRE_S_ADC4_checkBox.AutoSize = true;
            this.WIRE_S_ADC4_checkBox.Checked = true;
            this.WIRE_S_ADC4_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_S_ADC4_checkBox.Location = new System.Drawing.Point(630, 81);
            this.WIRE_S_ADC4_checkBox.Name = "WIRE_S_ADC4_checkBox";
            this.WIRE_S_ADC4_checkBox.Size = new System.Drawing.Size(214, 17);
            this.WIRE_S_ADC4_checkBox.TabIndex = 0;
            this.WIRE_S_ADC4_checkBox.Text = "Площадь сечения провода датчика 4";
            this.WIRE_S_ADC4_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_S_ADC5_checkBox
            // 
            this.WIRE_S_ADC5_checkBox.AutoSize = true;
            this.WIRE_S_ADC5_checkBox.Checked = true;
            this.WIRE_S_ADC5_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_S_ADC5_checkBox.Location = new System.Drawing.Point(630, 104);
            this.WIRE_S_ADC5_checkBox.Name = "WIRE_S_ADC5_checkBox";
            this.WIRE_S_ADC5_checkBox.Size = new System.Drawing.Size(214, 17);
            this.WIRE_S_ADC5_checkBox.TabIndex = 0;
            this.WIRE_S_ADC5_checkBox.Text = "Площадь сечения провода датчика 5";
            this.WIRE_S_ADC5_checkBox.UseVisualStyleBackColor = true;
            // 
            // WIRE_S_ADC6_checkBox
            // 
            this.WIRE_S_ADC6_checkBox.AutoSize = true;
            this.WIRE_S_ADC6_checkBox.Checked = true;
            this.WIRE_S_ADC6_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WIRE_S_ADC6_checkBox.Location = new System.Drawing.Point(630, 127);
            this.WIRE_S_ADC6_checkBox.Name = "WIRE_S_ADC6_checkBox";
            this.WIRE_S_ADC6_checkBox.Size = new System.Drawing.Size(214, 17);
            this.WIRE_S_ADC6_checkBox.TabIndex = 0;
            this.WIRE_S_ADC6_checkBox.Text = "Площадь сечения провода датчика 6";
            this.WIRE_S_ADC6_checkBox.UseVisualStyleBackColor = true;
            // 
            // IN1_MODE_checkBox
            // 
            this.IN1_MODE_checkBox.AutoSize = true;
            this.IN1_MODE_checkBox.Checked = true;
            this.IN1_MODE_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IN1_MODE_checkBox.Location = new System.Drawing.Point(229, 173);
            this.IN1_MODE_checkBox.Name = "IN1_MODE_checkBox";
            this.IN1_MODE_checkBox.Size = new System.Drawing.Size(175, 17);
            this.IN1_MODE_checkBox.TabIndex = 0;
            this.IN1_MODE_checkBox.Text = "Привязка цифрового входа 1";
            this.IN1_MODE_checkBox.UseVisualStyleBackColor = true;
            // 
            // IN2_MODE_checkBox
            // 
            this.IN2_MODE_checkBox.AutoSize = true;
            this.IN2_MODE_checkBox.Checked = true;
            this.IN2_MODE_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IN2_MODE_checkBox.Location = new System.Drawing.Point(229, 196);
            this.IN2_MODE_checkBox.Name = "IN2_MODE_checkBox";
            this.IN2_MODE_checkBox.Size = new System.Drawing.Size(175, 17);
            this.IN2_MODE_checkBox.TabIndex = 0;
            this.IN2_MODE_checkBox.Text = "Привязка цифрового входа 2";
            this.IN2_MODE_checkBox.UseVisualStyleBackColor = true;
            // 
            // MOBILESETTINGS_checkBox
            // 
            this.MOBILESETTINGS_checkBox.AutoSize = true;
            this.MOBILESETTINGS_checkBox.Checked = true;
            this.MOBILESETTINGS_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MOBILESETTINGS_checkBox.Location = new System.Drawing.Point(12, 173);
            this.MOBILESETTINGS_checkBox.Name = "MOBILESETTINGS_checkBox";
            this.MOBILESETTINGS_checkBox.Size = new System.Drawing.Size(146, 17);
            this.MOBILESETTINGS_checkBox.TabIndex = 0;
            this.MOBILESETTINGS_checkBox.Text = "Настройки приложения";
            this.MOBILESETTINGS_checkBox.UseVisualStyleBackColor = true;
            // 
            // OWNER_NAME_checkBox
            // 
            this.OWNER_NAME_checkBox.AutoSize = true;
            this.OWNER_NAME_checkBox.Checked = true;
            this.OWNER_NAME_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OWNER_NAME_checkBox.Location = new System.Drawing.Point(12, 196);
            this.OWNER_NAME_checkBox.Name = "OWNER_NAME_checkBox";
            this.OWNER_NAME_checkBox.Size = new System.Drawing.Size(197, 17);
            this.OWNER_NAME_checkBox.TabIndex = 0;
            this.OWNER_NAME_checkBox.Text = "Название компании перевозчика";
            this.OWNER_NAME_checkBox.UseVisualStyleBackColor = true;
            // 
            // ALLOW_MANAGE_checkBox
            // 
            this.ALLOW_MANAGE_checkBox.AutoSize = true;
            this.ALLOW_MANAGE_checkBox.Checked = true;
            this.ALLOW_MANAGE_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ALLOW_MANAGE_checkBox.Location = new System.Drawing.Point(12, 219);
            this.ALLOW_MANAGE_checkBox.Name = "ALLOW_MANAGE_checkBox";
            this.ALLOW_MANAGE_checkBox.Size = new System.Drawing.Size(170, 17);
            this.ALLOW_MANAGE_checkBox.TabIndex = 0;
            this.ALLOW_MANAGE_checkBox.Text = "Разрешить управление ХОУ";
            this.ALLOW_MANAGE_checkBox.UseVisualStyleBackColor = true;
            // 
            // ExportSettingCancelButton
            // 
            this.ExportSettingCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExportSettingCancelButton.Location = new System.Drawing.Point(467, 275);
            this.ExportSettingCancelButton.Name = "ExportSettingCancelButton";
            this.ExportSettingCancelButton.Size = new System.Drawing.Size(109, 23);
            this.ExportSettingCancelButton.TabIndex = 7;
            this.ExportSettingCancelButton.Text = "Отмена";
            this.ExportSettingCancelButton.UseVisualStyleBackColor = true;
            this.ExportSettingCancelButton.Click += new System.EventHandler(this.ExportSettingCancelButton_Click);
            // 
            // ExportSettingOkButton
            // 
            this.ExportSettingOkButton.Location = new System.Drawing.Point(289, 275);
            this.ExportSettingOkButton.Name = "ExportSettingOkButton";
            this.ExportSettingOkButton.Size = new System.Drawing.Size(109, 23);
            this.ExportSettingOkButton.TabIndex = 6;
            this.ExportSettingOkButton.Text = "ОК";
            this.ExportSettingOkButton.UseVisualStyleBackColor = true;
            this.ExportSettingOkButton.Click += new System.EventHandler(this.ExportSettingOkButton_Click);
            // 
            // CAN_PERIOD_checkBox
            // 
            this.CAN_PERIOD_checkBox.AutoSize = true;
            this.CAN_PERIOD_checkBox.Checked = true;
            this.CAN_PERIOD_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CAN_PERIOD_checkBox.Location = new System.Drawing.Point(12, 104);
            this.CAN_PERIOD_checkBox.Name = "CAN_PERIOD_checkBox";
            this.CAN_PERIOD_checkBox.Size = new System.Drawing.Size(187, 17);
            this.CAN_PERIOD_checkBox.TabIndex = 0;
            this.CAN_PERIOD_checkBox.Text = "Периодичность опорного кадра";
            this.CAN_PERIOD_checkBox.UseVisualStyleBackColor = true;
            // 
            // ExportSettingForm
            // 
            this.AcceptButton = this.ExportSettingOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExportSettingCancelButton;
            this.ClientSize = new System.Drawing.Size(867, 310);
            this.Controls.Add(this.ExportSettingCancelButton);
            this.Controls.Add(this.ExportSettingOkButton);
            this.Controls.Add(this.ALLOW_MANAGE_checkBox);
            this.Controls.Add(this.OWNER_NAME_checkBox);
            this.Controls.Add(this.MOBILESETTINGS_checkBox);
            this.Controls.Add(this.IN2_MODE_checkBox);
            this.Controls.Add(this.IN1_MODE_checkBox);
            this.Controls.Add(this.WIRE_S_ADC6_checkBox);
            this.Controls.Add(this.WIRE_S_ADC3_checkBox);
            this.Controls.Add(this.SENSOR4_NAME_checkBox);
            this.Controls.Add(this.WIRE_S_ADC5_checkBox);
            this.Controls.Add(this.WIRE_S_ADC2_checkBox);
            this.Controls.Add(this.SENSOR3_NAME_checkBox);
            this.Controls.Add(this.WIRE_LEN_ADC5_checkBox);
            this.Controls.Add(this.VRN_checkBox);
            this.Controls.Add(this.WIRE_LEN_ADC2_checkBox);
            this.Controls.Add(this.COM_PERIOD_checkBox);
            this.Controls.Add(this.WIRE_S_ADC4_checkBox);
            this.Controls.Add(this.WIRE_S_ADC1_checkBox);
            this.Controls.Add(this.SENSOR2_NAME_checkBox);
            this.Controls.Add(this.WIRE_LEN_ADC4_checkBox);
            this.Controls.Add(this.BT_NAME_checkBox);
            this.Controls.Add(this.WIRE_LEN_ADC1_checkBox);
            this.Controls.Add(this.SENSOR6_NAME_checkBox);
            this.Controls.Add(this.WRITE_SPI_MEM_PERIOD_checkBox);
            this.Controls.Add(this.WIRE_LEN_ADC6_checkBox);
            this.Controls.Add(this.SENSOR1_NAME_checkBox);
            this.Controls.Add(this.WIRE_LEN_ADC3_checkBox);
            this.Controls.Add(this.CAN_PERIOD_checkBox);
            this.Controls.Add(this.CAN_SPEED_checkBox);
            this.Controls.Add(this.SENSORS_INFO_checkBox);
            this.Controls.Add(this.SENSOR5_NAME_checkBox);
            this.Controls.Add(this.REF_TYPE_checkBox);
            this.Name = "ExportSettingForm";
            this.Text = "ExportSettingForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox REF_TYPE_checkBox;
        private System.Windows.Forms.CheckBox WRITE_SPI_MEM_PERIOD_checkBox;
        private System.Windows.Forms.CheckBox COM_PERIOD_checkBox;
        private System.Windows.Forms.CheckBox CAN_SPEED_checkBox;
        private System.Windows.Forms.CheckBox BT_NAME_checkBox;
        private System.Windows.Forms.CheckBox VRN_checkBox;
        private System.Windows.Forms.CheckBox SENSOR1_NAME_checkBox;
        private System.Windows.Forms.CheckBox SENSOR2_NAME_checkBox;
        private System.Windows.Forms.CheckBox SENSOR3_NAME_checkBox;
        private System.Windows.Forms.CheckBox SENSOR4_NAME_checkBox;
        private System.Windows.Forms.CheckBox SENSOR5_NAME_checkBox;
        private System.Windows.Forms.CheckBox WIRE_LEN_ADC3_checkBox;
        private System.Windows.Forms.CheckBox WIRE_LEN_ADC6_checkBox;
        private System.Windows.Forms.CheckBox SENSOR6_NAME_checkBox;
        private System.Windows.Forms.CheckBox WIRE_LEN_ADC4_checkBox;
        private System.Windows.Forms.CheckBox WIRE_S_ADC1_checkBox;
        private System.Windows.Forms.CheckBox WIRE_LEN_ADC2_checkBox;
        private System.Windows.Forms.CheckBox WIRE_LEN_ADC5_checkBox;
        private System.Windows.Forms.CheckBox WIRE_S_ADC2_checkBox;
        private System.Windows.Forms.CheckBox WIRE_S_ADC3_checkBox;
        private System.Windows.Forms.CheckBox SENSORS_INFO_checkBox;
        private System.Windows.Forms.CheckBox WIRE_LEN_ADC1_checkBox;
        private System.Windows.Forms.CheckBox WIRE_S_ADC4_checkBox;
        private System.Windows.Forms.CheckBox WIRE_S_ADC5_checkBox;
        private System.Windows.Forms.CheckBox WIRE_S_ADC6_checkBox;
        private System.Windows.Forms.CheckBox IN1_MODE_checkBox;
        private System.Windows.Forms.CheckBox IN2_MODE_checkBox;
        private System.Windows.Forms.CheckBox MOBILESETTINGS_checkBox;
        private System.Windows.Forms.CheckBox OWNER_NAME_checkBox;
        private System.Windows.Forms.CheckBox ALLOW_MANAGE_checkBox;
        private System.Windows.Forms.Button ExportSettingCancelButton;
        private System.Windows.Forms.Button ExportSettingOkButton;
        private System.Windows.Forms.CheckBox CAN_PERIOD_checkBox;
    }
}
