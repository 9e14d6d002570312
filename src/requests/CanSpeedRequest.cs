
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
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The value comes from MainConfig.canSpeed, so it must be set there before update.
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" +  MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.canSpeed + "\0";
        }
    }
}
