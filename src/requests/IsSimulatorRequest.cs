using System;

namespace Loader.requests
{
    /// <summary>
    /// Parameter 13: whether the device runs as a simulator. The read stores it in
    /// MainConfig.isDeviceSimulator, the write sends MainConfig.isSimulator; a null callback keeps
    /// the default one.
    /// </summary>
    class IsSimulatorRequest : ComRequest
    {
        public IsSimulatorRequest(Action<ComRequest> onPutOkCallback, Action<ComRequest> onPutErrCallback)
        {
            if (onPutOkCallback != null)
                this.onPutOkCallback = onPutOkCallback;
            if (onPutErrCallback != null)
                this.onPutErrCallback = onPutErrCallback;
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.SIMULATOR_FLAG;
            onGetOkCallback = onGetIsSimulatorAnswerOk;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + (MainConfig.isSimulator ? 1 : 0) + "\0";
        }

        public void onGetIsSimulatorAnswerOk(ComRequest comRequest)
        {
            MainConfig.isDeviceSimulator = comRequest.Answer.Replace("\0", "") == "1";
            Register.comPortManager.getParamsStackRequests();
        }
    }
}
