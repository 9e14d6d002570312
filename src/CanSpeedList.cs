/*
 * Holds the four CAN speed choices as display strings. Each choice's position in the array is its
 * index, and SPEED_125 sits first at index 0.
 */
using System;

namespace Loader
{
    /// <summary>
    /// Выбор скорости CAN
    /// </summary>
    class CanSpeedList
    {
        public static readonly String[] canSpeedList = {
			SPEED_125,                                              // значение по умолчанию
            SPEED_250,
            SPEED_500,
            SPEED_1000
		};

        /// <summary>
        /// The text here is only a label, so changing it alters what is displayed, not the array
        /// order.
        /// </summary>
        public const String SPEED_125 = "125 кб/сек";                 // значение по умолчанию
        public const String SPEED_250 = "250 кб/сек";
        public const String SPEED_500 = "500 кб/сек";
        public const String SPEED_1000 = "1000 кб/сек";


    }
}
