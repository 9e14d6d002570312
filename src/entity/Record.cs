/*
 * Shared base for decoded records. It provides helpers that read fixed-length chunks from a
 * MemoryStream and pull bit fields out of byte arrays, lowest bit first. Subclasses call these
 * helpers in sequence while parsing, and the stream's position carries each read on from the one
 * before.
 */
using System;
using System.Collections;
using System.IO;

using System.Text;
using System.Windows.Forms;

namespace Loader.entity
{
    public abstract class Record
    {
		protected bool isHead;

		/// <summary>
		/// Ignores the count that Read returns: if fewer than len bytes remain, the tail of the
		/// result stays zero, so short input decodes as zeros instead of failing.
		/// </summary>
		protected byte[] getBytesFromStream(MemoryStream stream, int len)
        {
            byte[] bytes = new byte[len];
            stream.Read(bytes, 0, len);
            return bytes;
        }

        /// <summary>
        /// Removes every zero byte, not just trailing padding, before decoding as ASCII.
        /// </summary>
        protected string getStringFromStream(MemoryStream stream, int len)
        {
            byte[] bytes = getBytesFromStream(stream, len);
            bytes = Array.FindAll(bytes, b => b != 0);
            return Encoding.ASCII.GetString(bytes);
        }

        protected int getIntFromStream(MemoryStream stream, int len)
        {
            return BitConverter.ToInt32(getBytesFromStream(stream, len), 0);
        }

        protected bool[] getBitsArrayFromBytes(byte[] bytes, int count)
        {
            var ba = new BitArray(bytes);
            bool[] barr = new bool[count];
            ba.CopyTo(barr, 0);
            return barr;
        }

        /// <summary>
        /// Counts bits from the least significant bit of each byte and stores them from bit 0 of
        /// the result upward. For example, start 10 with count 3 reads bits 2-4 of data[1]. Reading
        /// past the end of data throws.
        /// </summary>
        protected int getIntFromBits(byte[] data, int startIndexInArr, int bitCount)
        {
            int res = 0;
            int arrIndex = startIndexInArr / 8;
            int bitIndex = startIndexInArr%8;

            for (int i = 0; i < bitCount; i++)
            {
                if ((((data[arrIndex] >> bitIndex) & 1) > 0))
                {
                    res |= (1 << i);
                }
                else
                {
                    res &= ~(1 << i);
                }
                bitIndex++;

                if (bitIndex%8 == 0)
                {
                    bitIndex = 0;
                    arrIndex++;
                }

            }

            return res;
        }

        /// <summary>
        /// The sum is a long because a 30-bit count plus the offset can exceed the range of int.
        /// </summary>
        protected long getDateFromBits(byte[] data, int startIndexInArr, int bitCount)
        {
            return (long)getIntFromBits(data, startIndexInArr, bitCount) + 1420070400;
        }

        protected void traceBits(bool[] arr)
        {
            for (int i = 0; i < arr.Length; i++)
            {
            }
        }

		
		public bool IsHead
		{
		    get { return isHead; }
		    set { isHead = value; }
		}
	}
}
