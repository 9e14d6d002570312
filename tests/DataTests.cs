/*
 * Checks the extra-parameters screen against a connected device: reading live data, exporting
 * sectors to CSV and setting the clock. It then checks the sector, record and checksum parsers on
 * their own. UI work goes through app.run and app.get, which marshal onto the program's UI thread,
 * while App's timer answers file dialogs from the queued paths. Tests that change the time server
 * or TZ restore them in finally blocks, because the program and its settings live on for the next
 * test.
 */
using Loader.entity;
using Loader.parsers;
using Loader.screens;
using Loader.stubs;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Loader.Tests
{
    [Collection("app")]
    public class DataTests
    {
        private readonly App app;

        public DataTests(App app)
        {
            this.app = app;
            app.reset();
        }

        private static DopParamsScreen screen
        {
            get { return Register.dopParamsScreen; }
        }

        [Fact]
        public void Device_data_fills_the_grid_with_a_row_per_shown_reading()
        {
            app.connect(device =>
            {
                device.readings["ADC2"] = "3.5";
                device.readings["ADC2ERR"] = "1";
            });
            DataGridView grid = App.field<DataGridView>(screen, "DeviceDataGrid");

            app.run(() => App.click(App.field<Button>(screen, "GetDeviceDataButton")));

            // The grid counts its empty new row, so more than one row means data has arrived; that
            // row is filtered out below.
            app.waitFor(() => grid.Rows.Count > 1);
            object[][] rows = app.get(() => grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value).ToArray()).ToArray());
            // Every reading but the six error flags and the Bluetooth name.
            Assert.Equal(app.device.readings.Count - 7, rows.Length);
            // Cells are read as icon, reading name and shown value.
            Assert.All(rows, row => Assert.IsAssignableFrom<Image>(row[0]));
            object[] mt = rows.Single(row => (string)row[2] == "-18.2");
            Assert.Equal("Температура ХОУ", mt[1]);
            // Banker's rounding: 3.5 in error shows as ERR4.
            Assert.Contains(rows, row => (string)row[2] == "ERR4");
            Assert.Contains(rows, row => (string)row[1] == "Аналоговый датчик температуры 1" && (string)row[2] == "-17.5");
        }

        [Fact]
        public void Csv_export_reads_every_sector_and_writes_the_file()
        {
            app.connect();
            // Shown here so that its button and progress bar can be watched.
            TabPage csv = App.field<TabPage>(screen, "csvTabPage");
            app.run(() => screen.showTabPage(csv));
            string path = Path.GetFullPath("export-test.csv");
            app.chooseFile(path);

            app.run(() => App.click(App.field<Button>(screen, "getCsvDataButton")));

            app.waitForMessage("Csv файл сохранен по адресу: " + path);
            Assert.Equal(3, app.device.received.Count(command => command == "$RL_GET_DATA"));
            string[] lines = File.ReadAllLines(path);
            // One header line, then for each of the three sectors a head line followed by its ten
            // records: 1 + 3 × 11 = 34 lines, which puts the second sector's head line at index 1
            // + 11 = 12.
            Assert.Equal(1 + 3 * 11, lines.Length);
            Assert.StartsWith("Дата;Время;I1;I2;ADC1", lines[0]);
            Assert.Equal("IQF0001234;A123BC77", lines[1]);
            // The first record's time is written in this machine's local time, converted from the
            // UTC instant built here.
            string start = new DateTimeOffset(2026, 12, 1, 0, 0, 0, TimeSpan.Zero).LocalDateTime.ToString("dd.MM.yyyy;HH:mm:ss");
            Assert.StartsWith(start + ";", lines[2]);
            Assert.Equal("IQF0001234;A123BC77", lines[12]);
            ProgressBar progress = App.field<ProgressBar>(screen, "getCsvDataProgress");
            // The progress bar ends at the sector count, one step per GET_DATA.
            Assert.Equal(3, app.get(() => progress.Value));
            Assert.True(app.get(() => App.field<Button>(screen, "getCsvDataButton").Enabled));
            app.run(() => screen.hideTabPage(csv));
        }

        [Fact]
        public void A_bad_sector_or_a_refused_read_fails_the_export()
        {
            // Zeroing the second sector makes the first export attempt fail.
            app.connect(device => device.sectors[1] = new byte[StandInDevice.SectorSize]);
            Button button = App.field<Button>(screen, "getCsvDataButton");
            string path = Path.GetFullPath("failed.csv");
            TabPage csv = App.field<TabPage>(screen, "csvTabPage");
            app.run(() => screen.showTabPage(csv));

            app.chooseFile(path);
            app.run(() => App.click(button));
            app.waitForMessage("Не удалось получить выгрузку");
            app.waitFor(() => button.Enabled);

            // reset clears the first failure's message, so the wait below can only be met by the
            // second failure.
            app.reset();
            // The device now refuses the program's password, so the read itself is refused.
            app.device.devicePsw = "other";
            app.chooseFile(path);
            app.run(() => App.click(button));
            app.waitForMessage("Не удалось получить выгрузку");
            app.waitFor(() => button.Enabled);
            Assert.False(File.Exists(path));
            app.run(() => screen.hideTabPage(csv));
        }

        [Fact]
        public void Correct_time_sets_the_device_clock_and_reboots()
        {
            // An IPv6 address, as a server name may resolve to first.
            Properties.Settings.Default["TimeServer"] = "::1";
            // The device keeps UTC, whatever this machine's time zone.
            string zone = Environment.GetEnvironmentVariable("TZ");
            // A zone away from UTC moves a local-time mix-up by hours, far outside the one-minute
            // range checked below; ClearCachedData makes TimeZoneInfo read TZ again.
            Environment.SetEnvironmentVariable("TZ", "Europe/Moscow");
            TimeZoneInfo.ClearCachedData();
            try
            {
                app.connect();

                app.run(() => App.click(screen.CorrectTimeButton));

                app.waitForMessage("Параметры успешно изменены");
                Assert.InRange(app.device.clock, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                // The reboot after the change brings a second GET_INFO.
                app.waitFor(() => app.device.received.Count(command => command == "$RL_GET_INFO") == 2);
            }
            finally
            {
                Properties.Settings.Default.Reload();
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void Without_the_time_server_no_time_is_sent()
        {
            // The .invalid domain is reserved and never resolves.
            Properties.Settings.Default["TimeServer"] = "time.invalid";
            try
            {
                app.connect();

                app.run(() => App.click(screen.CorrectTimeButton));

                Assert.DoesNotContain("$RL_CORRECT_TIME", app.device.received);
                // No time was set, so the clock still reads 0.
                Assert.Equal(0, app.device.clock);

                // A server that does not answer.
                Properties.Settings.Default["TimeServer"] = "127.0.0.2";
                app.run(() => App.click(screen.CorrectTimeButton));
                Assert.DoesNotContain("$RL_CORRECT_TIME", app.device.received);
            }
            finally
            {
                Properties.Settings.Default.Reload();
            }
        }

        [Fact]
        public void Sectors_keep_only_records_whose_checksum_holds_and_read_each_field()
        {
            byte[] data = new StandInDevice("COM9").sectors[0];
            Sector sector = new Sector(data);
            Assert.Equal("IQF0001234", sector.HeadRecord.Sn);
            Assert.Equal(10, sector.BaseRecords.Length);

            // Flipping one bit of the record at offset 64 breaks its checksum, and zeroing the
            // next 32-byte record drops that one too: 10 − 2 = 8 records.
            data[64 + 5] ^= 1;
            Array.Copy(Enumerable.Repeat((byte)0, 32).ToArray(), 0, data, 64 + 32, 32);
            Assert.Equal(8, new Sector(data).BaseRecords.Length);

            // A sector of all 0xFF bytes has no head record, an all-zero sector has no base
            // records, and any length but SectorSize throws.
            Assert.Null(new Sector(Enumerable.Repeat((byte)0xFF, StandInDevice.SectorSize).ToArray()).HeadRecord);
            Assert.Null(new Sector(new byte[StandInDevice.SectorSize]).BaseRecords);
            Assert.Throws<SectorSizeException>(() => new Sector(new byte[100]));

            // After the sensor block, from body bit 128: three DR bits, seven 2-bit fields, then
            // BATV, most significant bit first. A date of 30 set bits is past 2038.
            byte[] record = new byte[32];
            // Setting the first 30 bits makes the date field 2^30 − 1, which Timestamp adds to the
            // base the assertion below expects.
            for (int bit = 0; bit < 30; bit++)
                Functions.setBit(record, bit, true);
            // BATV starts at record bit 32 + 145 = 177, since 128 + 3 + 7 × 2 = 145. The value 126
            // is written in 11 bits, most significant first, and reads back as 12.6.
            for (int bit = 0; bit < 11; bit++)
                Functions.setBit(record, 32 + 145 + bit, (126 >> (10 - bit) & 1) == 1);
            BaseRecord parsed = new BaseRecord(record);
            Assert.Equal(12.6m, parsed.Batv);
            Assert.Equal((1L << 30) - 1 + 1420070400, parsed.Timestamp);
        }

        [Fact]
        public void The_checksums_are_crc16_arc_and_crc32_over_zero_padded_words()
        {
            // 0xBB3D is the standard CRC-16/ARC check value for the ASCII digits 1 to 9.
            Assert.Equal(0xBB3D, Checksum.ComputeCrc16(Encoding.ASCII.GetBytes("123456789")));
            Crc crc = new Crc();
            // Five bytes must give the same CRC32 as the same bytes padded with zeros to two
            // 4-byte words.
            Assert.Equal(crc.calcCrc32ByByteArr(new byte[] { 1, 2, 3, 4, 5, 0, 0, 0 }), crc.calcCrc32ByByteArr(new byte[] { 1, 2, 3, 4, 5 }));
        }
    }
}
