namespace Loader.parsers
{
    /// <summary>
    /// CRC-16/ARC (polynomial 0x8005 reflected, initial value 0) over logged-memory records. A
    /// record sealed with its CRC in the two bytes after the data, low byte first, gives 0 over
    /// the whole, which is how Sector tells a valid record; all zeros give 0 as well.
    /// </summary>
    public static class Checksum
    {
        public static ushort ComputeCrc16(byte[] data)
        {
            ushort crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
                }
            }
            return crc;
        }
    }
}
