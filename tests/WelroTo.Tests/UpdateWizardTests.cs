/*
 * Tests the DSP update wizard against a device process on a pseudo-terminal, whose --revision
 * option sets the revision the device reports. OpenAndNext connects, opens the wizard from the
 * Config page and takes it to the upload step. The tests then press buttons with BeginInvoke,
 * which does not wait, and poll control texts through Text until the wizard reaches the state they
 * expect. Two tests change files in Lib/DspUpdate/New and restore them in finally blocks, so later
 * tests find the package intact.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelroTo.Tests
{
    public class UpdateWizardTests
    {
        /// <summary>
        /// Connects and logs in through the Setup Wizard, presses Update DSP on the Config page
        /// and then Next in the wizard.
        /// </summary>
        static Form OpenAndNext(Rig rig)
        {
            rig.Connect();
            rig.Page("Config");
            rig.Click("updateDspButton");
            Form wizard = rig.Dialog<Form>(f => f.GetType().Name == "DspUpdateWizard");
            Rig.Press(wizard, "Next");
            // Press returns before Next has done its work; the button reading Upload shows that
            // the wizard has moved on.
            Rig.WaitFor(() => Text(wizard, "updateNextButton") == "Upload");
            return wizard;
        }

        /// <summary>
        /// Controls belong to the wizard's UI thread, so their text is read there through Invoke.
        /// </summary>
        static string Text(Form wizard, string control)
        {
            return (string)wizard.Invoke((Func<string>)(() => Rig.Field<Control>(wizard, control).Text));
        }

        /// <summary>
        /// Each row pairs the revision the device reports with the version number the wizard shows
        /// as the one it will upload.
        /// </summary>
        [Theory]
        [InlineData("--revision 1.290", "1.300")]
        [InlineData("--revision 1.250", "1.280")]
        public void UpdateInstallsTheFactoryPresets(string device, string version)
        {
            using (Rig rig = new Rig(device))
            {
                Form wizard = OpenAndNext(rig);
                Assert.Contains("The version you wish to upload is " + version + ".", Text(wizard, "warningRichTextBox"));
                Rig.Press(wizard, "Upload");
                Rig.WaitFor(() => Text(wizard, "warningGroupBox") == "Update Complete");
                // Right after the update the main window shows no DSP revision; it reads the
                // revision again on the next connect.
                Assert.Equal("DSP Revision: [ Not Available ]", rig.Ui(() => rig.Get<Label>("dspRevisionLabel").Text));
                Rig.Press(wizard, "Close");

                // Connect goes through the Setup Wizard only while the mode is unset; after
                // reconnecting, the factory preset buttons show the names the update installed.
                rig.Connect();
                Assert.Equal("Broadcast", rig.Ui(() => rig.Get<Button>("factoryPresetButton1").Text));
                Assert.Equal("Voice", rig.Ui(() => rig.Get<Button>("factoryPresetButton2").Text));
            }
        }

        /// <summary>
        /// A device newer than, or equal to, the package gets a message about that instead of an
        /// upload.
        /// </summary>
        [Theory]
        [InlineData("--revision 1.310", "The version you wish to upload [1.300] is older.")]
        [InlineData("--revision 1.300", "[1.300] is already installed.")]
        public void NextTellsAnOlderOrTheSameVersion(string device, string text)
        {
            using (Rig rig = new Rig(device))
            {
                Form wizard = OpenAndNext(rig);
                Assert.Contains(text, Text(wizard, "warningRichTextBox"));
                Rig.Press(wizard, "Cancel");
                // Waiting for the wizard to hide keeps Rig's disposal from closing the main window
                // while the wizard is still open.
                Rig.WaitFor(() => !wizard.Visible);
            }
        }

        /// <summary>
        /// The question stays open for a while: the upload must wait for the answer, and then
        /// either stop or carry on to the end.
        /// </summary>
        [Theory]
        [InlineData("OK", "Shutdown")]
        [InlineData("Cancel", "Update Complete")]
        public void CancelDuringTheUploadAsksFirst(string answer, string end)
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                Form wizard = OpenAndNext(rig);
                Rig.Press(wizard, "Upload");
                // Once the button reads Cancel, the upload is running.
                Rig.WaitFor(() => Text(wizard, "updateNextButton") == "Cancel");
                Rig.Press(wizard, "Cancel");
                Form ask = rig.Dialog<Form>(f => f.Text == "Exit Update");
                // Leaves the question open for two seconds, so the upload has to wait for the
                // answer while it is still running.
                Thread.Sleep(2000);
                Rig.Press(ask, answer);
                // OK stops the upload and the wizard ends at Shutdown; Cancel lets the upload
                // finish with Update Complete.
                Rig.WaitFor(() => Text(wizard, "warningGroupBox") == end);
                Rig.Press(wizard, "Close");
                Rig.WaitFor(() => !wizard.Visible);
            }
        }

        /// <summary>
        /// The line count is checked once the upload has begun: the wizard reports the error and
        /// the program carries on, with no exception report.
        /// </summary>
        [Fact]
        public void AFileShorterThanTheManifestSaysStopsTheUploadWithAnError()
        {
            string manifest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/DspUpdate/New/manifest.txt");
            string text = File.ReadAllText(manifest);
            // Raising the line count for the presets file from 9 to 99 makes the file shorter than
            // the manifest says.
            File.WriteAllText(manifest, text.Replace("presets_1300.txt 9", "presets_1300.txt 99"));
            try
            {
                using (Rig rig = new Rig("--revision 1.290"))
                {
                    Form wizard = OpenAndNext(rig);
                    Rig.Press(wizard, "Upload");
                    Rig.WaitFor(() => Text(wizard, "warningGroupBox") == "Update Error");
                    // After the error, the program disconnects from the device.
                    Rig.WaitFor(() => rig.Ui(() => rig.Get<Button>("connect_btn").Text == "Connect"));
                    Thread.Sleep(2000);
                    // The two-second wait gives an exception report time to appear, so its absence
                    // here means none was raised.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm");
                    Rig.Press(wizard, "Close");
                    Rig.WaitFor(() => !wizard.Visible);
                }
            }
            finally
            {
                File.WriteAllText(manifest, text);
            }
        }

        [Fact]
        public void AMissingUpdateFileStopsTheWizardAtTheStart()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/DspUpdate/New/dsp_1300_b.s");
            // Hiding a file from the update package makes the wizard fail while it is setting up,
            // before any upload.
            File.Move(file, file + ".away");
            try
            {
                using (Rig rig = new Rig("--revision 1.290"))
                {
                    rig.Connect();
                    rig.Page("Config");
                    rig.Click("updateDspButton");
                    // An error dialog opens in place of the wizard.
                    Form error = rig.Dialog<Form>(f => f.Text == "Update Initialisation Error");
                    Rig.Press(error, "Close");
                    Rig.WaitFor(() => rig.Ui(() => rig.Get<Label>("statusLabel").Text.Contains("Dsp Update Aborted")));
                    Thread.Sleep(1000);
                    // After a second, no wizard is visible, so it never went on after the error.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible && f.GetType().Name == "DspUpdateWizard");
                }
            }
            finally
            {
                File.Move(file + ".away", file);
            }
        }
    }
}
