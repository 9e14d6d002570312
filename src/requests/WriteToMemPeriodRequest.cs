
namespace Loader.requests
{
    class WriteToMemPeriodRequest : ComRequest
    {
        public WriteToMemPeriodRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = 3;
            onGetOkCallback = Register.dopParamsScreen.setWriteToSpiMemFreqComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 3 + "\0";
            // The value comes from MainConfig.writeToSpiFreq, so it must be stored there before
            // update builds this string.
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 3 + "\n" + MainConfig.writeToSpiFreq + "\0";
       
        }
    }
}
