using System;


namespace Loader.requests
{
    class Adc4WireLenRequest : ComRequest
    {
        public Adc4WireLenRequest()
        {
            update();
        }

        public override void update()
        {
            // okId 3 tells the shared setAdcCabelLenTextBoxValue handler to fill the fourth
            // cable-length box.
            okId = 3;
            paramID = 37;
            onGetOkCallback = Register.dopParamsScreen.setAdcCabelLenTextBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 37 + "\0";
            // The text is read when update runs; commas become dots so a decimal comma is sent as
            // a dot.
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 37 + "\n" + Register.dopParamsScreen.Adc4CabelLenTextBox.Text.Replace(",", ".") + "\0";
        }
    }
}
