
namespace Loader.requests
{
    class BtNameRequest : ComRequest
    {
        public BtNameRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = 11;
            onGetOkCallback = Register.dopParamsScreen.setDeviceNameValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 11 + "\0";
            // The value comes from MainConfig.btName, so it must be set there before update.
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 11 + "\n" + MainConfig.btName + "\0";
        }
    }
}
