/*
 * Stand-in for the monitor on USB: no device is on this machine. Each object is one device. It
 * holds the device's state and answers the configurator's serial protocol from it, as
 * ../shared/PLAN.md lays it down; USBClass reports the plugged ones and SerialPort carries the
 * bytes to the one on its port. It starts unlicensed and refuses every activation; only a test's
 * own call changes its licence, password, firmware version or device type.
 */
using Loader.parsers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace Loader.stubs
{
    class StandInDevice
    {
        public const int VID = 0x0483;
        public const int PID = 0x5740;
        public const int SectorSize = 4096;
        public const int MobileSettingsLength = 64;
        private const int SectorCount = 3;
        private const int RecordsPerSector = 10;
        /// <summary>
        /// Logged times count seconds from 2015-01-01.
        /// </summary>
        private const long RecordTimeBase = 1420070400;
        private const string Ok = "$RL_OK\n";
        private const string Err = "$RL_ERR\n\0";

        private static readonly List<StandInDevice> plugged = new List<StandInDevice>();

        public string comPort;
        public string serial = "IQF0001234";
        public string firmwareVersion = Functions.getProshivkaVersionOnConfigurator(Properties.Resources.encrypt_firmware_0);
        public string firmwareDate = "01.12.2026";
        public int licenseType = 0;
        public int deviceType = 3;
        public string devicePsw = "12345";
        public string btPsw = "12345";
        /// <summary>
        /// Every parameter GET_CONFIG and PUT_CONFIG know, by id, as text.
        /// </summary>
        public Dictionary<int, string> config = new Dictionary<int, string>
        {
            { 1, "1" }, { 2, "3" }, { 3, "300" }, { 4, "60" }, { 5, "300" }, { 6, "250" }, { 11, "iQF0001" },
            { 13, "0" }, { 15, "A123BC77" }, { 33, "1365" }, { 54, "0" }, { 55, "0" }, { 60, "Иванов" },
            { 61, "0" }, { 65, "0" }, { 66, "0" }, { 67, "0" }, { 69, "0" }, { 71, "9600" }
        };
        public byte[] mobileSettings = new byte[MobileSettingsLength];
        public Dictionary<int, byte[]> outputPulses = new Dictionary<int, byte[]>();
        /// <summary>
        /// Unix time the clock was last set to by $RL_CORRECT_TIME, 0 before.
        /// </summary>
        public long clock;
        public byte[] lastImage;
        public byte[] lastKey;
        public List<byte[]> sectors = new List<byte[]>();
        /// <summary>
        /// The current readings $RL_GET_DATA answers with.
        /// </summary>
        public Dictionary<string, string> readings = new Dictionary<string, string>
        {
            { "VER", "" }, { "MT", "-18.2" }, { "SP", "-18.0" }, { "BATV", "12.6" }, { "AFZT", "85" },
            { "RPM", "1500" }, { "DR", "0" }, { "STATE", "1" }, { "BTNAME", "iQF0001" }
        };
        /// <summary>
        /// The command line of each request taken, in order.
        /// </summary>
        public List<string> received = new List<string>();

        private string nextFirmwareVersion;
        private StringBuilder input = new StringBuilder();
        private Timer rebootTimer;

        public StandInDevice(string comPort)
        {
            this.comPort = comPort;
            for (int i = 1; i <= 6; i++)
            {
                config[15 + i] = "449";
                config[21 + i] = "Sensor" + i;
                config[33 + i] = "12.5";
                config[39 + i] = "0.2";
                readings["ADC" + i] = (-18.5 + i).ToString(CultureInfo.InvariantCulture);
                readings["ADC" + i + "ERR"] = "0";
            }
            readings["VER"] = firmwareVersion;
            for (int i = 0; i < SectorCount; i++)
            {
                sectors.Add(buildSector(i));
            }
        }

        public static List<StandInDevice> getPlugged()
        {
            lock (plugged)
            {
                return new List<StandInDevice>(plugged);
            }
        }

        public static StandInDevice onPort(string portName)
        {
            lock (plugged)
            {
                return plugged.FirstOrDefault(device => device.comPort == portName);
            }
        }

        public void plug()
        {
            lock (plugged)
            {
                input.Clear();
                if (!plugged.Contains(this))
                    plugged.Add(this);
            }
            USBClass.onDeviceChanged(true);
        }

        /// <summary>
        /// Pulled out, it stays out: a reboot under way does not bring it back.
        /// </summary>
        public void unplug()
        {
            lock (plugged)
            {
                plugged.Remove(this);
                if (rebootTimer != null)
                    rebootTimer.Dispose();
                rebootTimer = null;
            }
            USBClass.onDeviceChanged(false);
        }

        /// <summary>
        /// Takes bytes from the link and returns the replies to every request they complete.
        /// </summary>
        public byte[] receive(byte[] buffer, int offset, int count)
        {
            lock (this)
            {
                input.Append(Encoding.Default.GetString(buffer, offset, count));
                StringBuilder replies = new StringBuilder();
                string reply;
                while ((reply = takeRequest()) != null)
                {
                    replies.Append(reply);
                }
                return Encoding.Default.GetBytes(replies.ToString());
            }
        }

        /// <summary>
        /// Answers the first whole request in the input and drops it; null while none is whole.
        /// The zero byte sendRequest puts after each request is passed over.
        /// </summary>
        private string takeRequest()
        {
            string text = input.ToString();
            if (text.Length == 0)
                return null;
            if (text[0] == '\0')
            {
                input.Remove(0, 1);
                return "";
            }

            Reader reader = new Reader(text);
            string reply;
            try
            {
                reply = answer(reader);
            }
            catch (IncompleteRequestException)
            {
                return null;
            }
            input.Remove(0, reader.position);
            received.Add(text.Substring(0, text.IndexOf('\n')));
            return reply;
        }

        private string answer(Reader reader)
        {
            string command = reader.until('\n');
            char end;
            string psw = reader.untilNewLineOrZero(out end);
            switch (command)
            {
                case "$RL_GET_INFO":
                    return psw != devicePsw ? Err : ok(serial + "\n" + firmwareDate + "\n" + firmwareVersion + "\n" + licenseType + "\n" + deviceType);
                case "$RL_GET_CONFIG":
                    return getConfig(psw, Convert.ToInt32(reader.until('\0')));
                case "$RL_PUT_CONFIG":
                    int id = Convert.ToInt32(reader.until('\n'));
                    // Parameter 56 is its length, a zero and that many bytes; the others are text.
                    string value = id == 56 ? reader.take(Convert.ToInt32(reader.until('\0'))) : reader.until('\0');
                    return putConfig(psw, id, value);
                case "$RL_CALIBRATE_ADC":
                    int channel = Convert.ToInt32(reader.until('\n'));
                    string calibration = reader.until('\0');
                    if (psw != devicePsw || !config.ContainsKey(15 + channel))
                        return Err;
                    config[15 + channel] = calibration;
                    return ok("");
                case "$RL_PUT_DATA":
                    int length = Convert.ToInt32(reader.until('\n'));
                    long time = Convert.ToInt64(reader.until('\0'));
                    string image = reader.take(length);
                    if (psw != devicePsw)
                        return Err;
                    // The image's text before its first zero byte is its version.
                    lastImage = Encoding.Default.GetBytes(image);
                    nextFirmwareVersion = image.Split('\0')[0];
                    firmwareDate = DateTimeOffset.FromUnixTimeSeconds(time).ToString("dd.MM.yyyy");
                    return ok("");
                case "$RL_REBOOT":
                    if (psw != devicePsw)
                        return Err;
                    reboot();
                    return "";
                case "$RL_ACTIVATE":
                    lastKey = Encoding.Default.GetBytes(reader.take(Convert.ToInt32(reader.until('\n'))));
                    return Err;
                case "$RL_EX_CHANNEL":
                    int output = Convert.ToInt32(reader.until('\n'));
                    reader.until('\n');
                    int pulseLength = Convert.ToInt32(reader.until('\n'));
                    reader.until('\n');
                    reader.until('\0');
                    string pulse = reader.take(pulseLength);
                    if (psw != devicePsw)
                        return Err;
                    outputPulses[output] = Encoding.Default.GetBytes(pulse);
                    return ok("");
                case "$RL_GET_DATA":
                    if (end == '\0')
                        return psw != devicePsw ? Err : ok(new JObject(readings.Select(reading => new JProperty(reading.Key, reading.Value))).ToString(Formatting.None));
                    int sector = Convert.ToInt32(reader.until('\0'));
                    if (psw != devicePsw || sector >= sectors.Count)
                        return Err;
                    return ok(sectors.Count + "\0" + Encoding.Default.GetString(sectors[sector]));
                case "$RL_CORRECT_TIME":
                    // Ten random bytes, the four masked bytes of the time, ten random bytes.
                    byte[] block = Encoding.Default.GetBytes(reader.take(24));
                    if (psw != devicePsw)
                        return Err;
                    byte[] mask = Encoding.Default.GetBytes(Functions.GetMd5Hash(serial));
                    byte[] unixTime = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        unixTime[i] = (byte)(block[10 + i] ^ mask[i]);
                    }
                    clock = BitConverter.ToInt32(unixTime, 0);
                    return ok("");
                case "$RL_TEST":
                    return psw != devicePsw ? Err : ok("");
                default:
                    if (end == '\n')
                        reader.until('\0');
                    return Err;
            }
        }

        private string getConfig(string psw, int id)
        {
            string value;
            if (psw != devicePsw)
                return Err;
            if (id == 56)
                return ok(MobileSettingsLength + "\0" + Encoding.Default.GetString(mobileSettings));
            return config.TryGetValue(id, out value) ? ok(value) : Err;
        }

        private string putConfig(string psw, int id, string value)
        {
            if (psw != devicePsw)
                return Err;
            if (id == 56)
                mobileSettings = Encoding.Default.GetBytes(value);
            else if (id == 9)
                devicePsw = value;
            else if (id == 12)
                btPsw = value;
            else if (config.ContainsKey(id))
                config[id] = value;
            else
                return Err;
            return ok("");
        }

        private static string ok(string value)
        {
            return Ok + value + "\0";
        }

        /// <summary>
        /// The device leaves USB at once and is back a second later, with the firmware last put
        /// on it; not before the program has handled its removal, as a real device's restart
        /// takes seconds.
        /// </summary>
        private void reboot()
        {
            unplug();
            Timer timer = null;
            timer = rebootTimer = new Timer(state => USBClass.afterDeviceEvents(() =>
            {
                // Pulled out meanwhile, it stays out.
                if (rebootTimer != timer)
                    return;
                if (nextFirmwareVersion != null)
                {
                    firmwareVersion = nextFirmwareVersion;
                    nextFirmwareVersion = null;
                }
                plug();
            }), null, 1000, Timeout.Infinite);
        }

        /// <summary>
        /// A logged-memory sector as parsers.Sector reads it: a 64-byte head record, then 32-byte
        /// base records five minutes apart, each sealed with its CRC16 in its last two bytes; the
        /// rest is erased (0xFF).
        /// </summary>
        private byte[] buildSector(int index)
        {
            byte[] sector = Enumerable.Repeat((byte)0xFF, SectorSize).ToArray();
            long start = new DateTimeOffset(2026, 12, 1, 0, 0, 0, TimeSpan.Zero).ToUnixTimeSeconds() + index * 3600;

            byte[] head = new byte[64];
            Encoding.ASCII.GetBytes(serial).CopyTo(head, 0);
            Encoding.ASCII.GetBytes(config[15]).CopyTo(head, 15);
            Encoding.ASCII.GetBytes(firmwareVersion).CopyTo(head, 30);
            BitConverter.GetBytes((short)Convert.ToInt32(config[1])).CopyTo(head, 40);
            for (int i = 0; i < 5; i++)
            {
                writeBits(head, 42 * 8 + i * 30, 30, start - RecordTimeBase);
            }
            seal(head, 62);
            head.CopyTo(sector, 0);

            for (int r = 0; r < RecordsPerSector; r++)
            {
                byte[] record = new byte[32];
                writeBits(record, 0, 30, start + r * 300 - RecordTimeBase);
                // The body starts at bit 32: six sensors of 10 bits, then MT at 68 and SP at 98,
                // in tenths of a degree above -30.
                for (int adc = 0; adc < 6; adc++)
                {
                    writeBits(record, 32 + adc * 10, 10, (adc - 18 + 30) * 10);
                }
                writeBits(record, 32 + 68, 10, (-18 + 30) * 10);
                writeBits(record, 32 + 98, 10, (-18 + 30) * 10);
                seal(record, 30);
                record.CopyTo(sector, 64 + r * 32);
            }
            return sector;
        }

        private static void writeBits(byte[] data, int bitOffset, int bitCount, long value)
        {
            for (int i = 0; i < bitCount; i++)
            {
                Functions.setBit(data, bitOffset + i, ((value >> i) & 1) == 1);
            }
        }

        /// <summary>
        /// Writes the CRC16 of the bytes before crcIndex there, low byte first, so the CRC16 over
        /// them and it is 0.
        /// </summary>
        public static void seal(byte[] record, int crcIndex)
        {
            ushort crc = Checksum.ComputeCrc16(record.Take(crcIndex).ToArray());
            record[crcIndex] = (byte)crc;
            record[crcIndex + 1] = (byte)(crc >> 8);
        }

        private class IncompleteRequestException : Exception
        {
        }

        /// <summary>
        /// Reads fields off the front of the input; a field not yet all there throws.
        /// </summary>
        private class Reader
        {
            private string text;
            public int position;

            public Reader(string text)
            {
                this.text = text;
            }

            public string until(char end)
            {
                int index = text.IndexOf(end, position);
                if (index < 0)
                    throw new IncompleteRequestException();
                string field = text.Substring(position, index - position);
                position = index + 1;
                return field;
            }

            public string untilNewLineOrZero(out char end)
            {
                int index = text.IndexOfAny(new char[] { '\n', '\0' }, position);
                if (index < 0)
                    throw new IncompleteRequestException();
                end = text[index];
                return until(end);
            }

            public string take(int length)
            {
                if (position + length > text.Length)
                    throw new IncompleteRequestException();
                string field = text.Substring(position, length);
                position += length;
                return field;
            }
        }
    }
}
