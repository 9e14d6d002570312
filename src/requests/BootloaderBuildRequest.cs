/*
 * Builds two requests for the device's bootloader. The get reads the bootloader build parameter,
 * stores the answer and then requests the parameter stack. The put sends an embedded bootloader
 * image and asks for a reboot when it succeeds. update, called from the constructor, fills in the
 * request strings and callbacks.
 */
using Loader.screens;
using System;
using System.Linq;
using System.Text;

namespace Loader.requests
{
    class BootloaderBuildRequest : ComRequest
    {
        public BootloaderBuildRequest() : base()
        {
            update();
           
        }
        public override void update()
        {
            okId = 0 ;
            paramID = ConfigParamIdList.BOOTLOADER_BUILD;
            onGetOkCallback = onGetBootloaderBuildAnswerOk;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;

            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";



            var newBootloaderBytes = (byte[])Properties.Resources.ResourceManager.GetObject("encrypt_bootloader");

            // Seconds since the Unix epoch, truncated to int, go in the put header together with
            // the image length.
            var timestampInSeconds = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))).TotalSeconds;


            String firmwareUpdateRequestStr = RequestList.RL_PUT_DATA + MainConfig.currDevicePsw + "\n" + newBootloaderBytes.Length + "\n" + timestampInSeconds + "\0";

            var firmwareUpdateRequestBytes = Encoding.ASCII.GetBytes(firmwareUpdateRequestStr);

            onPutOkCallback = putDataOkAnswer;
            onPutErrCallback = MessageBoxManager.showCanNotPutData;

            // The ASCII header ends with a NUL, and the raw image bytes follow it directly.
            PutRequestByteArr = firmwareUpdateRequestBytes.Concat(newBootloaderBytes).ToArray();



        }





        public void onGetBootloaderBuildAnswerOk(ComRequest comRequest)
        {
            Console.WriteLine(comRequest.Answer);
            // Convert.ToInt32 throws if the answer isn't a decimal integer, and in that case the
            // stack request isn't sent.
            MainConfig.bootloaderBuild = Convert.ToInt32(comRequest.Answer);
            Register.comPortManager.getParamsStackRequests();
        }

        public void putDataOkAnswer(ComRequest comRequest)
        {

            Console.WriteLine(comRequest.Answer);

            Register.comPortManager.sendRebootRequest(null);
        }

        public void onGetBootloaderBuildAnswerErr(ComRequest comRequest)
        {

        }

    }
}
