/*
 * Builds the get and put config strings for ADC5's WIRE_S parameter from Adc5WireSTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc5WireSRequest : ComRequest
    {
        public Adc5WireSRequest()
        {
            update();
        }

        /// <summary>
        /// Calling this again after construction rebuilds both strings with the current password
        /// and text box value.
        /// </summary>
        public override void update()
        {
            okId = 4;
            paramID = ConfigParamIdList.WIRE_S_ADC5;
            onGetOkCallback = Register.dopParamsScreen.setAdcWireSTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc5WireSTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
