/*
 * Builds the get and put config strings for ADC3's wire-length parameter from Adc3CabelLenTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc3WireLenRequest : ComRequest
    {
        public Adc3WireLenRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 2;
            paramID = ConfigParamIdList.WIRE_LEN_ADC3;
            onGetOkCallback = Register.dopParamsScreen.setAdcCabelLenTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // For box text "3,2", the value field sent after paramID and a newline is "3.2",
            // followed by the NUL terminator.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc3CabelLenTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
