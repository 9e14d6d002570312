/*
 * Computes a word-wise CRC-32 with polynomial 0x04C11DB7 and initial value 0xFFFFFFFF, feeding
 * each 32-bit word from its most significant byte, with no final XOR. Strings and byte arrays are
 * zero-padded to whole words, turned into words with BitConverter, and passed to crc32_stm32,
 * which works from a 256-entry table built by crc32_init. The tables are static and only the
 * constructor fills them, so a Crc instance must exist before crc32_stm32 gives meaningful
 * results. A result can be passed back as lastCrc to extend the checksum over more data.
 */
using System;
using System.Text;

namespace Loader
{
    class Crc
    {
        /// <summary>
        /// CRC32_POLY builds the table used by crc32_stm32; CRC32_POLY_R is its bit-reversed form
        /// and fills crc32r_table.
        /// </summary>
        private static uint CRC32_POLY = 0x04C11DB7;
        private static uint CRC32_POLY_R = 0xEDB88320;
        private static uint[] crc32_table = new uint[256];
        private static uint[] crc32r_table = new uint[256];

        public Crc()
        {
            // Refills the static tables on every construction, and the values are the same each
            // time.
            crc32_init();
        }

        public uint calcCrc32ByByteArr(byte[] byteArr, uint lastCrc = 0)
        {
            // Rounds the length up to whole 32-bit words; the tail stays zero.
            int length = (int)Math.Ceiling(byteArr.Length / 4.0) * 4;
            // Example: 6 bytes give a length of 8 and two words. An empty array gives zero words,
            // so the result is just the starting value (0xFFFFFFFF when lastCrc is 0).
            byte[] data = new byte[length];

            for (int i = 0; i < data.Length; i++)
            {
                if (i < byteArr.Length)
                {
                    data[i] = byteArr[i];
                }
                else
                {
                    // The copy stops at the first padding position, and the padding bytes keep the
                    // zeros of the new array.
                    switch (byteArr.Length % 4)
                    {
                        case 1:
                            data[data.Length - 1] = 0;
                            break;
                        case 2:
                            data[data.Length - 1] = 0;
                            data[data.Length - 2] = 0;
                            break;
                        case 3:
                            data[data.Length - 1] = 0;
                            data[data.Length - 2] = 0;
                            data[data.Length - 3] = 0;
                            break;
                    }
                    break;
                }
            }

            uint[] words = new uint[length / 4];
            for (int i = 0; i < words.Length; i++)
            {
                // BitConverter uses the machine's byte order, so on a little-endian machine bytes
                // 0 to 3 become the word's low to high bytes.
                words[i] = BitConverter.ToUInt32(data, i * 4);
            }

            // Passing a previous result as lastCrc continues a running checksum across calls.
            return crc32_stm32(lastCrc, words);
        }

        /// <summary>
        /// Encoding.Default depends on the platform, so the same string can give different bytes,
        /// and therefore a different CRC, where the default encoding differs.
        /// </summary>
        public uint calcCrc32(string str, uint lastCrc = 0)
        {
            // Rounds the encoded length up to whole 32-bit words, e.g. 5 bytes give 8. The tail
            // stays zero, so the words are zero-padded.
            byte[] bytes = Encoding.Default.GetBytes(str);
            int length = (int)Math.Ceiling(bytes.Length / 4.0) * 4;
            byte[] data = new byte[length];

            for (int i = 0; i < data.Length; i++)
            {
                if (i < bytes.Length)
                {
                    data[i] = bytes[i];
                }
                else
                {
                    switch (bytes.Length % 4)
                    {
                        case 1:
                            data[data.Length - 1] = 0;
                            break;
                        case 2:
                            data[data.Length - 1] = 0;
                            data[data.Length - 2] = 0;
                            break;
                        case 3:
                            data[data.Length - 1] = 0;
                            data[data.Length - 2] = 0;
                            data[data.Length - 3] = 0;
                            break;
                    }
                    break;
                }
            }

            uint[] words = new uint[length / 4];
            for (int i = 0; i < words.Length; i++)
            {
                words[i] = BitConverter.ToUInt32(data, i * 4);
            }

            return crc32_stm32(lastCrc, words);
        }

        public uint crc32_stm32(uint init_crc, uint[] buf)
        {
            uint crc;
            // Zero means there is no previous CRC and starts from 0xFFFFFFFF, so a running CRC
            // that happened to be 0 would also start over.
            if (init_crc == 0)
                crc = 0xFFFFFFFF;
            else
                crc = init_crc;

            for (int i = 0; i < buf.Length; i++)
            {
                // After the byte swap, the four steps take the original word's bytes from most to
                // least significant. Each step shifts the CRC left by 8 and folds in the table
                // entry chosen by the CRC's top byte XOR that input byte.
                uint value = htonl(buf[i]);
                crc = (crc << 8) ^ crc32_table[0xFF & ((crc >> 24) ^ value)];
                crc = (crc << 8) ^ crc32_table[0xFF & ((crc >> 24) ^ (value >> 8))];
                crc = (crc << 8) ^ crc32_table[0xFF & ((crc >> 24) ^ (value >> 16))];
                crc = (crc << 8) ^ crc32_table[0xFF & ((crc >> 24) ^ (value >> 24))];
            }
            // There is no final inversion, so the value can be passed straight back as init_crc.
            return crc;
        }

        private static void crc32_init()
        {
            // Entry i is i placed in the top byte and shifted eight times, XORing in the
            // polynomial whenever a 1 leaves bit 31. For example, i = 1 reaches 0x80000000 after
            // seven shifts and the eighth gives 0x04C11DB7. crcR does the same from the low bit
            // with the reversed polynomial.
            for (uint i = 0; i < 256; i++)
            {
                uint crcR = i;
                uint crc = i << 24;
                for (uint bit = 8; bit > 0; bit--)
                {
                    if ((crc & 0x80000000) != 0)
                        crc = (crc << 1) ^ CRC32_POLY;
                    else
                        crc <<= 1;

                    if ((crcR & 1) != 0)
                        crcR = (crcR >> 1) ^ CRC32_POLY_R;
                    else
                        crcR >>= 1;
                }
                crc32_table[i] = crc;
                crc32r_table[i] = crcR;
            }
        }

        private uint htonl(uint src)
        {
            // Reverses the byte order whatever the machine's endianness, so 0x11223344 becomes
            // 0x44332211.
            byte[] original = new byte[4];
            byte[] bytes = BitConverter.GetBytes(src);
            original[0] = bytes[0];
            original[1] = bytes[1];
            original[2] = bytes[2];
            original[3] = bytes[3];
            bytes[0] = original[3];
            bytes[1] = original[2];
            bytes[2] = original[1];
            bytes[3] = original[0];
            return BitConverter.ToUInt32(bytes, 0);
        }
    }
}
