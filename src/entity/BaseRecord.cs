/*
 * Decodes one fixed-layout 30-byte data record into typed readings. The constructor marks the
 * record as not a header and runs parse. parse reads a 4-byte timestamp block and a 26-byte body
 * through the bit helpers inherited from Record, and every decoded value is then exposed through
 * plain get/set properties. Most fields are read at fixed bit offsets with getIntFromBits, but a
 * middle run is consumed in order from a shrinking bool array, so that run depends on call order.
 * Validity flags near the end of the body are read before the ADC values are scaled, because only
 * channels flagged valid are converted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Loader.entity
{
    public class BaseRecord : Record
    {
        /// <summary>
        /// Raw 30-bit count from the first four bytes plus the fixed offset that getDateFromBits
        /// adds.
        /// </summary>
        private long timestamp;
        private bool isTimestampValid;
        private bool i1;
        private bool i2;
        /// <summary>
        /// Holds the raw 10-bit count until parse checks the matching validity flag; only channels
        /// flagged valid are turned into tenths minus 30.
        /// </summary>
        private decimal adc1;
        private decimal adc2;
        private decimal adc3;
        private decimal adc4;
        private decimal adc5;
        private bool isAdc1Valid;
        private bool isAdc2Valid;
        private bool isAdc3Valid;
        private bool isAdc4Valid;
        private bool isAdc5Valid;
        private bool isAdc6Valid;
        private decimal adc6;
        private int f;
        private bool isFValid;
        private bool connect;
        /// <summary>
        /// Each of mt to sp3 is a 10-bit raw value r stored as r/10 - 30, so the range is -30.0 to
        /// 72.3.
        /// </summary>
        private decimal mt;
        private decimal mt2;
        private decimal mt3;
        private decimal sp;
        private decimal sp2;
        private decimal sp3;
        private bool dr;
        private bool dr2;
        private bool dr3;
        /// <summary>
        /// rpm, conf to conf3 and state to state3 are 2-bit fields, so each holds 0 to 3.
        /// </summary>
        private int rpm;
        private int conf;
        private int conf2;
        private int conf3;
        private int state;
        private int state2;
        private int state3;
        /// <summary>
        /// batv and afzt are 11-bit values in tenths, 0.0 to 204.7.
        /// </summary>
        private decimal batv;
        private decimal afzt;
        /// <summary>
        /// alCount and al1 to al3 are 8-bit values, 0 to 255.
        /// </summary>
        private int alCount;
        private int al1;
        private int al2;
        private int al3;

        /// <summary>
        /// Parsing runs in the constructor. Input shorter than 30 bytes isn't rejected: the bytes
        /// that are missing read as zero, and null data makes the MemoryStream constructor throw.
        /// </summary>
        public BaseRecord(byte[] data)
        {
			
            this.isHead = false;
            this.parse(data);
        }
        private void parse(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);

            // The first four bytes hold the timestamp in bits 0-29 and the two separate flags i1
            // and i2 in bits 30 and 31.
            byte[] timestampBs = this.getBytesFromStream(stream, 4);
            // BitArray indexes from the lowest bit of byte 0, the same order getIntFromBits counts
            // in, so index 30 is bit 6 of the fourth byte.
            bool[] timestampArr = getBitsArrayFromBytes(timestampBs, 32);
            this.timestamp = this.getDateFromBits(timestampBs, 0, 30);
            this.i1 = timestampArr[30];
            this.i2 = timestampArr[31];

            // The body is 26 bytes, or 208 bits, and the offsets below count from its first bit,
            // not from the start of data.
            byte[] recordBytes = this.getBytesFromStream(stream, 26);
            bool[] recordArr = getBitsArrayFromBytes(recordBytes, 208);

            // Six 10-bit ADC counts sit back to back in bits 0-59; they stay raw here and are
            // scaled at the end of parse.
            this.adc1 = this.getIntFromBits(recordBytes, 0, 10);
            this.adc2 = this.getIntFromBits(recordBytes, 10, 10);
            this.adc3 = this.getIntFromBits(recordBytes, 20, 10);
            this.adc4 = this.getIntFromBits(recordBytes, 30, 10);
            this.adc5 = this.getIntFromBits(recordBytes, 40, 10);
            this.adc6 = this.getIntFromBits(recordBytes, 50, 10);
            this.f = this.getIntFromBits(recordBytes, 60, 7);
            // connect is true when the bit is 0, the same clear-means-set convention the validity
            // flags use.
            this.connect = this.getIntFromBits(recordBytes, 67, 1) == 0;
            // Raw 523 gives 52.3 - 30 = 22.3; the cast to decimal keeps the division exact.
            this.mt = (decimal) (this.getIntFromBits(recordBytes, 68, 10)) / 10 - 30;
            this.mt2 = (decimal) (this.getIntFromBits(recordBytes, 78, 10)) / 10 - 30;
            this.mt3 = (decimal) (this.getIntFromBits(recordBytes, 88, 10)) / 10 - 30;
            this.sp = (decimal) (this.getIntFromBits(recordBytes, 98, 10)) / 10 - 30;
            this.sp2 = (decimal) (this.getIntFromBits(recordBytes, 108, 10)) / 10 - 30;
            this.sp3 = (decimal) (this.getIntFromBits(recordBytes, 118, 10)) / 10 - 30;
            // From here the fields are taken sequentially from the front of recordArr, and each
            // call shortens it. Inserting or reordering a call shifts every later field. These
            // reads start at bit 128 of the body, after the fixed-offset fields above, and end at
            // the validity flags at bit 199.
            getArrayPart(ref recordArr, 128);
            // The three dr flags are bits 128-130, so rpm starts at bit 131.
            this.dr = getArrayPart(ref recordArr, 1)[0];
            this.dr2 = getArrayPart(ref recordArr, 1)[0];
            this.dr3 = getArrayPart(ref recordArr, 1)[0];
            // getInt16FromBitsArray reverses the slice, so unlike getIntFromBits the first bit of
            // each field here is the most significant: stream bits 1,0 give 2, not 1.
            this.rpm = getInt16FromBitsArray(getArrayPart(ref recordArr, 2));
            this.conf = getInt16FromBitsArray(getArrayPart(ref recordArr, 2));
            this.conf2 = getInt16FromBitsArray(getArrayPart(ref recordArr, 2));
            this.conf3 = getInt16FromBitsArray(getArrayPart(ref recordArr, 2));
            this.state = getInt16FromBitsArray(getArrayPart(ref recordArr, 2));
            this.state2 = getInt16FromBitsArray(getArrayPart(ref recordArr, 2));
            this.state3 = getInt16FromBitsArray(getArrayPart(ref recordArr, 2));
            // batv takes bits 145-155 and afzt takes bits 156-166.
            this.batv = getTenthsFromBitsArray(getArrayPart(ref recordArr, 11));
            this.afzt = getTenthsFromBitsArray(getArrayPart(ref recordArr, 11));
            // The four 8-bit values fill bits 167-198 and leave 9 bits in recordArr, which are
            // never read from it.
            this.alCount = getInt16FromBitsArray(getArrayPart(ref recordArr, 8));
            this.al1 = getInt16FromBitsArray(getArrayPart(ref recordArr, 8));
            this.al2 = getInt16FromBitsArray(getArrayPart(ref recordArr, 8));
            this.al3 = getInt16FromBitsArray(getArrayPart(ref recordArr, 8));

            // The flags are read from recordBytes at absolute offsets, whatever is left in
            // recordArr, and a clear bit means valid; bit 207 is not read.
            this.isTimestampValid = getIntFromBits(recordBytes, 199, 1) == 0;
            this.IsAdc1Valid = getIntFromBits(recordBytes, 200, 1) == 0;
            this.IsAdc2Valid = getIntFromBits(recordBytes, 201, 1) == 0;
            this.IsAdc3Valid = getIntFromBits(recordBytes, 202, 1) == 0;
            this.IsAdc4Valid = getIntFromBits(recordBytes, 203, 1) == 0;
            this.IsAdc5Valid = getIntFromBits(recordBytes, 204, 1) == 0;
            this.IsAdc6Valid = getIntFromBits(recordBytes, 205, 1) == 0;
            this.IsFValid = getIntFromBits(recordBytes, 206, 1) == 0;

            // This step needs the flags read first. A channel flagged invalid keeps its raw count,
            // for example 300, while a valid one becomes 300/10 - 30 = 0.0, so callers must check
            // IsAdcNValid to know which form an Adc value holds.
            if (IsAdc1Valid)
                this.adc1 = (this.adc1/10) - 30;
            if (IsAdc2Valid)
                this.adc2 = (this.adc2/10) - 30;
            if (IsAdc3Valid)
                this.adc3 = (this.adc3/10) - 30;
            if (IsAdc4Valid)
                this.adc4 = (this.adc4/10) - 30;
            if (IsAdc5Valid)
                this.adc5 = (this.adc5/10) - 30;
            if (IsAdc6Valid)
                this.adc6 = (this.adc6/10) - 30;

        }

        /// <summary>
        /// Uses the same bit order as getInt16FromBitsArray and then divides by 10 as a decimal, so
        /// an 11-bit field with value 125 gives 12.5.
        /// </summary>
        protected decimal getTenthsFromBitsArray(bool[] bits)
        {
            Array.Reverse(bits);
            Byte[] bytes = new byte[2];
            new BitArray(bits).CopyTo(bytes, 0);
            return (decimal)BitConverter.ToInt16(bytes, 0) / 10;


        }

        /// <summary>
        /// Reverses the slice in place so its first bit becomes the most significant, packs it into
        /// two bytes with bit 0 in the low byte and reads a signed 16-bit value. A full 16-bit
        /// slice whose first bit is set comes out negative, while the shorter slices used by parse
        /// are never negative.
        /// </summary>
        protected int getInt16FromBitsArray(bool[] bits)
        {
            Array.Reverse(bits);
            Byte[] bytes = new byte[2];
            new BitArray(bits).CopyTo(bytes, 0);
            return BitConverter.ToInt16(bytes, 0);
        }

        /// <summary>
        /// Returns the first len entries and replaces arr with a new array holding the rest, so
        /// successive calls walk the array from front to back. If len is greater than arr.Length
        /// the size of the remainder is negative and the allocation throws.
        /// </summary>
        protected bool[] getArrayPart(ref bool[] arr, int len)
        {
            bool[] small = new bool[len];
            bool[] rest = new bool[arr.Length - len];

            Array.Copy(arr, small, len);
            Array.Copy(arr, len, rest, 0, arr.Length - len);
            arr = rest;
            return small;
        }

        /// <summary>
        /// Set by parse from the timestamp block even when IsTimestampValid is false.
        /// </summary>
        public long Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        public bool I1
        {
            get { return i1; }
            set { i1 = value; }
        }

        public bool I2
        {
            get { return i2; }
            set { i2 = value; }
        }

        /// <summary>
        /// Holds the scaled value when IsAdc1Valid is true and the raw 10-bit count otherwise; Adc2
        /// to Adc6 work the same way with their own flags.
        /// </summary>
        public decimal Adc1
        {
            get { return adc1; }
            set { adc1 = value; }
        }

        public decimal Adc2
        {
            get { return adc2; }
            set { adc2 = value; }
        }

        public decimal Adc3
        {
            get { return adc3; }
            set { adc3 = value; }
        }

        public decimal Adc4
        {
            get { return adc4; }
            set { adc4 = value; }
        }

        public decimal Adc5
        {
            get { return adc5; }
            set { adc5 = value; }
        }
        public decimal Adc6
        {
            get { return adc6; }
            set { adc6 = value; }
        }

        public int F
        {
            get { return f; }
            set { f = value; }
        }

        public bool Connect
        {
            get { return connect; }
            set { connect = value; }
        }

        public decimal Mt
        {
            get { return mt; }
            set { mt = value; }
        }

        public decimal Mt2
        {
            get { return mt2; }
            set { mt2 = value; }
        }

        public decimal Mt3
        {
            get { return mt3; }
            set { mt3 = value; }
        }

        public decimal Sp
        {
            get { return sp; }
            set { sp = value; }
        }

        public decimal Sp2
        {
            get { return sp2; }
            set { sp2 = value; }
        }

        public decimal Sp3
        {
            get { return sp3; }
            set { sp3 = value; }
        }

        public bool Dr
        {
            get { return dr; }
            set { dr = value; }
        }

        public bool Dr2
        {
            get { return dr2; }
            set { dr2 = value; }
        }

        public bool Dr3
        {
            get { return dr3; }
            set { dr3 = value; }
        }

        public int Rpm
        {
            get { return rpm; }
            set { rpm = value; }
        }

        public int Conf
        {
            get { return conf; }
            set { conf = value; }
        }

        public int Conf2
        {
            get { return conf2; }
            set { conf2 = value; }
        }

        public int Conf3
        {
            get { return conf3; }
            set { conf3 = value; }
        }

        public int State
        {
            get { return state; }
            set { state = value; }
        }

        public int State2
        {
            get { return state2; }
            set { state2 = value; }
        }

        public int State3
        {
            get { return state3; }
            set { state3 = value; }
        }

        public decimal Batv
        {
            get { return batv; }
            set { batv = value; }
        }

        public decimal Afzt
        {
            get { return afzt; }
            set { afzt = value; }
        }

        public int AlCount
        {
            get { return alCount; }
            set { alCount = value; }
        }

        public int Al1
        {
            get { return al1; }
            set { al1 = value; }
        }

        public int Al2
        {
            get { return al2; }
            set { al2 = value; }
        }

        public int Al3
        {
            get { return al3; }
            set { al3 = value; }
        }

        public bool IsAdc1Valid
        {
            get { return isAdc1Valid; }
            set { isAdc1Valid = value; }
        }

        public bool IsAdc2Valid
        {
            get { return isAdc2Valid; }
            set { isAdc2Valid = value; }
        }

        public bool IsAdc3Valid
        {
            get { return isAdc3Valid; }
            set { isAdc3Valid = value; }
        }

        public bool IsAdc4Valid
        {
            get { return isAdc4Valid; }
            set { isAdc4Valid = value; }
        }

        public bool IsAdc5Valid
        {
            get { return isAdc5Valid; }
            set { isAdc5Valid = value; }
        }
        public bool IsAdc6Valid
        {
            get { return isAdc6Valid; }
            set { isAdc6Valid = value; }
        }

        /// <summary>
        /// Comes from body bit 199, not from the timestamp block, and has no effect on the value of
        /// Timestamp.
        /// </summary>
        public bool IsTimestampValid
        {
            get { return isTimestampValid; }
            set { isTimestampValid = value; }
        }

        /// <summary>
        /// Comes from body bit 206; unlike the ADC flags, it doesn't gate any conversion of F.
        /// </summary>
        public bool IsFValid
        {
            get { return isFValid; }
            set { isFValid = value; }
        }
    }
}
