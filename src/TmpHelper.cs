using System;

namespace Loader
{
    static class TmpHelper
    {
        /// <summary>
        /// Writes each sector to sector_N.bin in the working directory. Any write failure is
        /// swallowed, so later files may be missing.
        /// </summary>
        public static void saveSectors(byte [][] sectors)
        {
            try
            {
                for (int i=0; i < sectors.Length; i++)
                {
                    System.IO.File.WriteAllBytes("sector_" + i + ".bin", sectors[i]);
                }
            }
            catch(Exception)
            {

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
