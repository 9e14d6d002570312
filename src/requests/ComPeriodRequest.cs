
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
            // No error callback is set here, so a failed read uses whatever the base class holds.
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.refFreq + "\0";        
        }
    }
}
