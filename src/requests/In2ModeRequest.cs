
/*
 * Builds the get and put config strings for IN2_MODE from the selected index of In2ZoneComboBox,
 * read back through setInComboBoxValue.
 */
namespace Loader.requests
{
    class In2ModeRequest : ComRequest
    {
        public In2ModeRequest()
        {
            update();
        }

        public override void update()
        {
            // okId is 1 here and 0 in the IN1 class, which shares setInComboBoxValue.
            okId = 1;
            paramID = ConfigParamIdList.IN2_MODE;
            onGetOkCallback = Register.dopParamsScreen.setInComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.In2ZoneComboBox.SelectedIndex + "\0";
        }
    }
}
