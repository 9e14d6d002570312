/*
 * Command strings sent to the device. Each starts with "$RL_" and ends with a newline.
 */
namespace Loader
{
    class RequestList
    {
        public const string RL_GET_INFO = "$RL_GET_INFO\n";
        public const string RL_NEW_PSW = "$RL_NEW_PSW\n";
        public const string RL_PUT_DATA = "$RL_PUT_DATA\n";
        public const string RL_PUT_CONFIG = "$RL_PUT_CONFIG\n";
        public const string RL_GET_CONFIG = "$RL_GET_CONFIG\n";
        /// <summary>
        /// The value is "$RL_ACTIVATE\n", which doesn't match the constant's name.
        /// </summary>
        public const string RL_ACTIVATE_LICENSE = "$RL_ACTIVATE\n";
        public const string RL_REBOOT = "$RL_REBOOT\n";
        public const string RL_CALIBRATE_ADC = "$RL_CALIBRATE_ADC\n";
        public const string RL_EX_CHANNEL = "$RL_EX_CHANNEL\n";
        public const string RL_GET_DATA = "$RL_GET_DATA\n";
        public const string RL_CORRECT_TIME = "$RL_CORRECT_TIME\n";
        
    }
}
