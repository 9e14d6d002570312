using Loader.entity;
using Loader.parsers;
using System;
using System.Collections.Generic;
using System.Text;

namespace Loader
{
    /// <summary>
    /// Turns logged-memory sectors into CSV: a header line, then for each sector a line with its
    /// head record's serial and VRN followed by one line a base record, date and time first.
    /// </summary>
    class CsvHelper
    {
        /// <summary>
        /// The file the export is written to.
        /// </summary>
        public static string Path;

        private const string Separator = ";";

        public string getCsv(byte[][] sectors)
        {
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(String.Join(Separator, new string[] { "Дата", "Время", "I1", "I2",
                "ADC1", "ADC2", "ADC3", "ADC4", "ADC5", "ADC6", "F", "CONNECT", "MT", "MT2", "MT3", "SP", "SP2", "SP3",
                "DR", "DR2", "DR3", "RPM", "CONF", "CONF2", "CONF3", "STATE", "STATE2", "STATE3", "BATV", "AFZT",
                "ALCOUNT", "AL1", "AL2", "AL3" }));

            for (int i = 0; i < sectors.Length; i++)
            {
                Sector sector = new Sector(sectors[i]);
                if (sector.HeadRecord == null)
                {
                    throw new Exception("Sector " + i + " has no valid head record");
                }
                csv.AppendLine(String.Join(Separator, new string[] { sector.HeadRecord.Sn, sector.HeadRecord.Vrn }));

                foreach (BaseRecord record in sector.BaseRecords)
                {
                    csv.AppendLine(getLine(record));
                }
            }
            return csv.ToString();
        }

        private string getLine(BaseRecord record)
        {
            DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(record.Timestamp).ToLocalTime();
            List<object> values = new List<object> { time.ToString("dd.MM.yyyy"), time.ToString("HH:mm:ss"), record.I1, record.I2,
                adc(record.Adc1, record.IsAdc1Valid), adc(record.Adc2, record.IsAdc2Valid), adc(record.Adc3, record.IsAdc3Valid),
                adc(record.Adc4, record.IsAdc4Valid), adc(record.Adc5, record.IsAdc5Valid), adc(record.Adc6, record.IsAdc6Valid),
                record.IsFValid ? (object)record.F : "ERR", record.Connect, record.Mt, record.Mt2, record.Mt3, record.Sp, record.Sp2, record.Sp3,
                record.Dr, record.Dr2, record.Dr3, record.Rpm, record.Conf, record.Conf2, record.Conf3,
                record.State, record.State2, record.State3, record.Batv, record.Afzt,
                record.AlCount, record.Al1, record.Al2, record.Al3 };
            return String.Join(Separator, values);
        }

        /// <summary>
        /// An invalid channel holds a raw count, not degrees.
        /// </summary>
        private object adc(decimal value, bool isValid)
        {
            return isValid ? (object)value : "ERR";
        }
    }
}
