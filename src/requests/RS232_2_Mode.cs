
/*
 * Builds the get and put config strings for RS232_2_MODE, writing MainConfig.rs232_2_mode and
 * sending a read result to setRs232_2_ModeComboBoxValue.
 */
namespace Loader.requests
{
    class RS232_2_Mode : ComRequest
    {
        public RS232_2_Mode()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.RS232_2_MODE;
            onGetOkCallback = Register.dopParamsScreen.setRs232_2_ModeComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            // The get string ends after paramID and the NUL; only the put adds a second newline
            // and the value.
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.rs232_2_mode + "\0";
        }
    }
}
