/*
 * Exception for a sector whose byte length is not 4096; it keeps the rejected length and puts it
 * in the message.
 */
using System;

namespace Loader.parsers
{
    public class SectorSizeException : Exception
    {
        public SectorSizeException(int sectorSize)
            : base("Wrong sector size: " + sectorSize)
        {
            this.sectorSize = sectorSize;
        }

        private int sectorSize;
        public int SectorSize
        {
            get
            {
                return sectorSize;
            }
        }
    }
}
