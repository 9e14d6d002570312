
/*
 * Builds the get and put config strings for SENSOR3_NAME from Adc3NameTextBox, read back through
 * setAdcNameTextBoxValue.
 */
namespace Loader.requests
{
    class Sensor3NameRequest: ComRequest
    {
        public Sensor3NameRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 2;
            paramID = ConfigParamIdList.SENSOR3_NAME;
            onGetOkCallback = Register.dopParamsScreen.setAdcNameTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // An empty text box gives an empty name field, so the string ends in a newline
            // followed directly by the NUL.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc3NameTextBox.Text + "\0";

        }
    }
}
