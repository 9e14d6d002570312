/*
 * A static registry holding the single instance of each main form, dialog, screen and service, so
 * classes can reach each other. Each field is null until its object is assigned, e.g. in
 * LoginForm's constructor. Screen's constructor reads mainForm as its parent, so mainForm must be
 * set before any screen is built.
 */
using Loader.forms;
using Loader.screens;

namespace Loader
{
    class Register
    {
        public static MainForm mainForm;
        public static ComPortManager comPortManager;
        public static LoginForm loginForm;
        public static ChangeDevicePswForm changeDevicePswForm;
        public static ChangeBtPswForm changeBtPswForm;
        public static ConnectionChecker connectionChecker;
        public static MobileSettingsForm mobileSettingsForm;
        public static UpdateChecker updateChecker;
        public static ExportSettingForm exportSettingForm;

        public static ActivateScreen activateScreen;
        public static DopParamsScreen dopParamsScreen;
        public static UpdateScreen updateScreen;
        public static WrongVersionScreen wrongVersionScreen;
        public static DebugScreen debugScreen;        
        public static ConnectedScreen connectedScreen;
        public static DisconnectScreen disconnectScreen;
    }
}
