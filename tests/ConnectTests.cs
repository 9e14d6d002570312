/*
 * Drives the connection sequence end to end. Each test plugs a freshly set-up device through
 * App.connect and lets the program talk to it on its UI thread. It then checks the commands the
 * device received, the screen that is shown and the messages App answered. All tests share one
 * running program through the "app" collection, so each constructor calls reset to drop the dialog
 * answers and messages the previous test left. Tests that expect no read pass give connect false,
 * so it returns once GET_INFO has arrived.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Loader.Tests
{
    [Collection("app")]
    public class ConnectTests
    {
        private readonly App app;

        public ConnectTests(App app)
        {
            this.app = app;
            app.reset();
        }

        [Fact]
        public void Connect_reads_the_info_and_every_parameter()
        {
            app.connect();

            Assert.Equal("$RL_GET_INFO", app.device.received[0]);
            // Each entry in the request list is read with its own GET_CONFIG, so a skipped or
            // repeated parameter changes this count.
            Assert.Equal(Register.comPortManager.requestList.Count, app.device.received.Count(command => command == "$RL_GET_CONFIG"));
            ConnectedScreen screen = Register.connectedScreen;
            Assert.Equal("IQF0001234", app.get(() => screen.SerialNumber.Text));
            Assert.Equal("01.12.2026", app.get(() => screen.ProshivkaDate.Text));
            Assert.Equal("PRO", app.get(() => screen.License.Text));
            Assert.Equal("evnoRa* Регистратор 6 датчиков", app.get(() => screen.DevTypeLabel.Text));
            Assert.Equal("Thermo King SLX/T/UT", app.get(() => screen.RefType.Text));
            Assert.True(app.get(() => screen.DopSideCheckbox.Enabled));
        }

        [Fact]
        public void A_refused_password_asks_until_the_right_one_connects()
        {
            // The three answers are queued before the device is plugged, and each runs once, in
            // order, on the next LoginForm. Traced: GET_INFO with the default 12345 is refused,
            // then "wrong" and "" are refused, and "secret" connects, giving four GET_INFO
            // requests in all.
            app.connect(device =>
            {
                device.devicePsw = "secret";
                foreach (string password in new[] { "wrong", "", "secret" })
                {
                    app.onForm<LoginForm>(form =>
                    {
                        App.field<TextBox>(form, "LoginPswTextBox").Text = password;
                        App.click(App.field<Button>(form, "LoginButton"));
                    });
                }
            });

            Assert.Equal(4, app.device.received.Count(command => command == "$RL_GET_INFO"));
            Assert.Equal("secret", MainConfig.currDevicePsw);
        }

        [Fact]
        public void Without_a_licence_the_key_file_goes_out_and_is_refused()
        {
            // The key file is named after the serial number the device reports, so it is found
            // without a file dialog.
            Directory.CreateDirectory("licenses");
            byte[] key = { 1, 2, 0, 10, 255 };
            File.WriteAllBytes("licenses/IQF0001234.key", key);
            try
            {
                app.connect(device => device.licenseType = 0, false);

                app.waitForMessage("Не удалось активировать лицензию");
                // Assert.Equal compares the arrays element by element, so all five bytes, the zero
                // and the 255 included, must reach the device unchanged.
                Assert.Equal(key, app.device.lastKey);
                Assert.True(app.get(() => Register.activateScreen.Visible));
                Assert.DoesNotContain("$RL_GET_CONFIG", app.device.received);
            }
            finally
            {
                File.Delete("licenses/IQF0001234.key");
            }
        }

        [Fact]
        public void Without_a_key_file_the_button_sends_the_chosen_one()
        {
            byte[] key = { 7, 7, 7 };
            string path = Path.GetFullPath("chosen.key");
            File.WriteAllBytes(path, key);

            app.connect(device => device.licenseType = 0, false);
            Button button = App.field<Button>(Register.activateScreen, "ActivateLicenseButton");
            app.waitFor(() => button.Enabled);
            app.chooseFile(path);
            app.run(() => App.click(button));

            app.waitForMessage("Не удалось активировать лицензию");
            Assert.Equal(key, app.device.lastKey);
        }

        [Fact]
        public void Older_firmware_is_updated_and_the_device_comes_back_with_the_new_version()
        {
            app.connect(device => device.firmwareVersion = "5.1.0", false);

            app.waitForMessage("Прошивка успешно изменена");
            Assert.Contains(app.Messages, message => message.Contains("Текущая прошивка версии 5.1.0 будет заменена на 5.2.0"));
            Assert.Equal("1", app.device.config[13]);
            byte[] image = (byte[])Properties.Resources.ResourceManager.GetObject("encrypt_firmware_" + System.Math.Max(MainConfig.refType, 0));
            Assert.Equal(image, app.device.lastImage);

            app.waitForReadPass();
            Assert.Equal("5.2.0", app.device.firmwareVersion);
            Assert.Equal("5.2.0", UpdateScreen.proshivkaVersionOnDevice);
        }

        [Fact]
        public void Newer_firmware_shows_the_wrong_version_screen_and_reads_nothing()
        {
            // Compared as numbers, 10 is above 2, so 5.10.0 is newer than the 5.2.0 the program
            // updates to, though as text it would sort lower.
            app.connect(device => device.firmwareVersion = "5.10.0", false);

            app.waitFor(() => Register.wrongVersionScreen.Visible);
            Assert.DoesNotContain("$RL_GET_CONFIG", app.device.received);
        }

        [Fact]
        public void Versions_compare_part_by_part_as_numbers()
        {
            Assert.Equal(-1, Functions.compareProshivkaVersion("5.9.0", "5.10.0"));
            Assert.Equal(1, Functions.compareProshivkaVersion("6.0", "5.10.0"));
            Assert.Equal(0, Functions.compareProshivkaVersion("5.2.0", "5.2.0"));
        }
    }
}
