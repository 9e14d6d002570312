/*
 * Handles the edits on the extra-parameters screen and turns them into device configuration work.
 * Edit handlers filter and range-check text, pack zone choices into MainConfig.mergedAdcZones, and
 * enable or clear per-channel controls. Each accepted edit enables Apply and passes a parameter id
 * to Register.comPortManager.onParamsChanged. The per-channel control lists are indexed in
 * parallel, so position i in one list is the same channel in every other list. Public setters take
 * values read from the device, marshal onto the UI thread and update the controls and settingJson.
 * ApplyButton_Click runs every consistency check first and queues putParamsStackRequests only when
 * all of them pass.
 */
using Loader.screens;
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Loader.screens {
    public partial class DopParamsScreen : Screen {

        /// <summary>
        /// The regex deletes every run of characters other than digits, '.' and ','. For example,
        /// "12a.5" becomes "12.5". A typed minus sign is removed, so negative calibrations can't be
        /// entered.
        /// </summary>
        private void AdcCalibrateTextBox_TextChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            TextBox s = (TextBox)sender;
            s.Text = Regex.Replace(s.Text, "[^0-9\\.\\,]+", "");
        }
        /// <summary>
        /// Runs when the box loses focus. Both separators are rewritten to
        /// MainConfig.NumberDecimalSeparatorReplace before parsing, so "1.5" and "1,5" convert to
        /// the same value.
        /// </summary>
        private void AdcCalibrateTextBox_Validateing(object sender, System.ComponentModel.CancelEventArgs e) {
            TextBox s = (TextBox)sender;
            // The box's position in AdcCalibrateTextBoxList is the channel index. It serves as the
            // offset from CALIB_ADC1 and, plus one, as the channel number shown in the message.
            int id = AdcCalibrateTextBoxList.IndexOf(s);
            try {
                s.Text = s.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
                s.Text = s.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
                // An empty box makes Convert.ToSingle throw. It lands in the catch block like an
                // out-of-range value, so the default is restored.
                float value = Convert.ToSingle(s.Text);
                // The accepted range is 0 to 2000 inclusive. Both bounds throw only so that the
                // shared catch block handles them.
                if (value < 0.0f) { throw new Exception(); };
                if (value > 2000.0f) { throw new Exception(); };
                // One calibration id per channel, in the order of AdcCalibrateTextBoxList.
                Register.comPortManager.onParamsChanged(ConfigParamIdList.CALIB_ADC1 + id);
            } catch (Exception) {
                // The catch block restores the default, disables Apply and puts focus back on the
                // box. For example, entering 2500 in the third box reports channel 3 and rewrites
                // AdcCalibrateDefaultValue.
                MessageBoxManager.showWrongAdcCalibrate(id + 1);
                s.Text = AdcCalibrateDefaultValue;
                setApplyButtonEnableStatus(false);
                s.Focus();
            }
        }

        /// <summary>
        /// Channel i owns positions 2i and 2i+1 of mergedAdcZones. They are fed from bits 0 and 1
        /// of SelectedIndex + 1, so with i = 1 the pair is positions 2 and 3. Every combo from 0 up
        /// to the changed one is rewritten, and later combos are left alone.
        /// </summary>
        private void AdcZoneComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox temperatureZoneCB = sender as ComboBox;
            int id = AdcZoneComboBoxList.IndexOf(temperatureZoneCB);
            for (int i = 0; i <= id; i++) {
                // A cleared combo (SelectedIndex -1) yields 0, which clears both of that channel's
                // bits. SelectedIndex 3 yields 4, whose two low bits are both 0.
                MainConfig.mergedAdcZones = Functions.setBit(MainConfig.mergedAdcZones, (i * 2), Functions.getBit((AdcZoneComboBoxList[i].SelectedIndex) + 1, 0));
                MainConfig.mergedAdcZones = Functions.setBit(MainConfig.mergedAdcZones, (i * 2) + 1, Functions.getBit((AdcZoneComboBoxList[i].SelectedIndex) + 1, 1));
            }
            setApplyButtonEnableStatus(true);
            Register.comPortManager.onParamsChanged(ConfigParamIdList.SENSORS_INFO);
        }

        /// <summary>
        /// Enables or disables the channel's name, cable length, zone and wire-section controls to
        /// match the check box. Unchecking empties them. Checking fills defaults.
        /// </summary>
        private void AdcEnableCheckBox_CheckedChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            int id = AdcEnableCheckBoxList.IndexOf((CheckBox)sender);
            CheckBox currentCheckBox = sender as CheckBox;
            TextBox temperatureNameTB = AdcNameTextBoxList[id];
            TextBox cabelLenTB = AdcCabelLenTextBoxList[id];
            ComboBox temperatureZoneCB = AdcZoneComboBoxList[id];
            TextBox wireSTB = AdcWireSTextBoxList[id];
            temperatureNameTB.Enabled = currentCheckBox.Checked;
            cabelLenTB.Enabled = currentCheckBox.Checked;
            temperatureZoneCB.Enabled = currentCheckBox.Checked;
            wireSTB.Enabled = currentCheckBox.Checked;
            if (!currentCheckBox.Checked) {
                temperatureNameTB.Text = "";
                cabelLenTB.Text = "";
                wireSTB.Text = "";
                // Setting -1 leaves no zone selected. Because the index changes, the zone combo's
                // SelectedIndexChanged is raised. ApplyButton_Click rejects a missing zone only
                // for checked channels.
                temperatureZoneCB.SelectedIndex = -1;
            } else {
                // The default name gets the 1-based channel number appended. For example, index 0
                // gives AdcNameDefaultValue followed by "1".
                temperatureNameTB.Text = AdcNameDefaultValue + (id + 1);
                cabelLenTB.Text = AdcCabelLenDefaultValue;
                wireSTB.Text = AdcWireSDefaultValue;
                temperatureZoneCB.SelectedIndex = AdcZoneDefaultValue;
            }
            // The channel's three ids are all marked as changed whenever it is toggled.
            Register.comPortManager.onParamsChanged(ConfigParamIdList.SENSOR1_NAME + id);
            // Wire section and wire length are per-channel ids counted from ADC1, just like the
            // name.
            Register.comPortManager.onParamsChanged(ConfigParamIdList.WIRE_S_ADC1 + id);
            Register.comPortManager.onParamsChanged(ConfigParamIdList.WIRE_LEN_ADC1 + id);
        }

        /// <summary>
        /// Receives the device's answer for the RS485 mode. When called off the UI thread, it
        /// re-runs itself through Invoke and returns.
        /// </summary>
        public void setRs485_ModeComboBoxValue(ComRequest comRequest) {
            if (this.InvokeRequired) { this.Invoke(new Action<ComRequest>(setRs485_ModeComboBoxValue), comRequest); return; }
            // NUL characters are stripped before the answer is parsed as an index into
            // rs485ModeList. Non-numeric text makes Convert.ToInt32 throw. An index past the
            // list's end also throws. Neither is caught here.
            int num = Convert.ToInt32(comRequest.Answer.Replace("\0", ""));
            string val = Rs485ModeList.rs485ModeList[num];

            // The combo is searched by text rather than by number. If the combo lacks that string,
            // IndexOf returns -1 and the selection is cleared.
            Register.dopParamsScreen.RS485_ModeComboBox.SelectedIndex = Register.dopParamsScreen.RS485_ModeComboBox.Items.IndexOf(val);
            Register.comPortManager.getParamsStackRequests();
            // The raw answer, NULs included, is stored under the parameter's name.
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }
        /// <summary>
        /// Same flow as the RS485 setter, using rs232_1ModeList and the RS232-1 combo. Assigning
        /// SelectedIndex raises SelectedIndexChanged when the index actually changes.
        /// </summary>
        public void setRs232_1_ModeComboBoxValue(ComRequest comRequest) {
            if (this.InvokeRequired) { this.Invoke(new Action<ComRequest>(setRs232_1_ModeComboBoxValue), comRequest); return; }
            int num = Convert.ToInt32(comRequest.Answer.Replace("\0", ""));
            string val = Rs232_1ModeList.rs232_1ModeList[num];

            Register.dopParamsScreen.RS232_1_ModeComboBox.SelectedIndex = Register.dopParamsScreen.RS232_1_ModeComboBox.Items.IndexOf(val);
            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }
        /// <summary>
        /// Maps the selected text back to its position in rs232_1ModeList and stores that position
        /// in MainConfig.rs232_1_mode. The first match wins.
        /// </summary>
        private void RS232_1_ModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            string currValue = Register.dopParamsScreen.RS232_1_ModeComboBox.SelectedItem.ToString();
            for (int i = 0; i < Rs232_1ModeList.rs232_1ModeList.Length; i++) {
                if (currValue == Rs232_1ModeList.rs232_1ModeList[i]) { MainConfig.rs232_1_mode = i; break; };
            }

            Register.comPortManager.onParamsChanged(ConfigParamIdList.RS232_1_MODE);
        }
        /// <summary>
        /// Same flow as the RS485 setter, using rs232_2ModeList and the RS232-2 combo.
        /// </summary>
        public void setRs232_2_ModeComboBoxValue(ComRequest comRequest) {
            if (this.InvokeRequired) { this.Invoke(new Action<ComRequest>(setRs232_2_ModeComboBoxValue), comRequest); return; }
            int num = Convert.ToInt32(comRequest.Answer.Replace("\0", ""));
            string val = Rs232_2ModeList.rs232_2ModeList[num];

            Register.dopParamsScreen.RS232_2_ModeComboBox.SelectedIndex = Register.dopParamsScreen.RS232_2_ModeComboBox.Items.IndexOf(val);
            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }
        /// <summary>
        /// Matching is done by text because setDevType adds and removes items in this combo. The
        /// combo's index can therefore differ from the position in rs232_2ModeList.
        /// </summary>
        private void RS232_2_ModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            // A null selection matches no entry, so MainConfig.rs232_2_mode keeps its previous
            // value.
            string currValue = (string)Register.dopParamsScreen.RS232_2_ModeComboBox.SelectedItem;
            for (int i = 0; i < Rs232_2ModeList.rs232_2ModeList.Length; i++) {
                if (currValue == Rs232_2ModeList.rs232_2ModeList[i]) { MainConfig.rs232_2_mode = i; break; };
            }

            Register.comPortManager.onParamsChanged(ConfigParamIdList.RS232_2_MODE);
        }
        /// <summary>
        /// The checks run in a fixed order, and the first one that fails shows its message and
        /// returns. Only when every check passes is the configuration queued for sending.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e) {
            // At most one of the three ports may be set to MAIRCOM. For example, RS485 and RS232-2
            // both on MAIRCOM counts 2 and is rejected.
            int cntMaircomSelection = 0;
            if ((string)Register.dopParamsScreen.RS485_ModeComboBox.SelectedItem == "MAIRCOM") { cntMaircomSelection++; };
            if ((string)Register.dopParamsScreen.RS232_1_ModeComboBox.SelectedItem == "MAIRCOM") { cntMaircomSelection++; };
            if ((string)Register.dopParamsScreen.RS232_2_ModeComboBox.SelectedItem == "MAIRCOM") { cntMaircomSelection++; };
            if (cntMaircomSelection > 1) {
                MessageBoxManager.showWrongMaircomm();
                Register.dopParamsScreen.setApplyButtonEnableStatus(true);
                return;
            }

            // Reference type index 0 is rejected unless licenseType is 3 or the combo holds
            // exactly one item.
            if (Register.dopParamsScreen.RefTypeComboBox.SelectedIndex == 0 && MainConfig.licenseType != 3 && Register.dopParamsScreen.RefTypeComboBox.Items.Count != 1) {
                Register.connectedScreen.showState(false, "", -1);
                MessageBoxManager.showWrongRefType();
                Register.dopParamsScreen.setApplyButtonEnableStatus(true);
                return;
            }

            // A licenseType of 0 blocks Apply whatever else is selected.
            if (MainConfig.licenseType == 0) {
                MessageBoxManager.showWrongRefTypeVsLicense();
                Register.dopParamsScreen.setApplyButtonEnableStatus(true);
                return;
            }

            // Each enabled channel needs a name, a cable length, a wire section and a zone. The
            // reported channel is 1-based. These returns leave the Apply button's status as it is.
            for (int j = 0; j < AdcEnableCheckBoxList.Count; j++) {
                if (AdcEnableCheckBoxList[j].Checked) {
                    if (AdcNameTextBoxList[j].Text == "") {
                        MessageBoxManager.adcNameEmpty(j + 1);
                        return;
                    }

                    if (AdcCabelLenTextBoxList[j].Text == "") {
                        MessageBoxManager.adcCabelLenEmpty(j + 1);
                        return;
                    }

                    if (AdcWireSTextBoxList[j].Text == "") {
                        MessageBoxManager.adcWireSEmpty(j + 1);
                        return;
                    }

                    if (AdcZoneComboBoxList[j].SelectedIndex == -1) {
                        MessageBoxManager.adcZoneEmpty(j + 1);
                        return;
                    }
                }
            }

            // For each channel the maximum must not be below the minimum, so equal values pass. On
            // a failure, the code switches to the "Notifications" page and the page named
            // "tabPageAdc" plus the channel number, for example "tabPageAdc1" for i = 0.
            for (int i = 0; i < AdcMaxAllowableTemperatureValueTextBoxList.Count; i++) {
                if (Convert.ToSingle(AdcMaxAllowableTemperatureValueTextBoxList[i].Text) < Convert.ToSingle(AdcMinAllowableTemperatureValueTextBoxList[i].Text)) {
                    // Pages are found by Name. A page that has been removed from the control is
                    // not found, and the selection stays where it was.
                    for (int j = 0; j < tabControl.TabPages.Count; j++) {
                        if (tabControl.TabPages[j].Name == "Notifications") {
                            tabControl.SelectedIndex = j;
                            break;
                        }
                    }
                    for (int j = 0; j < AdcControlTabControl.TabPages.Count; j++) {
                        if (AdcControlTabControl.TabPages[j].Name == "tabPageAdc" + (i + 1)) {
                            AdcControlTabControl.SelectedIndex = j;
                            break;
                        }
                    }
                    AdcMaxAllowableTemperatureValueTextBoxList[i].Focus();
                    setApplyButtonEnableStatus(true);
                    MessageBoxManager.showWrongAdcAllowableTemperatureValue(AdcMinAllowableTemperatureValueLabel.Text, AdcMaxAllowableTemperatureValueLabel.Text, i + 1);
                    return;
                }
            }

            // Same minimum-versus-maximum check for setpoints, this time locating the page named
            // "tabPageSetpoint" plus the setpoint number.
            for (int i = 0; i < SetpointMaxAllowableTemperatureValueTextBoxList.Count; i++) {
                if (Convert.ToSingle(SetpointMinAllowableTemperatureValueTextBoxList[i].Text) > Convert.ToSingle(SetpointMaxAllowableTemperatureValueTextBoxList[i].Text)) {
                    for (int j = 0; j < tabControl.TabPages.Count; j++) {
                        if (tabControl.TabPages[j].Name == "Notifications") {
                            tabControl.SelectedIndex = j;
                            break;
                        }
                    }
                    for (int j = 0; j < SetpointControlTabControl.TabPages.Count; j++) {
                        if (SetpointControlTabControl.TabPages[j].Name == "tabPageSetpoint" + (i + 1)) {
                            SetpointControlTabControl.SelectedIndex = j;
                            break;
                        }
                    }
                    SetpointMaxAllowableTemperatureValueTextBoxList[i].Focus();
                    MessageBoxManager.showWrongSetpointAllowableTemperatureValue(SetpointMinAllowableTemperatureValueLabel.Text, SetpointMaxAllowableTemperatureValueLabel.Text, i + 1);
                    setApplyButtonEnableStatus(true);
                    return;
                }
            }

            // The CAN frequency must be at least the reference frequency. On failure the CAN combo
            // is given the reference combo's text. Apply is disabled here, unlike the other
            // rejections.
            if (MainConfig.canFreq < MainConfig.refFreq) {
                MessageBoxManager.showWrongCanFreq();
                CanFreqComboBox.Text = RefFreqComboBox.Text;
                setApplyButtonEnableStatus(false);
                return;
            }


            // Reached only after every check passes. The progress state is shown, then the stacked
            // parameter requests are queued.
            setApplyButtonEnableStatus(false);
            Register.connectedScreen.showState(true, "Конфигурирование устройства:", 5);
            Register.comPortManager.putParamsStackRequests(null);
        }



        /// <summary>
        /// Configures pages and controls for MainConfig.iqfDeviceType and MainConfig.licenseType,
        /// and records the device type in settingJson as text.
        /// </summary>
        public void setDevType() {
            if (Register.mainForm.InvokeRequired) { this.Invoke(new Action(setDevType)); return; }
            settingJson["DEVICETYPE"] = MainConfig.iqfDeviceType.ToString();
            hideTabPage(debugTabPage);
            hideTabPage(csvTabPage);

            // Types 0 and 1 lose the Params and ADC pages and the SPI write-frequency controls.
            // Any other value besides 2 and 3 leaves the pages as they are.
            if (MainConfig.iqfDeviceType <= 1) {
                hideTabPage(Params);
                hideTabPage(adcTabPage);
                AdcControlTabControl.Enabled = false;
                WriteToSpiFreqLabel.Enabled = false;
                WriteToSpiFreqComboBox.Enabled = false;
            } else if (MainConfig.iqfDeviceType == 2) {
                // Removing a page and re-adding it appends it to the end. Running these pairs in
                // sequence rebuilds the order Dop, IO, Adc, Notifications, Params, Ports after
                // whatever pages remain.
                hideTabPage(Dop); showTabPage(Dop);
                hideTabPage(IO); showTabPage(IO);
                hideTabPage(Adc); showTabPage(Adc);
                hideTabPage(Notifications); showTabPage(Notifications);
                hideTabPage(Params); showTabPage(Params);
                hideTabPage(Ports); showTabPage(Ports);
                showTabPage(adcTabPage);
                AdcControlTabControl.Enabled = true;
                WriteToSpiFreqLabel.Enabled = true;
                WriteToSpiFreqComboBox.Enabled = true;
                // The chained assignment sets Enabled to false and then copies that false into
                // Checked. A change in Checked raises CheckedChanged, which can clear the
                // channel's fields. Channels 3 to 6 are also taken off the ADC control pages.
                Adc3EnableCheckBox.Checked = Adc3EnableCheckBox.Enabled = false;
                Adc4EnableCheckBox.Checked = Adc4EnableCheckBox.Enabled = false;
                Adc5EnableCheckBox.Checked = Adc5EnableCheckBox.Enabled = false;
                Adc6EnableCheckBox.Checked = Adc6EnableCheckBox.Enabled = false;
                hideMobileBlockTabPage(tabPageAdc3);
                hideMobileBlockTabPage(tabPageAdc4);
                hideMobileBlockTabPage(tabPageAdc5);
                hideMobileBlockTabPage(tabPageAdc6);
            } else if (MainConfig.iqfDeviceType == 3) {
                hideTabPage(Dop); showTabPage(Dop);
                hideTabPage(IO); showTabPage(IO);
                hideTabPage(Adc); showTabPage(Adc);
                hideTabPage(Notifications); showTabPage(Notifications);
                hideTabPage(Params); showTabPage(Params);
                hideTabPage(Ports); showTabPage(Ports);
                showTabPage(adcTabPage);
                AdcControlTabControl.Enabled = true;
                WriteToSpiFreqLabel.Enabled = true;
                WriteToSpiFreqComboBox.Enabled = true;
                // Type 3 turns channels 3 to 6 on and shows their pages. Checking them fills the
                // default values described above.
                Adc3EnableCheckBox.Checked = Adc3EnableCheckBox.Enabled = true;
                Adc4EnableCheckBox.Checked = Adc4EnableCheckBox.Enabled = true;
                Adc5EnableCheckBox.Checked = Adc5EnableCheckBox.Enabled = true;
                Adc6EnableCheckBox.Checked = Adc6EnableCheckBox.Enabled = true;
                showMobileBlockTabPage(tabPageAdc3);
                showMobileBlockTabPage(tabPageAdc4);
                showMobileBlockTabPage(tabPageAdc5);
                showMobileBlockTabPage(tabPageAdc6);
            };

            // Runs after the device-type branch, so a license above 1 removes channels 3 to 6 even
            // on type 3. It also disables the reference type and setpoint controls.
            if (MainConfig.licenseType > 1) {
                RefTypeLabel.Enabled = false;
                RefTypeComboBox.Enabled = false;
                SetpointControlTabControl.Enabled = false;
                Adc3EnableCheckBox.Checked = Adc3EnableCheckBox.Enabled = false;
                Adc4EnableCheckBox.Checked = Adc4EnableCheckBox.Enabled = false;
                Adc5EnableCheckBox.Checked = Adc5EnableCheckBox.Enabled = false;
                Adc6EnableCheckBox.Checked = Adc6EnableCheckBox.Enabled = false;
                hideMobileBlockTabPage(tabPageAdc3);
                hideMobileBlockTabPage(tabPageAdc4);
                hideMobileBlockTabPage(tabPageAdc5);
                hideMobileBlockTabPage(tabPageAdc6);
            };

            // Each of the three entries is present only for device type 1. The contains check on
            // both sides makes repeated calls neither duplicate nor fail. Added entries go to the
            // end of the list.
            if ((MainConfig.iqfDeviceType != 1) && (RS232_2_ModeComboBox.Items.Contains("Datacold 500"))) { RS232_2_ModeComboBox.Items.Remove("Datacold 500"); } else
            if ((MainConfig.iqfDeviceType == 1) && (!RS232_2_ModeComboBox.Items.Contains("Datacold 500"))) { RS232_2_ModeComboBox.Items.Add("Datacold 500"); };

            if ((MainConfig.iqfDeviceType != 1) && (RS232_2_ModeComboBox.Items.Contains("Datacold 600"))) { RS232_2_ModeComboBox.Items.Remove("Datacold 600"); } else
            if ((MainConfig.iqfDeviceType == 1) && (!RS232_2_ModeComboBox.Items.Contains("Datacold 600"))) { RS232_2_ModeComboBox.Items.Add("Datacold 600"); };

            if ((MainConfig.iqfDeviceType != 1) && (RS232_2_ModeComboBox.Items.Contains("TOUCHPRINT"))) { RS232_2_ModeComboBox.Items.Remove("TOUCHPRINT"); } else
            if ((MainConfig.iqfDeviceType == 1) && (!RS232_2_ModeComboBox.Items.Contains("TOUCHPRINT"))) { RS232_2_ModeComboBox.Items.Add("TOUCHPRINT"); };

            // The debug, CSV and params pages end up hidden, and the debug page is shown again
            // only when MainConfig.isDebug is set.
            hideTabPage(debugTabPage);
            hideTabPage(csvTabPage);
            hideTabPage(paramsTabPage);
            if (MainConfig.isDebug) { showTabPage(debugTabPage); };
        }

        /// <summary>
        /// Add and remove are guarded by Contains, so repeated calls do nothing. A page that is
        /// shown again is appended after the existing ones.
        /// </summary>
        private void showMobileBlockTabPage(TabPage tabPage) {
            if (!AdcControlTabControl.TabPages.Contains(tabPage)) {
                AdcControlTabControl.TabPages.Add(tabPage);
            }
        }
        private void hideMobileBlockTabPage(TabPage tabPage) {
            if (AdcControlTabControl.TabPages.Contains(tabPage)) {
                AdcControlTabControl.TabPages.Remove(tabPage);
            }
        }
        /// <summary>
        /// Same guarded add and remove, applied to the main tabControl.
        /// </summary>
        public void showTabPage(TabPage tabPage) { if (!this.tabControl.TabPages.Contains(tabPage)) { this.tabControl.TabPages.Add(tabPage); }; }
        public void hideTabPage(TabPage tabPage) { if (this.tabControl.TabPages.Contains(tabPage)) { this.tabControl.TabPages.Remove(tabPage); }; }

		/// <summary>
		/// Success callback for getSectors. It restores the button and progress style, turns the
		/// sectors into CSV text and writes it to CsvHelper.Path, which getCsvDataButton_Click set.
		/// Any exception here, including a failed write, goes to onFailure.
		/// </summary>
		private void onComplete (byte[][] sectors)
		{
			try {
				Register.mainForm.setObjectEnabled("getCsvDataButton", true);
				Register.mainForm.setProgressBarStyle("getCsvDataProgress", ProgressBarStyle.Blocks);
				CsvHelper csvHelper = new CsvHelper();
				String csvData = csvHelper.getCsv (sectors);
				System.IO.File.WriteAllText (CsvHelper.Path, csvData);
				MessageBox.Show ("Csv файл сохранен по адресу: " + CsvHelper.Path);
			} catch (Exception x) {
				onFailure (x.Message);
			}
		}
		/// <summary>
		/// Shows a fixed message and restores the button and progress style, just as the success
		/// path does, so the export button is usable again.
		/// </summary>
		private void onFailure (String obj)
		{
            MessageBox.Show("Не удалось получить выгрузку");
            Register.mainForm.setObjectEnabled("getCsvDataButton", true);
			Register.mainForm.setProgressBarStyle("getCsvDataProgress", ProgressBarStyle.Blocks);
		}
		/// <summary>
		/// Passes the current and total counts to the progress bar named "getCsvDataProgress".
		/// </summary>
		private void onProgress (int cur, int total)
		{
            Register.mainForm.setProgressBarValue("getCsvDataProgress", cur, total);
		}
		/// <summary>
		/// Cancelling the dialog does nothing. On OK, the button is disabled until onComplete or
		/// onFailure re-enables it, and the chosen path is stored in CsvHelper.Path before the
		/// sector read starts at 0.
		/// </summary>
		private void getCsvDataButton_Click (object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog ();
			saveFileDialog.FileName = "export.csv";
			saveFileDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.RestoreDirectory = true;
			if (saveFileDialog.ShowDialog () == DialogResult.OK) {
				Register.mainForm.setObjectEnabled("getCsvDataButton", false);
				CsvHelper.Path = saveFileDialog.FileName;
				SectorsHelper sectorsHelper = new SectorsHelper();
				sectorsHelper.getSectors (0, onComplete, onFailure, onProgress);
			}
		}


        /// <summary>
        /// Inputs 1 and 2 may not use index pairs that differ by 4 with the smaller index in 1 to
        /// 3: (1,5), (2,6), (3,7), in either order. For example, input 1 at 2 and input 2 set to 6
        /// is rejected.
        /// </summary>
        private void InZoneComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            ComboBox currentCB = sender as ComboBox;
            int id = InZoneComboBoxList.IndexOf(currentCB);
            if ((InZoneComboBoxList[0].SelectedIndex == 1 && InZoneComboBoxList[1].SelectedIndex == 5)
                ||
                (InZoneComboBoxList[0].SelectedIndex == 5 && InZoneComboBoxList[1].SelectedIndex == 1)
                ||
                (InZoneComboBoxList[0].SelectedIndex == 2 && InZoneComboBoxList[1].SelectedIndex == 6)
                ||
                (InZoneComboBoxList[0].SelectedIndex == 6 && InZoneComboBoxList[1].SelectedIndex == 2)
                ||
                (InZoneComboBoxList[0].SelectedIndex == 3 && InZoneComboBoxList[1].SelectedIndex == 7)
                ||
                (InZoneComboBoxList[0].SelectedIndex == 7 && InZoneComboBoxList[1].SelectedIndex == 3)) {
                // The rejected combo is set back to its last accepted index. When this handler is
                // attached to the combo, that assignment raises it again. The restored pair then
                // passes the check and is recorded.
                InZoneComboBoxList[id].SelectedIndex = InZoneComboBoxPrevSelectedindexList[id];
                MessageBoxManager.showWrongIn_1_2_Mode();
                return;
            }
            // The index is stored only after passing the check, so the revert target is always the
            // last accepted index.
            InZoneComboBoxPrevSelectedindexList[id] = InZoneComboBoxList[id].SelectedIndex;
            if (id == 0) {
                Register.comPortManager.onParamsChanged(ConfigParamIdList.IN1_MODE);
            } else if (id == 1) {
                Register.comPortManager.onParamsChanged(ConfigParamIdList.IN2_MODE);
            }
            
        }

        /// <summary>
        /// Only EndScroll is acted on, so dragging the bar sends one command when it is released.
        /// Output 1 uses channel 5.
        /// </summary>
        private void Out1hScrollBar_Scroll(object sender, ScrollEventArgs e) {
            if (e.Type != ScrollEventType.EndScroll) { return; };
            sendExChannel(5, Out1hScrollBar.Value);
        }
        /// <summary>
        /// Output 2 uses channel 6.
        /// </summary>
        private void Out2hScrollBar_Scroll(object sender, ScrollEventArgs e) {
            if (e.Type != ScrollEventType.EndScroll) { return; };
            sendExChannel(6, Out2hScrollBar.Value);
        }
        /// <summary>
        /// Sends a newline-separated text request carrying the device password and the channel,
        /// then a 4-byte payload. The first byte pair is 0x4E20, and the second is pulse * 20000 /
        /// 100.
        /// </summary>
        private void sendExChannel (int channel, int pulse)
        {
			ComRequest comRequest = new ComRequest(null, RequestList.RL_EX_CHANNEL+MainConfig.currDevicePsw+ "\n"+ channel+ "\n0\n4\n0\n0");
			Register.comPortManager.sendRequest(comRequest);
			byte[] value = new Byte[4];
			Array.Copy (BitConverter.GetBytes (0x4E20), 0, value, 0, 2);
			// The low two bytes of the scaled value are taken. For example, pulse 50 gives 10000
			// (0x2710). Pulse 100 gives 20000, the same as the first pair. Values above 65535 keep
			// only their low 16 bits.
			Array.Copy (BitConverter.GetBytes (pulse * 20000 / 100), 0, value, 2, 2);
			// BitConverter writes the low byte first on little-endian machines, and reversing each
			// pair puts the high byte first. Pulse 50 therefore yields 4E 20 27 10.
			Array.Reverse (value, 0, 2);
			Array.Reverse (value, 2, 2);
			Register.comPortManager.sendByteArr(value);
        }



        /// <summary>
        /// Setter for values read from the device. Assigning SelectedIndex raises
        /// SelectedIndexChanged when the index changes, which updates the enabled boxes and marks
        /// MOBILESETTINGS as changed.
        /// </summary>
        public void setSetpointMethodOfTemperatureControlComboBox(int setpointID, int selectedIndex) {
            if (this.InvokeRequired) { this.Invoke(new Action<int, int>(setSetpointMethodOfTemperatureControlComboBox), setpointID, selectedIndex); return; }
            SetpointMethodOfTemperatureControlComboBoxList[setpointID].SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Mode 0 disables all three boxes. Mode 1 enables only the deviation box, and mode 2
        /// enables only the minimum and maximum. Any other index leaves the Enabled flags as they
        /// are but still marks MOBILESETTINGS.
        /// </summary>
        private void SetpointMethodOfTemperatureControlComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            int id = SetpointMethodOfTemperatureControlComboBoxList.IndexOf((ComboBox)sender);
            if (((ComboBox)sender).SelectedIndex == 0) {
                SetpointDeviationFromTheSetTemperatureTextBoxList[id].Enabled = false;
                SetpointMinAllowableTemperatureValueTextBoxList[id].Enabled = false;
                SetpointMaxAllowableTemperatureValueTextBoxList[id].Enabled = false;
            } else
            if (((ComboBox)sender).SelectedIndex == 1) {
                SetpointDeviationFromTheSetTemperatureTextBoxList[id].Enabled = true;
                SetpointMinAllowableTemperatureValueTextBoxList[id].Enabled = false;
                SetpointMaxAllowableTemperatureValueTextBoxList[id].Enabled = false;
            } else
            if (((ComboBox)sender).SelectedIndex == 2) {
                SetpointDeviationFromTheSetTemperatureTextBoxList[id].Enabled = false;
                SetpointMinAllowableTemperatureValueTextBoxList[id].Enabled = true;
                SetpointMaxAllowableTemperatureValueTextBoxList[id].Enabled = true;
            }

            setApplyButtonEnableStatus(true);
            // Every setpoint and channel control setting shares MOBILESETTINGS.
            Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
        }




        /// <summary>
        /// Same setter for ADC channels. The index is a position in
        /// AdcMethodOfTemperatureControlComboBoxList.
        /// </summary>
        public void setAdcMethodOfTemperatureControlComboBox(int adcID, int selectedIndex) {
            if (this.InvokeRequired) { this.Invoke(new Action<int, int>(setAdcMethodOfTemperatureControlComboBox), adcID, selectedIndex); return; }
            AdcMethodOfTemperatureControlComboBoxList[adcID].SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same mode-to-box mapping as for setpoints. ApplyButton_Click compares the minimum and
        /// maximum whether or not the boxes are enabled.
        /// </summary>
        private void AdcMethodOfTemperatureControlComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            int id = AdcMethodOfTemperatureControlComboBoxList.IndexOf((ComboBox)sender);
            if (((ComboBox)sender).SelectedIndex == 0) {
                AdcDeviationFromTheSetTemperatureTextBoxList[id].Enabled = false;
                AdcMinAllowableTemperatureValueTextBoxList[id].Enabled = false;
                AdcMaxAllowableTemperatureValueTextBoxList[id].Enabled = false;
            } else
            if (((ComboBox)sender).SelectedIndex == 1) {
                AdcDeviationFromTheSetTemperatureTextBoxList[id].Enabled = true;
                AdcMinAllowableTemperatureValueTextBoxList[id].Enabled = false;
                AdcMaxAllowableTemperatureValueTextBoxList[id].Enabled = false;
            } else
            if (((ComboBox)sender).SelectedIndex == 2) {
                AdcDeviationFromTheSetTemperatureTextBoxList[id].Enabled = false;
                AdcMinAllowableTemperatureValueTextBoxList[id].Enabled = true;
                AdcMaxAllowableTemperatureValueTextBoxList[id].Enabled = true;
            }

            setApplyButtonEnableStatus(true);
            Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
        }




        /// <summary>
        /// value.ToString() uses the current culture. The resulting text then passes through the
        /// box's TextChanged filter.
        /// </summary>
        public void setSetpointDeviationFromTheSetTemperatureTextBox(int setpointID, double value) {
            if (this.InvokeRequired) { this.Invoke(new Action<int, double>(setSetpointDeviationFromTheSetTemperatureTextBox), setpointID, value); return; }
            SetpointDeviationFromTheSetTemperatureTextBoxList[setpointID].Text = value.ToString();
        }
        /// <summary>
        /// The filter has no '-', so a negative deviation, typed or set, loses its sign.
        /// </summary>
        private void SetpointDeviationFromTheSetTemperatureTextBox_TextChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, "[^0-9\\.\\,]+", "");
        }
        /// <summary>
        /// Separators are normalized before the try block. Values above 102.3 throw, and so does
        /// empty text, so the default is restored. No lower bound is needed because the filter
        /// removes minus signs.
        /// </summary>
        private void SetpointDeviationFromTheSetTemperatureTextBox_Validateing(object sender, System.ComponentModel.CancelEventArgs e) {
            TextBox s = (TextBox)sender;
            s.Text = s.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            s.Text = s.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
            int id = SetpointDeviationFromTheSetTemperatureTextBoxList.IndexOf(s);
            try {
                if (Convert.ToSingle(s.Text) > 102.3f) { throw new Exception(); };
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            } catch (Exception) {
                s.Text = SetpointDeviationTemperatureDefaultValue;
                setApplyButtonEnableStatus(false);
                s.Focus();
                MessageBoxManager.showWrongSetpointDeviationTemperature(id + 1);
            }
        }








        /// <summary>
        /// Setter for a setpoint's minimum, indexed by position in
        /// SetpointMinAllowableTemperatureValueTextBoxList.
        /// </summary>
        public void setSetpointMinAllowableTemperatureValueTextBox(int setpointID, double value) {
            if (this.InvokeRequired) { this.Invoke(new Action<int, double>(setSetpointMinAllowableTemperatureValueTextBox), setpointID, value); return; }
            SetpointMinAllowableTemperatureValueTextBoxList[setpointID].Text = value.ToString();
        }
        /// <summary>
        /// This filter keeps '-', so "-1a2,5" becomes "-12,5". A misplaced minus such as "1-2"
        /// survives the filter and then fails to parse in Validateing.
        /// </summary>
        private void SetpointMinAllowableTemperatureValueTextBox_TextChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, "[^0-9\\.\\,\\-]+", "");
        }
        /// <summary>
        /// Accepts -50 to 50 inclusive and checks only this box. Whether the minimum exceeds the
        /// maximum is checked by ApplyButton_Click.
        /// </summary>
        private void SetpointMinAllowableTemperatureValueTextBox_Validateing(object sender, System.ComponentModel.CancelEventArgs e) {
            TextBox s = (TextBox)sender;
            s.Text = s.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            s.Text = s.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
            int id = SetpointMinAllowableTemperatureValueTextBoxList.IndexOf(s);
            try {
                float value = Convert.ToSingle(s.Text);
                if (value > 50.000 || value < -50.0) { throw new Exception(); };
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            } catch (Exception) {
                s.Text = SetpointMinAllowableTemperatureDefaultValue;
                setApplyButtonEnableStatus(false);
                s.Focus();
                MessageBoxManager.showWrongSetpointAllowableTemperature(id + 1);
            }
        }
        /// <summary>
        /// Setter for a setpoint's maximum, paired by index with the minimum box.
        /// </summary>
        public void setSetpointMaxAllowableTemperatureValueTextBox(int setpointID, double value) {
            if (this.InvokeRequired) { this.Invoke(new Action<int, double>(setSetpointMaxAllowableTemperatureValueTextBox), setpointID, value); return; }
            SetpointMaxAllowableTemperatureValueTextBoxList[setpointID].Text = value.ToString();
        }
        /// <summary>
        /// Same filter as the minimum box, keeping digits, separators and '-'.
        /// </summary>
        private void SetpointMaxAllowableTemperatureValueTextBox_TextChanged(object sender, EventArgs e) {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, "[^0-9\\.\\,\\-]+", "");
        }
        /// <summary>
        /// Same -50 to 50 check as the minimum. A failure restores
        /// SetpointMaxAllowableTemperatureDefaultValue and reports the 1-based setpoint number.
        /// </summary>
        private void SetpointMaxAllowableTemperatureValueTextBox_Validateing(object sender, System.ComponentModel.CancelEventArgs e) {
            TextBox s = (TextBox)sender;
            s.Text = s.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            s.Text = s.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
            int id = SetpointMaxAllowableTemperatureValueTextBoxList.IndexOf(s);
            try {
                float value = Convert.ToSingle(s.Text);
                if (value > 50.000 || value < -50.0) { throw new Exception(); };
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            } catch (Exception) {
                s.Text = SetpointMaxAllowableTemperatureDefaultValue;
                setApplyButtonEnableStatus(false);
                s.Focus();
                MessageBoxManager.showWrongSetpointAllowableTemperature(id + 1);
            }
        }

    }
}
