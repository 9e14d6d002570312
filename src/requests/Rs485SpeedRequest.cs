using Loader.screens;

namespace Loader.requests
{
    /// <summary>
    /// Parameter 71, bus speed. The put string captures MainConfig.rs485Speed only when update()
    /// runs.
    /// </summary>
    class Rs485SpeedRequest : ComRequest
    {
        public Rs485SpeedRequest() : base()
        {
            update();
        }


        public override void update()
        {
            paramID = 71;
            onGetOkCallback = Register.dopParamsScreen.setRs485SpeedComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;

            // The number 71 here must stay equal to paramID.
            GetRequestStr = "$RL_GET_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 71 + "\0";
            PutRequestStr = "$RL_PUT_CONFIG" + "\n" + MainConfig.currDevicePsw + "\n" + 71 + "\n" + MainConfig.rs485Speed + "\0";
        }
    }
}
