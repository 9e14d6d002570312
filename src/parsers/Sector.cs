/*
 * Parses one 4096-byte memory sector into a head record and its base records. The constructor
 * checks the size and then runs three steps in a fixed order. The search scans 64-byte slots for
 * the first one that is not all zero and whose CRC16 over the whole slot is zero. That slot's
 * position sets both addresses, which the two read steps need. If no slot qualifies, both
 * addresses stay -1 and HeadRecord and BaseRecords stay null.
 */
using System;
using System.Linq;
using System.IO;
using Loader.entity;

namespace Loader.parsers
{
    public class Sector
    {
        /// <summary>
        /// -1 means no valid header slot was found; the read steps test for it and return early.
        /// </summary>
        private int headRecordAddress = -1;
        private int baseRecordsAddress = -1;
        protected MemoryStream stream;

        private HeadRecord headRecord;

        private BaseRecord[] baseRecords;

        public Sector(byte[] data)
        {
            stream = new MemoryStream(data);

            // A length other than 4096 throws with the actual length, so 4095 gives "Wrong sector
            // size: 4095". A null array fails earlier, in the MemoryStream constructor.
            if(data.Length != 1024 * 4)
            {
                throw new SectorSizeException(data.Length);
            }

            searchHeaderRecord();
            readHeadRecord();
            readBaseRecords();
        }

        protected void searchHeaderRecord()
        {
            const int sectorSize = 1024 * 4;
            const int headersRecordSize = 32 * 2;

            int n = 0;
            // The checksum covers the whole 64-byte slot, its CRC16 in the last two bytes.
            byte[] array = new byte[headersRecordSize];
            for (; n + headersRecordSize <= sectorSize; n += headersRecordSize)
            {
                stream.Position = n;
                stream.Read(array, 0, headersRecordSize);

                bool isHeaderRecordNonPresent = array.All(singleByte => singleByte == 0);
                ushort crc16 = Checksum.ComputeCrc16(array);

                // An all-zero slot is rejected explicitly, whatever its checksum, and the scan
                // stops at the first match.
                if (!isHeaderRecordNonPresent && crc16 == 0)
                {
                    headRecordAddress = n;
                    // Base records start right after the header, so a header at 128 puts them at
                    // 192.
                    baseRecordsAddress = headRecordAddress + headersRecordSize;
                    return;
                }
            }
        }

        protected void readHeadRecord()
        {
            if (headRecordAddress == -1)
            {
                return;
            }
            else
            {
                stream.Position = headRecordAddress;

                byte[] headRecordBuffer = new byte[64];
                stream.Read(headRecordBuffer, 0, 64);

                headRecord = new HeadRecord(headRecordBuffer);
            }
        }

        protected void readBaseRecords()
        {
            const int baseRecordSize = 32;
            // Scratch array that valid records are packed into from index 0; j counts how many
            // were kept.
            BaseRecord[] records = new BaseRecord[126];

            if (baseRecordsAddress == -1)
            {
                return;
            }
            else
            {
                stream.Position = baseRecordsAddress;

                int i = 0;
                int j = 0;
                for (; i + baseRecordSize <= stream.Length; i += baseRecordSize)
                {
                    byte[] buffer = new byte[baseRecordSize];
                    stream.Read(buffer, 0, baseRecordSize);

                    // A chunk read past the stream end leaves the fresh buffer all zero, so it is
                    // skipped as empty, like erased 0xFF chunks.
                    bool isEmptyRecord = buffer.All(item => item == 0x00);
                    bool isRecordValue255 = buffer.All(item => item ==0xFF);
                    if (!isEmptyRecord && !isRecordValue255 && Checksum.ComputeCrc16(buffer) == 0)
                    {
                        records[j] = new BaseRecord(buffer);
                        j++;
                    }
                }

                // Trimmed to exactly j entries, so a sector with a header but no valid records
                // gives an empty array rather than null.
                baseRecords = new BaseRecord[j];
                Array.Copy(records, baseRecords, j);
            }
        }

        /// <summary>
        /// These setters overwrite the parsed values without rereading the stream.
        /// </summary>
        public int HeadRecordAddress
        {
            get
            {
                return headRecordAddress;
            }
            set
            {
                headRecordAddress = value;
            }
        }
        public int BaseRecordsAddress
        {
            get
            {
                return baseRecordsAddress;
            }
            set
            {
                baseRecordsAddress = value;
            }
        }

        public HeadRecord HeadRecord
        {
            get
            {
                return headRecord;
            }
            set
            {
                headRecord = value;
            }
        }

        public BaseRecord[] BaseRecords
        {
            get
            {
                return baseRecords;
            }
            set
            {
                baseRecords = value;
            }
        }
    }
}
