/*
 * Tests the presets view and mode switching against the connected device. It covers switching
 * modes and the preset table. It covers factory presets, which come from the device in expert mode
 * and from the shipped files in easy mode. It also covers the Load Setup Values choice, saving and
 * opening preset files into custom slots, and undo. Helpers open and save through the program's
 * own dialogs by way of User.FileDialog, read the table the view shows, and raise Ctrl+Z on the
 * main form. Setup lists the input and output setup parameters, and WithoutSetup strips them so a
 * comparison looks only at processing values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoTra.Controls;
using Xunit;

namespace WelroTo.Tests
{
    public class PresetTests
    {
        /// <summary>
        /// The ten setup parameters, which expert preset loads are expected to leave as they were.
        /// </summary>
        static readonly string[] Setup = { "aesin", "aesout", "dingain", "halfout", "rate88", "aingain", "alogout", "preemp", "t50us", "link" };

        static Dictionary<string, string> WithoutSetup(Dictionary<string, string> values)
        {
            // Keeps every pair whose name is not in Setup, e.g. drops aesout but keeps agca.
            return values.Where(v => !Setup.Contains(v.Key)).ToDictionary(v => v.Key, v => v.Value);
        }

        /// <summary>The parameter table the presets view shows.</summary>
        static Dictionary<string, string> Table(Rig rig)
        {
            // PresetList holds groups, each an ArrayList of name and value pairs. Flattening them
            // gives one map that compares directly with Device(); a repeated name would throw.
            return rig.Ui(() => rig.Get<PresetPanelText>("presetText").PresetList.Cast<ArrayList>()
                .SelectMany(g => g.Cast<string[]>()).ToDictionary(p => p[0], p => p[1]));
        }

        static string PresetFolder(string mode)
        {
            // A folder under the Personal special folder, created if missing; with an empty mode
            // Path.Combine skips that part and gives the Presets folder itself.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Selrolio Controller/Presets", mode);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Presses Open File and picks the file in the dialog; returns when it is previewed.</summary>
        static void Open(Rig rig, string file, string name)
        {
            rig.Click("openPresetButton");
            rig.FileDialog("Open Preset File", file);
            // Waits for both the name and the default cursor, so the preview has finished before
            // the test reads the device.
            Rig.WaitFor(() => rig.Text("presetNameTextBox") == name && rig.Ui(() => rig.Form.Cursor == Cursors.Default));
        }

        static void SaveToFile(Rig rig, string file)
        {
            rig.Click("saveToFileButton");
            rig.FileDialog("Save Preset File", file);
            // Waits only until the file exists.
            Rig.WaitFor(() => File.Exists(file));
        }

        static void CtrlZ(Rig rig)
        {
            // Calls Control.OnKeyDown on the main form with Ctrl+Z as the key data, so the form's
            // own key handler runs.
            rig.Ui(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(rig.Form, new object[] { new KeyEventArgs(Keys.Control | Keys.Z) }));
        }

        static bool Checked(Rig rig, string button)
        {
            return rig.Ui(() => rig.Get<RadioButton>(button).Checked);
        }

        [Fact]
        public void SwappingModesChangesTheMenuTitleHelpAndDevice()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("Modes");
                string help = rig.Text("modesTextBox");
                // Switches to easy mode: the menu must have Volume Correction and no AGC Basic,
                // and the title must end with the mode.
                rig.Tick("modesButton");
                Assert.True(rig.HasPage("Volume Correction") && !rig.HasPage("AGC Basic"));
                Assert.EndsWith("[ Mode: Easy ]", rig.Ui(() => rig.Form.Text));
                Dictionary<string, string[]> table = PageTests.Tables(PageTests.EasyModeDef);
                Dictionary<string, string> device = rig.Device();
                // After the switch, agcmaxg holds column 4 of the easy table (index 3), and wbfa
                // reads 3.00m.
                Assert.Equal(table["agcmaxg"][3], device["agcmaxg"]);
                Assert.Equal("3.00m", device["wbfa"]);
                // The easy setup pages show what the device now holds.
                Assert.True(Checked(rig, "easyRate88ZeroRadioButton") && Checked(rig, "easy50usRadioButton")
                    && Checked(rig, "easyLimmodeFMRadioButton") && Checked(rig, "easyHalfoutFullRadioButton"));
                rig.Page("Modes");
                // The Modes help text differs in easy mode, and the button offers the way back to
                // Expert Mode.
                Assert.NotEqual(help, rig.Text("modesTextBox"));
                Assert.Equal("Expert Mode", rig.Text("modesButton"));
                rig.Tick("modesButton");
                Assert.True(rig.HasPage("AGC Basic") && !rig.HasPage("Volume Correction"));
                Assert.EndsWith("[ Mode: Expert ]", rig.Ui(() => rig.Form.Text));
                rig.Page("Modes");
                // Switching back restores the expert help text unchanged.
                Assert.Equal(help, rig.Text("modesTextBox"));
                rig.Disconnect();
            }
        }

        [Fact]
        public void ThePresetsButtonShowsTheCurrentPresetTable()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("AGC Basic");
                // A slide before opening the view gives agca a value that is not the default, so
                // the table has to track live values.
                rig.Slide("agcaTrackBar", 25);
                rig.Tick("menu_btn");
                Assert.True(rig.Ui(() => rig.Get<GroupBox>("GBPresets").Visible));
                // While the presets view is shown, menu_btn reads Menus and the name box shows
                // lastsaved.
                Assert.Equal("Menus", rig.Text("menu_btn"));
                Assert.Equal("lastsaved", rig.Text("presetNameTextBox"));
                Assert.Equal(rig.Device(), Table(rig));
                Assert.Equal("2.50s", Table(rig)["agca"]);
                rig.Disconnect();
            }
        }

        [Fact]
        public void ExpertFactoryPresetsComeFromTheDeviceAndButton0ReloadsTheSavedSettings()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Tick("menu_btn");
                Dictionary<string, string> saved = rig.Device();
                // Each of buttons 1 to 9 applies a factory preset. The name box takes the button's
                // caption and the table matches the device. The agcmaxg and wbdrive sliders sit at
                // the device values, so those values are whole numbers compared as text.
                for (int i = 1; i <= 9; i++)
                {
                    rig.Tick("factoryPresetButton" + i);
                    Assert.Equal(rig.Text("factoryPresetButton" + i), rig.Text("presetNameTextBox"));
                    Dictionary<string, string> device = rig.Device();
                    Assert.Equal(device, Table(rig));
                    Assert.Equal(device["agcmaxg"], rig.Ui(() => rig.Get<TrackBar>("agcmaxgTrackBar").Value.ToString()));
                    Assert.Equal(device["wbdrive"], rig.Ui(() => rig.Get<TrackBar>("wbdriveTrackBar").Value.ToString()));
                }
                // After the last preset the processing values differ from the starting ones, and
                // button 0 restores them and names the preset lastsaved.
                Assert.NotEqual(WithoutSetup(saved), WithoutSetup(rig.Device()));
                rig.Tick("factoryPresetButton0");
                Assert.Equal(WithoutSetup(saved), WithoutSetup(rig.Device()));
                Assert.Equal("lastsaved", rig.Text("presetNameTextBox"));
                rig.Disconnect();
            }
        }

        [Fact]
        public void EasyFactoryPresetsAreTheShippedFilesMatchedBackFromTheDevice()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect("Easy");
                rig.Tick("menu_btn");
                Dictionary<string, string> saved = rig.Device();
                for (int i = 1; i <= 9; i++)
                {
                    rig.Tick("factoryPresetButton" + i);
                    string name = rig.Text("factoryPresetButton" + i);
                    Assert.Equal(name, rig.Text("presetNameTextBox"));
                    Assert.DoesNotContain("Error", rig.Text("statusLabel"));
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/EasyMode", name + ".aef");
                    Dictionary<string, string[]> table = PageTests.Tables(file);
                    Dictionary<string, string> device = rig.Device();
                    // Only names the device reports are checked. A two-word line gives the value
                    // directly; a table row gives line[4], its fourth value, which is column 4
                    // since the name is at [0].
                    foreach (string[] line in File.ReadAllLines(file).Select(l => l.Split(' ')).Where(l => device.ContainsKey(l[0])))
                        Assert.Equal(line.Length == 2 ? line[1] : line[4], device[line[0]]);
                }
                rig.Tick("factoryPresetButton0");
                // In easy mode, button 0 restores every value, setup parameters included.
                Assert.Equal(saved, rig.Device());
                rig.Disconnect();
            }
        }

        [Fact]
        public void LoadSetupValuesDecidesWhetherTheSetupValuesGoWithAPreset()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect("Easy");
                rig.Page("Output Setup");
                rig.Slide("easyAesoutTrackBar", -20);
                rig.Tick("menu_btn");
                // Load Setup Values starts checked. Unchecked, preset 1 leaves aesout at -20.00;
                // checked again, preset 2 sets it to -1.00.
                Assert.True(rig.Ui(() => rig.Get<CheckBox>("loadSetupCheckBox").Checked));
                rig.Tick("loadSetupCheckBox");
                rig.Tick("factoryPresetButton1");
                Assert.Equal("-20.00", rig.Device()["aesout"]);
                rig.Tick("loadSetupCheckBox");
                rig.Tick("factoryPresetButton2");
                Assert.Equal("-1.00", rig.Device()["aesout"]);
                rig.Disconnect();
            }
        }

        [Fact]
        public void CustomPresetsSavedToFileOpenIntoTheSlotsAndPreviewByTheirButtons()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("AGC Basic");
                rig.Slide("agcaTrackBar", 25);
                rig.Tick("menu_btn");
                // PresetFolder with an empty mode is the base Presets folder, and both files go
                // there.
                string mine = Path.Combine(PresetFolder(""), "Mine.apf"), fm = Path.Combine(PresetFolder(""), "Radio.apf");
                SaveToFile(rig, mine);
                Dictionary<string, string> saved = rig.Device();
                rig.Tick("factoryPresetButton1");
                SaveToFile(rig, fm);
                Dictionary<string, string> radio = rig.Device();
                // Splitting on LF counts the lines written, so a trailing line break would add an
                // empty piece to the count.
                Assert.Equal(36, File.ReadAllText(mine).Split('\n').Length);
                rig.Tick("factoryPresetButton2");
                Dictionary<string, string> before = rig.Device();
                Open(rig, mine, "Mine");
                // Opening Mine restores the processing values it was saved with, over preset 2.
                Assert.Equal(WithoutSetup(saved), WithoutSetup(rig.Device()));
                // Load Setup Values is off in Expert mode: the setup values stay as they were.
                Assert.Equal(before.Except(WithoutSetup(before)), rig.Device().Except(WithoutSetup(rig.Device())));
                Open(rig, fm, "Radio");
                Assert.Equal(WithoutSetup(radio), WithoutSetup(rig.Device()));
                // The opened files fill the custom slots in the order they were opened.
                Assert.Equal("Mine", rig.Text("customPresetTextBox1"));
                Assert.Equal("Radio", rig.Text("customPresetTextBox2"));
                // Ticking slot 1 previews Mine: the device takes its values again, the name box
                // shows it and the table matches the device.
                rig.Tick("customPresetRadioButton1");
                Assert.Equal(WithoutSetup(saved), WithoutSetup(rig.Device()));
                Assert.Equal("Mine", rig.Text("presetNameTextBox"));
                Assert.Equal(rig.Device(), Table(rig));
                rig.Disconnect();
            }
        }

        [Fact]
        public void AnEasyPresetSavedToFileOpensWithItsSliderPositions()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect("Easy");
                rig.Page("Volume Correction");
                rig.Slide("easyCaptureRangeTrackBar", 6);
                rig.Slide("easyCorrectionSpeedTrackBar", 2);
                rig.Tick("menu_btn");
                string file = Path.Combine(PresetFolder("EasyMode"), "Evening.aef");
                SaveToFile(rig, file);
                Dictionary<string, string> saved = rig.Device();
                rig.Tick("factoryPresetButton1");
                Open(rig, file, "Evening");
                Assert.Equal(saved, rig.Device());
                rig.Tick("menu_btn");
                // Easy files keep slider positions: after reopening, the two sliders are back at 6
                // and 2, and every device value matched the saved one.
                Assert.Equal(6, rig.Ui(() => rig.Get<TrackBar>("easyCaptureRangeTrackBar").Value));
                Assert.Equal(2, rig.Ui(() => rig.Get<TrackBar>("easyCorrectionSpeedTrackBar").Value));
                rig.Disconnect();
            }
        }

        [Fact]
        public void UndoAndCtrlZPutThePreviousValueBack()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("AGC Basic");
                rig.Slide("agcaTrackBar", 25);
                rig.Type("agcrTextBox", "12.5");
                rig.Tick("undoButton");
                // Undo reverts only the later change, agcr, back to 3.00s.
                Assert.Equal("3.00s", rig.Device()["agcr"]);
                Assert.Equal("3.00s", rig.Text("agcrTextBox"));
                CtrlZ(rig);
                // Ctrl+Z then reverts the earlier slide, agca back to 0.50s, and with the history
                // empty the Undo button is disabled.
                Assert.Equal("0.50s", rig.Device()["agca"]);
                Assert.Equal("0.50s", rig.Text("agcaTextBox"));
                Assert.False(rig.Ui(() => rig.Get<Button>("undoButton").Enabled));
                rig.Disconnect();
            }
        }

        [Fact]
        public void UndoInEasyModeSendsThePreviousColumn()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect("Easy");
                rig.Page("Audio Loudness");
                rig.Slide("easyLoudnessTrackBar", 7);
                CtrlZ(rig);
                Dictionary<string, string[]> table = PageTests.Tables(PageTests.EasyModeDef);
                Dictionary<string, string> device = rig.Device();
                // Undo moves the slider back to 4 and resends column 4 (index 3) for each
                // parameter the loudness slider writes.
                Assert.Equal(4, rig.Ui(() => rig.Get<TrackBar>("easyLoudnessTrackBar").Value));
                foreach (string param in new[] { "wbsa", "wbsr", "wbdrive" })
                    Assert.Equal(table[param][3], device[param]);
                rig.Disconnect();
            }
        }

        [Fact]
        public void APresetPreviewClearsTheUndoHistory()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Connect();
                rig.Page("AGC Basic");
                rig.Slide("agcaTrackBar", 25);
                rig.Tick("menu_btn");
                // Opening the presets view has already disabled Undo after the slide. After the
                // preview, Ctrl+Z leaves agca at the preset's 1.00s and does not bring back 2.50s.
                Assert.False(rig.Ui(() => rig.Get<Button>("undoButton").Enabled));
                rig.Tick("factoryPresetButton1");
                rig.Tick("menu_btn");
                Assert.False(rig.Ui(() => rig.Get<Button>("undoButton").Enabled));
                CtrlZ(rig);
                Assert.Equal("1.00s", rig.Device()["agca"]);
                rig.Disconnect();
            }
        }
    }
}
