using Loader.stubs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Loader.Tests
{
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App>
    {
    }

    /// <summary>
    /// The program, started once for all tests the way Program.Main starts it, on a UI thread of
    /// its own, with a timer on that thread that answers the program's dialogs as each test asks:
    /// message boxes, file dialogs and the program's own forms.
    /// </summary>
    public class App
    {
        public const string Password = "12345";
        public static readonly string WorkDir = Path.Combine(Path.GetTempPath(), "loader-tests-" + Guid.NewGuid().ToString("N"));
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        internal StandInDevice device;
        private readonly List<string> messages = new List<string>();
        private readonly Queue<string> files = new Queue<string>();
        private readonly List<KeyValuePair<Type, Action<Form>>> formActions = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public App()
        {
            // The debug screen and the Калибровки tab show only in debug mode, set here as a try would.
            MainConfig.isDebug = true;
            Directory.CreateDirectory(WorkDir);
            Directory.SetCurrentDirectory(WorkDir);

            Thread ui = new Thread(() => typeof(Program).GetMethod("Main", Members).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            waitUntil(() => Register.mainForm != null && Register.mainForm.IsHandleCreated && Register.mainForm.Visible);
            run(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += answerDialogs;
                timer.Start();
            });
            device = StandInDevice.getPlugged().Single();
        }

        public void run(Action action)
        {
            Register.mainForm.Invoke(action);
        }

        public T get<T>(Func<T> func)
        {
            return (T)Register.mainForm.Invoke(func);
        }

        /// <summary>
        /// Polls the condition on the UI thread until it holds.
        /// </summary>
        public void waitFor(Func<bool> condition, int timeout = 20000)
        {
            waitUntil(() => get(condition), timeout);
        }

        private void waitUntil(Func<bool> condition, int timeout = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Condition not met; messages: " + string.Join(" | ", Messages) + "; device got: " + string.Join(" ", device.received.ToArray()) + "; log: " + log());
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The program's own debug log.
        /// </summary>
        public string log()
        {
            return get(() => field<Control>(Register.debugScreen, "LogTextBox").Text);
        }

        /// <summary>
        /// Unplugs every stand-in and plugs a fresh default device set up by the test; waits for
        /// GET_INFO, and for the whole read pass when the device is licensed.
        /// </summary>
        internal void connect(Action<StandInDevice> setup = null, bool waitForRead = true)
        {
            foreach (StandInDevice plugged in StandInDevice.getPlugged().Concat(new[] { device }))
                plugged.unplug();
            waitFor(() => Register.disconnectScreen.Visible && ConnectionChecker.portName == null);
            run(() =>
            {
                MainConfig.currDevicePsw = Password;
                Register.comPortManager.updateAllRequests();
            });
            reset();

            device = new StandInDevice("COM3");
            device.licenseType = 1;
            if (setup != null)
                setup(device);
            device.plug();
            waitFor(() => device.received.Contains("$RL_GET_INFO"));
            if (waitForRead)
                waitForReadPass();
        }

        public void waitForReadPass()
        {
            waitFor(() => device.received.Contains("$RL_GET_CONFIG") && !Register.comPortManager.isItFirstStack && Register.connectedScreen.Visible);
        }

        /// <summary>
        /// Forgets what earlier tests left: dialog answers, messages and the program's log, whose
        /// text box slows every request down as it grows.
        /// </summary>
        public void reset()
        {
            run(() => Register.debugScreen.clearLog());
            lock (messages)
            {
                messages.Clear();
                files.Clear();
                formActions.Clear();
            }
        }

        public List<string> Messages
        {
            get { lock (messages) return messages.ToList(); }
        }

        public void waitForMessage(string part, int timeout = 20000)
        {
            waitUntil(() => Messages.Any(message => message.Contains(part)), timeout);
        }

        /// <summary>
        /// The path the next file dialog is given; a dialog with none queued is cancelled.
        /// </summary>
        public void chooseFile(string path)
        {
            lock (messages) files.Enqueue(path);
        }

        /// <summary>
        /// Runs once on the next open form of type T.
        /// </summary>
        public void onForm<T>(Action<T> action) where T : Form
        {
            lock (messages) formActions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => action((T)form)));
        }

        /// <summary>
        /// A field of the object's class or of a class it derives from, private ones too.
        /// </summary>
        public static T field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo info = type.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
        }

        public static object call(object owner, string name, params object[] arguments)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(name, Members | BindingFlags.DeclaredOnly);
                if (info != null)
                    return info.Invoke(owner, arguments);
            }
        }

        /// <summary>
        /// Clicks the button, even on a tab page that is not shown.
        /// </summary>
        public static void click(Button button)
        {
            call(button, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Leaves the text box the way focus leaving it does: its Validating handlers run.
        /// </summary>
        public static void validate(Control control)
        {
            call(control, "OnValidating", new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Each answer runs later from the message loop, so a dialog it opens is answered by a
        /// later tick.
        /// </summary>
        private void answerDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || answered.Contains(form))
                    continue;
                Action action = getAnswer(form);
                if (action == null)
                    continue;
                answered.Add(form);
                form.VisibleChanged += forget;
                Register.mainForm.BeginInvoke(action);
            }
        }

        /// <summary>
        /// A hidden form is answered again when it shows again, however soon.
        /// </summary>
        private void forget(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            if (form.Visible)
                return;
            answered.Remove(form);
            form.VisibleChanged -= forget;
        }

        private Action getAnswer(Form form)
        {
            lock (messages)
            {
                string type = form.GetType().Name;
                if (type == "MessageBoxForm")
                {
                    string text = field<string>(form, "msgbox_text");
                    messages.Add(text);
                    // Yes to a question, Ok to anything else.
                    string button = field<MessageBoxButtons>(form, "msgbox_buttons") == MessageBoxButtons.YesNo ? "Yes" : "Ok";
                    return () => call(form, button + "Click", null, EventArgs.Empty);
                }
                if (type == "DialogForm")
                {
                    FileDialog dialog = field<FileDialog>(form, "owner");
                    if (files.Count == 0)
                        return () => call(dialog, "OnClickCancelButton", null, EventArgs.Empty);
                    string path = files.Dequeue();
                    return () =>
                    {
                        field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                        call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                    };
                }
                int index = formActions.FindIndex(pair => pair.Key == form.GetType());
                if (index < 0)
                    return null;
                Action<Form> formAction = formActions[index].Value;
                formActions.RemoveAt(index);
                return () => formAction(form);
            }
        }
    }
}
