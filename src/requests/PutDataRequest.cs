using System;
using System.Linq;
using System.Text;

namespace Loader.requests
{
    /// <summary>
    /// Parameter 1001: a firmware image sent with $RL_PUT_DATA.
    /// </summary>
    class PutDataRequest : ComRequest
    {
        public PutDataRequest()
        {
            update();
        }

        /// <summary>
        /// Takes the bundled image for MainConfig.refType, image 0 while no ref type is known.
        /// </summary>
        public override void update()
        {
            update((byte[])Properties.Resources.ResourceManager.GetObject("encrypt_firmware_" + Math.Max(MainConfig.refType, 0)));
        }

        public void update(byte[] firmware)
        {
            paramID = ConfigParamIdList.PUT_DATA;
            onGetOkCallback = putDataOkAnswer;
            onGetErrCallback = MessageBoxManager.showCanNotPutData;

            var timestampInSeconds = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))).TotalSeconds;

            // The header, as BootloaderBuildRequest builds it, announces the image length and the
            // current Unix time; the image bytes follow it.
            String firmwareUpdateRequestStr = RequestList.RL_PUT_DATA + MainConfig.currDevicePsw + "\n" + firmware.Length + "\n" + timestampInSeconds + "\0";

            PutRequestByteArr = Encoding.ASCII.GetBytes(firmwareUpdateRequestStr).Concat(firmware).ToArray();
        }

        /// <summary>
        /// A new request is still unread, so its answer always comes through the get stage. The
        /// request of an apply's put pass hands on to the rest of that pass; any other one was an
        /// update of its own and is followed by a reboot.
        /// </summary>
        public void putDataOkAnswer(ComRequest comRequest)
        {
            if (this == Register.comPortManager.putDataRequest && !Register.comPortManager.isItFirstStack)
            {
                Register.comPortManager.putParamsStackRequests(this);
                return;
            }
            MessageBoxManager.showPutDataSuccessfully();
            Register.comPortManager.sendRebootRequest();
        }
    }
}
