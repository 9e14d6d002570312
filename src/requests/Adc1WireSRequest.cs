/*
 * Builds the get and put config strings for ADC1's WIRE_S parameter; the put sends the text of
 * Adc1WireSTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc1WireSRequest : ComRequest
    {
        public Adc1WireSRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 0;
            paramID = ConfigParamIdList.WIRE_S_ADC1;
            onGetOkCallback = Register.dopParamsScreen.setAdcWireSTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // Replace sends "0,75" as "0.75", and the text box is read only when update runs.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc1WireSTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
