/*
 * Static helpers used across the loader: they pull zero-terminated version strings from an
 * embedded resource, a byte array or a stream, compare dotted versions, rescale values, produce
 * MD5 and hex text, look for a driver folder, search a control tree, and read or write single
 * bits. They keep no state. The byte-array bit setters and copyBits change the array they are
 * given and return that same array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;

namespace Loader
{
    class Functions
    {
        /// <summary>
        /// Loads the embedded resource as bytes and decodes everything before the first zero byte
        /// with the platform default encoding. If there is no zero byte, the whole array is
        /// decoded.
        /// </summary>
        public static string getBootloaderVersionOnConfigurator()
        {
            byte[] codeBootloaderByteArr = (byte[])Properties.Resources.ResourceManager.GetObject("encrypt_bootloader");
            int i;
            for (i = 0; i < codeBootloaderByteArr.Length; i++)
            {
                if (codeBootloaderByteArr[i] == 0) break;
            }
            byte[] bootloaderOnConfiguratorByteArr = codeBootloaderByteArr.Take(i).ToArray();
            return Encoding.Default.GetString(bootloaderOnConfiguratorByteArr);
        }

        /// <summary>
        /// Decodes the same zero-terminated way as above, but from a caller-supplied array. An
        /// array whose first byte is zero yields an empty string.
        /// </summary>
        public static string getProshivkaVersionOnConfigurator(byte[] proshivkaOnConfiguratorByteArr)
        {
            int i;
            for (i = 0; i < proshivkaOnConfiguratorByteArr.Length; i++)
            {
                if (proshivkaOnConfiguratorByteArr[i] == 0) break;
            }
            byte[] versionByteArray = proshivkaOnConfiguratorByteArr.Take(i).ToArray();
            return Encoding.Default.GetString(versionByteArray);
        }

        public static string getProshivkaVersionFromFileStream(Stream fileStream)
        {
            int data;
            int j = 0;
            // Sized to the full stream length, so the buffer can't overrun. Reading starts at the
            // stream's current position, not at zero.
            byte[] buffer = new byte[fileStream.Length];
            while ((data = fileStream.ReadByte()) != -1)
            {
                buffer[j] = (byte)data;
                if (data == 0)
                {
                    break;
                }
                j++;
            }
            // Rewinds the stream to the start, whatever its position was on entry, so the caller
            // can read it again.
            fileStream.Position = 0;
            // j is the count of bytes before the terminator, not counting the zero. With no
            // terminator it equals the number of bytes read.
            byte[] versionBytes = new byte[j];
            Buffer.BlockCopy(buffer, 0, versionBytes, 0, versionBytes.Length);
            return Encoding.Default.GetString(versionBytes);
        }

        /// <summary>
        /// Linear map from [oldMin, oldMax] to [newMin, newMax], not clamped.
        /// Example: 5 in [0, 10] to [100, 200] gives 5 / 10 * 100 * 1 + 100 = 150.
        /// </summary>
        public static double scaleValue(double value, double oldMin, double oldMax, double newMin, double newMax)
        {
            double oldDelta = oldMax - oldMin;

            // The division by 100 here and the multiplication by 100 below cancel, so the result
            // is (value - oldMin) / oldDelta * (newMax - newMin) + newMin.
            double newDelta = (newMax - newMin) / 100d;

            double returnVal = (value - oldMin) / oldDelta * 100d * newDelta;
            // Only 0/0 gives NaN, which happens when oldMin equals oldMax and value equals oldMin.
            // The result is then newMin.
            if (double.IsNaN(returnVal)) returnVal = 0d;
            returnVal += newMin;
            return returnVal;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input and returns 32 lowercase hex characters.
        /// </summary>
        public static string GetMd5Hash(string input) 
        {
            var md5Hasher = MD5.Create();
            var data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));
            var sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }

        /// <summary>
        /// Compares dot-separated parts as integers, left to right, and returns 1, -1 or 0. A pair
        /// where either side isn't an integer is skipped, and parts beyond the shorter version are
        /// ignored, so "1.2" vs "1.2.3" gives 0. Example: "1.10" vs "1.9" finds 1 = 1, then 10 &gt;
        /// 9, and returns 1.
        /// </summary>
        public static int compareProshivkaVersion(string v1, string v2)
        {
            // Writes both versions to the console, but not the result.
            Console.Write(v1 + " - " + v2 + " => ");
            var v1parts = v1.Split(new string[] { "." }, StringSplitOptions.None);
            var v2parts = v2.Split(new string[] { "." }, StringSplitOptions.None);
            for (int i = 0; i < Math.Min(v1parts.Length, v2parts.Length); i++)
            {
                Int32 value;
                if ((Int32.TryParse(v1parts[i], out value)) && (Int32.TryParse(v2parts[i], out value)) && (Convert.ToInt32(v1parts[i]) != Convert.ToInt32(v2parts[i])))
                {
                    if (Convert.ToInt32(v1parts[i]) > Convert.ToInt32(v2parts[i])) return 1;
                    if (Convert.ToInt32(v1parts[i]) < Convert.ToInt32(v2parts[i])) return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns true when the full path of any subfolder in either driver store under system32
        /// contains the fixed substring, matched case-sensitively. A missing store is skipped.
        /// </summary>
        public static bool isDriversInstalled()
        {
            var sysFileDir = System.Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "\\system32\\";

            if (Directory.Exists(sysFileDir + "DRVSTORE"))   //для Win XP
            {
                String[] dirs = Directory.GetDirectories(sysFileDir + "DRVSTORE");
                for (int i = 0; i < dirs.Length; i++)
                {
                    if (dirs[i].Contains("stmcdc")) return true;
                }
            }
            //другие версии ОС семейства Windows
            if (Directory.Exists(sysFileDir + "driverstore\\FileRepository"))
            {
                String[] dirs = Directory.GetDirectories(sysFileDir + "driverstore\\FileRepository");
                for (int i = 0; i < dirs.Length; i++)
                {
                    if (dirs[i].Contains("stmcdc")) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns descendants at any depth whose runtime type equals type exactly, so subclasses
        /// don't match. The result is lazy: the tree is walked only when it is enumerated.
        /// </summary>
        public static IEnumerable<Control> GetAll(Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>();
            return controls.SelectMany(ctrl => GetAll(ctrl, type)).Concat(controls).Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Because the search descends only through UserControls, a match nested inside a plain
        /// container is not found.
        /// </summary>
        public static IEnumerable<UserControl> GetAllScreens(Control control, Type type)
        {
            // Only UserControls are listed and searched; other children are passed over.
            var controls = control.Controls.OfType<UserControl>();
            return controls.SelectMany(ctrl => GetAllScreens(ctrl, type)).Concat(controls).Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Unlike GetAllScreens, this descends through every child, and each UserControl is added
        /// before its own descendants.
        /// </summary>
        public static List<UserControl> GetUserControls(Control ctrl)
        {
            List<UserControl> controls = new List<UserControl>();
            foreach (Control item in ctrl.Controls)
            {
                if (item is UserControl) controls.Add((UserControl)item);
                controls.AddRange(GetUserControls(item));
            }
            return controls;
        }

        /// <summary>
        /// Returns a copy of value with the bit set or cleared. C# uses only the low five bits of
        /// an int shift count. Example: setBit(5, 1, true) gives 7.
        /// </summary>
        public static int setBit(int value, int bitIndex, bool isSet)
        {
            int returnValue = value;
            if (isSet) returnValue |= (1 << bitIndex);
            else returnValue &= ~(1 << bitIndex);
            return returnValue;
        }

        /// <summary>
        /// Bits count from the least significant bit, so getBit(6, 1) is true.
        /// </summary>
        public static bool getBit(int value, int bitIndex)
        {
             return (((value >> bitIndex) & 1) == 1);
        }

        public static bool getBit(byte[] byteArr, int bitIndex)
        {
            // Bit 0 is the lowest bit of byte 0, so bitIndex 13 reads byte 1, bit 5.
            int byteIndex = bitIndex / 8;
            int bitIndexInByte = bitIndex % 8;
            return (((byteArr[byteIndex] >> bitIndexInByte) & 1) == 1);
        }

        /// <summary>
        /// Because the mask is cast to byte, any bitIndex from 8 to 31 leaves value unchanged,
        /// whether setting or clearing.
        /// </summary>
        public static byte setBit(byte value, int bitIndex, bool isSet)
        {
            byte returnValue = value;
            if (isSet) returnValue |= (byte)(1 << bitIndex);
            else returnValue &= (byte)~(1 << bitIndex);
            return returnValue;
        }

        public static byte[] setBit(byte[] byteArr, int bitIndex, bool isSet)
        {
            // Not a copy: the passed array is changed in place and returned.
            byte[] returnValue = byteArr;
            int byteIndex = bitIndex / 8;
            int bitIndexInByte = bitIndex % 8;
            if (isSet) returnValue[byteIndex] |= (byte)(1 << bitIndexInByte);
            else returnValue[byteIndex] &= (byte)~(1 << bitIndexInByte);
            return returnValue;
        }

        /// <summary>
        /// Copies bitCount bits one at a time into copyTo in place; all other destination bits keep
        /// their values. Example: copyToBitOffset 3, copyFromBitOffset 10 and bitCount 2 copy
        /// source byte 1, bits 2-3, into destination byte 0, bits 3-4.
        /// </summary>
        public static byte[] copyBits(byte[] copyTo, int copyToBitOffset, byte[] copyFrom, int copyFromBitOffset, int bitCount)
        {
            byte[] returnValue = copyTo;
            for (int i = 0; i < bitCount; i++)
            {
                int byteIndex1 = (copyToBitOffset + i) / 8;
                int bitIndexInByte1 = (copyToBitOffset + i) % 8;
                byte tempValue1 = returnValue[byteIndex1];
                int byteIndex2 = (copyFromBitOffset + i) / 8;
                int bitIndexInByte2 = (copyFromBitOffset + i) % 8;
                bool isSet = getBit(copyFrom[byteIndex2], bitIndexInByte2);
                returnValue[byteIndex1] = setBit(tempValue1, bitIndexInByte1, isSet);               
            }
            return returnValue;
        }
        /// <summary>
        /// Two lowercase hex digits per byte, so {0x0A, 0xFF} gives "0aff".
        /// </summary>
        public static String ByteArrayToString(byte[] byteArr)
        {
            StringBuilder hex = new StringBuilder(byteArr.Length * 2);
            foreach (byte b in byteArr)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        /// <summary>
        /// Parses the character pair at each even offset as base-16, so "0aff" gives {0x0A, 0xFF}.
        /// An odd-length string makes the final Substring throw.
        /// </summary>
        public static byte[] StringHexToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                     .Where(x => x % 2 == 0)
                     .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                     .ToArray();
        }
    }
}
