
/*
 * Builds the get-data command, which has only the command and the device password, and forwards a
 * successful answer to the screen's GetDataResultReceived.
 */
namespace Loader.requests
{
    class GetDataRequest : ComRequest
    {
        public GetDataRequest()
        {
            update();
        }

        public override void update()
        {
            onGetOkCallback = onGetDataAnswerOk;
            onGetErrCallback = onGetDataAnswerErr;
            // No newline or paramID follows the password, and no put string is built.
            GetRequestStr = RequestList.RL_GET_DATA + MainConfig.currDevicePsw + "\0";
        }

        public void onGetDataAnswerOk(ComRequest comRequest)
        {
            
            Register.dopParamsScreen.GetDataResultReceived(comRequest.Answer);
                     
        }

        public void onGetDataAnswerErr(ComRequest comRequest)
        {
                     
        }
    }
}
