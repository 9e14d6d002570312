
/*
 * Builds the get and put config strings for COM_PERIOD, writing MainConfig.refFreq and passing a
 * read result to setRefFreqComboBoxValue.
 */
namespace Loader.requests
{
    class ComPeriodRequest : ComRequest
    {
        public ComPeriodRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.COM_PERIOD;
            onGetOkCallback = Register.dopParamsScreen.setRefFreqComboBoxValue;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The put value comes from MainConfig.refFreq rather than from a screen control.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.refFreq + "\0";        
        }
    }
}
