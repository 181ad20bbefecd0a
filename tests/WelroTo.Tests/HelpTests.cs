/*
 * Checks that the help features open the right targets. Each manual PDF under Lib/Manuals needs a
 * link on the Help page. The About and Config links and the setup wizard's Help button must pass
 * their target to the desktop opener. Hovering an easy control must fill the page's help pane with
 * its topic. The About page must show the DSP revision and date only after connecting. Clicks that
 * may open something are posted with BeginInvoke so the test thread keeps running, and the opener
 * stub's log file is then polled for the last target it was asked to open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    public class HelpTests
    {
        /// <summary>
        /// Opened reads only the last line of this file in the HOME folder, so each check looks at
        /// the most recent request the opener logged.
        /// </summary>
        static readonly string OpenerLog = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "opened.txt");

        /// <summary>
        /// Raises a control's event as the mouse or a click on it does, e.g. "OnMouseEnter" with
        /// EventArgs.Empty, without waiting for a dialog it may open.
        /// </summary>
        static void Raise(Rig rig, Control control, string on, EventArgs args)
        {
            // BeginInvoke returns at once, so a handler that shows a modal dialog or starts the
            // opener cannot block the test; User.Raise then runs on the thread that owns the form.
            rig.Form.BeginInvoke((Action)(() => User.Raise(control, on, args)));
        }

        /// <summary>Waits for the desktop's opener (stubs/opener) to be asked to open this.</summary>
        static void Opened(string what)
        {
            // The match is exact string equality, so the expected value must be the same full path
            // or address text the program hands to the opener.
            Rig.WaitFor(() => File.Exists(OpenerLog) && File.ReadAllLines(OpenerLog).LastOrDefault() == what);
        }

        [Fact]
        public void EachManualHasALinkThatOpensIt()
        {
            using (Rig rig = new Rig())
            {
                rig.Page("Help");
                // Reads the link labels through rig.Ui and copies them into an array so the test
                // can use them after the call returns.
                LinkLabel[] links = rig.Ui(() => rig.Get<Panel>("manualsPanelFront").Controls.OfType<LinkLabel>().ToArray());
                string[] manuals = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/Manuals"), "*.pdf");
                // Both sides are sorted, so the panel's order does not matter; an extra or missing
                // manual, or a link whose text is not a PDF file name, fails here.
                Assert.Equal(manuals.Select(Path.GetFileName).OrderBy(m => m), links.Select(l => l.Text).OrderBy(l => l));
                foreach (LinkLabel link in links)
                {
                    // Each link is clicked through its first Link entry, and the test waits for
                    // that manual's full path, so every link must open its own file and not just
                    // any manual.
                    Raise(rig, link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                    Opened(manuals.Single(m => Path.GetFileName(m) == link.Text));
                }
            }
        }

        [Fact]
        public void WizardHelpVendorLinkAndHelpTextLinksOpenTheSameWay()
        {
            using (Rig rig = new Rig("--revision 1.290"))
            {
                rig.Page("About");
                LinkLabel vendor = rig.Get<LinkLabel>("selrolioLinkLabel");
                Raise(rig, vendor, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(vendor.Links[0]));
                Opened("http://www.dsp-vendor.example");

                rig.Page("Config");
                Raise(rig, rig.Get<RichTextBox>("updateRichTextBox"), "OnLinkClicked", new LinkClickedEventArgs("http://www.selrolio.example/"));
                Opened("http://www.selrolio.example/");

                // Connect opens the SetupWizard dialog, and its Help button must open the
                // controller manual by its full path under the program folder.
                rig.Click("connect_btn");
                Form wizard = rig.Dialog<Form>(f => f.GetType().Name == "SetupWizard");
                Rig.Press(wizard, "Help");
                Opened(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib/Manuals/Controller Manual.pdf"));
                // Invoke runs this on the wizard's thread and waits. Two Next clicks come before
                // the login box is filled and the login button is pressed.
                wizard.Invoke((Action)(() =>
                {
                    Rig.Field<Button>(wizard, "wizardNextButton").PerformClick();
                    Rig.Field<Button>(wizard, "wizardNextButton").PerformClick();
                    Rig.Field<TextBox>(wizard, "wizardLoginTextBox").Text = "AAAA";
                    Rig.Field<Button>(wizard, "wizardLoginButton").PerformClick();
                }));
                // The connection counts as done only when the main button reads Disconnect and the
                // form's cursor is back to the default.
                Rig.WaitFor(() => rig.Ui(() => rig.Get<Button>("connect_btn").Text == "Disconnect" && rig.Form.Cursor == Cursors.Default));
            }
        }

        [Fact]
        public void HoveringAnEasyControlShowsItsTopicInThePagesHelpPane()
        {
            using (Rig rig = new Rig())
            {
                rig.Page("Input Setup");
                RichTextBox pane = rig.Get<RichTextBox>("easyInputSetupTextBox");
                Raise(rig, rig.Get<Label>("easyLinkLabel"), "OnMouseEnter", EventArgs.Empty);
                // Each hover must replace the pane's text with exactly the plain text of its topic
                // file, so the second topic must not be added after the first.
                Assert.Equal(Rig.Topic("Link.rtf"), rig.Ui(() => pane.Text));
                Raise(rig, rig.Get<Label>("easyAingainLabel"), "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(Rig.Topic("InputGainTrim.rtf"), rig.Ui(() => pane.Text));
            }
        }

        /// <summary>
        /// Each row pairs the rig's arguments with the date line expected after connecting; with
        /// --date none the label shows the Not Found error text.
        /// </summary>
        [Theory]
        [InlineData("--revision 1.290", "Revision Date: 2009-03-10 14:22:01")]
        [InlineData("--date none", "Revision Date: [ Error: Not Found ]")]
        public void AboutShowsTheDspRevisionAndDate(string device, string date)
        {
            using (Rig rig = new Rig(device, ModeType.Expert))
            {
                rig.Page("About");
                // Before rig.Connect the revision label shows its not-available text; after it,
                // both rows show revision 1.290.
                Assert.Equal("DSP Revision: [ Not Available ]", rig.Ui(() => rig.Get<Label>("dspRevisionLabel").Text));
                rig.Connect();
                Assert.Equal("DSP Revision: 1.290", rig.Ui(() => rig.Get<Label>("dspRevisionLabel").Text));
                Assert.Equal(date, rig.Ui(() => rig.Get<Label>("dspDateLabel").Text));
            }
        }
    }
}
