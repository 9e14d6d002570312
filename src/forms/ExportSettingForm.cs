/*
 * Lets the user choose which device settings to export, then writes that subset of the shared
 * settings JSON to a file. Each checkbox starts checked and matches one top-level key; the OK
 * handler asks for a path, logs to the debug screen, drops the unchecked keys from a copy, writes
 * the result and closes. Cancel closes without writing anything.
 */
using Loader.forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Loader.forms
{
    public partial class ExportSettingForm : Form
    {
        public ExportSettingForm()
        {
            InitializeComponent();
            // Each new instance overwrites this shared reference, so it always points at the most
            // recently constructed form.
            Register.exportSettingForm = this;
        }

        //Кнопка сохранения настроек ХОУ
        private void ExportSettingOkButton_Click(object sender, EventArgs e)
        {
            //Выбираем файл для сохранения
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Куды сохранить?";
            // The dialog adds this extension when the user types a name without one.
            saveFileDialog.DefaultExt = ".json";
            saveFileDialog.FileName = "seldeRia_Settings";

            // If the save dialog is dismissed, nothing is logged or written and this form stays
            // open, so the user can change the selection and try again.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            Register.debugScreen.AppendLogTextBox("ExportAllSetting", true);

            // The keys are removed from a copy, so the shared settings keep them for later exports.
            JObject settingJson = (JObject)Register.dopParamsScreen.settingJson.DeepClone();
            //Удаляем из настроек ненужное
            if (!REF_TYPE_checkBox.Checked) settingJson.Remove("REF_TYPE");
            // JObject.Remove on a key that is not present returns false and changes nothing, so a
            // setting missing from settingJson is left out whatever its box says. Key names are
            // case-sensitive and must match exactly, or a cleared box will not remove its setting.
            if (!WRITE_SPI_MEM_PERIOD_checkBox.Checked) settingJson.Remove("WRITE_SPI_MEM_PERIOD");
            if (!COM_PERIOD_checkBox.Checked) settingJson.Remove("COM_PERIOD");
            if (!CAN_PERIOD_checkBox.Checked) settingJson.Remove("CAN_PERIOD");
            if (!CAN_SPEED_checkBox.Checked) settingJson.Remove("CAN_SPEED");
            if (!BT_NAME_checkBox.Checked) settingJson.Remove("BT_NAME");
            if (!VRN_checkBox.Checked) settingJson.Remove("VRN");
            if (!SENSOR1_NAME_checkBox.Checked) settingJson.Remove("SENSOR1_NAME");
            if (!SENSOR2_NAME_checkBox.Checked) settingJson.Remove("SENSOR2_NAME");
            if (!SENSOR3_NAME_checkBox.Checked) settingJson.Remove("SENSOR3_NAME");
            if (!SENSOR4_NAME_checkBox.Checked) settingJson.Remove("SENSOR4_NAME");
            if (!SENSOR5_NAME_checkBox.Checked) settingJson.Remove("SENSOR5_NAME");
            if (!SENSOR6_NAME_checkBox.Checked) settingJson.Remove("SENSOR6_NAME");
            if (!SENSORS_INFO_checkBox.Checked) settingJson.Remove("SENSORS_INFO");
            if (!WIRE_LEN_ADC1_checkBox.Checked) settingJson.Remove("WIRE_LEN_ADC1");
            if (!WIRE_LEN_ADC2_checkBox.Checked) settingJson.Remove("WIRE_LEN_ADC2");
            if (!WIRE_LEN_ADC3_checkBox.Checked) settingJson.Remove("WIRE_LEN_ADC3");
            if (!WIRE_LEN_ADC4_checkBox.Checked) settingJson.Remove("WIRE_LEN_ADC4");
            if (!WIRE_LEN_ADC5_checkBox.Checked) settingJson.Remove("WIRE_LEN_ADC5");
            if (!WIRE_LEN_ADC6_checkBox.Checked) settingJson.Remove("WIRE_LEN_ADC6");
            if (!WIRE_S_ADC1_checkBox.Checked) settingJson.Remove("WIRE_S_ADC1");
            if (!WIRE_S_ADC2_checkBox.Checked) settingJson.Remove("WIRE_S_ADC2");
            if (!WIRE_S_ADC3_checkBox.Checked) settingJson.Remove("WIRE_S_ADC3");
            if (!WIRE_S_ADC4_checkBox.Checked) settingJson.Remove("WIRE_S_ADC4");
            if (!WIRE_S_ADC5_checkBox.Checked) settingJson.Remove("WIRE_S_ADC5");
            if (!WIRE_S_ADC6_checkBox.Checked) settingJson.Remove("WIRE_S_ADC6");
            if (!IN1_MODE_checkBox.Checked) settingJson.Remove("IN1_MODE");
            if (!IN2_MODE_checkBox.Checked) settingJson.Remove("IN2_MODE");
            if (!MOBILESETTINGS_checkBox.Checked) settingJson.Remove("MOBILESETTINGS");
            if (!OWNER_NAME_checkBox.Checked) settingJson.Remove("OWNER_NAME");
            if (!ALLOW_MANAGE_checkBox.Checked) settingJson.Remove("ALLOW_MANAGE");

            // WriteAllText overwrites an existing file with the same name. If it throws, the form
            // stays open.
            File.WriteAllText(saveFileDialog.FileName, settingJson.ToString());
            // The OK button sets no DialogResult, so this call is what closes the form after a
            // successful write.
            Close();
        }

        //Кнопка закрытия без сохранения
        private void ExportSettingCancelButton_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton, so pressing Escape runs this handler
            // too.
            Close();
        }
    }
}
