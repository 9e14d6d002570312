/*
 * Lists the device type choices as display strings in one static array. Each constant holds the
 * text that is shown. Position in the array gives each choice its index, so REF_TYPE_NAN is index
 * 0 and REF_TYPE_SUPERCOOL is index 16.
 */
using System;

namespace Loader
{
    /// <summary>
    /// Выбор выбор устройства (тип рефрижегератора)
    /// </summary>
    class RefTypeList
    {
        /// <summary>
        /// Because choices are indexed by position, inserting or reordering an entry shifts the
        /// index of every entry after it. Appending at the end keeps the existing indices.
        /// </summary>
        public static readonly String[] refTypeList = {
			REF_TYPE_NAN,                                              // значение по умолчанию
            REF_TYPE_THERMOKING_SLX,
            REF_TYPE_CARRIER_32,
            REF_TYPE_ZANOTTI_DIESEL_45,
            REF_TYPE_THERMAL_MASTER,
            REF_TYPE_CARRIER_VECTOR,
            REF_TYPE_MITSUBISHI,
            REF_TYPE_CARRIER_VECTOR_1350,
            REF_TYPE_THERMOKING_DAS_MODE,
            REF_TYPE_CARRIER_XARIOS,
            REF_TYPE_THERMOKING_V_SERIES,
            REF_TYPE_THERMOKING_MP_IV_V,
            REF_TYPE_THERMOKING_CAN,
            REF_TYPE_MICROLINK,
            REF_TYPE_THERMOKING_T500,
            REF_TYPE_SUPERSNOW,
            REF_TYPE_SUPERCOOL
		};

            /// <summary>
            /// Index 0 is the "not selected" placeholder used as the default.
            /// </summary>
            public const String REF_TYPE_NAN = "Не выбран";                                                                
            public const String REF_TYPE_THERMOKING_SLX = "Thermo King SLX/T/UT";
            public const String REF_TYPE_CARRIER_32 = "Carrier Supra/Maxima";
            public const String REF_TYPE_ZANOTTI_DIESEL_45 = "Zanotti DFZ/TFZ/UNO";
            public const String REF_TYPE_THERMAL_MASTER = "Thermal Master 5100/8100/3500";
            public const String REF_TYPE_CARRIER_VECTOR = "Carrier Vector 1550/1850";
            public const String REF_TYPE_MITSUBISHI = "Mitsubishi TNW/TU";
            public const String REF_TYPE_CARRIER_VECTOR_1350 = "Carrier Vector 1350";
            /// <summary>
            /// The label text does not follow the wording of the constant name, and the text is
            /// what is displayed.
            /// </summary>
            public const String REF_TYPE_THERMOKING_DAS_MODE = "Thermo King SL-200";
            public const String REF_TYPE_CARRIER_XARIOS = "Carrier Xarios";
            public const String REF_TYPE_THERMOKING_V_SERIES = "Thermo King V-Series";
            /// <summary>
            /// This is the same situation as REF_TYPE_THERMOKING_DAS_MODE: the displayed text
            /// differs from the name's wording.
            /// </summary>
            public const String REF_TYPE_THERMOKING_MP_IV_V = "Thermo King SL-300";
            /// <summary>
            /// This label and REF_TYPE_THERMOKING_T500 are spelled differently from the other
            /// entries that share the name prefix. Exact string comparison treats them as distinct
            /// text.
            /// </summary>
            public const String REF_TYPE_THERMOKING_CAN = "ThermoKing CAN";
            public const String REF_TYPE_MICROLINK = "Carrier MicroLink";
            public const String REF_TYPE_THERMOKING_T500 = "ThermoKing T-500";
            public const String REF_TYPE_SUPERSNOW = "SuperSnow";
            public const String REF_TYPE_SUPERCOOL = "SuperCool";

    }
}
