/*
 * Builds the get and put config strings for ADC4's wire-length parameter from Adc4CabelLenTextBox.
 */
using System;


namespace Loader.requests
{
    class Adc4WireLenRequest : ComRequest
    {
        /// <summary>
        /// update fills the strings at construction and reads the screen, so
        /// Register.dopParamsScreen must already be set.
        /// </summary>
        public Adc4WireLenRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 3;
            paramID = ConfigParamIdList.WIRE_LEN_ADC4;
            onGetOkCallback = Register.dopParamsScreen.setAdcCabelLenTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc4CabelLenTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
