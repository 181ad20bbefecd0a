using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelroTo.Tests
{
    /// <summary>
    /// Starts the program as its user does: Program.Main runs on a UI thread of its own, so the
    /// main window is made, skinned and run exactly as Program makes it. Test code reaches the
    /// window's controls through Invoke, and clicks with BeginInvoke so that a dialog the click
    /// opens can be answered.
    /// </summary>
    sealed class Rig : IDisposable
    {
        public readonly MainForm Form;
        readonly Thread ui;

        // Application.StartupPath is the folder of the process's first argument, which for a
        // test is the test host. Pointing it at WelroTo.exe gives the program its Lib folder, as
        // when its user starts "mono WelroTo.exe".
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public Rig()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelroTo.exe") });
            MethodInfo main = typeof(MainForm).Assembly.GetType("WelroTo.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            ui = new Thread(() => main.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Form = (MainForm)WaitFor(() => Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible));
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

        public object Call(string method, params object[] args)
        {
            return Ui(() => typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args));
        }

        public void Click(string button)
        {
            Form.BeginInvoke((Action)(() => Get<Button>(button).PerformClick()));
        }

        /// <summary>Waits for a dialog of type T to open on top of the window.</summary>
        public T Dialog<T>() where T : Form
        {
            return (T)WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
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
            Form.BeginInvoke((Action)Form.Close);
            ui.Join(30000);
        }
    }
}
