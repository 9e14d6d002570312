using System;
using System.Windows.Forms;

namespace Loader.requests
{
    /// <summary>
    /// $RL_GET_INFO opens every read pass: serial, firmware date, firmware version, licence type
    /// and device type. A refused password asks the user for another one.
    /// </summary>
    class GetInfoRequest : ComRequest
    {
        public GetInfoRequest()
        {
            update();
        }

        public override void update()
        {
            onGetOkCallback = onGetInfoAnswerOk;
            onGetErrCallback = onGetInfoAnswerErr;
            GetRequestStr = RequestList.RL_GET_INFO + MainConfig.currDevicePsw + "\0";
        }

        public void onGetInfoAnswerOk(ComRequest comRequest)
        {
            // One field a line: serial, firmware date, firmware version, licence type, device type.
            string[] info = comRequest.Answer.Replace("\0", "").Split('\n');

            MainConfig.licenseType = Convert.ToInt32(info[3]);
            MainConfig.iqfDeviceType = Convert.ToInt32(info[4]);
            UpdateScreen.proshivkaVersionOnDevice = info[2];

            Register.connectedScreen.onGetInfoAnswerOk(info[0], info[1]);
            Register.dopParamsScreen.setDevType();
            Register.updateChecker.check();
        }

        public void onGetInfoAnswerErr(ComRequest comRequest)
        {
            if (Register.mainForm.InvokeRequired)
            {
                Register.mainForm.Invoke(new Action<ComRequest>(onGetInfoAnswerErr), comRequest);
                return;
            }

            // The login form stores the typed password and rebuilds the requests; closing it any
            // other way exits the program.
            if (Register.loginForm.ShowDialog() == DialogResult.OK)
            {
                IsGetComplete = false;
                Register.comPortManager.getParamsStackRequests();
            }
        }
    }
}
