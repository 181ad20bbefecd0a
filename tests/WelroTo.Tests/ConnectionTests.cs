/*
 * xUnit tests that drive the controller's main form through a Rig against a Device built from
 * argument strings. They switch pages, click buttons and read labels by control name, and reach
 * private fields and properties by reflection where no public member shows the state. Small
 * helpers turn a page visit and its reads into one call: Save, Login, ChangePassword, the meter
 * readers, and the readers of the session log and defaults file in the user's profile folders.
 * Defaults.Instance is a single shared object, so the tests that change its port or meter speed
 * set the old value back before they finish.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Opens the Save page before clicking saveButton. Callers read the outcome from
        /// feedbackLabel, for example "saved lasteasy.MCR" on a first save and "prewrite [no new
        /// changes to save]" when nothing has changed since.
        /// </summary>
        static void Save(Rig rig)
        {
            rig.Page("Save");
            rig.Ui(() => rig.Get<Button>("saveButton").PerformClick());
        }

        static string Login(Rig rig, string password)
        {
            // As after any user's pause: the meters, restarted by the last login or logout, run
            // again. LoginUser stops them only if they run, so a login typed within milliseconds
            // would race the meter thread for the reply.
            Rig.WaitFor(() => Rig.Field<bool>(rig.Get<Coms>("coms"), "meter_running"));
            rig.Page("Login");
            rig.Ui(() => { rig.Get<TextBox>("loginTextBox").Text = password; rig.Get<Button>("loginButton").PerformClick(); });
            // When loginErrorLabel is visible its text is returned, otherwise logcheckLabel's, so
            // one string answers either "[ password incorrect: please try again ]" or "Logged-in".
            return rig.Ui(() => rig.Get<Label>("loginErrorLabel").Visible ? rig.Get<Label>("loginErrorLabel").Text : rig.Get<Label>("logcheckLabel").Text);
        }

        /// <summary>
        /// All three boxes are filled and the button clicked in one rig.Ui call. The returned
        /// loginStatusLabel text carries a "Status: " prefix before the result message.
        /// </summary>
        static string ChangePassword(Rig rig, string old, string password, string retyped)
        {
            rig.Page("Password");
            rig.Ui(() =>
            {
                rig.Get<TextBox>("oldPassTextBox").Text = old;
                rig.Get<TextBox>("newPassTextBox").Text = password;
                rig.Get<TextBox>("retypePassTextBox").Text = retyped;
                rig.Get<Button>("changePassButton").PerformClick();
            });
            return rig.Text("loginStatusLabel");
        }

        static object Bar(Rig rig, string name)
        {
            // Looks up the object named bars_update, then reads its field named after the bar. It
            // stays typed as object because its members are reached only by reflection.
            return Rig.Field<object>(rig.Get<object>("bars_update"), name);
        }

        static T Meter<T>(Rig rig, string bar, string field)
        {
            // Reads the bar's field inside rig.Ui, like every other control access in these tests.
            return rig.Ui(() => Rig.Field<T>(Bar(rig, bar), field));
        }

        /// <summary>Counts the meter lines the program reads from the device in one second.</summary>
        static int MeterLinesPerSecond(Rig rig)
        {
            Coms coms = rig.Get<Coms>("coms");
            // MeterString is a non-public instance property, so it is read through reflection. It
            // holds the last meter line received.
            PropertyInfo line = typeof(Coms).GetProperty("MeterString", BindingFlags.NonPublic | BindingFlags.Instance);
            string last = (string)line.GetValue(coms);
            int count = 0;
            // Polls every 2 ms for one second and counts each change of value. A line equal to the
            // one before, or two lines arriving within one poll, count once, so the result can
            // only fall short of the true rate, never exceed it.
            for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(2))
            {
                string now = (string)line.GetValue(coms);
                if (now != last)
                    count++;
                last = now;
            }
            return count;
        }

        static string ThisSessionLog()
        {
            string log = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Selrolio Controller", "ControllerLog.txt"));
            // Keeps the text from the last "LOG START" marker onward, which is the current or
            // latest session. If the marker is missing, LastIndexOf gives -1 and Substring throws.
            return log.Substring(log.LastIndexOf("LOG START"));
        }

        static string DefaultsFile()
        {
            // Reads the defaults file under the roaming ApplicationData folder. Tests check it
            // after the Rig is disposed, once the program has written it.
            return File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Selrolio/ALPSPOD/Defaults/Defaults.def"));
        }

        [Fact]
        public void TheConnectionsPageListsRescansAndPicksPorts()
        {
            using (Rig rig = new Rig("--revision 1.290", ModeType.Expert))
            {
                ComboBox ports = rig.Get<ComboBox>("comportComboBox");
                // The Rig's own device port is already recorded as the chosen port.
                Assert.Equal(rig.Device.Port, Defaults.Instance.PortName);
                using (Device plugged = new Device("--revision 1.290"))
                {
                    // A device plugged in after start-up is not listed until a rescan.
                    Assert.False(rig.Ui(() => ports.Items.Contains(plugged.Port)));
                    rig.Click("rescanPortsButton");
                    Rig.WaitFor(() => rig.Ui(() => ports.Items.Contains(plugged.Port)));
                    rig.Click("selectUsbButton");
                    // selectUsbButton picks the last list entry, here the newly found port, and
                    // the selection is written to Defaults.
                    Rig.WaitFor(() => rig.Ui(() => ports.SelectedIndex == ports.Items.Count - 1));
                    Assert.Equal(rig.Ui(() => ports.SelectedItem), Defaults.Instance.PortName);
                }
                // Choosing the first port again writes it back to Defaults, leaving the shared
                // state as it was.
                rig.Ui(() => ports.SelectedItem = rig.Device.Port);
                Assert.Equal(rig.Device.Port, Defaults.Instance.PortName);
            }
        }

        [Fact]
        public void ConnectReadsTheDeviceAndDisconnectKeepsItsClosingState()
        {
            using (Rig rig = new Rig("--revision 1.250", ModeType.Expert))
            {
                rig.Connect();
                Assert.Equal("DSP Revision: 1.250", rig.Text("dspRevisionLabel"));
                Assert.Equal("Revision Date: 2009-03-10 14:22:01", rig.Text("dspDateLabel"));
                Assert.Equal("FM", rig.Text("factoryPresetButton1"));
                Assert.Equal("0.50s", rig.Text("agcaTextBox"));
                Assert.Equal("Status: Connected", rig.Text("statusLabel"));
                // Waits until the meter bar reports a live connection before disconnecting.
                Rig.WaitFor(() => Meter<bool>(rig, "inputLeftBarsControl", "connected"));

                rig.Click("connect_btn");
                Rig.WaitFor(() => rig.Text("connect_btn") == "Connect");
                Assert.Equal("Status: Not Connected", rig.Text("statusLabel"));
                // After a disconnect the serial connection field is cleared, yet GetState still
                // holds the settings read at connect, such as agca 0.50s.
                Assert.Null(Rig.Field<object>(rig.Get<Coms>("coms"), "serial_coms"));
                Assert.Contains("agca 0.50s", rig.Get<Coms>("coms").GetState());
            }
            // The log written at close records the kept state in its own "name: value" format.
            Assert.Contains("agca: 0.50s", ThisSessionLog());
        }

        [Fact]
        public void TheFirstConnectRunsTheSetupWizardAndLogsIn()
        {
            // With no mode given, the first connect runs the setup wizard, and Connect("Easy")
            // answers it with Easy.
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect("Easy");
                Assert.True(Defaults.Instance.IsModeEasy);
                Assert.Equal("Logged-in", rig.Text("logcheckLabel"));
                // Choosing Easy loads the processor with the Easy Mode default settings.
                Assert.Contains("agca 3.00s", rig.Ui(() => rig.Get<Coms>("coms").AutoShow(0)));
                Save(rig);
            }
        }

        [Fact]
        public void TheLoginPageRefusesAWrongPasswordLogsInAndOut()
        {
            using (Rig rig = new Rig("--revision 1.290", ModeType.Expert))
            {
                rig.Connect();
                // A fresh connect starts logged out.
                Assert.Equal("Logged-out", rig.Text("logcheckLabel"));
                Assert.Equal("[ password incorrect: please try again ]", Login(rig, "BBBB"));
                // A refused password leaves saving disabled.
                Assert.False(rig.Ui(() => rig.Get<Button>("saveButton").Enabled));
                Assert.Equal("Logged-in", Login(rig, "aaaa"));
                Assert.True(rig.Ui(() => rig.Get<Button>("saveButton").Enabled && rig.Get<Button>("changePassButton").Enabled));

                rig.Click("logoutButton");
                Rig.WaitFor(() => rig.Text("logcheckLabel") == "Logged-out");
                // Logging out disables both saving and password changes again.
                Assert.Equal("Status: Logged out", rig.Text("statusLabel"));
                Assert.False(rig.Ui(() => rig.Get<Button>("saveButton").Enabled || rig.Get<Button>("changePassButton").Enabled));
            }
        }

        [Fact]
        public void ThePasswordPageChangesTheDevicePassword()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                // Each call reports one error. AB1 fails on length before the processor is asked.
                Assert.Equal("Status: Error: new password is not 4 characters", ChangePassword(rig, "AAAA", "AB1", "AB1"));
                Assert.Equal("Status: Error: old password was not accepted by the processor", ChangePassword(rig, "ZZZZ", "BC12", "BC12"));
                // The new and retyped entries differ only in case and are accepted. Later, "BC12"
                // logs in and the old "AAAA" is refused.
                Assert.Equal("Status: Password Changed", ChangePassword(rig, "aaaa", "bc12", "BC12"));

                rig.Page("Login");
                rig.Click("logoutButton");
                Rig.WaitFor(() => rig.Text("logcheckLabel") == "Logged-out");
                Assert.Equal("[ password incorrect: please try again ]", Login(rig, "AAAA"));
                Assert.Equal("Logged-in", Login(rig, "BC12"));
            }
        }

        [Fact]
        public void PasswordEntriesAreCheckedBeforeAnythingIsSent()
        {
            // The null arguments show these checks finish before anything is sent.
            LoginControl check = new LoginControl(null, null);
            Assert.Equal("Error: old password is not 4 characters", check.ChangePass("AAA", "BC12", "BC12"));
            // BC123 is both too long and a mismatch, and the length error is the one reported, so
            // length is checked before the match.
            Assert.Equal("Error: retyped password is not 4 characters", check.ChangePass("AAAA", "BC12", "BC123"));
            Assert.Equal("Error: new password must contain alpha-numeric characters only", check.ChangePass("AAAA", "BC1!", "BC1!"));
            Assert.Equal("Error: new password and retyped password do not match", check.ChangePass("AAAA", "BC12", "BC13"));
            // An empty string means every check passed.
            Assert.Equal("", check.ChangePass("aaaa", "bc12", "BC12"));
        }

        [Fact]
        public void SavingInEasyModeMakesTheNextConnectStartInEasyMode()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect("Easy");
                Save(rig);
                Assert.Contains("saved lasteasy.MCR", rig.Text("feedbackLabel"));
                Save(rig);
                // A second save with no changes in between writes nothing new.
                Assert.Contains("prewrite [no new changes to save]", rig.Text("feedbackLabel"));

                rig.Click("connect_btn");
                Rig.WaitFor(() => rig.Text("connect_btn") == "Connect");
                // Forcing Expert in Defaults before reconnecting shows the mode comes from what
                // the device saved, not from the defaults.
                Defaults.Instance.CurrentMode = ModeType.Expert;
                rig.Connect();
                Assert.True(Defaults.Instance.IsModeEasy);
            }
        }

        [Fact]
        public void ADeviceSavedInEasyModeThatNoEasyPresetMatchesStartsInExpertMode()
        {
            // The device holds lasteasy in slot 0 while Defaults says Easy, yet no Easy preset
            // matches, so the connect falls back to Expert.
            using (Rig rig = new Rig("--slot0 lasteasy", ModeType.Easy))
            {
                rig.Connect();
                Assert.True(Defaults.Instance.IsModeExpert);
            }
        }

        [Fact]
        public void TheMetersFollowTheDevice()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                double level = Meter<double>(rig, "inputLeftBarsControl", "metervalue");
                // The first reading is kept so the wait ends only once a later meter line has
                // changed it.
                Rig.WaitFor(() => Meter<double>(rig, "inputLeftBarsControl", "metervalue") != level);
                Assert.False(Meter<bool>(rig, "limitLeftBarsControl", "limiter_bar_off"));
                rig.Ui(() => rig.Get<RadioButton>("limmodeOffRadioButton").Checked = true);
                // Turning the limiter mode off is reflected in the limiter bar's off flag.
                Rig.WaitFor(() => Meter<bool>(rig, "limitLeftBarsControl", "limiter_bar_off"));
                Save(rig);
            }
        }

        [Fact]
        public void TheMeterSpeedIsSentAndKeptInTheDefaultsFile()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Ui(() => rig.Get<RadioButton>("fps25RadioButton").Checked = true);
                // At 25 fps a one-second count between 15 and 30 lines is accepted; at 3 fps,
                // between 3 and 7.
                Assert.InRange(MeterLinesPerSecond(rig), 15, 30);
                rig.Ui(() => rig.Get<RadioButton>("fps3RadioButton").Checked = true);
                Assert.InRange(MeterLinesPerSecond(rig), 3, 7);
            }
            // The slowest choice is written to the defaults file as VerySlow.
            Assert.Contains("MeterSpeed: VerySlow", DefaultsFile());
            // Restores the shared singleton for later tests.
            Defaults.Instance.Meterspeed = MeterSpeed.Fps25;
        }

        [Fact]
        public void TheDefaultsFileKeepsTheChosenPortAndMeterSpeed()
        {
            Defaults defaults = Defaults.Instance;
            string port = defaults.PortName;
            MeterSpeed speed = defaults.Meterspeed;
            // One Unix device path and one Windows COM name, each written and read back.
            foreach (string chosen in new[] { "/dev/ttyUSB97", "COM3" })
            {
                defaults.PortName = chosen;
                defaults.Meterspeed = MeterSpeed.Fps12;
                defaults.WriteDefaults();
                defaults.PortName = "COM1";
                defaults.Meterspeed = MeterSpeed.Fps25;
                // Clearing DefaultsRead makes the next getters return the written values rather
                // than the COM1 and Fps25 set in memory.
                defaults.DefaultsRead = false;
                Assert.Equal(chosen, defaults.PortName);
                Assert.Equal(MeterSpeed.Fps12, defaults.Meterspeed);
            }
            defaults.PortName = port;
            defaults.Meterspeed = speed;
        }

        [Fact]
        public void TheDevicesIdleLogoutGivesTheLoginTimeoutNotice()
        {
            using (Rig rig = new Rig("--idle-logout 1"))
            {
                rig.Connect();
                // The device was started to log out after one idle second; 1.5 s passes it.
                Thread.Sleep(1500);
                // BeginInvoke queues the change without waiting, so this thread can go on to find
                // and answer the notice it raises.
                rig.Form.BeginInvoke((Action)(() => rig.Get<CheckBox>("cmponCheckBox").Checked = false));
                Rig.Answer(rig.Dialog<Form>(f => f.Text == "Login Timeout!"), "OK");
                Rig.WaitFor(() => rig.Text("logcheckLabel") == "Logged-out");
                Assert.True(rig.Ui(() => rig.Get<Control>("loginPanel").Enabled && !rig.Get<Button>("saveButton").Enabled));
                // The session stays connected after the idle logout; only the login is dropped.
                Assert.Equal("Disconnect", rig.Text("connect_btn"));
            }
        }

        [Fact]
        public void TheProgramsIdleTimerCountsDownToContinueOrDisconnect()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                Func<Form, Form> countdown = previous =>
                {
                    object serial = Rig.Field<object>(rig.Get<Coms>("coms"), "serial_coms");
                    // Cuts the serial timer's timeout to 500 ms and restarts timer_ref with it, so
                    // the idle countdown form appears within half a second.
                    serial.GetType().GetField("timer_timeout", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(serial, 500);
                    Rig.Field<System.Threading.Timer>(serial, "timer_ref").Change(500, Timeout.Infinite);
                    // A closed form can still be found while it lingers, so the previous one is
                    // excluded from the search.
                    return rig.Dialog<Form>(f => f.GetType().Name == "ComsTimoutForm" && f != previous);
                };
                rig.Connect();
                Form first = countdown(null);
                Rig.Answer(first, "Continue");
                Form second = countdown(first);
                // Continue keeps the connection.
                Assert.Equal("Disconnect", rig.Text("connect_btn"));
                Rig.Answer(second, "Stop");
                Rig.WaitFor(() => rig.Text("connect_btn") == "Connect");
                Assert.Equal("Status: Not Connected", rig.Text("statusLabel"));

                // Left alone, the countdown ends the session too.
                rig.Connect();
                Form third = countdown(second);
                // Setting the form's seconds field to 1 on its own thread lets the countdown run
                // out almost at once with no answer.
                third.Invoke((Action)(() => third.GetType().GetField("seconds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(third, 1)));
                Rig.WaitFor(() => rig.Text("connect_btn") == "Connect");
            }
        }

        [Fact]
        public void TheStatusLineAndCommandEchoShowEachCommand()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Ui(() => rig.Get<CheckBox>("cmponCheckBox").Checked = false);
                // A changed setting is echoed both as a status line and as the command text in
                // feedbackLabel.
                Assert.Equal("Status: Wrote command: set cmpon 0", rig.Text("statusLabel"));
                Assert.Equal("write cmpon 0", rig.Text("feedbackLabel").Trim());
                Save(rig);
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksToSaveAndWritesTheDefaults()
        {
            string port;
            using (Rig rig = new Rig("--revision 1.290"))
            {
                port = rig.Device.Port;
                rig.Connect();
                rig.Ui(() => rig.Get<CheckBox>("cmponCheckBox").Checked = false);
                // Close is queued with BeginInvoke so this thread can answer the Save Settings
                // dialog that closing raises.
                rig.Form.BeginInvoke((Action)rig.Form.Close);
                Rig.Answer(rig.Dialog<Form>(f => f.Text == "Save Settings"), "OK");
                Rig.WaitFor(() => rig.Form.IsDisposed);
            }
            Assert.Contains("Wrote command: prewrite 0 lastsaved", ThisSessionLog());
            // The defaults file keeps the device's port followed on the next line by the mode.
            Assert.Contains("ComPort: " + port + "\r\nMode: Expert", DefaultsFile());
        }

        [Fact]
        public void TheLogsPageShowsThePastSessionChosen()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Selrolio Controller")).FullName;
            // Writes three past sessions, each with its own start and close lines and one command
            // naming its number.
            File.WriteAllText(Path.Combine(folder, "ControllerLog.txt"), string.Concat(new[] { "1", "2", "3" }.Select(d =>
                "LOG START: 0" + d + "/02/2020 10:00:00\r\nWrote command: session " + d + "\r\nLOG CLOSE: 0" + d + "/02/2020 10:05:00\r\n\r\n")));
            using (Rig rig = new Rig())
            {
                ComboBox logs = rig.Get<ComboBox>("logsComboBox");
                // Entries are numbered from 1, with the current session first and past sessions
                // newest first, so index 3 is the first session written.
                Assert.Equal(new[] { "1: Current Session Log", "2: 03/02/2020 10:00:00", "3: 02/02/2020 10:00:00", "4: 01/02/2020 10:00:00" },
                             rig.Ui(() => logs.Items.Cast<string>().ToArray()));
                rig.Ui(() => logs.SelectedIndex = 3);
                Assert.Equal("Wrote command: session 1", rig.Text("logsTextBox"));
                // The message label shows the chosen session's start time.
                Assert.Equal("Message: 01/02/2020 10:00:00", rig.Text("logsMessageLabel"));
            }
        }
    }
}
