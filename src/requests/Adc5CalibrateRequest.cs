using System;

namespace Loader.requests
{
    class Adc5CalibrateRequest : ComRequest
    {
        public Adc5CalibrateRequest()
        {
            update();
        }

        public override void update()
        {
            // okId is passed back so the shared setCalibrateValue handler knows which channel
            // answered; 0 is the first channel.
            okId = 4;
            paramID = ConfigParamIdList.CALIB_ADC5;
            onGetOkCallback = Register.dopParamsScreen.setCalibrateValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + paramID + "\0";

            // The value is read from the text box at update time, and commas become dots so a
            // locale decimal comma reaches the device as a dot.
            PutRequestStr = "$RL_CALIBRATE_ADC" + "\n" + MainConfig.currDevicePsw + "\n" +
                5 + "\n" + Register.dopParamsScreen.Adc5CalibrateTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
