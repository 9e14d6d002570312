
/*
 * Builds the get and put config strings for CAN_PERIOD, writing MainConfig.canFreq and handing a
 * read result to setCanFreqComboBoxValue.
 */
namespace Loader.requests
{
    class CanPeriodRequest : ComRequest
    {
        public CanPeriodRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.CAN_PERIOD;
            onGetOkCallback = Register.dopParamsScreen.setCanFreqComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // MainConfig.canFreq is turned into text by string concatenation at the moment update
            // runs.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.canFreq + "\0";
        }
    }
}
