/*
 * Process-wide static settings: fixed connection constants, mode flags, the current passwords and
 * device parameters. They are public fields that any class may read or overwrite.
 */
namespace Loader
{
    class MainConfig
    {
        public const int baudRate = 1843200;        
        public const string vid = "0483";
        public const string pid = "5740";

        public static bool isDebug = false;
        public static bool isSimulator = true;
        public static bool isDeviceSimulator = false;

        public static int iqfDeviceType = 0;

        /// <summary>
        /// Holds this initial value until LoginForm stores the typed password here.
        /// </summary>
        public static string currDevicePsw = "12345";

        public static string currBtPsw = "12345";

        public static string tmpPsw;

        /// <summary>
        /// Starts at -1, while the other numeric fields start at 0.
        /// </summary>
        public static int refType = -1;
        public static int bootloaderBuild;
        public static int refFreq;
        public static int canSpeed;
        public static int canFreq;
        public static int rs485Speed;
        public static int writeToSpiFreq;
        public static string btName;
        public static string vrn;
        public static string ownerName;
        public static int licenseType;
        public static int adcSync;
        public static int rs485_mode;
        public static int rs232_1_mode;
        public static int rs232_2_mode;
        public static int mergedAdcZones;

        /// <summary>
        /// Not initialized, so it stays null until something assigns it.
        /// </summary>
        public static string NumberDecimalSeparator;
        public static string NumberDecimalSeparatorReplace;
                        
    }
}
