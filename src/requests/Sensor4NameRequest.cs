
namespace Loader.requests
{
    class Sensor4NameRequest: ComRequest
    {
        public Sensor4NameRequest()
        {
            update();
        }

        public override void update()
        {
            // okId 3 routes the answer to the fourth name box through the shared
            // setAdcNameTextBoxValue handler.
            okId = 3;
            paramID = 25;
            onGetOkCallback = Register.dopParamsScreen.setAdcNameTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = "$RL_GET_CONFIG\n" + MainConfig.currDevicePsw + "\n" + 25 + "\0";
            // The name is sent unaltered, so a newline typed into it would split the frame into
            // extra fields.
            PutRequestStr = "$RL_PUT_CONFIG\n" + MainConfig.currDevicePsw + "\n" + 25 + "\n" + Register.dopParamsScreen.Adc4NameTextBox.Text + "\0";

        }
    }
}
