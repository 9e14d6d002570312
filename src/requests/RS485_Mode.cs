/*
 * Builds the get and put strings for the RS-485 mode parameter. The get answer goes to the
 * combo-box setter on Register.dopParamsScreen, and the put sends MainConfig.rs485_mode as it
 * stood when update ran.
 */
using Loader.screens;

namespace Loader.requests
{
    class RS485_Mode : ComRequest
    {
        public RS485_Mode()
        {
            update();
        }
  

        public override void update()
        {
            paramID = ConfigParamIdList.RS485_MODE;
            onGetOkCallback = Register.dopParamsScreen.setRs485_ModeComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;

            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.rs485_mode + "\0";
        }
    }
}
