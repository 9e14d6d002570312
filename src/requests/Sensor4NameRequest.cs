
/*
 * Builds the get and put config strings for SENSOR4_NAME from Adc4NameTextBox, read back through
 * setAdcNameTextBoxValue.
 */
namespace Loader.requests
{
    class Sensor4NameRequest: ComRequest
    {
        public Sensor4NameRequest()
        {
            // The update call reads Adc4NameTextBox, so Register.dopParamsScreen must exist first,
            // or a NullReferenceException follows.
            update();
        }

        public override void update()
        {
            okId = 3;
            paramID = ConfigParamIdList.SENSOR4_NAME;
            onGetOkCallback = Register.dopParamsScreen.setAdcNameTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc4NameTextBox.Text + "\0";

        }
    }
}
