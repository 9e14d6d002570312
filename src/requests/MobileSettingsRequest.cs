using Loader.screens;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Loader.requests
{
    /// <summary>
    /// Parameter 56: the mobile application's settings from the "Приложение" tab, 64 bytes that go
    /// on the wire as "64", a zero byte and the bytes. Nine blocks of six bytes, the three
    /// setpoints then the six sensors: the control method in bits 0..1 and the allowed deviation
    /// in tenths of a degree in bits 2..11, then the minimum and the maximum in tenths of a degree
    /// as signed 16-bit little-endian values. Byte 54 is the coolant limit in degrees, bytes 55..56
    /// the battery limit in tenths of a volt; the rest stays zero.
    /// </summary>
    class MobileSettingsRequest : ComRequest
    {
        public const int Length = 64;
        private const int BlockSize = 6;
        private const int AfztMaxIndex = 54;
        private const int BatvMinIndex = 55;

        public MobileSettingsRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.MOBILESETTINGS;
            answerDataLength = Length;
            onGetOkCallback = onGetMobileSettingsAnswerOk;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestByteArr = Encoding.Default.GetBytes(RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Length + "\0").Concat(encode()).ToArray();
        }

        public void onGetMobileSettingsAnswerOk(ComRequest comRequest)
        {
            DopParamsScreen screen = Register.dopParamsScreen;
            if (screen.InvokeRequired)
            {
                screen.Invoke(new Action<ComRequest>(onGetMobileSettingsAnswerOk), comRequest);
                return;
            }

            // The answer is the length, a zero and the bytes.
            byte[] settings = Encoding.Default.GetBytes(comRequest.Answer.Substring(comRequest.Answer.IndexOf('\0') + 1));

            for (int i = 0; i < 3; i++)
            {
                screen.setSetpointMethodOfTemperatureControlComboBox(i, getMethod(settings, i));
                screen.setSetpointDeviationFromTheSetTemperatureTextBox(i, getDeviation(settings, i));
                screen.setSetpointMinAllowableTemperatureValueTextBox(i, getMin(settings, i));
                screen.setSetpointMaxAllowableTemperatureValueTextBox(i, getMax(settings, i));
            }
            for (int i = 0; i < 6; i++)
            {
                screen.setAdcMethodOfTemperatureControlComboBox(i, getMethod(settings, 3 + i));
                screen.setAdcDeviationFromTheSetTemperatureTextBox(i, getDeviation(settings, 3 + i));
                screen.setAdcMinAllowableTemperatureValueTextBox(i, getMin(settings, 3 + i));
                screen.setAdcMaxAllowableTemperatureValueTextBox(i, getMax(settings, 3 + i));
            }
            screen.setAfztMaxValueTextBox(getAfztMax(settings));
            screen.setBatvMinValueTextBox(getBatvMin(settings));

            Register.comPortManager.getParamsStackRequests();
            screen.settingJson[ConfigParamIdList.getParamsNameByID(comRequest.ParamID)] = Functions.ByteArrayToString(settings);
        }

        /// <summary>
        /// The tab's controls as the 64 bytes; a field that does not parse counts as 0.
        /// </summary>
        private byte[] encode()
        {
            DopParamsScreen screen = Register.dopParamsScreen;
            List<ComboBox> methods = screen.SetpointMethodOfTemperatureControlComboBoxList.Concat(screen.AdcMethodOfTemperatureControlComboBoxList).ToList();
            List<TextBox> deviations = screen.SetpointDeviationFromTheSetTemperatureTextBoxList.Concat(screen.AdcDeviationFromTheSetTemperatureTextBoxList).ToList();
            List<TextBox> mins = screen.SetpointMinAllowableTemperatureValueTextBoxList.Concat(screen.AdcMinAllowableTemperatureValueTextBoxList).ToList();
            List<TextBox> maxs = screen.SetpointMaxAllowableTemperatureValueTextBoxList.Concat(screen.AdcMaxAllowableTemperatureValueTextBoxList).ToList();

            byte[] settings = new byte[Length];
            for (int i = 0; i < methods.Count; i++)
            {
                Functions.copyBits(settings, i * BlockSize * 8, BitConverter.GetBytes(Math.Max(methods[i].SelectedIndex, 0)), 0, 2);
                Functions.copyBits(settings, i * BlockSize * 8 + 2, BitConverter.GetBytes(getTenths(deviations[i])), 0, 10);
                Array.Copy(BitConverter.GetBytes((short)getTenths(mins[i])), 0, settings, i * BlockSize + 2, 2);
                Array.Copy(BitConverter.GetBytes((short)getTenths(maxs[i])), 0, settings, i * BlockSize + 4, 2);
            }
            settings[AfztMaxIndex] = (byte)(getTenths(screen.AfztMaxValueTextBox) / 10);
            Array.Copy(BitConverter.GetBytes((ushort)getTenths(screen.BatvMinValueTextBox)), 0, settings, BatvMinIndex, 2);
            return settings;
        }

        private static int getTenths(TextBox textBox)
        {
            float value;
            float.TryParse(textBox.Text.Replace(".", MainConfig.NumberDecimalSeparatorReplace).Replace(",", MainConfig.NumberDecimalSeparatorReplace), out value);
            return (int)Math.Round(value * 10);
        }

        /// <summary>
        /// Block 0..2 is a setpoint, block 3..8 a sensor.
        /// </summary>
        public static int getMethod(byte[] settings, int block)
        {
            return BitConverter.ToInt32(Functions.copyBits(new byte[4], 0, settings, block * BlockSize * 8, 2), 0);
        }

        public static double getDeviation(byte[] settings, int block)
        {
            return BitConverter.ToInt32(Functions.copyBits(new byte[4], 0, settings, block * BlockSize * 8 + 2, 10), 0) / 10.0;
        }

        public static double getMin(byte[] settings, int block)
        {
            return BitConverter.ToInt16(settings, block * BlockSize + 2) / 10.0;
        }

        public static double getMax(byte[] settings, int block)
        {
            return BitConverter.ToInt16(settings, block * BlockSize + 4) / 10.0;
        }

        public static int getAfztMax(byte[] settings)
        {
            return settings[AfztMaxIndex];
        }

        public static double getBatvMin(byte[] settings)
        {
            return BitConverter.ToUInt16(settings, BatvMinIndex) / 10.0;
        }
    }
}
