/*
 * Lists the four mode choices for the first RS-232 port as display strings, indexed by their
 * position in the array.
 */
using System;

namespace Loader
{
    /// <summary>
    /// Выбор режима RS-232_1
    /// </summary>
    class Rs232_1ModeList
    {
        /// <summary>
        /// RS_232_1_MODE_REEF comes first at index 0 and is the default. RS_232_1_MODE_MAIRCOM is
        /// last at index 3.
        /// </summary>
        public static readonly String[] rs232_1ModeList = {
            RS_232_1_MODE_REEF,                                                // значение по умолчанию
			RS_232_1_MODE_MODBUS,                                         
			RS_232_1_MODE_JSON,                                                 
            RS_232_1_MODE_MAIRCOM
		};

        public const String RS_232_1_MODE_REEF = "ХОУ";                 // значение по умолчанию
        public const String RS_232_1_MODE_MODBUS = "Modbus";
        public const String RS_232_1_MODE_JSON = "Json";
        public const String RS_232_1_MODE_MAIRCOM = "MAIRCOM";
    }
}
