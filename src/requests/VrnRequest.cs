
/*
 * Builds the get and put config strings for VRN, writing MainConfig.vrn and passing a read result
 * to setVrnValue.
 */
namespace Loader.requests
{
    class VrnRequest : ComRequest
    {
        public VrnRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.VRN;
            onGetOkCallback = Register.dopParamsScreen.setVrnValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // MainConfig.vrn is inserted unchanged and is read when update runs.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.vrn + "\0";
        }
    }
}
