using System;

namespace Loader
{
    static class TmpHelper
    {
        /// <summary>
        /// Writes each sector to sector_N.bin in the working directory; a write failure reaches
        /// the caller.
        /// </summary>
        public static void saveSectors(byte [][] sectors)
        {
            for (int i=0; i < sectors.Length; i++)
            {
                System.IO.File.WriteAllBytes("sector_" + i + ".bin", sectors[i]);
            }
        }

        /// <summary>
        /// Reads sector_0.bin through sector_(len-1).bin; a missing file throws.
        /// </summary>
        public static byte[][] readSectors(int len)
        {
            byte[][] sectors = new byte[len][];

            for (int i=0; i < len; i++)
            {
                sectors[i] = System.IO.File.ReadAllBytes("sector_" + i + ".bin");
            }

            return sectors;
        }


    }
}
