
/*
 * Builds the get and put config strings for SENSOR5_NAME from Adc5NameTextBox, read back through
 * setAdcNameTextBoxValue.
 */
namespace Loader.requests
{
    class Sensor5NameRequest: ComRequest
    {
        public Sensor5NameRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 4;
            paramID = ConfigParamIdList.SENSOR5_NAME;
            onGetOkCallback = Register.dopParamsScreen.setAdcNameTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The text is read when update runs, so after a new name is typed, update must run
            // again before this string reflects it.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc5NameTextBox.Text + "\0";

        }
    }
}
