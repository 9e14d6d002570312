
/*
 * Builds the get and put config strings for REF_TYPE, writing MainConfig.refType and passing a
 * read result to setRefTypeComboBoxValue.
 */
namespace Loader.requests
{
    class RefTypeRequest : ComRequest
    {
        public RefTypeRequest()
        {
            update();
        }

        /// <summary>
        /// update rebuilds both strings, so a changed device password reaches them only after this
        /// runs.
        /// </summary>
        public override void update()
        {
            paramID = ConfigParamIdList.REF_TYPE;
            onGetOkCallback = Register.dopParamsScreen.setRefTypeComboBoxValue;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.refType + "\0";       
        }
    }
}
