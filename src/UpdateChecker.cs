namespace Loader
{
    /// <summary>
    /// Decides what follows GET_INFO from the firmware version on the device against the one the
    /// configurator carries, then from the licence.
    /// </summary>
    class UpdateChecker
    {
        public UpdateChecker()
        {
            Register.updateChecker = this;
        }

        public void check()
        {
            int comparison = Functions.compareProshivkaVersion(UpdateScreen.proshivkaVersionOnDevice, UpdateScreen.proshivkaVersionOnConfigurator);
            if (comparison < 0)
            {
                // Older firmware on the device is replaced by the configurator's.
                Register.updateScreen.show();
                Register.updateScreen.update();
            }
            else if (comparison > 0)
            {
                Register.wrongVersionScreen.show();
            }
            else if (MainConfig.licenseType == 0)
            {
                Register.activateScreen.show();
                Register.activateScreen.activateLicense();
            }
            else
            {
                Register.comPortManager.getParamsStackRequests();
            }
        }
    }
}
