/*
 * Prints raw bytes to the console as space-separated two-digit hex, one buffer per line.
 */
using Loader.requests;
using System;

namespace Loader
{
    static class MyLogger
    {
        public static void log(string message)
        {
        }

        /// <summary>
        /// len must not exceed bytes.Length.
        /// </summary>
        public static void logBytes(byte[] bytes, int len)
        {
            for (int i = 0; i < len; i++)
            {
                Console.Write(getChar(bytes[i]) + " ");
            }
            Console.Write("\n");
        }

        /// <summary>
        /// Pads to two digits: 10 gives "A", then "0A"; 255 stays "FF".
        /// </summary>
        private static string getChar(int val)
        {
            if (val.ToString("X").Length != 2)
            {
                return "0" + val.ToString("X");
            }
            else
            {
                return val.ToString("X");
            }
        }
    }
}
