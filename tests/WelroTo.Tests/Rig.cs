using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using EvnoTra.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelroTo.Tests
{
    /// <summary>
    /// The device stand-in on a pseudo-terminal, linked as /dev/ttyUSB&lt;n&gt; so that the
    /// program's port list shows it, as the start command does.
    /// </summary>
    sealed class Device : IDisposable
    {
        public readonly string Port;
        readonly Process socat;
        readonly FileStream hold;

        public Device(string options)
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            int n = 80;
            while (File.Exists("/dev/ttyUSB" + n))
                n++;
            Port = "/dev/ttyUSB" + n;
            socat = Process.Start("socat", "PTY,link=" + Port + ",raw,echo=0 EXEC:\"" + ("mono " + root
                + "/stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe " + options).Trim() + "\"");
            Rig.WaitFor(() => File.Exists(Port));
            hold = new FileStream(Port, FileMode.Open, FileAccess.ReadWrite);
        }

        public void Dispose()
        {
            socat.Kill();
            hold.Dispose();
            File.Delete(Port);
        }
    }

    /// <summary>
    /// Starts the program as its user does: Program.Main runs on a UI thread of its own, so the
    /// main window is made, skinned and run exactly as Program makes it. Test code reaches the
    /// window's controls through Invoke, and clicks with BeginInvoke so that a dialog the click
    /// opens can be answered.
    /// </summary>
    sealed class Rig : IDisposable
    {
        public readonly MainForm Form;
        public readonly Device Device;
        readonly Thread ui;

        // Application.StartupPath is the folder of the process's first argument, which for a
        // test is the test host. Pointing it at WelroTo.exe gives the program its Lib folder, as
        // when its user starts "mono WelroTo.exe".
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// With device options, the stand-in is started first and picked in the port list, as
        /// the user picks it on the Connections page.
        /// </summary>
        public Rig(string device = null, ModeType mode = ModeType.NotSet)
        {
            if (device != null)
                Device = new Device(device);
            // Defaults.def is read at the first use of Defaults, as Program.Main does asking for
            // the skin, and the mode it names decides whether connecting opens the Setup Wizard;
            // each test starts from the mode it asks.
            bool skinned = Defaults.Instance.IsSkinned;
            Defaults.Instance.CurrentMode = mode;
            // A new process starts with the easy tree shown, as InitMenu shows it, and with
            // Load Setup Values off.
            Defaults.Instance.MenuMode = ModeType.Easy;
            Defaults.Instance.LoadSetupValues = false;
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelroTo.exe") });
            MethodInfo main = typeof(MainForm).Assembly.GetType("WelroTo.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            ui = new Thread(() => main.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Form = (MainForm)WaitFor(() => Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible));
            if (Device != null)
                Ui(() => Get<ComboBox>("comportComboBox").SelectedItem = Device.Port);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public static T Field<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Presses Connect; on a first connect (mode NotSet) goes through the Setup Wizard: Next,
        /// the mode, Finish, and the login with the device password. Returns when the program
        /// shows it is connected.
        /// </summary>
        public void Connect(string wizardMode = "Expert", string password = "AAAA")
        {
            Click("connect_btn");
            if (Defaults.Instance.IsModeNotSet)
            {
                Form w = Dialog<Form>(f => f.GetType().Name == "SetupWizard");
                w.Invoke((Action)(() =>
                {
                    Field<Button>(w, "wizardNextButton").PerformClick();
                    Field<RadioButton>(w, wizardMode == "Easy" ? "easyRadioButton" : "expertRadioButton").Checked = true;
                    Field<Button>(w, "wizardNextButton").PerformClick();
                    Field<TextBox>(w, "wizardLoginTextBox").Text = password;
                    Field<Button>(w, "wizardLoginButton").PerformClick();
                }));
            }
            WaitFor(() => Ui(() => Get<Button>("connect_btn").Text == "Disconnect" && Form.Cursor == Cursors.Default));
        }

        public void Click(string button)
        {
            Form.BeginInvoke((Action)(() => Get<Button>(button).PerformClick()));
        }

        /// <summary>Presses the button with the given caption on a dialog, and waits for what it does.</summary>
        public static void Answer(Form dialog, string caption)
        {
            dialog.Invoke((Action)(() => Find(dialog, caption).PerformClick()));
        }

        static Button Find(Control parent, string caption)
        {
            foreach (Control c in parent.Controls)
            {
                Button b = c is Button && c.Text == caption ? (Button)c : Find(c, caption);
                if (b != null)
                    return b;
            }
            return null;
        }

        /// <summary>Presses the visible button showing this text on a dialog, without waiting for what it opens.</summary>
        public static void Press(Form dialog, string text)
        {
            dialog.BeginInvoke((Action)(() => dialog.Controls.OfType<Button>().First(b => b.Visible && b.Text == text).PerformClick()));
        }

        /// <summary>The text of a Lib/Help topic as the program's rich text boxes show it.</summary>
        public static string Topic(string file)
        {
            using (RichTextBox box = new RichTextBox())
            {
                box.Rtf = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/Help", file));
                return box.Text;
            }
        }

        // Mono sets it once the form and its children are shown. Until then a call invoked from
        // the test thread can run inside the showing (Mono pumps messages while it maps the
        // window) and break the layout of its rich text boxes, which no user's click can do.
        static readonly FieldInfo shown = typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Waits for a dialog of type T to open, fully shown, on top of the window.</summary>
        public T Dialog<T>(Func<T, bool> which = null) where T : Form
        {
            return (T)WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (bool)shown.GetValue(f) && f != Form && (which == null || which(f))));
        }

        public static object WaitFor(Func<object> found, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            object o;
            while ((o = found()) == null || o as bool? == false)
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("waited " + seconds + " s");
                Thread.Sleep(100);
            }
            return o;
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.BeginInvoke((Action)Form.Close);
            WaitFor(() => Form.IsDisposed);
            // Mono's message loop drops its quit message when the window it names is gone before
            // the loop reads it. A loop left running would take the X events of the next test's
            // program, so it is ended.
            if (!ui.Join(2000))
            {
                ui.Abort();
                ui.Join(5000);
            }
            if (Device != null)
                Device.Dispose();
        }
    }
}
