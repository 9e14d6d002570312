/*
 * Builds the get and put config strings for ADC6's WIRE_S parameter from Adc6WireSTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc6WireSRequest : ComRequest
    {
        public Adc6WireSRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 5;
            paramID = ConfigParamIdList.WIRE_S_ADC6;
            onGetOkCallback = Register.dopParamsScreen.setAdcWireSTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // A value like "1,5" is sent as "1.5"; the get string has no value field, only paramID
            // before the NUL.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc6WireSTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
