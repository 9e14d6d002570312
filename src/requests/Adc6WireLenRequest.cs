/*
 * Builds the get and put config strings for ADC6's wire-length parameter, the last of the six,
 * from Adc6CabelLenTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc6WireLenRequest : ComRequest
    {
        public Adc6WireLenRequest()
        {
            update();
        }

        public override void update()
        {
            // okId 5 is the highest value used by the wire-length classes, which run from 0 to 5
            // for ADC1 to ADC6.
            okId = 5;
            paramID = ConfigParamIdList.WIRE_LEN_ADC6;
            onGetOkCallback = Register.dopParamsScreen.setAdcCabelLenTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc6CabelLenTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
