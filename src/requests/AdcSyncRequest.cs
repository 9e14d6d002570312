
/*
 * Builds the get and put config strings for ADC_SYNC, writing MainConfig.adcSync and routing a
 * read result to setAdcSyncCheckBox.
 */
namespace Loader.requests
{
    class AdcSyncRequest : ComRequest
    {
        public AdcSyncRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.ADC_SYNC;
            onGetOkCallback = Register.dopParamsScreen.setAdcSyncCheckBox;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The value comes from MainConfig rather than from a control, so it must be stored
            // there before update runs.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.adcSync + "\0";
        }
    }
}
