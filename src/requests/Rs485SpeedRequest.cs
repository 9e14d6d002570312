/*
 * Builds the get and put strings for the RS485_SPEED parameter. The get answer goes to a combo-box
 * setter on Register.dopParamsScreen, and the put carries MainConfig.rs485Speed as read when
 * update runs.
 */
using Loader.screens;

namespace Loader.requests
{
    class Rs485SpeedRequest : ComRequest
    {
        public Rs485SpeedRequest() : base()
        {
            update();
        }


        public override void update()
        {
            paramID = ConfigParamIdList.RS485_SPEED;
            onGetOkCallback = Register.dopParamsScreen.setRs485SpeedComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;

            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.rs485Speed + "\0";
        }
    }
}
