/*
 * Handles the extra-parameter fields of DopParamsScreen. Setters write values read from the device
 * into text boxes and checkboxes. TextChanged handlers strip disallowed characters and enable the
 * apply button. Validating handlers normalise the decimal separator and range-check the value,
 * then either report the parameter as changed to Register.comPortManager or restore a default and
 * pull focus back. Checkbox loaders store the raw device answer in settingJson and call
 * getParamsStackRequests, and their CheckedChanged handlers skip change reporting during the first
 * stack read. GetDataResultReceived turns a JSON reply into name/value pairs for DeviceDataGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Loader.forms;
using Loader.requests;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Loader.helpers;
using System.Text.RegularExpressions;

namespace Loader.screens               
{
    public partial class DopParamsScreen : Screen                      
    {              
        /// <summary>
        /// May be called off the UI thread; Invoke re-enters this same method on the control's
        /// thread and returns, so the list lookup and Text assignment run on the UI thread.
        /// Assigning Text raises TextChanged, which enables the apply button. adcID indexes the
        /// list directly and must be in range.
        /// </summary>
        public void setAdcDeviationFromTheSetTemperatureTextBox(int adcID, double value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<int, double>(setAdcDeviationFromTheSetTemperatureTextBox), new object[] { adcID,  value});
                return;
            }

            AdcDeviationFromTheSetTemperatureTextBoxList[adcID].Text = ""+value;
        }

        /// <summary>
        /// Runs on every edit, including edits made in code. Anything but digits, '.' and ',' is
        /// removed, so "-1a2.5" becomes "12.5" and a minus sign cannot stay. Writing the filtered
        /// Text may raise this handler once more, and that pass finds nothing left to strip.
        /// </summary>
        private void AdcDeviationFromTheSetTemperatureTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, @"[^0-9\.\,]+", "");
        }

        /// <summary>
        /// Runs when focus leaves the box. A value that fails to parse or is above 102.3 is
        /// replaced by the default, focus is pulled back and the apply button is disabled. A value
        /// that passes marks MOBILESETTINGS as changed.
        /// </summary>
        private void AdcDeviationFromTheSetTemperatureTextBox_Validateing(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            // Both separators are mapped to MainConfig.NumberDecimalSeparatorReplace before
            // Convert.ToSingle parses the text, so "1.5" and "1,5" are read alike.
            textBox.Text = textBox.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            textBox.Text = textBox.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
            // The box's position in its list, shown one-based in the error message.
            int adcModuleIndex = AdcDeviationFromTheSetTemperatureTextBoxList.IndexOf(textBox);

            try
            {
                // Empty or unparsable text throws inside Convert.ToSingle and takes the same catch
                // path as an out-of-range value. For example, "103" parses to 103, which is above
                // 102.3 and is rejected, while "102.3" is accepted.
                if (Convert.ToSingle(textBox.Text) > 102.3f)
                {
                    throw new Exception();
                }
                // MOBILESETTINGS is shared by every field on this screen that is validated on
                // leaving focus.
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            }
            catch (Exception)
            {
                // Resetting the text raises TextChanged, which enables the apply button, so
                // disabling it has to come after this line.
                textBox.Text = AdcDeviationTemperatureDefaultValue;
                setApplyButtonEnableStatus(false);
                textBox.Focus();
                MessageBoxManager.showWrongAdcDeviationTemperature(adcModuleIndex + 1);
            }
        }

        /// <summary>
        /// Uses the same UI-thread marshalling as the deviation setter, and its Text assignment
        /// also enables the apply button through TextChanged.
        /// </summary>
        public void setAdcMinAllowableTemperatureValueTextBox(int adcID, double value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<int, double>(setAdcMinAllowableTemperatureValueTextBox), new object[] { adcID, value });
                return;
            }
            AdcMinAllowableTemperatureValueTextBoxList[adcID].Text = "" + value;
        }

        /// <summary>
        /// Unlike the deviation filter, this one keeps '-' so negative limits can be typed. A
        /// string such as "--5" survives the filter and is then rejected when parsed.
        /// </summary>
        private void AdcMinAllowableTemperatureValueTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, @"[^0-9\.\,\-]+", "");
        }

        private void AdcMinAllowableTemperatureValueTextBox_Validateing(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            textBox.Text = textBox.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            textBox.Text = textBox.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);
            int adcModuleIndex = AdcMinAllowableTemperatureValueTextBoxList.IndexOf(textBox);

            try
            {
                float newValue = Convert.ToSingle(textBox.Text);
                // Accepts -50 to 50 inclusive. Values such as -50.5 or 51 are replaced by
                // AdcMinAllowableTemperatureDefaultValue.
                if (newValue > 50f || newValue < -50f)
                {
                    throw new Exception();
                }
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            }
            catch (Exception)
            {
                textBox.Text = AdcMinAllowableTemperatureDefaultValue;
                setApplyButtonEnableStatus(false);
                textBox.Focus();
                // The minimum and maximum boxes share this message and are told apart only by the
                // module number.
                MessageBoxManager.showWrongAdcAllowableTemperature(adcModuleIndex + 1);
            }
        }

        public void setAdcMaxAllowableTemperatureValueTextBox(int adcID, double value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<int, double>(setAdcMaxAllowableTemperatureValueTextBox), new object[] { adcID, value });
                return;
            }
            AdcMaxAllowableTemperatureValueTextBoxList[adcID].Text = "" + value;
        }

        private void AdcMaxAllowableTemperatureValueTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, @"[^0-9\.\,\-]+", "");
        }

        /// <summary>
        /// Follows the same steps and the same -50 to 50 range as the minimum box, but falls back
        /// to AdcMaxAllowableTemperatureDefaultValue.
        /// </summary>
        private void AdcMaxAllowableTemperatureValueTextBox_Validateing(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            textBox.Text = textBox.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            textBox.Text = textBox.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);

            int adcModuleIndex = AdcMaxAllowableTemperatureValueTextBoxList.IndexOf(textBox);

            try
            {
                float newValue = Convert.ToSingle(textBox.Text);
                if (newValue > 50f || newValue < -50f)
                {
                    throw new Exception();
                }
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            }
            catch (Exception)
            {
                textBox.Text = AdcMaxAllowableTemperatureDefaultValue;
                setApplyButtonEnableStatus(false);
                textBox.Focus();
                MessageBoxManager.showWrongAdcAllowableTemperature(adcModuleIndex + 1);
            }
        }

        /// <summary>
        /// This setter has no Invoke step, so callers must already be on the UI thread.
        /// </summary>
        public void setAfztMaxValueTextBox(int value)
        {
            AfztMaxValueTextBox.Text = "" + value;
        }

        /// <summary>
        /// Only digits survive, so "1.5" becomes "15" and a minus sign cannot be entered.
        /// </summary>
        private void AfztMaxValueTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, @"[^0-9]+", "");
        }

        /// <summary>
        /// Reads AfztMaxValueTextBox directly rather than sender. The range is 0 to 255 inclusive,
        /// so "256" is rejected. A digit string too long for Int32 throws OverflowException and
        /// lands in the same catch.
        /// </summary>
        private void AfztMaxValueTextBox_Validateing(object sender, CancelEventArgs e)
        {
            try
            {
                int newValue = Convert.ToInt32(AfztMaxValueTextBox.Text);
                if(newValue<0 || newValue > 255)
                {
                    throw new Exception();
                }
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            }
            catch (Exception)
            {
                AfztMaxValueTextBox.Text = AfztMaxDefaultValue;
                setApplyButtonEnableStatus(false);
                AfztMaxValueTextBox.Focus();
                MessageBoxManager.showWrongMaxAfztMaxValue();
            }
        }

        /// <summary>
        /// This setter also has no Invoke step. The double is turned into text by string
        /// concatenation, so its format follows the current culture.
        /// </summary>
        public void setBatvMinValueTextBox(double value)
        {
            BatvMinValueTextBox.Text = "" + value;
        }

        private void BatvMinValueTextBox_TextChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);
            ((TextBox)sender).Text = Regex.Replace(((TextBox)sender).Text, @"[^0-9\.\,]+", "");
        }

        /// <summary>
        /// Allows 0 to 102 inclusive. Separator normalisation happens inside the try, and because
        /// the filter removes '-', only a value above 102 or unparsable text fails.
        /// </summary>
        private void BatvMinValueTextBox_Validateing(object sender, CancelEventArgs e)
        {
            try
            {
                BatvMinValueTextBox.Text = BatvMinValueTextBox.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
                BatvMinValueTextBox.Text = BatvMinValueTextBox.Text.Replace(",", MainConfig.NumberDecimalSeparatorReplace);

                float newValue = Convert.ToSingle(BatvMinValueTextBox.Text);
                if (newValue < 0f || newValue > 102f)
                {
                    throw new Exception();
                }
                Register.comPortManager.onParamsChanged(ConfigParamIdList.MOBILESETTINGS);
            }
            catch (Exception)
            {
                BatvMinValueTextBox.Text = BatvMinDefaultValue;
                setApplyButtonEnableStatus(false);
                BatvMinValueTextBox.Focus();
                MessageBoxManager.showWrongBatvMinValue();
            }
        }
       
        private void ControlDopButton_Click(object sender, EventArgs e)
        {
            // Opens modally, so this screen waits until mobileSettingsForm closes.
            Register.mobileSettingsForm.ShowDialog();
        }

        /// <summary>
        /// Answer may carry '\0' padding. Once that is stripped, only "0" unchecks the box, so
        /// "0\0" gives off while "1" or an empty answer give on. Setting Checked raises
        /// RefControlCheckBox_CheckedChanged. settingJson keeps the raw Answer, nulls included,
        /// under the name from getParamsNameByID.
        /// </summary>
        public void setRefControlCheckBox(ComRequest comRequest)
        {
            RefControlCheckBox.Checked = comRequest.Answer.Replace("\0", "") != "0";
            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }

        public void RefControlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while the first batch of parameters is being read, so that setting the box
            // from the device does not open RefControlForm or mark ALLOW_MANAGE as changed.
            if (Register.comPortManager.isItFirstStack)
            {
                return;
            }

            // RefControlForm opens only when the box becomes checked. Unchecking still enables
            // apply and marks ALLOW_MANAGE as changed below.
            if (RefControlCheckBox.Checked)
            {
                RefControlForm form = new RefControlForm();
                form.ShowDialog();
            }  
            
            Register.dopParamsScreen.setApplyButtonEnableStatus(true);
            Register.comPortManager.onParamsChanged(ConfigParamIdList.ALLOW_MANAGE);
        }

        private void GetDeviceDataButton_Click(object sender, EventArgs e)
        {
            requestsData();
        }      

        private void requestsData()
        {
            Register.comPortManager.sendRequest(new GetDataRequest());
        }

        /// <summary>
        /// Expects a JSON object whose top-level properties hold primitive values; {"a":"1","b":2}
        /// gives a→"1" and b→"2". A nested object or array value makes the string cast throw, and a
        /// non-object root makes the JProperty cast throw. In either case the message is logged to
        /// debugScreen and the grid keeps its old contents.
        /// </summary>
        public void GetDataResultReceived(string data)
        {
            try
            {
                Dictionary<string, string> items = new Dictionary<string, string>();

                dynamic json = JsonConvert.DeserializeObject(data);

                foreach (var dict in json)
                {
                    JProperty jProperty = (JProperty)dict;
                
                    items.Add(jProperty.Name, (string)jProperty.Value);
                }

                DeviceParamsDisplayHelper helper = new DeviceParamsDisplayHelper();
                helper.Show(DeviceDataGrid, items);
            }
            catch (Exception e)
            {
                Register.debugScreen.AppendLogTextBox("GetDataResult exception " + e.Message, false);
            }
        }

        /// <summary>
        /// Parses the answer the same way as setRefControlCheckBox. Setting Checked runs
        /// AdcSyncCheckBox_CheckedChanged.
        /// </summary>
        public void setAdcSyncCheckBox(ComRequest comRequest)
        {
            AdcSyncCheckBox.Checked = comRequest.Answer.Replace("\0", "") != "0";
            Register.comPortManager.getParamsStackRequests();
            settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = comRequest.Answer;
        }
        /// <summary>
        /// The value set by setAdcSyncCheckBox while loading is kept, but like the reference
        /// checkbox it marks nothing as changed.
        /// </summary>
        private void AdcSyncCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            MainConfig.adcSync = AdcSyncCheckBox.Checked ? 1 : 0;
            if (Register.comPortManager.isItFirstStack)
            {
                return;
            }

            Register.dopParamsScreen.setApplyButtonEnableStatus(true);
            Register.comPortManager.onParamsChanged(ConfigParamIdList.ADC_SYNC);
        }

        /// <summary>
        /// Removes the unit suffix from the selected text and parses what remains, so an item
        /// showing 9600 with its suffix stores 9600 in MainConfig.rs485Speed. RS485_SPEED is then
        /// marked changed.
        /// </summary>
        private void Rs485SpeedComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {                    
            setApplyButtonEnableStatus(true);
            MainConfig.rs485Speed = Convert.ToInt32(Rs485SpeedComboBox.Text.Replace(" кб/сек","")); 

            Register.comPortManager.onParamsChanged(ConfigParamIdList.RS485_SPEED);
        }

        private void CorrectTimeButton_Click(object sender, EventArgs e)
        {
            // Nothing here waits for a reply or reads one.
            CorrectTimeRequest request = new CorrectTimeRequest();            
            Register.comPortManager.sendRequest(request);
        }

        private void RS485_ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setApplyButtonEnableStatus(true);

            string mode = Register.dopParamsScreen.RS485_ModeComboBox.SelectedItem.ToString();

            // The selected text is matched against Rs485ModeList to get its index. If nothing
            // matches, rs485_mode keeps its previous value but RS485_MODE is still marked as
            // changed.
            for (int i = 0; i < Rs485ModeList.rs485ModeList.Length; i++)
            {
                if (mode == Rs485ModeList.rs485ModeList[i])
                {
                    MainConfig.rs485_mode = i;
                    break;
                }
            }
            Register.comPortManager.onParamsChanged(ConfigParamIdList.RS485_MODE);
        }

        /// <summary>
        /// Follows the designer pattern. components holds designer-created components and is
        /// disposed only when disposing is true, while base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
