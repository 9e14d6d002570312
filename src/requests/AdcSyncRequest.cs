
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
            paramID = 69;
            onGetOkCallback = Register.dopParamsScreen.setAdcSyncCheckBox;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 69 + "\0";
            // MainConfig.adcSync is concatenated with its ToString form, which is the form the
            // device receives.
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 69 + "\n" + MainConfig.adcSync + "\0";
        }
    }
}
