/*
 * Drives the program's pages the way a user would and checks each change against the connected
 * device. The User extensions find controls by field name through the rig and require each one to
 * be visible and enabled. They set a value, then call the control's protected On... method by
 * reflection so the program's own handlers run. Device reads the settings back through the
 * program's Coms object. PageTests chains these in Steps, which acts on one control, then asserts
 * the command echo and the device value. The tests cover expert and easy pages, rejected input, an
 * older revision's output range, and easy sliders that send a whole column of the preset table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    /// <summary>
    /// What the user does with the window's controls: open a page from the menu tree, drag a
    /// slider and let go, type into a box and press Enter, click. Each acts only on a control the
    /// user can see and use, and raises the control's own events, so the handlers the program
    /// attached are the ones that run.
    /// </summary>
    static class User
    {
        public static void Page(this Rig rig, string node)
        {
            rig.Ui(() =>
            {
                TreeView menu = rig.Get<TreeView>("menuList");
                // First finds the first node with that exact text at any depth and throws if none
                // matches; setting SelectedNode runs the tree's own selection handler.
                menu.SelectedNode = Nodes(menu.Nodes).First(n => n.Text == node);
            });
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first, each node before its children, so a parent is found
            // before a child with the same text.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        public static bool HasPage(this Rig rig, string node)
        {
            // Uses the same flattened search; the mode tests use it to tell which menu is loaded.
            return rig.Ui(() => Nodes(rig.Get<TreeView>("menuList").Nodes).Any(n => n.Text == node));
        }

        static T Usable<T>(Rig rig, string name) where T : Control
        {
            T control = rig.Get<T>(name);
            // Fails the test when the control is hidden or disabled, so a step can only act on a
            // control the user could reach.
            Assert.True(control.Visible && control.Enabled, name + " is not shown or not enabled");
            return control;
        }

        public static void Raise(Control control, string on, EventArgs e)
        {
            // Finds the non-public instance method whose single parameter is exactly the runtime
            // type of the args, e.g. OnMouseUp with MouseEventArgs. GetMethod returns null if
            // nothing matches, and the Invoke call then throws.
            control.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static void Slide(this Rig rig, string trackbar, int value)
        {
            rig.Ui(() =>
            {
                TrackBar t = Usable<TrackBar>(rig, trackbar);
                // Setting Value alone raises no Scroll event, and a value outside Minimum..Maximum
                // throws here. OnScroll and a left-button OnMouseUp follow, in that order, as a
                // drag and release would.
                t.Value = value;
                Raise(t, "OnScroll", EventArgs.Empty);
                Raise(t, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
        }

        public static void Type(this Rig rig, string textbox, string text)
        {
            rig.Ui(() =>
            {
                TextBox t = Usable<TextBox>(rig, textbox);
                // The text is set before Enter is raised, because the key-down handler is the
                // point at which the box's contents are read.
                t.Text = text;
                Raise(t, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            });
        }

        /// <summary>Clicks a radio button, check box or button and waits for what it does.</summary>
        public static void Tick(this Rig rig, string control)
        {
            // Only OnClick is raised. With AutoCheck on, a RadioButton's OnClick checks it and a
            // CheckBox's OnClick toggles it, as a real click would.
            rig.Ui(() => Raise(Usable<ButtonBase>(rig, control), "OnClick", EventArgs.Empty));
        }

        public static string Text(this Rig rig, string control)
        {
            return rig.Ui(() => rig.Get<Control>(control).Text);
        }

        /// <summary>The device's live settings, read with the program's own "show 0".</summary>
        public static Dictionary<string, string> Device(this Rig rig)
        {
            // AutoShow(0) returns the reply text. Splitting on both CR and LF leaves empty pieces
            // between them, and the two-word filter below drops those.
            string show = rig.Ui(() => rig.Get<Coms>("coms").AutoShow(0));
            // Keeps lines of exactly a name and a value, minus the echoed show line; e.g. agca
            // 2.50s maps agca to 2.50s. A repeated name would make ToDictionary throw.
            return show.Split('\r', '\n').Select(l => l.Split(' ')).Where(p => p.Length == 2 && p[0] != "show")
                .ToDictionary(p => p[0], p => p[1]);
        }

        /// <summary>
        /// Presses Disconnect and answers OK to the prompt to save the changes, so that closing
        /// the window then asks nothing.
        /// </summary>
        public static void Disconnect(this Rig rig)
        {
            rig.Click("connect_btn");
            Form ask = rig.Dialog<Form>(f => f.GetType().Name == "MessageForm");
            Rig.Answer(ask, "OK");
            // Waiting for the caption to turn back to Connect makes sure the disconnect has
            // finished before the rig is disposed.
            Rig.WaitFor(() => rig.Text("connect_btn") == "Connect");
        }

        /// <summary>
        /// Answers the file dialog the program has opened, as the user types a path into its
        /// file name box and presses its Open or Save button.
        /// </summary>
        public static void FileDialog(this Rig rig, string title, string path)
        {
            // Single needs exactly one editable combo box and exactly one button captioned Open or
            // Save among the dialog's direct controls, and throws otherwise.
            Form d = rig.Dialog<Form>(f => f.Text == title);
            // Invoke runs on the dialog's thread and returns only after the button's click handler
            // has run.
            d.Invoke((Action)(() =>
            {
                d.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                d.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }));
        }
    }

    public class PageTests
    {
        /// <summary>
        /// Works through a page's controls: each step is a slide (trackbar and position), an
        /// entry (text box and text) or a click (button), then the parameter and the value the
        /// device must now hold, which the command echo also shows.
        /// </summary>
        static void Steps(Rig rig, params object[] steps)
        {
            // Reads the steps four at a time, so the length must be a multiple of four. The second
            // entry's type picks the action: an int slides, a string types, and null clicks. E.g.
            // agcaTrackBar, 25, agca, 2.50s slides to 25 and then expects write agca 2.50s and a
            // device agca of 2.50s.
            for (int i = 0; i < steps.Length; i += 4)
            {
                string control = (string)steps[i], param = (string)steps[i + 2], value = (string)steps[i + 3];
                if (steps[i + 1] is int)
                    rig.Slide(control, (int)steps[i + 1]);
                else if (steps[i + 1] is string)
                    rig.Type(control, (string)steps[i + 1]);
                else
                    rig.Tick(control);
                // Contains allows other text in the feedback label around the write line.
                Assert.Contains("write " + param + " " + value, rig.Text("feedbackLabel"));
                Assert.Equal(value, rig.Device()[param]);
            }
        }

        /// <summary>
        /// A null constant, which is neither int nor string, so Steps treats it as a click; it
        /// makes the step lists read naturally.
        /// </summary>
        const object click = null;

        [Fact]
        public void ExpertControlPagesSendEachControl()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("AGC Basic");
                // Slider positions on these pages are tenths of a second: 25 gives 2.50s, 400
                // gives 40.00s and 150 gives 15.00s. Typed values are sent with two decimals.
                Steps(rig, "agcaTrackBar", 25, "agca", "2.50s", "agcaTextBox", "7.5", "agca", "7.50s",
                    "agcrTrackBar", 400, "agcr", "40.00s", "agcrTextBox", "12.5", "agcr", "12.50s",
                    "agcagTrackBar", 150, "agcag", "15.00s", "agcagTextBox", "250", "agcag", "250.00s",
                    "agcrgTrackBar", 20, "agcrg", "2.00s", "agcrgTextBox", "1", "agcrg", "1.00s");
                // Typing 1 leaves the box showing 1.00s and moves the slider to 10, the same
                // tenth-second scale as the slides.
                Assert.Equal("1.00s", rig.Text("agcrgTextBox"));
                Assert.Equal(10, rig.Ui(() => rig.Get<TrackBar>("agcrgTrackBar").Value));
                rig.Page("AGC Advanced");
                // Each radio button writes its own agcmode code; the ITU on and off buttons also
                // write agcmode, 8 and 1, rather than a parameter of their own.
                Steps(rig, "agcmodeRadioButtonOff", click, "agcmode", "0", "agcmodeRadioButtonLow", click, "agcmode", "2",
                    "agcmodeRadioButtonMid", click, "agcmode", "3", "agcmodeRadioButtonHigh", click, "agcmode", "4",
                    "ituOnRadioButton", click, "agcmode", "8", "agcmodeRadioButtonNorm", click, "agcmode", "5",
                    "ituOffRadioButton", click, "agcmode", "1",
                    "agcgateTrackBar", -45, "agcgate", "-45.00", "agcmaxgTrackBar", 18, "agcmaxg", "18.00",
                    "agcpslopTrackBar", 6, "agcpslop", "6", "agcnslopTrackBar", 0, "agcnslop", "0");
                rig.Page("Compressor");
                Steps(rig, "cmponCheckBox", click, "cmpon", "0", "cmpaTrackBar", 4, "cmpa", "4", "cmprTrackBar", 21, "cmpr", "21");
                rig.Page("Limiter Basic");
                // The wideband limit slider works in tenths: position -125 is sent as -12.50.
                // Typing -0.5 sends -0.50.
                Steps(rig, "limmodeOffRadioButton", click, "limmode", "0", "limmodeWbRadioButton", click, "limmode", "1",
                    "hardKneeRadioButton", click, "limknee", "1", "wbdriveTrackBar", 25, "wbdrive", "25.00",
                    "wblimTrackBar", -125, "wblim", "-12.50", "wblimTextBox", "-0.5", "wblim", "-0.50",
                    "wbgateTrackBar", -12, "wbgate", "-12.00");
                rig.Page("Limiter Advanced");
                // Each slider here has its own scale, as the steps show. For wbfa, position 1 is
                // 0.50m and typed 100 is 100.00m. For wbfr, position 1000 is 1.00s. For wbrg,
                // position 6000 is 300.00s.
                Steps(rig, "wbfaTrackBar", 1, "wbfa", "0.50m", "wbfaTextBox", "100", "wbfa", "100.00m",
                    "wbfrTrackBar", 1000, "wbfr", "1.00s", "wbfrTextBox", "0.01", "wbfr", "0.01s",
                    "wbsaTrackBar", 50, "wbsa", "0.05s", "wbsaTextBox", "5", "wbsa", "5.00s",
                    "wbsrTrackBar", 1000, "wbsr", "50.00s", "wbsrTextBox", "0.1", "wbsr", "0.10s",
                    "wbrgTrackBar", 6000, "wbrg", "300.00s", "wbrgTextBox", "1", "wbrg", "1.00s");
                rig.Page("Limiter HF");
                // hflim uses the same tenths as wblim: position -200 is sent as -20.00.
                Steps(rig, "hfrSlowRadioButton", click, "hfr", "0", "hfrFastRadioButton", click, "hfr", "2",
                    "hflimTrackBar", -200, "hflim", "-20.00", "hflimTextBox", "-0.5", "hflim", "-0.50");
                rig.Disconnect();
            }
        }

        [Fact]
        public void ExpertSetupPagesSendEachControl()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("System");
                // Stereo link is written as 15 and mono as 0.
                Steps(rig, "linkMonoRadioButton", click, "link", "0", "linkStereoRadioButton", click, "link", "15");
                rig.Page("Input");
                // These sliders are whole units shown with two decimals, e.g. 14 gives 14.00.
                // hpfilno is sent as a plain integer.
                Steps(rig, "aesinDigitalRadioButton", click, "aesin", "1", "aesinAnalogRadioButton", click, "aesin", "0",
                    "rate88oneRadioButton", click, "rate88", "1", "rate88zeroRadioButton", click, "rate88", "0",
                    "aingainTrackBar", 14, "aingain", "14.00", "aingainTrackBar", -8, "aingain", "-8.00",
                    "dingainTrackBar", -20, "dingain", "-20.00", "dingainTrackBar", 6, "dingain", "6.00",
                    "hpfilnoTrackBar", 4, "hpfilno", "4", "hpfilnoTrackBar", 0, "hpfilno", "0");
                rig.Page("Pre-emphasis");
                // The Off button writes preemp 1 and On writes 0. The 75 us button writes t50us 0
                // and the 50 us button writes t50us 1.
                Steps(rig, "preempOffRadioButton", click, "preemp", "1", "preempOnRadioButton", click, "preemp", "0",
                    "t75usRadioButton", click, "t50us", "0", "t50usRadioButton", click, "t50us", "1");
                rig.Page("Output");
                Steps(rig, "halfoutHalfRadioButton", click, "halfout", "1", "halfoutFullRadioButton", click, "halfout", "0",
                    "aesoutTrackBar", -20, "aesout", "-20.00", "aesoutTrackBar", 0, "aesout", "0.00",
                    "alogoutTrackBar", -6, "alogout", "-6.00", "alogoutTrackBar", 18, "alogout", "18.00");
                rig.Disconnect();
            }
        }

        [Fact]
        public void ATypedValueOutsideTheSliderOrNotANumberIsNotSent()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("Limiter Advanced");
                // 100.5 lies past the 100 that the expert test accepted for this box, and fast
                // does not parse. Each time the status label names the error and the box goes back
                // to 5.00m.
                rig.Type("wbfaTextBox", "100.5");
                Assert.Equal("Status: Error [Value \"100.5\" is out-of-bounds] Please try again...", rig.Text("statusLabel"));
                Assert.Equal("5.00m", rig.Text("wbfaTextBox"));
                rig.Type("wbfaTextBox", "fast");
                Assert.Equal("Status: Error [Value \"fast\" is not in the correct format] Please try again...", rig.Text("statusLabel"));
                Assert.Equal("5.00m", rig.Text("wbfaTextBox"));
                // Neither rejected entry reached the device, so it still holds 5.00m.
                Assert.Equal("5.00m", rig.Device()["wbfa"]);
            }
        }

        [Fact]
        public void AnOldProcessorTakesTheAnalogueOutputTo14()
        {
            // With --revision 1.250, both the expert and easy analogue output sliders top out at
            // 14; at 1.290 the Output page accepted 18.
            using (Rig rig = new Rig("--revision 1.250"))
            {
                rig.Connect();
                rig.Page("Output");
                Assert.Equal(14, rig.Ui(() => rig.Get<TrackBar>("alogoutTrackBar").Maximum));
                Assert.Equal(14, rig.Ui(() => rig.Get<TrackBar>("easyAlogoutTrackBar").Maximum));
                Steps(rig, "alogoutTrackBar", 14, "alogout", "14.00");
                rig.Disconnect();
            }
        }

        /// <summary>The tables of an easy preset file: each row's values by name.</summary>
        internal static Dictionary<string, string[]> Tables(string file)
        {
            // A table row is a name and seven values, eight words in all, and other lines are
            // skipped. The name is dropped from the values, so slider column c is index c - 1;
            // column 7 is [6]. A repeated name would make ToDictionary throw.
            return File.ReadAllLines(file).Select(l => l.Split(' ')).Where(r => r.Length == 8)
                .ToDictionary(r => r[0], r => r.Skip(1).ToArray());
        }

        /// <summary>
        /// The shipped easy table, read here and by PresetTests.
        /// </summary>
        internal static readonly string EasyModeDef = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/EasyMode/EasyMode.def");

        [Fact]
        public void EasyPagesSendEachControlAndTheSlidersTheirTableColumn()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                // Connects with Easy, and the pages below are the easy ones.
                rig.Connect("Easy");
                rig.Page("Input Setup");
                Steps(rig, "easyAingainTrackBar", 14, "aingain", "14.00", "easyAesinDigitalRadioButton", click, "aesin", "1",
                    "easyDingainTrackBar", -12, "dingain", "-12.00", "easyRate88OneRadioButton", click, "rate88", "1",
                    "easyLinkMonoRadioButton", click, "link", "0");
                rig.Page("Output Setup");
                Steps(rig, "easyLimmodeStudioRadioButton", click, "limmode", "1", "easyLimmodeFMRadioButton", click, "limmode", "2",
                    "easyHalfoutHalfRadioButton", click, "halfout", "1", "easy75usRadioButton", click, "t50us", "0",
                    "easyAlogoutTrackBar", -6, "alogout", "-6.00", "easyAesoutTrackBar", -20, "aesout", "-20.00");
                Dictionary<string, string[]> table = Tables(EasyModeDef);
                // Each entry gives the page, the slider and the parameters that slider writes. At
                // positions 1 and 7, every listed parameter must equal that column of the table;
                // position 7 checks table[param][6].
                foreach (var slider in new[] { new[] { "Volume Correction", "easyCaptureRangeTrackBar", "agcmaxg", "agcgate" },
                    new[] { "Volume Correction", "easyCorrectionTrackBar", "agcpslop", "agcnslop" },
                    new[] { "Volume Correction", "easyCorrectionSpeedTrackBar", "agca", "agcr", "agcmode" },
                    new[] { "Audio Loudness", "easyLoudnessTrackBar", "wbsa", "wbsr", "wbdrive" } })
                {
                    rig.Page(slider[0]);
                    // The two ends of the seven-column table.
                    foreach (int column in new[] { 1, 7 })
                    {
                        rig.Slide(slider[1], column);
                        Dictionary<string, string> device = rig.Device();
                        foreach (string param in slider.Skip(2))
                            Assert.Equal(table[param][column - 1], device[param]);
                    }
                }
                rig.Disconnect();
            }
        }

        [Fact]
        public void AValueTheDeviceRefusesRollsTheSliderBack()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect("Easy");
                // An easy preset whose loudest column drives the limiter beyond the device's 25 dB.
                string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Selrolio Controller/Presets/EasyMode/Too loud.aef");
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // Replaces the line ending 12.00 14.00 with 12.00 30.00, so only the last column
                // of that row changes. The match includes CRLF, so the file's line ends must be
                // CRLF for it to apply.
                File.WriteAllText(file, File.ReadAllText(EasyModeDef).Replace(" 12.00 14.00\r\n", " 12.00 30.00\r\n"));
                // menu_btn opens the presets view, where the file is opened, and the second press
                // goes back to the pages.
                rig.Tick("menu_btn");
                rig.Click("openPresetButton");
                rig.FileDialog("Open Preset File", file);
                Rig.WaitFor(() => rig.Text("presetNameTextBox") == "Too loud");
                rig.Tick("menu_btn");
                rig.Page("Audio Loudness");
                rig.Slide("easyLoudnessTrackBar", 7);
                // The device refuses 30.00, so the slider goes back to 4 and the status line shows
                // the refused set command.
                Assert.Equal(4, rig.Ui(() => rig.Get<TrackBar>("easyLoudnessTrackBar").Value));
                Assert.Equal("Status: Command [set wbdrive 30.00] Status: Not Set", rig.Text("statusLabel"));
                // wbdrive keeps column 4's value from the shipped table, index 3.
                Assert.Equal(Tables(EasyModeDef)["wbdrive"][3], rig.Device()["wbdrive"]);
                rig.Disconnect();
            }
        }
    }
}
