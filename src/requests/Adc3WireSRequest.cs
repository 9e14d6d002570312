/*
 * Builds the get and put config strings for ADC3's WIRE_S parameter using Adc3WireSTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc3WireSRequest : ComRequest
    {
        public Adc3WireSRequest()
        {
            update();
        }

        public override void update()
        {
            // okId is 2, the same as in the ADC3 wire-length class; the two differ in paramID,
            // setter and text box.
            okId = 2;
            paramID = ConfigParamIdList.WIRE_S_ADC3;
            onGetOkCallback = Register.dopParamsScreen.setAdcWireSTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc3WireSTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
