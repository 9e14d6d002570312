/*
 * Numeric ids of the device's configuration parameters, which request texts carry after the device
 * password and which ComPortManager matches against ParamID, plus a table that turns an id back
 * into its name. The table is a static array filled by the instance constructor, so
 * getParamsNameByID needs at least one instance to have been built; before that, paramsArr is null
 * and the lookup throws. Every new instance replaces the array with a fresh copy of the same
 * names.
 */
namespace Loader
{
    class ConfigParamIdList
    {
        /// <summary>
        /// Outside the 0..99 name table, so getParamsNameByID(1001) returns null.
        /// </summary>
        public const int PUT_DATA = 1001;

        public const int METADATA_VERSION = 0;
        public const int REF_TYPE = 1;
        public const int BOOTLOADER_BUILD = 2; 
        public const int WRITE_SPI_MEM_PERIOD = 3;
        public const int COM_PERIOD = 4;
        public const int CAN_PERIOD = 5; 
        public const int CAN_SPEED = 6;
        public const int PROGRAM_DATE = 7;
        public const int MODIF_DATE = 8;
        /// <summary>
        /// DEV_PSW and BT_PSW are the ids that updateDevicePsw and updateBtPsw put into their
        /// config writes.
        /// </summary>
        public const int DEV_PSW = 9;
        public const int VERSION = 10;
        public const int BT_NAME = 11; 
        public const int BT_PSW = 12;
        public const int SIMULATOR_FLAG = 13;
        public const int LIC_TYPE = 14;
        public const int VRN = 15;
        public const int CALIB_ADC1 = 16;
        public const int CALIB_ADC2 = 17;
        public const int CALIB_ADC3 = 18; 
        public const int CALIB_ADC4 = 19; 
        public const int CALIB_ADC5 = 20; 
        public const int CALIB_ADC6 = 21; 
        public const int SENSOR1_NAME = 22; 
        public const int SENSOR2_NAME = 23;
        public const int SENSOR3_NAME = 24;
        public const int SENSOR4_NAME = 25;
        public const int SENSOR5_NAME = 26; 
        public const int SENSOR6_NAME = 27;
        public const int SENSOR_HUMIDITY_NAME = 28;
        public const int CHECK_DATE = 29; 
        public const int MANUFACTURER_DATE = 30;
        public const int VRN_DATE = 31;
        public const int REFTYPE_DATE = 32;
        public const int SENSORS_INFO = 33; 
        public const int WIRE_LEN_ADC1 = 34; 
        public const int WIRE_LEN_ADC2 = 35; 
        public const int WIRE_LEN_ADC3 = 36; 
        public const int WIRE_LEN_ADC4 = 37; 
        public const int WIRE_LEN_ADC5 = 38; 
        public const int WIRE_LEN_ADC6 = 39; 
        public const int WIRE_S_ADC1 = 40; 
        public const int WIRE_S_ADC2 = 41;
        public const int WIRE_S_ADC3 = 42;
        public const int WIRE_S_ADC4 = 43;
        public const int WIRE_S_ADC5 = 44;
        public const int WIRE_S_ADC6 = 45;
        public const int WIRE_RES_ADC1 = 46;
        public const int WIRE_RES_ADC2 = 47;
        public const int WIRE_RES_ADC3 = 48; 
        public const int WIRE_RES_ADC4 = 49; 
        public const int WIRE_RES_ADC5 = 50; 
        public const int WIRE_RES_ADC6 = 51;
        public const int TICKET_ID = 52;
        public const int TICKET_DATE = 53; 
        public const int IN1_MODE = 54; 
        public const int IN2_MODE = 55;
        /// <summary>
        /// Id 56, the parameter whose read replies carry trailing data bytes counted by
        /// AnswerDataLength.
        /// </summary>
        public const int MOBILESETTINGS = 56; 
        public const int ALARM_PHONE = 57; 
        public const int ALARM_EMAIL = 58;
        public const int MODBUS_ID = 59;
        public const int OWNER_NAME = 60;
        public const int ALLOW_MANAGE = 61;
        public const int DATA_FW_LEN = 62; 
        public const int DATA_FW_ADDR = 63;
        public const int UPGRADE_FLAG = 64; 
        public const int RS232_1_MODE = 65;
        public const int RS232_2_MODE = 66;
        public const int RS485_MODE = 67;
        public const int CAN_MODE = 68;
        public const int ADC_SYNC = 69;

        /// <summary>
        /// Id 70 has no constant here, only a name in the table; the constants run from 0 to 69 and
        /// then 71.
        /// </summary>
        public const int RS485_SPEED = 71;

        /// <summary>
        /// Shared by all instances and read by the static lookup.
        /// </summary>
        static string[] paramsArr;

        public ConfigParamIdList()
        {
            // 100 slots: ids 0 to 71 get names, and ids 72 to 99 stay null.
            paramsArr = new string[100];
            paramsArr[METADATA_VERSION] = "METADATA_VERSION";
            paramsArr[REF_TYPE] = "REF_TYPE";
            paramsArr[BOOTLOADER_BUILD] = "BOOTLOADER_BUILD";
            paramsArr[WRITE_SPI_MEM_PERIOD] = "WRITE_SPI_MEM_PERIOD";
            paramsArr[COM_PERIOD] = "COM_PERIOD";
            paramsArr[CAN_PERIOD] = "CAN_PERIOD";
            paramsArr[CAN_SPEED] = "CAN_SPEED"; 
            paramsArr[PROGRAM_DATE] = "PROGRAM_DATE";
            paramsArr[MODIF_DATE] = "MODIF_DATE";
            paramsArr[DEV_PSW] = "DEV_PSW";
            paramsArr[VERSION] = "VERSION";
            paramsArr[BT_NAME] = "BT_NAME";
            paramsArr[BT_PSW] = "BT_PSW";
            paramsArr[SIMULATOR_FLAG] = "SIMULATOR_FLAG";
            paramsArr[LIC_TYPE] = "LIC_TYPE";
            paramsArr[VRN] = "VRN";
            paramsArr[CALIB_ADC1] = "CALIB_ADC1";
            paramsArr[CALIB_ADC2] = "CALIB_ADC2";
            paramsArr[CALIB_ADC3] = "CALIB_ADC3";
            paramsArr[CALIB_ADC4] = "CALIB_ADC4";
            paramsArr[CALIB_ADC5] = "CALIB_ADC5";
            paramsArr[CALIB_ADC6] = "CALIB_ADC6";
            paramsArr[SENSOR1_NAME] = "SENSOR1_NAME";
            paramsArr[SENSOR2_NAME] = "SENSOR2_NAME";
            paramsArr[SENSOR3_NAME] = "SENSOR3_NAME";
            paramsArr[SENSOR4_NAME] = "SENSOR4_NAME";
            paramsArr[SENSOR5_NAME] = "SENSOR5_NAME";
            paramsArr[SENSOR6_NAME] = "SENSOR6_NAME";
            paramsArr[SENSOR_HUMIDITY_NAME] = "SENSOR_HUMIDITY_NAME";
            paramsArr[CHECK_DATE] = "CHECK_DATE";
            paramsArr[MANUFACTURER_DATE] = "MANUFACTURER_DATE";
            paramsArr[VRN_DATE] = "VRN_DATE";
            paramsArr[REFTYPE_DATE] = "REFTYPE_DATE";
            paramsArr[SENSORS_INFO] = "SENSORS_INFO";
            paramsArr[WIRE_LEN_ADC1] = "WIRE_LEN_ADC1";
            paramsArr[WIRE_LEN_ADC2] = "WIRE_LEN_ADC2";
            paramsArr[WIRE_LEN_ADC3] = "WIRE_LEN_ADC3";
            paramsArr[WIRE_LEN_ADC4] = "WIRE_LEN_ADC4";
            paramsArr[WIRE_LEN_ADC5] = "WIRE_LEN_ADC5";
            paramsArr[WIRE_LEN_ADC6] = "WIRE_LEN_ADC6";
            paramsArr[WIRE_S_ADC1] = "WIRE_S_ADC1";
            paramsArr[WIRE_S_ADC2] = "WIRE_S_ADC2";
            paramsArr[WIRE_S_ADC3] = "WIRE_S_ADC3";
            paramsArr[WIRE_S_ADC4] = "WIRE_S_ADC4";
            paramsArr[WIRE_S_ADC5] = "WIRE_S_ADC5";
            paramsArr[WIRE_S_ADC6] = "WIRE_S_ADC6";
            paramsArr[WIRE_RES_ADC1] = "WIRE_RES_ADC1";
            paramsArr[WIRE_RES_ADC2] = "WIRE_RES_ADC2";
            paramsArr[WIRE_RES_ADC3] = "WIRE_RES_ADC3";
            paramsArr[WIRE_RES_ADC4] = "WIRE_RES_ADC4";
            paramsArr[WIRE_RES_ADC5] = "WIRE_RES_ADC5";
            paramsArr[WIRE_RES_ADC6] = "WIRE_RES_ADC6";
            paramsArr[TICKET_ID] = "TICKET_ID";
            paramsArr[TICKET_DATE] = "TICKET_DATE";
            paramsArr[IN1_MODE] = "IN1_MODE";
            paramsArr[IN2_MODE] = "IN2_MODE";
            paramsArr[MOBILESETTINGS] = "MOBILESETTINGS";
            paramsArr[ALARM_PHONE] = "ALARM_PHONE";
            paramsArr[ALARM_EMAIL] = "ALARM_EMAIL";
            paramsArr[MODBUS_ID] = "MODBUS_ID";
            paramsArr[OWNER_NAME] = "OWNER_NAME";
            paramsArr[ALLOW_MANAGE] = "ALLOW_MANAGE";
            paramsArr[DATA_FW_LEN] = "DATA_FW_LEN";
            paramsArr[DATA_FW_ADDR] = "DATA_FW_ADDR";
            paramsArr[UPGRADE_FLAG] = "UPGRADE_FLAG";
            paramsArr[RS232_1_MODE] = "RS232_1_MODE";
            paramsArr[RS232_2_MODE] = "RS232_2_MODE";
            paramsArr[RS485_MODE] = "RS485_MODE";
            paramsArr[CAN_MODE] = "CAN_MODE";
            paramsArr[ADC_SYNC] = "ADC_SYNC";
            // Slot 70 is named directly because it has no constant.
            paramsArr[70] = "CONF_LOG_IDS";
            paramsArr[RS485_SPEED] = "RS485_SPEED"; 
        }

        /// <summary>
        /// Examples: 15 gives "VRN", 80 gives null from an empty slot, and 1001 gives null from the
        /// length check; a negative id throws IndexOutOfRangeException.
        /// </summary>
        public static string getParamsNameByID(int id)
        {
            // Only the upper bound is checked.
            if (id >= paramsArr.Length)
                return null;
            return paramsArr[id];
        }

     }
}
