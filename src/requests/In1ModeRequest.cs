
/*
 * Builds the get and put config strings for IN1_MODE, writing the selected index of
 * In1ZoneComboBox and reading back through setInComboBoxValue.
 */
namespace Loader.requests
{
    class In1ModeRequest : ComRequest
    {
        public In1ModeRequest()
        {
            update();
        }

        public override void update()
        {
            okId = 0;
            paramID = ConfigParamIdList.IN1_MODE;
            onGetOkCallback = Register.dopParamsScreen.setInComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // With no item selected, SelectedIndex is -1, so "-1" is sent as the value.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + Register.dopParamsScreen.In1ZoneComboBox.SelectedIndex + "\0";
        }
    }
}
