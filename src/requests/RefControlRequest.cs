/*
 * Builds the get and put strings for the ALLOW_MANAGE parameter. The get answer goes to a
 * check-box setter on Register.dopParamsScreen. The put sends 1 or 0 from that box's state when
 * update runs, so update must run again after the box changes.
 */
using Loader.screens;

namespace Loader.requests
{
    class RefControlRequest : ComRequest
    {

        public RefControlRequest() : base()
        {
            update();
        }

        public override void update()
        {
            okId = 0;
            paramID = ConfigParamIdList.ALLOW_MANAGE;
            onGetOkCallback = Register.dopParamsScreen.setRefControlCheckBox;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;

            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";

            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" 
                + (Register.dopParamsScreen.RefControlCheckBox.Checked? "1" : "0") + "\0";
        }
    }
}
