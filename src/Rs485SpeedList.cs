/*
 * Lists the thirteen RS-485 speed choices as display strings in ascending order. Each choice's
 * position in the array is its index, with SPEED_110 first as the default.
 */
using System;

namespace Loader
{
    /// <summary>
    /// Выбор скорости RS-485
    /// </summary>
    class Rs485SpeedList
    {
        /// <summary>
        /// The indices run from 0 (SPEED_110) to 12 (SPEED_115200). For example, SPEED_9600 is
        /// index 6.
        /// </summary>
        public static readonly String[] rs485SpeedList = {
			SPEED_110,                                              // значение по умолчанию
            SPEED_300,          
            SPEED_600,          
            SPEED_1200,         
            SPEED_2400,         
            SPEED_4800,         
            SPEED_9600,         
            SPEED_14400,        
            SPEED_19200,        
            SPEED_38400,        
            SPEED_56000,        
            SPEED_57600,        
            SPEED_115200        
		};

        /// <summary>
        /// Each label carries its own unit text, and nothing in this class converts it to a number.
        /// </summary>
        public const String SPEED_110 = "110 кб/сек";                 // значение по умолчанию
        public const String SPEED_300 = "300 кб/сек";
        public const String SPEED_600 = "600 кб/сек";
        public const String SPEED_1200 = "1200 кб/сек";
        public const String SPEED_2400 = "2400 кб/сек";
        public const String SPEED_4800 = "4800 кб/сек";
        public const String SPEED_9600 = "9600 кб/сек";
        public const String SPEED_14400 = "14400 кб/сек";
        public const String SPEED_19200 = "19200 кб/сек";
        public const String SPEED_38400 = "38400 кб/сек";
        /// <summary>
        /// SPEED_56000 and SPEED_57600 are neighbouring entries at indices 10 and 11, so their
        /// indices shift if either is removed.
        /// </summary>
        public const String SPEED_56000 = "56000 кб/сек";
        public const String SPEED_57600 = "57600 кб/сек";
        public const String SPEED_115200 = "115200 кб/сек";

    }
}
