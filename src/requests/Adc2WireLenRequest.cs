/*
 * Builds the get and put config strings for ADC2's wire-length parameter from Adc2CabelLenTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc2WireLenRequest : ComRequest
    {
        public Adc2WireLenRequest()
        {
            update();
        }

        public override void update()
        {
            // okId is 1 here and 0 in the ADC1 class, which uses the same
            // setAdcCabelLenTextBoxValue callback.
            okId = 1;
            paramID = ConfigParamIdList.WIRE_LEN_ADC2;
            onGetOkCallback = Register.dopParamsScreen.setAdcCabelLenTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc2CabelLenTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
