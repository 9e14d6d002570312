
/*
 * Builds the get and put config strings for OWNER_NAME, writing MainConfig.ownerName and passing a
 * read result to setOwnerNameValue.
 */
namespace Loader.requests
{
    class OwnerNameRequest : ComRequest
    {
        public OwnerNameRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.OWNER_NAME;
            onGetOkCallback = Register.dopParamsScreen.setOwnerNameValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The owner name goes into the string unchanged and is taken from MainConfig when
            // update runs.
            PutRequestStr =  RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.ownerName + "\0";
        }
    }
}
