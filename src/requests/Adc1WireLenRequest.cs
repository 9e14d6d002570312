/*
 * Builds the get and put config strings for ADC1's wire-length parameter; the put carries the text
 * of Adc1CabelLenTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc1WireLenRequest : ComRequest
    {
        public Adc1WireLenRequest()
        {
            update();
        }

        public override void update()
        {
            // The six wire-length classes share one setter and differ in okId, which runs from 0
            // here up to 5 for ADC6.
            okId = 0;
            paramID = ConfigParamIdList.WIRE_LEN_ADC1;
            onGetOkCallback = Register.dopParamsScreen.setAdcCabelLenTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc1CabelLenTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
