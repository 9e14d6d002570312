
/*
 * Builds the get and put config strings for BT_NAME, sending MainConfig.btName and passing a read
 * result to setDeviceNameValue.
 */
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
            paramID = ConfigParamIdList.BT_NAME;
            onGetOkCallback = Register.dopParamsScreen.setDeviceNameValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The name is inserted unchanged, with no comma replacement, and is read from
            // MainConfig when update runs.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.btName + "\0";
        }
    }
}
