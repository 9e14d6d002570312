/*
 * Lists the seven mode choices for the second RS-232 port as display strings. Position in the
 * array is each choice's index.
 */
using System;

namespace Loader
{
    /// <summary>
    /// Выбор режима RS-232_2
    /// </summary>
    class Rs232_2ModeList
    {
        /// <summary>
        /// Here the default at index 0 is Json, unlike the first RS-232 list. Several strings are
        /// shared with that list, but they sit at different indices.
        /// </summary>
        public static readonly String[] rs232_2ModeList = {
            RS_232_2_MODE_JSON,                                                // значение по умолчанию
			RS_232_2_MODE_MODBUS,                                          
            RS_232_2_MODE_DATACOLD_500,
            RS_232_2_MODE_DATACOLD_600,
            RS_232_2_MODE_THERMOKING_CARGO,
            RS_232_2_MODE_MAIRCOM,
            RS_232_2_MODE_TOUCHPRINT,
		};

        public const String RS_232_2_MODE_JSON = "Json";                 // значение по умолчанию
        public const String RS_232_2_MODE_MODBUS = "Modbus";
        public const String RS_232_2_MODE_DATACOLD_500 = "Datacold 500";
        public const String RS_232_2_MODE_DATACOLD_600 = "Datacold 600";
        public const String RS_232_2_MODE_THERMOKING_CARGO = "Thermoking Cargo";
        /// <summary>
        /// This string is identical to RS_232_1_MODE_MAIRCOM, which is index 3 in the first list
        /// but index 5 here.
        /// </summary>
        public const String RS_232_2_MODE_MAIRCOM = "MAIRCOM";
        public const String RS_232_2_MODE_TOUCHPRINT = "TOUCHPRINT";
    }
}
