/*
 * Builds the get and put config strings for ADC5's wire-length parameter from Adc5CabelLenTextBox,
 * with okId 4.
 */
using System;


namespace Loader.requests
{
    class Adc5WireLenRequest : ComRequest
    {
        public Adc5WireLenRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 4;
            paramID = ConfigParamIdList.WIRE_LEN_ADC5;
            onGetOkCallback = Register.dopParamsScreen.setAdcCabelLenTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // Only commas are rewritten; any spaces or other characters in the box are sent as
            // typed.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc5CabelLenTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
