/*
 * Builds the get and put config strings for ADC4's WIRE_S parameter from Adc4WireSTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc4WireSRequest : ComRequest
    {
        public Adc4WireSRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 3;
            paramID = ConfigParamIdList.WIRE_S_ADC4;
            onGetOkCallback = Register.dopParamsScreen.setAdcWireSTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // An empty text box still yields a put string, with an empty value field between the
            // last newline and the NUL.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc4WireSTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
