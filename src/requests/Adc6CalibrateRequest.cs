/*
 * Builds the read and the calibrate command for ADC channel 6; a failed read is passed to the
 * message box manager.
 */
using System;

namespace Loader.requests
{
    class Adc6CalibrateRequest : ComRequest
    {
        public Adc6CalibrateRequest()
        {
            update();
        }

        public override void update()
        {
            // okId 5 goes with channel 6 in the write, the same offset of one that ADC2 to ADC5
            // use.
            okId = 5;
            paramID = ConfigParamIdList.CALIB_ADC6;
            onGetOkCallback = Register.dopParamsScreen.setCalibrateValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";

            PutRequestStr = RequestList.RL_CALIBRATE_ADC + MainConfig.currDevicePsw + "\n" +
                6 + "\n" + Register.dopParamsScreen.Adc6CalibrateTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
