
/*
 * Builds the get and put config strings for SENSOR6_NAME from Adc6NameTextBox, read back through
 * setAdcNameTextBoxValue.
 */
namespace Loader.requests
{
    class Sensor6NameRequest: ComRequest
    {
        public Sensor6NameRequest()
        {
            update();
        }

        public override void update()
        {
            // okId 5 is the last of the six sensor-name indices, the same value the ADC6 wire
            // classes use.
            okId = 5;
            paramID = ConfigParamIdList.SENSOR6_NAME;
            onGetOkCallback = Register.dopParamsScreen.setAdcNameTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc6NameTextBox.Text + "\0";

        }
    }
}
