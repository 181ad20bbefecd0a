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
        static readonly string[] Setup = { "aesin", "aesout", "dingain", "halfout", "rate88", "aingain", "alogout", "preemp", "t50us", "link" };

        static Dictionary<string, string> WithoutSetup(Dictionary<string, string> values)
        {
            return values.Where(v => !Setup.Contains(v.Key)).ToDictionary(v => v.Key, v => v.Value);
        }

        /// <summary>The parameter table the presets view shows.</summary>
        static Dictionary<string, string> Table(Rig rig)
        {
            return rig.Ui(() => rig.Get<PresetPanelText>("presetText").PresetList.Cast<ArrayList>()
                .SelectMany(g => g.Cast<string[]>()).ToDictionary(p => p[0], p => p[1]));
        }

        static string PresetFolder(string mode)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Selrolio Controller/Presets", mode);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Presses Open File and picks the file in the dialog; returns when it is previewed.</summary>
        static void Open(Rig rig, string file, string name)
        {
            rig.Click("openPresetButton");
            rig.FileDialog("Open Preset File", file);
            Rig.WaitFor(() => rig.Text("presetNameTextBox") == name && rig.Ui(() => rig.Form.Cursor == Cursors.Default));
        }

        static void SaveToFile(Rig rig, string file)
        {
            rig.Click("saveToFileButton");
            rig.FileDialog("Save Preset File", file);
            Rig.WaitFor(() => File.Exists(file));
        }

        static void CtrlZ(Rig rig)
        {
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
                rig.Tick("modesButton");
                Assert.True(rig.HasPage("Volume Correction") && !rig.HasPage("AGC Basic"));
                Assert.EndsWith("[ Mode: Easy ]", rig.Ui(() => rig.Form.Text));
                Dictionary<string, string[]> table = PageTests.Tables(PageTests.EasyModeDef);
                Dictionary<string, string> device = rig.Device();
                Assert.Equal(table["agcmaxg"][3], device["agcmaxg"]);
                Assert.Equal("3.00m", device["wbfa"]);
                // The easy setup pages show what the device now holds.
                Assert.True(Checked(rig, "easyRate88ZeroRadioButton") && Checked(rig, "easy50usRadioButton")
                    && Checked(rig, "easyLimmodeFMRadioButton") && Checked(rig, "easyHalfoutFullRadioButton"));
                rig.Page("Modes");
                Assert.NotEqual(help, rig.Text("modesTextBox"));
                Assert.Equal("Expert Mode", rig.Text("modesButton"));
                rig.Tick("modesButton");
                Assert.True(rig.HasPage("AGC Basic") && !rig.HasPage("Volume Correction"));
                Assert.EndsWith("[ Mode: Expert ]", rig.Ui(() => rig.Form.Text));
                rig.Page("Modes");
                Assert.Equal(help, rig.Text("modesTextBox"));
                rig.Disconnect();
            }
        }
    }
}
