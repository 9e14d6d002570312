
/*
 * Builds the get and put config strings for CAN_SPEED, writing MainConfig.canSpeed and handing a
 * read result to setCanSpeedComboBoxValue.
 */
namespace Loader.requests
{
    class CanSpeedRequest : ComRequest
    {
        public CanSpeedRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.CAN_SPEED;
            onGetOkCallback = Register.dopParamsScreen.setCanSpeedComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The layout is the command, the password, a newline, paramID, a newline, the value,
            // and then a NUL.
            PutRequestStr = RequestList.RL_PUT_CONFIG +  MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.canSpeed + "\0";
        }
    }
}
