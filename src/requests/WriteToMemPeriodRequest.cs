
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
            paramID = ConfigParamIdList.WRITE_SPI_MEM_PERIOD;
            onGetOkCallback = Register.dopParamsScreen.setWriteToSpiMemFreqComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The value comes from MainConfig.writeToSpiFreq, so it must be stored there before
            // update builds this string.
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.writeToSpiFreq + "\0";
       
        }
    }
}
