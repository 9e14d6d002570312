/*
 * Keeps the unit's extra settings and the matching form controls in step, in both directions. User
 * edits in combo boxes and text boxes are filtered, turned into numbers where needed, written to
 * MainConfig, and reported to Register.comPortManager by parameter id, with the Apply button
 * switched on or off along the way. Answers read back from the unit arrive as ComRequest objects
 * on any thread; each set...Value method first re-enters itself on the UI thread with Invoke,
 * cleans the answer of NUL characters and selects or fills the matching control. Every readback
 * then calls getParamsStackRequests, and all but the calibration one store the raw Answer in
 * settingJson under the parameter's name. Because a readback sets SelectedIndex or Text, the
 * user-edit handler of that control also runs whenever the value actually changes.
 */
using System;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;


namespace Loader.screens
{
    public partial class DopParamsScreen:Screen
    {
        /// <summary>
        /// Picks the CAN and RS485 speeds that suit the chosen unit model. Three models get one
        /// fixed CAN speed each and a locked box; any other model is reset to 250 and unlocked.
        /// Then the model's position in RefTypeList.refTypeList is stored and the change is
        /// reported.
        /// </summary>
        private void RefTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RefTypeComboBox.Text == "Carrier Vector 1350")
            {
                // Setting SelectedIndex raises CanSpeedComboBox_SelectedIndexChanged, which marks
                // CAN_SPEED as changed. The call that follows clears that mark, so a speed
                // forced by the unit model is not reported as a user edit. Keep this order.
                CanSpeedComboBox.SelectedIndex = CanSpeedComboBox.Items.IndexOf("500 кб/сек");
                Register.comPortManager.setParamNotChanged(ConfigParamIdList.CAN_SPEED);
                CanSpeedComboBox.Enabled = false;
            }
            else if (RefTypeComboBox.Text == "Carrier Xarios")
            {
                CanSpeedComboBox.SelectedIndex = CanSpeedComboBox.Items.IndexOf("250 кб/сек");
                Register.comPortManager.setParamNotChanged(ConfigParamIdList.CAN_SPEED);
                CanSpeedComboBox.Enabled = false;
            }
            else if (RefTypeComboBox.Text == "ThermoKing T-500")
            {
                CanSpeedComboBox.SelectedIndex = CanSpeedComboBox.Items.IndexOf("1000 кб/сек");
                Register.comPortManager.setParamNotChanged(ConfigParamIdList.CAN_SPEED);
                CanSpeedComboBox.Enabled = false;
            }
            else
            {
                // Unlike the fixed-speed branches, this one does not clear the CAN_SPEED mark. If
                // the index changes, the speed handler's report remains as a pending change.
                CanSpeedComboBox.SelectedIndex = CanSpeedComboBox.Items.IndexOf("250 кб/сек");
                CanSpeedComboBox.Enabled = true;
            }

            if (RefTypeComboBox.Text == "Zanotti DFZ/TFZ/UNO")
            {
                Rs485SpeedComboBox.SelectedIndex = Rs485SpeedComboBox.Items.IndexOf("9600 кб/сек");
                // This line follows the same order as the CAN case: the selection change marks
                // RS485_SPEED first, and this call then clears it.
                Register.comPortManager.setParamNotChanged(ConfigParamIdList.RS485_SPEED);
                Rs485SpeedComboBox.Enabled = false;
            }
            else
            {
                // Both branches select 9600; they differ only in whether the box stays editable
                // and whether the RS485_SPEED mark is cleared.
                Rs485SpeedComboBox.SelectedIndex = Rs485SpeedComboBox.Items.IndexOf("9600 кб/сек");
                Rs485SpeedComboBox.Enabled = true;
            }

            

            // Array.IndexOf works on the displayed text, so a model missing from refTypeList gives
            // -1. The combo box order does not have to match the list.
            MainConfig.refType = Array.IndexOf(RefTypeList.refTypeList, RefTypeComboBox.Text);

            setApplyButtonEnableStatus(true);
            // Changing the unit model reports both PUT_DATA and REF_TYPE.
            Register.comPortManager.onParamsChanged(ConfigParamIdList.PUT_DATA);
            Register.comPortManager.onParamsChanged(ConfigParamIdList.REF_TYPE);
        }

        /// <summary>
        /// Turns the shown period text into seconds, for example "2 мин" gives 120 and "1 час"
        /// gives 3600. Text that matches no case leaves MainConfig.refFreq as it was.
        /// </summary>
        private void RefFreqComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            switch (RefFreqComboBox.Text)
            {
                case "15 сек":
                    MainConfig.refFreq = 15;
                    break;
                case "30 сек":
                    MainConfig.refFreq = 30;
                    break;
                case "1 мин":
                    MainConfig.refFreq = 60;
                    break;
                case "2 мин":
                    MainConfig.refFreq = 120;
                    break;
                case "5 мин":
                    MainConfig.refFreq = 300;
                    break;
                case "15 мин":
                    MainConfig.refFreq = 900;
                    break;
                case "30 мин":
                    MainConfig.refFreq = 1800;
                    break;
                case "1 час":
                    MainConfig.refFreq = 3600;
                    break;
            }
            // COM_PERIOD is reported even when no case matched.
            Register.comPortManager.onParamsChanged(ConfigParamIdList.COM_PERIOD);
        }


        /// <summary>
        /// Stores the CAN speed as a plain number by removing the unit suffix from the shown text.
        /// </summary>
        private void CanSpeedComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);

            // For example "500 кб/сек" becomes "500" and then 500. Text without a number, such as
            // an empty selection, makes Convert.ToInt32 throw.
            MainConfig.canSpeed = Convert.ToInt32(CanSpeedComboBox.Text.Replace(" кб/сек", ""));

            Register.comPortManager.onParamsChanged(ConfigParamIdList.CAN_SPEED);
        }


        /// <summary>
        /// Same mapping as the period handler above, with three more steps: 2, 3 and 6 hours give
        /// 7200, 10800 and 21600 seconds.
        /// </summary>
        private void CanFreqComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            switch (CanFreqComboBox.Text)
            {
                case "15 сек":
                    MainConfig.canFreq = 15;
                    break;
                case "30 сек":
                    MainConfig.canFreq = 30;
                    break;
                case "1 мин":
                    MainConfig.canFreq = 60;
                    break;
                case "2 мин":
                    MainConfig.canFreq = 120;
                    break;
                case "5 мин":
                    MainConfig.canFreq = 300;
                    break;
                case "15 мин":
                    MainConfig.canFreq = 900;
                    break;
                case "30 мин":
                    MainConfig.canFreq = 1800;
                    break;
                case "1 час":
                    MainConfig.canFreq = 3600;
                    break;
                case "2 часа":
                    MainConfig.canFreq = 7200;
                    break;
                case "3 часа":
                    MainConfig.canFreq = 10800;
                    break;
                case "6 часов":
                    MainConfig.canFreq = 21600;
                    break;
            }
            // As with COM_PERIOD, CAN_PERIOD is reported even if the text matched no case.
            Register.comPortManager.onParamsChanged(ConfigParamIdList.CAN_PERIOD);
        }

        /// <summary>
        /// Maps the memory-write period text to seconds, from 60 up to 1800.
        /// </summary>
        private void WriteToSpiFreqComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);

            switch (WriteToSpiFreqComboBox.Text)
            {
                case "1 мин":
                    MainConfig.writeToSpiFreq = 60;
                    // Focused is true only while the box itself has input focus. So the warning is
                    // shown when the user picks one minute, and is normally not shown when a
                    // readback sets the same value.
                    if (WriteToSpiFreqComboBox.Focused) MessageBoxManager.showWriteToSpiMemWarning();
                    break;
                case "2 мин":
                    MainConfig.writeToSpiFreq = 120;
                    break;
                case "5 мин":
                    MainConfig.writeToSpiFreq = 300;
                    break;
                case "10 мин":
                    MainConfig.writeToSpiFreq = 600;
                    break;
                case "15 мин":
                    MainConfig.writeToSpiFreq = 900;
                    break;
                case "30 мин":
                    MainConfig.writeToSpiFreq = 1800;
                    break;
            }
            Register.comPortManager.onParamsChanged(ConfigParamIdList.WRITE_SPI_MEM_PERIOD);
        }

        /// <summary>
        /// Returns true only when a file with this fixed name exists in the process's current
        /// working directory and its whole contents equal the fixed string exactly, with no
        /// trimming. A trailing newline therefore gives false.
        /// </summary>
        public Boolean isEngeneerMode()
        {
            if (File.Exists(@"!!!.mode"))
            {
                if (File.ReadAllText(@"!!!.mode") == "WELRALIX") return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the model list from the unit's answer and selects the model the unit reports.
        /// In engineer mode every entry is offered. Otherwise an answer of 15 or 16 leaves a single
        /// entry in the list, and any other answer gives the standard list.
        /// </summary>
        public void setRefTypeComboBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setRefTypeComboBoxValue), new object[] { comRequest });
                return;
            }

            // NUL padding is removed, and the round trip through Int64 normalises the number:
            // "007" becomes "7". That normalised text is what connectedScreen receives. A
            // non-numeric answer throws here before any control is touched.
            String text = comRequest.Answer.Replace("\0", "");
            text = Convert.ToInt64(text).ToString();


            int refType = Convert.ToInt32(text);

            // Clearing the items and then setting SelectedIndex raises
            // RefTypeComboBox_SelectedIndexChanged. That handler re-applies the speed locks and
            // reports PUT_DATA and REF_TYPE.
            Register.dopParamsScreen.RefTypeComboBox.Items.Clear();

            if (isEngeneerMode())
            {
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Не выбран");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King SLX/T/UT");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Supra/Maxima");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Zanotti DFZ/TFZ/UNO");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermal Master 5100/8100/3500");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Vector 1550/1850");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Mitsubishi TNW/TU");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Vector 1350");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King SL-200");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King SL-300");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Xarios");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("ThermoKing T-500");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("ThermoKing CAN");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier MicroLink");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King V-Series");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("SuperSnow");
                Register.dopParamsScreen.RefTypeComboBox.Items.Add("SuperCool");
            }
            else
            {
                // Outside engineer mode, answers 15 and 16 each get a one-item list, so the user
                // cannot switch such a unit to another model.
                if (refType == 15)
                {
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("SuperSnow");
                }
                else if (refType == 16)
                {
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("SuperCool");
                }
                else
                {
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Не выбран");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King SLX/T/UT");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Supra/Maxima");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Zanotti DFZ/TFZ/UNO");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermal Master 5100/8100/3500");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Vector 1550/1850");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Mitsubishi TNW/TU");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Vector 1350");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King SL-200");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King SL-300");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier Xarios");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("ThermoKing T-500");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("ThermoKing CAN");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Carrier MicroLink");
                    Register.dopParamsScreen.RefTypeComboBox.Items.Add("Thermo King V-Series");
                }
            }

            // A number beyond the end of refTypeList selects the first list item and skips the
            // connectedScreen update.
            if (refType >= RefTypeList.refTypeList.Length)
            {
                Register.dopParamsScreen.RefTypeComboBox.SelectedIndex = 0;
            }
            else
            {
                // FindString does a case-insensitive prefix match against the list text and
                // returns -1 when nothing matches. With a one-item list, the selection lands only
                // if refTypeList[refType] matches that item.
                Register.dopParamsScreen.RefTypeComboBox.SelectedIndex = Register.dopParamsScreen.RefTypeComboBox.FindString(RefTypeList.refTypeList[refType]);
                Register.connectedScreen.setRefType(text);
            }


            // This is computed again after the selection, so MainConfig.refType follows the text
            // actually shown. That text may differ from the raw answer, and it is -1 when nothing
            // was selected.
            MainConfig.refType = Array.IndexOf(RefTypeList.refTypeList, RefTypeComboBox.Text);

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Turns the seconds from the unit back into the combo text. For example "300\0\0" becomes
        /// "300", then 300/60 = 5, then "5 мин".
        /// </summary>
        public void setWriteToSpiMemFreqComboBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setWriteToSpiMemFreqComboBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");
            text = Convert.ToInt64(text).ToString();
            switch (Convert.ToInt32(text))
            {
                case 60:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 120:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 300:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 600:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 900:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 1800:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
            }

            // A value matching no case keeps its plain digits. IndexOf then returns -1, which
            // clears the selection.
            Register.dopParamsScreen.WriteToSpiFreqComboBox.SelectedIndex = Register.dopParamsScreen.WriteToSpiFreqComboBox.Items.IndexOf(text);

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Reverse of RefFreqComboBox_SelectedIndexChanged. 15 and 30 become "15 сек" and "30 сек",
        /// the minute values are divided by 60, and 3600 becomes "1 час".
        /// </summary>
        public void setRefFreqComboBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setRefFreqComboBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");
            text = Convert.ToInt64(text).ToString();
            switch (Convert.ToInt32(text))
            {
                case 15:
                    text += " сек";
                    break;
                case 30:
                    text += " сек";
                    break;
                case 60:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 120:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 300:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 900:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 1800:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 3600:
                    text = (Convert.ToInt64(text) / 60 / 60).ToString() + " час";
                    break;
            }

            // The built text must equal an item exactly. Any other number gives index -1 and an
            // empty selection.
            Register.dopParamsScreen.RefFreqComboBox.SelectedIndex = Register.dopParamsScreen.RefFreqComboBox.Items.IndexOf(text);

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }


        /// <summary>
        /// Like the period readback above, with hour values as well. 7200 becomes "2 часа", 10800
        /// "3 часа" and 21600 "6 часов"; the word ending follows the number so the text matches the
        /// item exactly.
        /// </summary>
        public void setCanFreqComboBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setCanFreqComboBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");
            text = Convert.ToInt64(text).ToString();
            switch (Convert.ToInt32(text))
            {
                case 15:
                    text += " сек";
                    break;
                case 30:
                    text += " сек";
                    break;
                case 60:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 120:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 300:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 900:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 1800:
                    text = (Convert.ToInt64(text) / 60).ToString() + " мин";
                    break;
                case 3600:
                    text = (Convert.ToInt64(text) / 60 / 60).ToString() + " час";
                    break;
                case 7200:
                    text = (Convert.ToInt64(text) / 60 / 60).ToString() + " часа";
                    break;
                case 10800:
                    text = (Convert.ToInt64(text) / 60 / 60).ToString() + " часа";
                    break;
                case 21600:
                    text = (Convert.ToInt64(text) / 60 / 60).ToString() + " часов";
                    break;
            }

            Register.dopParamsScreen.CanFreqComboBox.SelectedIndex = Register.dopParamsScreen.CanFreqComboBox.Items.IndexOf(text);

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// For the three fixed-speed models, the model's speed replaces the unit's answer. Other
        /// models get the answer plus the unit suffix, and the box is unlocked.
        /// </summary>
        public void setCanSpeedComboBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setCanSpeedComboBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");

            // This reads the model currently shown, so it depends on the model readback having run
            // first.
            if (RefTypeComboBox.Text == "Carrier Vector 1350")
            {
                text = "500 кб/сек";
            }
            else if (RefTypeComboBox.Text == "Carrier Xarios")
            {
                text = "250 кб/сек";
            }
            else if (RefTypeComboBox.Text == "ThermoKing T-500")
            {
                text = "1000 кб/сек";
            }
            else
            {
                CanSpeedComboBox.Enabled = true;
                text += " кб/сек";
            }


            // Selecting here raises CanSpeedComboBox_SelectedIndexChanged when the index changes.
            // That handler reports CAN_SPEED, and this method does not clear the mark.
            Register.dopParamsScreen.CanSpeedComboBox.SelectedIndex = Register.dopParamsScreen.CanSpeedComboBox.Items.IndexOf(text);

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }
        /// <summary>
        /// For the one model whose RS485 speed the model handler locks, the fixed index 6 is
        /// selected and the unit's answer is ignored. Otherwise the answer plus the suffix is
        /// looked up in the items.
        /// </summary>
        public void setRs485SpeedComboBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setRs485SpeedComboBoxValue), new object[] { comRequest });
                return;
            }


            // This compares MainConfig.refType, so the model must already have been read back or
            // chosen. Otherwise the unlocked branch runs.
            if (MainConfig.refType == Array.IndexOf(RefTypeList.refTypeList, "Zanotti DFZ/TFZ/UNO"))
            {
                Register.dopParamsScreen.Rs485SpeedComboBox.SelectedIndex = 6;
                Rs485SpeedComboBox.Enabled = false;
            }
            else
            {
                Rs485SpeedComboBox.Enabled = true;
                String text = comRequest.Answer;
                text = text.Replace("\0", "");
                text += " кб/сек";
                Register.dopParamsScreen.Rs485SpeedComboBox.SelectedIndex = Register.dopParamsScreen.Rs485SpeedComboBox.Items.IndexOf(text);
            }

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Shows the Bluetooth name without its fixed prefix. DeviceNameTextBox_TextChanged adds
        /// the prefix back when it builds MainConfig.btName.
        /// </summary>
        public void setDeviceNameValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setDeviceNameValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
      
            // Regex.Escape makes the prefix match literally. The count of 1 passed to Replace
            // removes only its first occurrence, wherever it stands in the text.
            Regex regex = new Regex(Regex.Escape("iQF"));
            text = text.Replace("\0", "");

            Register.dopParamsScreen.DeviceNameTextBox.Text = regex.Replace(text,"",1);

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Shows the unit's registration text as stored, minus NUL padding. Setting Text runs
        /// VrnTextBox_TextChanged, which filters the text and reports VRN.
        /// </summary>
        public void setVrnValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setVrnValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");
            Register.dopParamsScreen.VrnTextBox.Text = text;

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Same as the registration readback, for the owner name. OwnerNameTextBox_TextChanged then
        /// filters the text and reports OWNER_NAME.
        /// </summary>
        public void setOwnerNameValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setOwnerNameValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");
            Register.dopParamsScreen.OwnerNameTextBox.Text = text;

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Keeps only Latin letters and digits. The Bluetooth name is the fixed prefix plus that
        /// text, so typing "Truck-7" stores the prefix followed by "Truck7".
        /// </summary>
        private void DeviceNameTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);

            DeviceNameTextBox.Text = Regex.Replace(DeviceNameTextBox.Text, "[^a-zA-Z0-9]", "");

            MainConfig.btName = "iQF"+ DeviceNameTextBox.Text;
            Register.comPortManager.onParamsChanged(ConfigParamIdList.BT_NAME);
        }

        /// <summary>
        /// Filters the same way as the device name, with no prefix, and reports VRN on every text
        /// change.
        /// </summary>
        private void VrnTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);

            VrnTextBox.Text = Regex.Replace(VrnTextBox.Text, "[^a-zA-Z0-9]", "");

            MainConfig.vrn = VrnTextBox.Text;
            Register.comPortManager.onParamsChanged(ConfigParamIdList.VRN);
        }

        /// <summary>
        /// Allows Cyrillic and Latin letters, digits and spaces. The letters ё and Ё lie outside
        /// the а-я and А-Я ranges, so they are removed too.
        /// </summary>
        private void OwnerNameTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);

            OwnerNameTextBox.Text = Regex.Replace(OwnerNameTextBox.Text, "[^а-яА-Яa-zA-Z0-9 ]", "");

            MainConfig.ownerName = OwnerNameTextBox.Text;

            Register.comPortManager.onParamsChanged(ConfigParamIdList.OWNER_NAME);
        }

        /// <summary>
        /// comRequest.OkId picks which zone combo box in InZoneComboBoxList is set.
        /// </summary>
        public void setInComboBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setInComboBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");

            // Answers "1" to "7" select the same index. Anything else, including "0", an empty
            // answer or a number with a leading zero, selects index 0.
            if (text == "1")
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 1;
            }
            else if (text == "2")
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 2;
            }
            else if (text == "3")
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 3;
            }
            else if (text == "4")
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 4;
            }
            else if (text == "5")
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 5;
            }
            else if (text == "6")
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 6;
            }
            else if (text == "7")
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 7;
            }
            else
            {
                Register.dopParamsScreen.InZoneComboBoxList[comRequest.OkId].SelectedIndex = 0;
            }

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// The sensor's name decides whether it is enabled. An empty answer unchecks the sensor and
        /// leaves its name box as it was; a non-empty answer checks it and shows the name.
        /// </summary>
        public void setAdcNameTextBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setAdcNameTextBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");

            // The cable length, wire section and zone readbacks below read this checkbox and name
            // box. They give the expected result only after this method has run for the same OkId.
            if (text == "")
            {
                AdcEnableCheckBoxList[comRequest.OkId].Checked = false;
            }
            else
            {
                AdcEnableCheckBoxList[comRequest.OkId].Checked = true;
                AdcNameTextBoxList[comRequest.OkId].Text = text;
            }


            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Shows the stored cable length, then blanks it when the sensor has no name or is
        /// disabled.
        /// </summary>
        public void setAdcCabelLenTextBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setAdcCabelLenTextBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");

            
            AdcCabelLenTextBoxList[comRequest.OkId].Text = text;
            // Both '.' and ',' are replaced with MainConfig.NumberDecimalSeparatorReplace, so
            // either form from the unit ends up with the same separator.
            AdcCabelLenTextBoxList[comRequest.OkId].Text = AdcCabelLenTextBoxList[comRequest.OkId].Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            AdcCabelLenTextBoxList[comRequest.OkId].Text = AdcCabelLenTextBoxList[comRequest.OkId].Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);

            if (AdcNameTextBoxList[comRequest.OkId].Text == "")
            {
                AdcCabelLenTextBoxList[comRequest.OkId].Text = "";
            }

            // For device type 2, sensors with OkId 2 to 5 are always unchecked. The check below
            // then blanks their cable length.
            if (MainConfig.iqfDeviceType == 2)
            {
                if (comRequest.OkId > 1 && comRequest.OkId < 6)
                {
                    AdcEnableCheckBoxList[comRequest.OkId].Checked = false;
                }
            }

            if (!AdcEnableCheckBoxList[comRequest.OkId].Checked)
            {
                AdcCabelLenTextBoxList[comRequest.OkId].Text = "";
            }

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Parses the wire section with the invariant culture, so the unit's '.' is read as a
        /// decimal point. The number is then written back in the current culture.
        /// </summary>
        public void setAdcWireSTextBoxValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setAdcWireSTextBoxValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");
            text = Convert.ToSingle(
                 text,
                     System.Globalization.CultureInfo.InvariantCulture).ToString();

            // Whole numbers get the separator and "00" added. For example "2" becomes "2,00" when
            // the separator is ','. "1.5" becomes "1,5" if the current culture writes ','.
            if(!text.Contains(MainConfig.NumberDecimalSeparatorReplace))
            {
                text += (MainConfig.NumberDecimalSeparatorReplace + "00");
            }

            AdcWireSTextBoxList[comRequest.OkId].Text = text;

            // As with cable length, the value is blanked for a sensor with no name or with its
            // checkbox cleared.
            if (AdcNameTextBoxList[comRequest.OkId].Text == "")
            {
                AdcWireSTextBoxList[comRequest.OkId].Text = "";
            }

            if (!AdcEnableCheckBoxList[comRequest.OkId].Checked)
            {
                AdcWireSTextBoxList[comRequest.OkId].Text = "";
            }

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        /// <summary>
        /// Formats the calibration value like the wire section, adding the separator and "00" to
        /// whole numbers. Unlike the other readbacks, it does not store the answer in settingJson.
        /// </summary>
        public void setCalibrateValue(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setCalibrateValue), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;
            text = text.Replace("\0", "");
            text = Convert.ToSingle(
                 text,
                     System.Globalization.CultureInfo.InvariantCulture).ToString();

            if (!text.Contains(MainConfig.NumberDecimalSeparatorReplace))
            {
                text += (MainConfig.NumberDecimalSeparatorReplace + "00");
            }

            AdcCalibrateTextBoxList[comRequest.OkId].Text = text;

            Register.comPortManager.getParamsStackRequests();

        }

        /// <summary>
        /// The answer packs two bits per sensor: sensor i uses bits 2i (low) and 2i+1 (high). A
        /// pair value of 0 to 3 becomes SelectedIndex -1 to 2.
        /// </summary>
        public void setAdcsZonesValues(ComRequest comRequest)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<ComRequest>(setAdcsZonesValues), new object[] { comRequest });
                return;
            }

            String text = comRequest.Answer;

            MainConfig.mergedAdcZones = Convert.ToInt32(text);

            // The loop covers six sensors, so all four ADC control lists must hold at least six
            // entries.
            for (int i = 0; i < 6; i++)
            {
                int bit = 0;

                bit = Functions.setBit(bit, 0, Functions.getBit(MainConfig.mergedAdcZones, i * 2));
                bit = Functions.setBit(bit, 1, Functions.getBit(MainConfig.mergedAdcZones, i * 2 + 1));

                // For example, an answer of 6 (binary 0110) gives sensor 0 the bits 0 and 1, value
                // 2, index 1. It gives sensor 1 the bits 1 and 0, value 1, index 0. A pair of 0
                // gives -1, which means no zone.
                AdcZoneComboBoxList[i].SelectedIndex = bit - 1;


                // A disabled sensor has its zone cleared and all its input boxes locked, whatever
                // bits the unit reported.
                if (!AdcEnableCheckBoxList[i].Checked)
                {
                    AdcZoneComboBoxList[i].SelectedIndex = -1;

                    AdcNameTextBoxList[i].Enabled = false;
                    AdcWireSTextBoxList[i].Enabled = false;
                    AdcZoneComboBoxList[i].Enabled = false;
                    AdcCabelLenTextBoxList[i].Enabled = false;
                }
            }

            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }


        /// <summary>
        /// Opens the device password dialog modally. Nothing on this screen changes after it
        /// closes.
        /// </summary>
        private void ChangeDevicePswButton_Click(object sender, EventArgs e)
        {
            ChangeDevicePswForm changeDevicePswForm = new ChangeDevicePswForm();
            changeDevicePswForm.ShowDialog();
        }

        /// <summary>
        /// Same as above, for the Bluetooth password dialog.
        /// </summary>
        private void ChangeBtPswButton_Click(object sender, EventArgs e)
        {
            ChangeBtPswForm changeBtPswForm = new ChangeBtPswForm();
            changeBtPswForm.ShowDialog();
        }

        /// <summary>
        /// One handler serves every sensor name box, found through sender. It keeps Cyrillic and
        /// Latin letters and digits only, and reports nothing until validation.
        /// </summary>
        private void AdcNameTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            setApplyButtonEnableStatus(true);
            textBox.Text = Regex.Replace(textBox.Text, "[^а-яА-Яa-zA-Z0-9]", "");
        }
        /// <summary>
        /// An empty name is rejected: Apply is disabled, the default name with the 1-based sensor
        /// number is restored, and focus stays on the box. A valid name reports SENSOR1_NAME + id.
        /// </summary>
        private void AdcNameTextBox_Validateing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // The box's position in AdcNameTextBoxList is the 0-based sensor number. The message
            // and default name use it plus 1, and the reported id is SENSOR1_NAME plus it, so the
            // per-sensor ids must follow each other.
            int id = AdcNameTextBoxList.IndexOf(textBox);

            if (textBox.Text == "")
            {
                MessageBoxManager.adcNameEmpty(id + 1);
                textBox.Text = AdcNameDefaultValue + (id + 1);
                setApplyButtonEnableStatus(false);
                textBox.Focus();
            }
            else
            {
                Register.comPortManager.onParamsChanged(ConfigParamIdList.SENSOR1_NAME + id);
            }
        }

        /// <summary>
        /// Drops everything but digits, '.' and ','. The decimal separator is settled later, in
        /// validation.
        /// </summary>
        private void AdcCabelLenTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            TextBox textBox = (TextBox)sender;

            textBox.Text = Regex.Replace(textBox.Text, "[^0-9\\.\\,]+", "");
        }
        /// <summary>
        /// Accepts a cable length only if it parses and lies in range. Any failure, whether the
        /// format or the range, goes to the catch block, which restores AdcCabelLenDefaultValue and
        /// turns Apply off.
        /// </summary>
        private void AdcCabelLenTextBox_Validateing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int id = AdcCabelLenTextBoxList.IndexOf(textBox);

            try
            {
                // After both replacements, Convert.ToSingle parses with the current culture. If
                // NumberDecimalSeparatorReplace is ',', then "1.5" becomes "1,5", giving 1.5,
                // which is accepted. "0" and "120" are rejected.
                textBox.Text = textBox.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
                textBox.Text = textBox.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
                Single f = Convert.ToSingle(textBox.Text);

                // The accepted cable length is in the range (0, 99.99]. A valid value reports
                // WIRE_LEN_ADC1 + id.
                if (f > 99.99) throw new Exception();
                if (f <= 0) throw new Exception();

                Register.comPortManager.onParamsChanged(ConfigParamIdList.WIRE_LEN_ADC1 + id);
            }
            catch (Exception)
            {
                MessageBoxManager.showWrongAdcCabelLen(id + 1);
                textBox.Text = AdcCabelLenDefaultValue;
                setApplyButtonEnableStatus(false);
                textBox.Focus();
            }
        }

        /// <summary>
        /// Same filter as the cable length box, for the wire section boxes.
        /// </summary>
        private void AdcWireSTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);

            TextBox textBox = (TextBox)sender;

            textBox.Text = Regex.Replace(textBox.Text, "[^0-9\\.\\,]+", "");
        }
        /// <summary>
        /// Same steps as cable length validation, with its own range and default. The position in
        /// AdcWireSTextBoxList gives the sensor and the offset from WIRE_S_ADC1.
        /// </summary>
        private void AdcWireSTextBox_Validateing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int id = AdcWireSTextBoxList.IndexOf(textBox);

            try
            {
                // For example, "2.5" becomes the value 2.5 and is accepted, while "6" or "0,0"
                // goes to the catch block.
                textBox.Text = textBox.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
                textBox.Text = textBox.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
                Single f = Convert.ToSingle(textBox.Text);

                // The accepted wire section is in the range (0, 5]. A valid value reports
                // WIRE_S_ADC1 + id.
                if (f > 5) throw new Exception();
                if (f <= 0) throw new Exception();

                Register.comPortManager.onParamsChanged(ConfigParamIdList.WIRE_S_ADC1 + id);
            }
            catch (Exception)
            {
                // An invalid value restores the default value, disables Apply and keeps focus on
                // the box before showing the message.
                textBox.Text = AdcWireSDefaultValue;
                setApplyButtonEnableStatus(false);
                textBox.Focus();
                MessageBoxManager.showWrongAdcWireS(id + 1);
            }
        }
    }
}
