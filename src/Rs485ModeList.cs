using System;

namespace Loader
{
    /// <summary>
    /// Выбор режима RS-485
    /// </summary>
    class Rs485ModeList
    {
        /// <summary>
        /// The order sets each mode's position, and the first entry is the default.
        /// </summary>
        public static readonly String[] rs485ModeList = {
			RS_485_MODE_MODBUS,                                                // значение по умолчанию
            RS_485_MODE_MAIRCOM
		};

        public const String RS_485_MODE_MODBUS = "Modbus";                 // значение по умолчанию
        public const String RS_485_MODE_MAIRCOM = "MAIRCOM";
    }
}
