/*
 * Builds the get and put config strings for ADC2's WIRE_S parameter; the put takes the text of
 * Adc2WireSTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc2WireSRequest : ComRequest
    {
        public Adc2WireSRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 1;
            paramID = ConfigParamIdList.WIRE_S_ADC2;
            onGetOkCallback = Register.dopParamsScreen.setAdcWireSTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // Both strings start with the command and the current device password, then
            // newline-separated fields, and end in a NUL character.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc2WireSTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
