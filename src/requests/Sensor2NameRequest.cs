
/*
 * Builds the get and put config strings for SENSOR2_NAME from Adc2NameTextBox, read back through
 * setAdcNameTextBoxValue.
 */
namespace Loader.requests
{
    class Sensor2NameRequest: ComRequest
    {
        public Sensor2NameRequest()
        {
            update();
        }

        public override void update()
        {
            // All six sensor-name classes share setAdcNameTextBoxValue; they differ in okId (0 to
            // 5), paramID and text box.
            okId = 1;
            paramID = ConfigParamIdList.SENSOR2_NAME;
            onGetOkCallback = Register.dopParamsScreen.setAdcNameTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc2NameTextBox.Text + "\0";

        }
    }
}
