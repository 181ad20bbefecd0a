/*
 * Drives the real program through Rig to test how it handles its skin at startup, reading the main
 * window's skin field and Config page controls. Before each start, DefaultsRead is set to false so
 * the new program reads Defaults.def again instead of reusing the Defaults.Instance values left by
 * the previous one. One test removes the skin from the Config page and then starts the program
 * again; the other starts it with the skin file missing. Both put back the shared settings and
 * files they changed, so later tests still start skinned.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DMSoft;
using Xunit;

namespace WelroTo.Tests
{
    public class SkinTests
    {
        /// <summary>
        /// The first test reads this file to check what removing the skin saved before the restart.
        /// </summary>
        static readonly string DefaultsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Selrolio/ALPSPOD/Defaults/Defaults.def");

        [Fact]
        public void RemovingTheSkinAsksWritesTheDefaultsAndRestartsUnskinned()
        {
            // Each start reads Defaults.def afresh, as Program.Main's first use of Defaults does.
            Defaults.Instance.DefaultsRead = false;
            Assert.True(Defaults.Instance.IsSkinned);
            using (Rig rig = new Rig())
            {
                Assert.NotNull(rig.Get<SkinCrafter>("skin"));
                rig.Page("Config");
                // Checking the radio button opens a modal question and then restarts, so Invoke
                // blocks until both are done; running it in a task frees the test thread to answer
                // the question, and the task keeps the restart's exception.
                Task choose = Task.Run(() => rig.Ui(() => rig.Get<RadioButton>("removeSkinRadioButton").Checked = true));
                Form ask = rig.Dialog<Form>(f => f.Text == "Remove Selrolio Skin");
                // The question must show the same text that the RemoveSkin help topic shows in a
                // rich text box.
                Assert.Equal(Rig.Topic("RemoveSkin.rtf"), ask.Invoke((Func<string>)(() => Rig.Field<RichTextBox>(ask, "messageFormTextBox").Text)));
                Rig.Press(ask, "OK");
                // Mono's Application.Restart runs "mono WelroTo.exe" again (see the start command);
                // in the test runner's AppDomain, which has no entry assembly, it refuses instead.
                Exception restart = Assert.Throws<AggregateException>(() => choose.Wait()).InnerException.GetBaseException();
                Assert.IsType<NotSupportedException>(restart);
                Assert.Contains("System.Windows.Forms.Application.Restart", restart.StackTrace);
                // The settings file already says the skin is off, even though the restart itself
                // failed.
                Assert.Contains("ApplySkin: False", File.ReadAllText(DefaultsFile));
            }

            // This second start reads the file written above, as a real restart would.
            Defaults.Instance.DefaultsRead = false;
            using (Rig next = new Rig())
            {
                Assert.Null(next.Get<SkinCrafter>("skin"));
                Assert.True(next.Ui(() => next.Get<RadioButton>("removeSkinRadioButton").Checked));
                // Turns the skin back on in the shared Defaults so later tests start skinned.
                Defaults.Instance.IsSkinned = true;
            }
        }

        /// <summary>Also the error report: the exception goes to an EXLOG file and a dialog.</summary>
        [Fact]
        public void AMissingSkinFileIsReportedAndTheProgramStartsUnskinned()
        {
            // Moving the skin file aside makes loading it fail during startup.
            string skin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/Skins/Veltafen.skf");
            string logs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Selrolio Controller/ErrorLogs");
            File.Move(skin, skin + ".away");
            try
            {
                Defaults.Instance.DefaultsRead = false;
                Assert.True(Defaults.Instance.IsSkinned);
                string report = null;
                // The report box can open while Rig's constructor is still waiting for the main
                // window, so this thread, started first, finds the box and closes it.
                Thread answer = new Thread(() =>
                {
                    Form box = (Form)Rig.WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
                    report = Rig.Field<string>(box, "msgbox_text");
                    box.Invoke((Action)box.Close);
                });
                answer.Start();
                using (Rig rig = new Rig())
                {
                    answer.Join();
                    // Single throws if no log file, or more than one, mentions the missing skin
                    // file.
                    string exlog = Directory.GetFiles(logs, "EXLOG_*.txt").Single(f => File.ReadAllText(f).Contains("Veltafen.skf could not be found"));
                    Assert.Contains("Exception has been copied to: ", report);
                    // The report ends with the name of the log file it wrote.
                    Assert.EndsWith(Path.GetFileName(exlog), report);
                    Assert.Null(rig.Get<SkinCrafter>("skin"));
                    Assert.False(rig.Ui(() => rig.Get<GroupBox>("customSkinGroupBox").Enabled));
                }
            }
            finally
            {
                // Puts the file back and sets the flag again so the next start finds a skin.
                File.Move(skin + ".away", skin);
                Defaults.Instance.HaveSkinFile = true;
            }
        }
    }
}
