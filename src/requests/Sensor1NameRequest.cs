
/*
 * Builds the get and put config strings for SENSOR1_NAME, sending the text of Adc1NameTextBox and
 * reading back through setAdcNameTextBoxValue with okId 0.
 */
namespace Loader.requests
{
    class Sensor1NameRequest: ComRequest
    {
        public Sensor1NameRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 0;
            paramID = ConfigParamIdList.SENSOR1_NAME;
            onGetOkCallback = Register.dopParamsScreen.setAdcNameTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // Unlike the numeric fields, the name text gets no comma replacement and is sent
            // exactly as typed.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.Adc1NameTextBox.Text + "\0";

        }
    }
}
