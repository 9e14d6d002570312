namespace Loader.requests
{
    /// <summary>
    /// $RL_REBOOT. The device answers nothing and leaves USB at once, so the command goes out as
    /// GetRequestStr, which sendRequest recognises to disconnect straight away.
    /// </summary>
    class RebootRequest : ComRequest
    {
        public RebootRequest()
        {
            update();
        }

        public override void update()
        {
            GetRequestStr = RequestList.RL_REBOOT + MainConfig.currDevicePsw + "\0";
        }
    }
}
