/*
 * Checks start-up and connection handling. The running app shows its main window with just the
 * disconnect screen, and a second call to Main reports the running copy and opens no new window. A
 * device on COM3 brings up the connected screen, and unplugging it brings the disconnect screen
 * back. A second device raises a warning without taking over the port.
 */
using Loader.stubs;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Loader.Tests
{
    [Collection("app")]
    public class StartTests
    {
        private readonly App app;

        public StartTests(App app)
        {
            this.app = app;
            app.reset();
        }

        [Fact]
        public void Start_opens_the_main_window_and_a_second_launch_quits()
        {
            MainForm first = Register.mainForm;
            Assert.True(app.get(() => first.Visible));
            Assert.Equal(new UserControl[] { Register.disconnectScreen }, app.get(() => Functions.GetAllScreens(first, typeof(DisconnectScreen)).ToArray()));

            // Main is private and static, so reflection finds and calls it as a second launch.
            app.run(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

            Assert.Contains("Приложение уже запущено", app.Messages);
            Assert.Same(first, Register.mainForm);
            Assert.Single(Application.OpenForms.Cast<Form>(), form => form is MainForm);
        }

        [Fact]
        public void Attach_connects_after_the_timer_and_detach_shows_the_disconnect_screen()
        {
            // waitForRead: false returns once attached, without waiting for a read pass.
            app.connect(waitForRead: false);
            Assert.True(app.get(() => Register.connectedScreen.Visible && !Register.disconnectScreen.Visible));
            Assert.Equal("COM3", ConnectionChecker.portName);

            app.device.unplug();

            app.waitFor(() => Register.disconnectScreen.Visible && !Register.connectedScreen.Visible);
            Assert.Equal("Ожидание подключения", app.get(() => App.field<ToolStripStatusLabel>(Register.connectedScreen, "stateLabel").Text));
        }

        [Fact]
        public void A_second_device_shows_the_warning()
        {
            app.connect();

            // A second device on COM4 while COM3 is in use.
            new StandInDevice("COM4").plug();

            app.waitForMessage("Подключено несколько устройств");
            Assert.Equal("COM3", ConnectionChecker.portName);
        }
    }
}
