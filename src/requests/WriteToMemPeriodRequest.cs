
/*
 * Builds the get and put config strings for WRITE_SPI_MEM_PERIOD, writing
 * MainConfig.writeToSpiFreq and passing a read result to setWriteToSpiMemFreqComboBoxValue.
 */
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
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The value is MainConfig.writeToSpiFreq as it stands when update runs, placed after
            // paramID and a newline and closed with a NUL.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.writeToSpiFreq + "\0";
       
        }
    }
}
