/*
 * Exercises the debug screen's buttons and the request helper against a connected device. The
 * checks cover the program's log, the callbacks of a single command, settings export and import
 * through JSON, and firmware and key files chosen in a file dialog. Buttons are clicked on the UI
 * thread through app.run, which returns only after App's timer has answered any modal dialog the
 * click opened. File checks can therefore follow a click directly.
 */
using Loader.forms;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Loader.Tests
{
    [Collection("app")]
    public class DebugTests
    {
        private readonly App app;

        public DebugTests(App app)
        {
            this.app = app;
            app.reset();
        }

        private void click(string button)
        {
            app.run(() => App.click(App.field<Button>(Register.debugScreen, button)));
        }

        [Fact]
        public void The_log_holds_each_request_and_reply_on_its_own_timestamped_line()
        {
            app.connect();

            string[] lines = app.log().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Each line is cut after its "h:mm:ss - " prefix; the GET_INFO request goes out with
            // the password and a trailing space.
            Assert.Contains("sendStr -> $RL_GET_INFO 12345 ", lines.Select(line => line.Substring(line.IndexOf(" - ") + 3)));
            Assert.Contains(lines, line => line.EndsWith("rec: $RL_OK IQF0001234 01.12.2026 5.2.0 1 3 "));
            Assert.All(lines, line => Assert.Matches(new Regex(@"^\d{1,2}:\d\d:\d\d - "), line));

            // A long entry is cut to 300 characters, and the oldest text goes past 30,000.
            app.run(() =>
            {
                // Traced: 29,900 characters plus the 300 kept of 400, its "..." and its line
                // prefix pass 30,000, so the oldest text is dropped until exactly 30,000 remain.
                App.field<Control>(Register.debugScreen, "LogTextBox").Text = new string('x', 29900);
                Register.debugScreen.AppendLogTextBox(new string('y', 400), true);
            });
            string log = app.log();
            Assert.Equal(30000, log.Length);
            Assert.Contains(new string('y', 300) + "...", log);
            Assert.DoesNotContain(new string('y', 301), log);
        }

        [Fact]
        public void Test_sends_rl_test_and_logs_the_reply()
        {
            app.connect();

            click("Rl_TestButton");

            app.waitFor(() => app.log().Contains("sendStr -> $RL_TEST 12345"));
            // The reply must be logged after the request, on a later line.
            app.waitFor(() => Regex.IsMatch(app.log(), @"sendStr -> \$RL_TEST 12345 \s+.* - rec: \$RL_OK"));
            Assert.Equal("$RL_TEST", app.device.received.Last());
        }

        [Fact]
        public void A_command_answers_its_success_callback_and_one_left_unanswered_its_error_callback()
        {
            app.connect();
            string answer = null;
            string error = null;
            // Built through app.get so that it is created on the UI thread.
            RequestHelper helper = app.get(() => new RequestHelper());

            app.run(() => helper.processCommand("$RL_TEST\n" + App.Password + "\0", 500, text => answer = text, text => error = text));
            app.waitFor(() => answer != null);
            Assert.Equal("", answer);

            // The device reboots without an answer.
            app.run(() => helper.processCommand("$RL_REBOOT\n" + App.Password + "\0", 500, text => answer = text, text => error = text));
            app.waitFor(() => error != null);
            Assert.Equal("Timeout", error);
            // After the 500 ms timeout only the error callback ran, and answer keeps the empty
            // string from the first command.
            Assert.Equal("", answer);
        }

        [Fact]
        public void Exported_settings_import_into_another_device()
        {
            app.connect(device =>
            {
                device.config[15] = "E111EE11";
                device.config[60] = "Петров";
                device.mobileSettings[54] = 77;
            });
            string path = Path.GetFullPath("settings.json");
            File.Delete(path);
            // Cancelling the export form must write no file.
            app.onForm<ExportSettingForm>(form => App.click(App.field<Button>(form, "ExportSettingCancelButton")));
            click("ExportAllSettingsButton");
            Assert.False(File.Exists(path));

            app.chooseFile(path);
            app.onForm<ExportSettingForm>(form =>
            {
                // OWNER_NAME is left out of the file but stays in the screen's settingJson, as
                // checked below.
                form.Controls.Find("OWNER_NAME_checkBox", true).Cast<CheckBox>().Single().Checked = false;
                App.click(App.field<Button>(form, "ExportSettingOkButton"));
            });
            click("ExportAllSettingsButton");

            JObject json = JObject.Parse(File.ReadAllText(path));
            // The exported VRN may carry trailing zero characters, which are trimmed before
            // comparing.
            Assert.Equal("E111EE11", json["VRN"].ToString().TrimEnd('\0'));
            Assert.Null(json["OWNER_NAME"]);
            Assert.NotNull(json["MOBILESETTINGS"]);
            Assert.NotNull(app.get(() => Register.dopParamsScreen.settingJson["OWNER_NAME"]));

            // A fresh default device, so each imported value can be seen to change it.
            app.connect();
            app.chooseFile(path);
            click("ImportAllSettingsButton");
            Assert.Equal("E111EE11", app.get(() => Register.dopParamsScreen.VrnTextBox.Text));
            Assert.True(app.get(() => Register.dopParamsScreen.ApplyMainButton.Enabled));
            app.run(() => App.click(Register.dopParamsScreen.ApplyMainButton));

            app.waitForMessage("Параметры успешно изменены");
            Assert.Equal("E111EE11", app.device.config[15]);
            Assert.Equal(77, app.device.mobileSettings[54]);
            // OWNER_NAME was not exported, so the new device keeps its own owner name, while VRN
            // and mobile setting 54 come from the file.
            Assert.Equal("Иванов", app.device.config[60]);
        }

        [Fact]
        public void A_file_that_is_not_json_shows_the_error_box()
        {
            app.connect();
            string path = Path.GetFullPath("broken.json");
            File.WriteAllText(path, "VRN=E111EE11");

            app.chooseFile(path);
            click("ImportAllSettingsButton");

            app.waitForMessage("Error: Could not read file from disk");
            // The failed read sends nothing to the device.
            Assert.DoesNotContain("$RL_PUT_CONFIG", app.device.received);
        }

        [Fact]
        public void Firmware_from_a_file_goes_out_and_the_device_reports_its_version()
        {
            app.connect();
            // The image begins with a version text ended by a zero byte. The device comes back
            // reporting 5.3.0, newer than the program's 5.2.0, so the wrong version screen
            // follows.
            byte[] image = Encoding.ASCII.GetBytes("5.3.0\0firmware");
            string path = Path.GetFullPath("custom.bin");
            File.WriteAllBytes(path, image);

            app.chooseFile(path);
            click("SendByFileSelectedButton");

            app.waitForMessage("Прошивка успешно изменена");
            Assert.Equal(image, app.device.lastImage);
            app.waitFor(() => Register.wrongVersionScreen.Visible);
            Assert.Equal("5.3.0", UpdateScreen.proshivkaVersionOnDevice);
        }

        [Fact]
        public void Activate_sends_the_chosen_key_and_the_device_refuses()
        {
            // The device is already licensed and still refuses the key; the test only checks that
            // the chosen bytes reached it.
            app.connect();
            byte[] key = { 9, 8, 7 };
            string path = Path.GetFullPath("debug.key");
            File.WriteAllBytes(path, key);

            app.chooseFile(path);
            click("ActivateButton");

            app.waitForMessage("Не удалось активировать лицензию");
            Assert.Equal(key, app.device.lastKey);
        }
    }
}
