/*
 * Drives the device parameter screen from start to end. Each test seeds the device's config
 * strings and mobile-settings bytes through app.connect, reads controls through app.get and
 * changes them through app.run. It then checks the commands the device received and the messages
 * app collected. The helpers refused, rejected and changePassword repeat one pattern for many
 * cases: break a rule, wait for its message, then put things right. Globals a test touches, such
 * as MainConfig.licenseType and the mode file, are put back before the test ends.
 */
using Loader.forms;
using Loader.requests;
using Loader.screens;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Loader.Tests
{
    /// <summary>
    /// The "app" collection makes xUnit run these tests one after another with the other classes in
    /// it and give them one shared App instance.
    /// </summary>
    [Collection("app")]
    public class DopParamsTests
    {
        private readonly App app;

        public DopParamsTests(App app)
        {
            this.app = app;
            // Because the App is shared, it is reset first so a test does not start from whatever
            // the one before it left behind.
            app.reset();
        }

        /// <summary>
        /// Read on every use rather than cached, so it follows whatever Register holds at that
        /// moment.
        /// </summary>
        private static DopParamsScreen screen
        {
            get { return Register.dopParamsScreen; }
        }

        private string[] tabs()
        {
            // Titles of the pages of the private "tabControl" field, used to check which tabs a
            // device type and licence leave.
            return app.get(() => App.field<TabControl>(screen, "tabControl").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray());
        }

        /// <summary>
        /// The number as the screen shows it, with the separator of the current culture.
        /// </summary>
        private static string number(string text)
        {
            return text.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
        }

        [Fact]
        public void Read_shows_the_device_values_on_every_tab()
        {
            // The mode file sits in the working directory only for the connect; the finally
            // deletes it even if connect throws, so no later test finds it.
            File.WriteAllText("!!!.mode", "WELRALIX");
            try
            {
                app.connect(device =>
                {
                    // Config slots used below: 1 is the model's index into
                    // RefTypeList.refTypeList, 15 the Vrn text, 16 and 17 the calibrations of
                    // sensors 1 and 2, 22 the name of sensor 1, 61 unit control, 71 the RS-485
                    // speed and 33 the sensor zones.
                    device.config[1] = "15";
                    device.config[15] = "B777OP99";
                    device.config[16] = "451";
                    device.config[22] = "Кузов";
                    device.config[61] = "1";
                    device.config[71] = "19200";
                    device.config[33] = "57";
                    // Byte 0 is 1 | 25 << 2 = 101: the test expects the low two bits as method
                    // index 1 and the rest, 25, shown as a deviation of 2.5.
                    device.mobileSettings[0] = 1 | 25 << 2;
                    // Bytes 2 and 3 take the short -250 in the machine's byte order, which the
                    // screen is expected to show as a minimum of -25.
                    Array.Copy(BitConverter.GetBytes((short)-250), 0, device.mobileSettings, 2, 2);
                    device.mobileSettings[54] = 90;
                });
            }
            finally
            {
                File.Delete("!!!.mode");
            }

            Assert.Equal(17, app.get(() => screen.RefTypeComboBox.Items.Count));
            Assert.Equal("SuperSnow", app.get(() => screen.RefTypeComboBox.Text));
            Assert.Equal("B777OP99", app.get(() => screen.VrnTextBox.Text));
            Assert.Equal("Иванов", app.get(() => screen.OwnerNameTextBox.Text));
            Assert.Equal("0001", app.get(() => screen.DeviceNameTextBox.Text));
            Assert.Equal("Кузов", app.get(() => screen.Adc1NameTextBox.Text));
            // number() puts "451.00" into the form the screen uses, since it formats with
            // MainConfig.NumberDecimalSeparatorReplace.
            Assert.Equal(number("451.00"), app.get(() => screen.Adc1CalibrateTextBox.Text));
            Assert.Equal("19200 кб/сек", app.get(() => screen.Rs485SpeedComboBox.Text));
            Assert.Equal("250 кб/сек", app.get(() => screen.CanSpeedComboBox.Text));
            Assert.True(app.get(() => screen.RefControlCheckBox.Checked));
            Assert.Equal(1, app.get(() => screen.Setpoint1MethodOfTemperatureControlComboBox.SelectedIndex));
            Assert.Equal(number("2.5"), app.get(() => screen.Setpoint1DeviationFromTheSetTemperatureTextBox.Text));
            Assert.Equal("-25", app.get(() => screen.Setpoint1MinAllowableTemperatureValueTextBox.Text));
            Assert.Equal("90", app.get(() => screen.AfztMaxValueTextBox.Text));
            // Two bits a sensor, the zone's index plus one: 57 is 00 11 10 01.
            Assert.Equal(new[] { 0, 1, 2, -1 }, app.get(() => screen.AdcZoneComboBoxList.Take(4).Select(zone => zone.SelectedIndex).ToArray()));
            // With the default device type and licence all six tabs appear, in this order.
            Assert.Equal(new[] { "Общие", "I/O", "Датчики", "Приложение", "Порты", "Калибровки" }, tabs());
        }

        [Fact]
        public void Tabs_follow_the_device_type_and_licence()
        {
            app.connect(device =>
            {
                // Device type 1 with licence 2 should drop the sensors tab and disable the model
                // and sensor 3 controls.
                device.deviceType = 1;
                device.licenseType = 2;
            });

            Assert.DoesNotContain("Датчики", tabs());
            Assert.False(app.get(() => screen.RefTypeComboBox.Enabled));
            Assert.False(app.get(() => screen.Adc3EnableCheckBox.Enabled));

            // Sensors 3 to 6 are for licence 1 only, even on a six-sensor device.
            app.connect(device =>
            {
                device.licenseType = 2;
                for (int id = 24; id <= 27; id++)
                    device.config[id] = "";
            });
            // Skip(2) looks at sensors 3 to 6; each must be both unchecked and disabled.
            Assert.Equal(new[] { false, false, false, false }, app.get(() => screen.AdcEnableCheckBoxList.Skip(2).Select(box => box.Checked || box.Enabled).ToArray()));
            // Only two sensor pages are expected to remain in the sensor tab control.
            Assert.Equal(2, app.get(() => App.field<TabControl>(screen, "AdcControlTabControl").TabPages.Count));

            // A connect with no setup is expected to bring sensors 3 to 6 back, enabled and
            // checked, with six pages.
            app.connect();
            Assert.Equal(new[] { true, true, true, true }, app.get(() => screen.AdcEnableCheckBoxList.Skip(2).Select(box => box.Checked && box.Enabled).ToArray()));
            Assert.Equal(6, app.get(() => App.field<TabControl>(screen, "AdcControlTabControl").TabPages.Count));
        }

        [Fact]
        public void A_unit_model_with_a_fixed_can_speed_shows_the_same_one_when_read_and_when_chosen()
        {
            // Slot 1 holds the model's index in RefTypeList.refTypeList, so the read selects
            // Carrier Xarios.
            app.connect(device => device.config[1] = Array.IndexOf(RefTypeList.refTypeList, "Carrier Xarios").ToString());
            Assert.Equal("Carrier Xarios", app.get(() => screen.RefTypeComboBox.Text));
            // The CAN speed the read sets for this model, to compare with the one that choosing it
            // sets.
            string speed = app.get(() => screen.CanSpeedComboBox.Text);

            app.run(() =>
            {
                // Moving to index 1 first makes the next assignment a real change, since WinForms
                // raises SelectedIndexChanged only when the index differs.
                screen.RefTypeComboBox.SelectedIndex = 1;
                screen.RefTypeComboBox.SelectedItem = "Carrier Xarios";
            });
            Assert.Equal(speed, app.get(() => screen.CanSpeedComboBox.Text));
            // The fixed speed also locks the speed box.
            Assert.False(app.get(() => screen.CanSpeedComboBox.Enabled));
        }

        [Fact]
        public void A_port_mode_the_device_type_lacks_leaves_no_selection_and_apply_goes_on()
        {
            // A selection is made before connecting so the read has one to clear.
            app.run(() => screen.RS232_2_ModeComboBox.SelectedIndex = 0);
            // Datacold 500 is for device type 1 only.
            app.connect(device => device.config[66] = "2");
            // No matching entry means no selection, rather than the earlier index 0 staying.
            Assert.Equal(-1, app.get(() => screen.RS232_2_ModeComboBox.SelectedIndex));

            // Apply must still succeed with that port mode unset.
            app.run(() => App.click(screen.ApplyMainButton));
            app.waitForMessage("Параметры успешно изменены");
        }

        [Fact]
        public void Valid_changes_go_out_with_a_reboot_and_are_read_back()
        {
            app.connect();
            // Nothing has changed yet, so Apply starts disabled.
            Assert.False(app.get(() => screen.ApplyMainButton.Enabled));

            app.run(() =>
            {
                screen.VrnTextBox.Text = "X999XX99";
                screen.RefTypeComboBox.SelectedIndex = 2;
                screen.Adc2ZoneComboBox.SelectedIndex = 2;
                screen.Adc2CalibrateTextBox.Text = "500";
                // Each edited text box is validated, as its field checks run then.
                App.validate(screen.Adc2CalibrateTextBox);
                screen.Setpoint1MinAllowableTemperatureValueTextBox.Text = "-20";
                App.validate(screen.Setpoint1MinAllowableTemperatureValueTextBox);
            });
            Assert.True(app.get(() => screen.ApplyMainButton.Enabled));
            app.run(() => App.click(screen.ApplyMainButton));

            app.waitForMessage("Параметры успешно изменены");
            // Two $RL_GET_INFO requests in all: one from the first connect and one after the
            // reboot the apply sets off.
            app.waitFor(() => app.device.received.Count(command => command == "$RL_GET_INFO") == 2);
            // The screen values below are checked only after the read pass that follows.
            app.waitForReadPass();
            Assert.Equal("X999XX99", app.device.config[15]);
            Assert.Equal("2", app.device.config[1]);
            Assert.Equal("500", app.device.config[17]);
            // 1365 puts 01, zone index 0, in all six two-bit fields; zone index 2 for sensor 2
            // writes 3 into bits 2 and 3, so 1365 & ~12 = 1361, then 1361 | 12 = 1373.
            Assert.Equal((1365 & ~(3 << 2) | 3 << 2).ToString(), app.device.config[33]);
            // getMin with index 0 reads the setpoint 1 minimum back out of the stored bytes.
            Assert.Equal(-20, MobileSettingsRequest.getMin(app.device.mobileSettings, 0));
            // The apply also writes a firmware image, expected to be encrypt_firmware_2.
            Assert.Equal(Properties.Resources.encrypt_firmware_2, app.device.lastImage);
            Assert.Equal("X999XX99", app.get(() => screen.VrnTextBox.Text));
            // Index 2 of the model list is Carrier Supra/Maxima.
            Assert.Equal("Carrier Supra/Maxima", app.get(() => screen.RefTypeComboBox.Text));
            Assert.Equal("-20", app.get(() => screen.Setpoint1MinAllowableTemperatureValueTextBox.Text));
        }

        [Fact]
        public void Each_apply_check_stops_with_its_message()
        {
            app.connect();

            // Each refused call leaves the screen valid again, so the next one trips only its own
            // rule.
            refused("MAIRCOM может быть выбран лишь для одного интерфейса", () =>
            {
                screen.RS485_ModeComboBox.SelectedItem = "MAIRCOM";
                screen.RS232_1_ModeComboBox.SelectedItem = "MAIRCOM";
            }, () => screen.RS232_1_ModeComboBox.SelectedIndex = 0);
            refused("Не установлен параметр \"Тип ХОУ\"", () => screen.RefTypeComboBox.SelectedIndex = 0, () => screen.RefTypeComboBox.SelectedIndex = 1);
            // MainConfig.licenseType is global, so licence 1 is put back or it would outlast this
            // test.
            refused("не поддерживается для текущей лицензии", () => MainConfig.licenseType = 0, () => MainConfig.licenseType = 1);
            refused("Не установлено имя для датчика #2", () => screen.Adc2NameTextBox.Text = "", () => screen.Adc2NameTextBox.Text = "Sensor2");
            refused("Не установлена длина кабеля для датчика #3", () => screen.Adc3CabelLenTextBox.Text = "", () => screen.Adc3CabelLenTextBox.Text = "12.5");
            refused("Не установлена площадь сечения для датчика #4", () => screen.Adc4WireSTextBox.Text = "", () => screen.Adc4WireSTextBox.Text = "0.2");
            refused("Не установлена зона для датчика #5", () => screen.Adc5ZoneComboBox.SelectedIndex = -1, () => screen.Adc5ZoneComboBox.SelectedIndex = 0);
            // A minimum of 10 lies above the sensor's maximum; -3 puts it back below.
            refused("датчика #6 не может быть больше", () => screen.Adc6MinAllowableTemperatureValueTextBox.Text = "10", () => screen.Adc6MinAllowableTemperatureValueTextBox.Text = "-3");
            refused("секции #2 не может быть больше", () => screen.Setpoint2MinAllowableTemperatureValueTextBox.Text = "10", () => screen.Setpoint2MinAllowableTemperatureValueTextBox.Text = "-3");
            // The refused apply itself moves the CAN frequency to the reference one, which is why
            // restore does nothing and the check after it expects both to match.
            refused("Периодичность опорного кадра не может быть меньше", () =>
            {
                screen.RefFreqComboBox.SelectedIndex = screen.RefFreqComboBox.Items.Count - 1;
                screen.CanFreqComboBox.SelectedIndex = 0;
            }, () => { });
            Assert.Equal(app.get(() => screen.RefFreqComboBox.Text), app.get(() => screen.CanFreqComboBox.Text));

            // None of the refused applies sent the configuration.
            Assert.DoesNotContain("$RL_PUT_CONFIG", app.device.received);
        }

        [Fact]
        public void Each_field_rejects_a_bad_value_and_restores_its_default()
        {
            app.connect();

            // Each case gives the bad value, part of the expected message and the value the field
            // falls back to.
            rejected(screen.Adc1NameTextBox, "", "Не установлено имя для датчика #1", "Sensor1");
            rejected(screen.Adc2CabelLenTextBox, "100", "Некорректная длина кабеля датчика #2", "12.00");
            rejected(screen.Adc3WireSTextBox, "0", "Некорректная площадь сечения датчика #3", "0.20");
            rejected(screen.Adc4CalibrateTextBox, "2001", "Некорректное калибровочное значение датчика #4", "449");
            // 102.4 is just above the top of (0; 102) and must still be refused.
            rejected(screen.Setpoint1DeviationFromTheSetTemperatureTextBox, "102.4", "(0; 102) для секции #1", "3.0");
            rejected(screen.Setpoint2MaxAllowableTemperatureValueTextBox, "51", "(-50; 50) для секции #2", "3.0");
            rejected(screen.Adc5DeviationFromTheSetTemperatureTextBox, "103", "(0; 102) для датчика #5", "3.0");
            rejected(screen.Adc6MinAllowableTemperatureValueTextBox, "-51", "(-50; 50) для датчика #6", "-3.0");
            rejected(screen.AfztMaxValueTextBox, "256", "Температура ОЖ не выше", "110");
            rejected(screen.BatvMinValueTextBox, "103", "Аккумулятор не менее", "8.0");

            // Two inputs bound to one door: the second goes back to what it was.
            app.run(() =>
            {
                screen.In1ZoneComboBox.SelectedIndex = 1;
                screen.In2ZoneComboBox.SelectedIndex = 5;
            });
            app.waitForMessage("Нельзя привязывать к одной двери два цифровых входа");
            Assert.Equal(0, app.get(() => screen.In2ZoneComboBox.SelectedIndex));
        }

        /// <summary>
        /// Sets one field, validates it, waits for its message and checks that the field went back
        /// to restored, then resets the App before the next case.
        /// </summary>
        private void rejected(TextBox textBox, string value, string message, string restored)
        {
            app.run(() =>
            {
                textBox.Text = value;
                App.validate(textBox);
            });
            app.waitForMessage(message);
            Assert.Equal(restored, app.get(() => textBox.Text));
            app.reset();
        }

        [Fact]
        public void New_passwords_are_checked_stored_and_followed_by_a_reboot()
        {
            app.connect();

            // The dialog's two boxes are found by appending 1 and 2 to the given name, as
            // NewDevicePswTextBox1 and NewDevicePswTextBox2.
            changePassword<ChangeDevicePswForm>("ChangeDevicePswButton", "NewDevicePswTextBox", "ChangeDevicePswOkButton");
            Assert.Equal("secret", app.device.devicePsw);
            // Besides the device, the application's own copy of the device password must change.
            Assert.Equal("secret", MainConfig.currDevicePsw);
            // The read pass after the reboot goes through only with the new password.
            app.waitForReadPass();

            app.reset();
            changePassword<ChangeBtPswForm>("ChangeBtPswButton", "NewBtPswTextBox", "ChangeBtPswOkButton");
            Assert.Equal("secret", app.device.btPsw);
            // currDevicePsw is still expected to read secret after this second change.
            Assert.Equal("secret", MainConfig.currDevicePsw);
        }

        /// <summary>
        /// Types two different passwords, then two empty ones, then a good one twice, and waits
        /// for the reboot that follows.
        /// </summary>
        private void changePassword<T>(string button, string textBoxes, string okButton) where T : Form
        {
            // The count before the change, so the final wait passes only on a $RL_GET_INFO that
            // comes after it.
            int infos = app.device.received.Count(command => command == "$RL_GET_INFO");
            // The handler is set before the click that opens the dialog; all three attempts run in
            // that one dialog, which must stay open after the first two are refused.
            app.onForm<T>(dialog =>
            {
                foreach (string[] passwords in new[] { new[] { "secret", "other" }, new[] { "", "" }, new[] { "secret", "secret" } })
                {
                    App.field<TextBox>(dialog, textBoxes + 1).Text = passwords[0];
                    App.field<TextBox>(dialog, textBoxes + 2).Text = passwords[1];
                    App.click(App.field<Button>(dialog, okButton));
                }
            });
            app.run(() => App.click(App.field<Button>(screen, button)));

            app.waitForMessage("Пароль успешно изменен");
            // The two refused attempts must each have left their message.
            Assert.Contains("Пароли не совпадают", app.Messages);
            Assert.Contains("Введен пустой пароль", app.Messages);
            // A new info request marks the reboot after the change.
            app.waitFor(() => app.device.received.Count(command => command == "$RL_GET_INFO") > infos);
        }

        [Fact]
        public void An_output_scroll_bar_sends_its_pulse_when_the_drag_ends()
        {
            app.connect();

            app.run(() =>
            {
                screen.Out2hScrollBar.Value = 30;
                // Setting Value raises no Scroll event, so OnScroll is called directly; ThumbTrack
                // is a drag still in progress.
                App.call(screen.Out2hScrollBar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbTrack, 30));
                screen.Out1hScrollBar.Value = 50;
                // EndScroll ends the drag on the first bar, the only one that should send.
                App.call(screen.Out1hScrollBar, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 50));
            });

            // The first bar's pulse is expected under key 5.
            app.waitFor(() => app.device.outputPulses.ContainsKey(5));
            // 20000 and the pulse scaled to it, 50 % = 10000, each high byte first.
            Assert.Equal(new byte[] { 0x4E, 0x20, 0x27, 0x10 }, app.device.outputPulses[5]);
            // The second bar, still mid-drag, must have sent nothing under key 6.
            Assert.False(app.device.outputPulses.ContainsKey(6));
        }

        [Fact]
        public void Unit_control_asks_first_and_goes_out_as_parameter_61()
        {
            app.connect();

            // Answering No must untick the box again.
            app.onForm<RefControlForm>(form => App.click(form.NoButton));
            app.run(() => screen.RefControlCheckBox.Checked = true);
            Assert.False(app.get(() => screen.RefControlCheckBox.Checked));

            app.onForm<RefControlForm>(form => App.click(form.YesButton));
            app.run(() => screen.RefControlCheckBox.Checked = true);
            // After Yes the box stays ticked and the apply sends it.
            app.run(() => App.click(screen.ApplyMainButton));

            app.waitForMessage("Параметры успешно изменены");
            Assert.Equal("1", app.device.config[61]);
        }

        [Fact]
        public void The_mobile_settings_button_shows_the_last_read_values()
        {
            app.connect(device =>
            {
                // The short 55 goes to byte offset 22 (3 * 6 + 4); the form is expected to show it
                // as 5.5 after "макс.", and byte 54 unscaled.
                Array.Copy(BitConverter.GetBytes((short)55), 0, device.mobileSettings, 3 * 6 + 4, 2);
                device.mobileSettings[54] = 95;
            });
            // Set by the form handler, which runs while the button click below is handled.
            string text = null;
            app.onForm<MobileSettingsForm>(form =>
            {
                text = form.SettingsTextBox.Text;
                App.click(App.field<Button>(form, "CloseButton"));
            });

            app.run(() => App.click(App.field<Button>(screen, "ControlDopButton")));

            Assert.Contains("Датчик 1: ", text);
            // Joining 5.5 to a string uses the current culture, so the expected text carries the
            // same separator the form shows.
            Assert.Contains("макс. " + 5.5, text);
            Assert.Contains("Температура ОЖ не выше, C: 95", text);
            // Close must leave the form hidden.
            Assert.False(app.get(() => Register.mobileSettingsForm.Visible));
        }

        /// <summary>
        /// Breaks one rule, clicks Применить, waits for the message and puts the rule right again.
        /// </summary>
        private void refused(string message, Action breakRule, Action restore)
        {
            app.run(breakRule);
            app.run(() => App.click(screen.ApplyMainButton));
            app.waitForMessage(message);
            app.run(restore);
            app.reset();
        }
    }
}
