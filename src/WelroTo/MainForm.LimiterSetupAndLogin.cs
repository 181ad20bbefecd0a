/*
 * Connects the limiter, HF, input, output, de-emphasis and system controls of the main form to
 * helper objects that pass user changes through coms. It also runs the login, logout,
 * password-change and DSP-update actions. Each Init method attaches trackbar and text box events,
 * builds one UpdateDecimalSlider, UpdateIntegerSlider or UpdateRadioButton per setting keyed by a
 * short string, and gives each control its own tool tip; the event handlers only forward to those
 * helpers. Login and logout both go through coms and then reset the form: UpdateLogin enables the
 * settings controls, and UpdateLogout disables them and shows either the login panel or the
 * connections panel depending on whether coms is still connected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using EvnoTra.Utils;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;

namespace WelroTo
{
    partial class MainForm : Form
    {
        #region Limiter Advanced Controls
        /// <summary>
        /// Sets up the five wideband limiter settings with the same pattern. Scroll and MouseUp on
        /// the trackbar and KeyDown on the text box are attached, then a slider helper is built
        /// from the form, coms, both controls, per-setting numbers, a key string and a unit suffix.
        /// The handlers dereference the helper fields, so the helpers must exist before the user
        /// can move a control. Each setting passes different numbers to its helper, so copy them
        /// per setting rather than from a neighbour.
        /// </summary>
        private void InitLimiterAdvanced()
        {
            // Event handlers
            wbfaTrackBar.Scroll += new EventHandler(this.wbfaTrackBar_Scroll);
            wbfaTrackBar.MouseUp += new MouseEventHandler(this.wbfaTrackBar_MouseUp);
            wbfaTextBox.KeyDown += new KeyEventHandler(this.wbfaTextBox_KeyDown);
            // The helper instance is kept in a form field because the Scroll, MouseUp and KeyDown
            // handlers below reach it through that field rather than through the sender.
            wbfaDecimalUpdate = 
                new UpdateDecimalSlider(this, coms, wbfaTrackBar, wbfaTextBox, 1, wbfaTrackBar.Maximum, 2, "wbfa", "m");
            // Tool tips
            ToolTip wbfaTip = master_tooltip.StandardTip();
            wbfaTip.SetToolTip(wbfaTrackBar, "Set Limiter Wideband Peak Attack (milliseconds)");
            ToolTip wbfaTipEditor = master_tooltip.StandardTip();
            wbfaTipEditor.SetToolTip(wbfaTextBox, "Fine tune Limiter Wideband Peak Attack (milliseconds) - press enter to evaluate");
            // Event handlers
            wbfrTrackBar.Scroll += new EventHandler(this.wbfrTrackBar_Scroll);
            wbfrTrackBar.MouseUp += new MouseEventHandler(this.wbfrTrackBar_MouseUp);
            wbfrTextBox.KeyDown += new KeyEventHandler(this.wbfrTextBox_KeyDown);
            wbfrDecimalUpdate = new UpdateDecimalSlider(this, coms, wbfrTrackBar, wbfrTextBox, 10, wbfrTrackBar.Maximum, 1000, "wbfr", "s");
            // Tool tips
            ToolTip wbfrTip = master_tooltip.StandardTip();
            wbfrTip.SetToolTip(wbfrTrackBar, "Set Limiter Wideband Peak Release (seconds)");
            ToolTip wbfrTipEditor = master_tooltip.StandardTip();
            wbfrTipEditor.SetToolTip(wbfrTextBox, "Fine tune Limiter Wideband Peak Release (milliseconds) - press enter to evaluate");
            // Event handlers
            wbsaTrackBar.Scroll += new EventHandler(this.wbsaTrackBar_Scroll);
            wbsaTrackBar.MouseUp += new MouseEventHandler(this.wbsaTrackBar_MouseUp);
            wbsaTextBox.KeyDown += new KeyEventHandler(this.wbsaTextBox_KeyDown);
            wbsaDecimalUpdate = new UpdateDecimalSlider(this, coms, wbsaTrackBar, wbsaTextBox, 50, wbsaTrackBar.Maximum, 1000, "wbsa", "s");
            // Tool tips
            ToolTip wbsaTip = master_tooltip.StandardTip();
            wbsaTip.SetToolTip(wbsaTrackBar, "Set Limiter Wideband Platform Attack (seconds)");
            ToolTip wbsaTipEditor = master_tooltip.StandardTip();
            wbsaTipEditor.SetToolTip(wbsaTextBox, "Fine tune Limiter Wideband Platform Attack (seconds) - press enter to evaluate");
            // Event handlers
            wbsrTrackBar.Scroll += new EventHandler(this.wbsrTrackBar_Scroll);
            wbsrTrackBar.MouseUp += new MouseEventHandler(this.wbsrTrackBar_MouseUp);
            wbsrTextBox.KeyDown += new KeyEventHandler(this.wbsrTextBox_KeyDown);
            wbsrDecimalUpdate = new UpdateDecimalSlider(this, coms, wbsrTrackBar, wbsrTextBox, 2, wbsrTrackBar.Maximum, 20, "wbsr", "s");
            // Tool tips
            ToolTip wbsrTip = master_tooltip.StandardTip();
            wbsrTip.SetToolTip(wbsrTrackBar, "Set Limiter Wideband Platform Release (seconds)");
            ToolTip wbsrTipEditor = master_tooltip.StandardTip();
            wbsrTipEditor.SetToolTip(wbsrTextBox, "Fine tune Limiter Wideband Platform Release (seconds) - press enter to evaluate");
            // Event handlers
            wbrgTrackBar.Scroll += new EventHandler(this.wbrgTrackBar_Scroll);
            wbrgTrackBar.MouseUp += new MouseEventHandler(this.wbrgTrackBar_MouseUp);
            wbrgTextBox.KeyDown += new KeyEventHandler(this.wbrgTextBox_KeyDown);
            wbrgDecimalUpdate = new UpdateDecimalSlider(this, coms, wbrgTrackBar, wbrgTextBox, 20, wbrgTrackBar.Maximum, 20, "wbrg", "s");
            // Tool tips
            ToolTip wbrgTip = master_tooltip.StandardTip();
            wbrgTip.SetToolTip(wbrgTrackBar, "Set Limiter Wideband Gated Release (seconds)");
            ToolTip wbrgTipEditor = master_tooltip.StandardTip();
            wbrgTipEditor.SetToolTip(wbrgTextBox, "Fine tune Limiter Wideband Gated Release (seconds) - press enter to evaluate");
        }

        /// <summary>
        /// Called repeatedly while the thumb is dragged; it only forwards to the helper, which
        /// decides what to do with the intermediate position.
        /// </summary>
        private void wbfaTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wbfaDecimalUpdate.Scroll();
        }

        /// <summary>
        /// Forwarded separately from Scroll so the helper can tell the release of the mouse apart
        /// from movement during a drag.
        /// </summary>
        private void wbfaTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wbfaDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// Only Enter or Return reaches the helper, so typing in the text box has no effect until
        /// one of those keys is pressed, as the tool tip tells the user.
        /// </summary>
        private void wbfaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.wbfaDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// The wbfr, wbsa, wbsr and wbrg handlers repeat the wbfa pattern: Scroll and MouseUp
        /// forward to the helper, and KeyDown forwards only on Enter or Return.
        /// </summary>
        private void wbfrTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wbfrDecimalUpdate.Scroll();
        }

        private void wbfrTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wbfrDecimalUpdate.MouseUp();
        }

        private void wbfrTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.wbfrDecimalUpdate.KeyDown();
            }
        }

        private void wbsaTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wbsaDecimalUpdate.Scroll();
        }

        private void wbsaTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wbsaDecimalUpdate.MouseUp();
        }

        private void wbsaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.wbsaDecimalUpdate.KeyDown();
            }
        }

        private void wbsrTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wbsrDecimalUpdate.Scroll();
        }

        private void wbsrTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wbsrDecimalUpdate.MouseUp();
        }

        private void wbsrTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.wbsrDecimalUpdate.KeyDown();
            }
        }

        private void wbrgTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wbrgDecimalUpdate.Scroll();
        }

        private void wbrgTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wbrgDecimalUpdate.MouseUp();
        }

        private void wbrgTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.wbrgDecimalUpdate.KeyDown();
            }
        }
        #endregion

        #region Limiter HF Controls
        /// <summary>
        /// Sets up the HF release choice and the HF threshold slider. The release helper receives
        /// the shared last_radiobutton and suspend_update values together with each button paired
        /// to an integer of 0, 1 or 2, so the three buttons form one setting under the key "hfr".
        /// Unlike the wideband sliders, the threshold helper takes its lower bound from the
        /// trackbar's own Minimum.
        /// </summary>
        private void InitLimiterHF()
        {
            // Event handlers
            hfrButtonUpdate = new UpdateRadioButton(
                this, coms, last_radiobutton, suspend_update, "hfr",
                new RadioButtonGroup(hfrSlowRadioButton, 0), 
                new RadioButtonGroup(hfrMediumRadioButton, 1), 
                new RadioButtonGroup(hfrFastRadioButton, 2)
                );
            // Tool tips
            ToolTip hfrSlowTip = master_tooltip.StandardTip();
            hfrSlowTip.SetToolTip(hfrSlowRadioButton, "Set HF Release to Slow");
            ToolTip hfrMedTip = master_tooltip.StandardTip();
            hfrMedTip.SetToolTip(hfrMediumRadioButton, "Set HF Release to Medium");
            ToolTip hfrFastTip = master_tooltip.StandardTip();
            hfrFastTip.SetToolTip(hfrFastRadioButton, "Set HF Release to Fast");

            // Event handlers
            hflimTrackBar.Scroll += new EventHandler(this.hflimTrackBar_Scroll);
            hflimTrackBar.MouseUp += new MouseEventHandler(this.hflimTrackBar_MouseUp);
            hflimTextBox.KeyDown += new KeyEventHandler(this.hflimTextBox_KeyDown);
            hflimDecimalUpdate = new UpdateDecimalSlider(
                this, coms, hflimTrackBar, hflimTextBox, hflimTrackBar.Minimum, hflimTrackBar.Maximum, 10, "hflim", "dB");
            // Tool tips
            ToolTip hflimTip = master_tooltip.StandardTip();
            hflimTip.SetToolTip(hflimTrackBar, "Set Limiter HF Threshold (dB)");
            ToolTip hflimTipEditor = master_tooltip.StandardTip();
            hflimTipEditor.SetToolTip(hflimTextBox, "Fine tune Limiter HF Threshold (dB) - press enter to evaluate");
        }

        /// <summary>
        /// Each CheckedChanged handler passes its own button rather than the sender, so the helper
        /// can look the button up in the groups it was built with.
        /// </summary>
        private void hfrSlowRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            hfrButtonUpdate.CheckChanged(this.hfrSlowRadioButton);
        }

        private void hfrMediumRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            hfrButtonUpdate.CheckChanged(this.hfrMediumRadioButton);
        }

        private void hfrFastRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            hfrButtonUpdate.CheckChanged(this.hfrFastRadioButton);
        }

        /// <summary>
        /// Threshold handlers follow the same forwarding rule as the wideband ones, with KeyDown
        /// filtered to Enter or Return.
        /// </summary>
        private void hflimTrackBar_Scroll(object sender, EventArgs e)
        {
            hflimDecimalUpdate.Scroll();
        }

        private void hflimTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            hflimDecimalUpdate.MouseUp();
        }

        private void hflimTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                hflimDecimalUpdate.KeyDown();
            }
        }
        #endregion

        #region Input Controls
        /// <summary>
        /// Builds two two-button settings ("aesin" and "rate88"), two decimal gain sliders and one
        /// integer slider. The gain sliders attach only Scroll and MouseUp and get no KeyDown
        /// handler, so their text boxes are not evaluated on Enter here. The "hpfilno" helper gets
        /// null for its text box and an empty unit string, and only its MouseUp event is attached.
        /// </summary>
        private void InitInput()
        {
            // Event handlers
            aesinButtonUpdate = new UpdateRadioButton(
                this, coms, last_radiobutton, suspend_update, "aesin",
                new RadioButtonGroup(aesinAnalogRadioButton, 0),
                new RadioButtonGroup(aesinDigitalRadioButton, 1)
                );
            // Tool tips
            ToolTip aesinAnalogTip = master_tooltip.StandardTip();
            aesinAnalogTip.SetToolTip(aesinAnalogRadioButton, "Set for Analogue Input");
            ToolTip aesinDigitalTip = master_tooltip.StandardTip();
            aesinDigitalTip.SetToolTip(aesinDigitalRadioButton, "Set for Digital Input");

            // Event handlers
            rate88ButtonUpdate = new UpdateRadioButton(
                this, coms, last_radiobutton, suspend_update, "rate88",
                new RadioButtonGroup(rate88zeroRadioButton, 0),
                new RadioButtonGroup(rate88oneRadioButton, 1)
                );
            // Tool tips
            ToolTip ratezeroTip = master_tooltip.StandardTip();
            ratezeroTip.SetToolTip(rate88zeroRadioButton, "Set AES Rate to 96/48");
            ToolTip rateoneTip = master_tooltip.StandardTip();
            rateoneTip.SetToolTip(rate88oneRadioButton, "Set AES Rate to 88.2/44.1");

            // Event Handlers
            aingainTrackBar.Scroll += new EventHandler(this.aingainTrackBar_Scroll);
            aingainTrackBar.MouseUp += new MouseEventHandler(this.aingainTrackBar_MouseUp);
            // Unlike most sliders in this file, the lower bound is a fixed number rather than the
            // trackbar's Minimum, so changing the trackbar range in the designer does not change
            // it.
            aingainDecimalUpdate = new UpdateDecimalSlider(
                this, coms, aingainTrackBar, aingainTextBox, -8, aingainTrackBar.Maximum, 1, "aingain", "dB");
            // Tool tips
            ToolTip aintrimTip = master_tooltip.StandardTip();
            aintrimTip.SetToolTip(aingainTrackBar, "Set Analogue Input Gain (dB)");

            // Event handlers
            hpfilnoTrackBar.MouseUp += new MouseEventHandler(this.hpfilnoTrackBar_MouseUp);
            // Because no Scroll handler is attached, the integer helper hears only the final
            // MouseUp and nothing while the thumb is being dragged.
            hpfilnoIntegerUpdate = new UpdateIntegerSlider(
                this, coms, hpfilnoTrackBar, null, hpfilnoTrackBar.Minimum, hpfilnoTrackBar.Maximum, "hpfilno", string.Empty);
            // Tool tips
            ToolTip hpfilnoTip = master_tooltip.StandardTip();
            hpfilnoTip.SetToolTip(hpfilnoTrackBar, "Set Highpass Filter value (Hz)");

            // Event Handlers
            dingainTrackBar.Scroll += new EventHandler(this.dingainTrackBar_Scroll);
            dingainTrackBar.MouseUp += new MouseEventHandler(this.dingainTrackBar_MouseUp);
            dingainDecimalUpdate = new UpdateDecimalSlider(
                this, coms, dingainTrackBar, dingainTextBox, -20, dingainTrackBar.Maximum, 1, "dingain", "dB");
            // Tool tips
            ToolTip diginTip = master_tooltip.StandardTip();
            diginTip.SetToolTip(dingainTrackBar, "Set AES Input (dB)");
        }

        /// <summary>
        /// The aesin and rate88 handlers forward the specific button to the helper for its group,
        /// so a button must be passed to the helper that was built with it.
        /// </summary>
        private void aesinAnalogRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            aesinButtonUpdate.CheckChanged(this.aesinAnalogRadioButton);
        }

        private void aesinDigitalRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            aesinButtonUpdate.CheckChanged(this.aesinDigitalRadioButton);
        }

        private void rate88zeroRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            rate88ButtonUpdate.CheckChanged(this.rate88zeroRadioButton);
        }

        private void rate88oneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            rate88ButtonUpdate.CheckChanged(this.rate88oneRadioButton);
        }

        private void aingainTrackBar_Scroll(object sender, EventArgs e)
        {
            aingainDecimalUpdate.Scroll();
        }

        private void aingainTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            aingainDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// This is the only event wired for the highpass trackbar.
        /// </summary>
        private void hpfilnoTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
           hpfilnoIntegerUpdate.MouseUp();
        }

        private void dingainTrackBar_Scroll(object sender, EventArgs e)
        {
            dingainDecimalUpdate.Scroll();
        }

        private void dingainTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            dingainDecimalUpdate.MouseUp();
        }
        #endregion

        #region Output Controls
        /// <summary>
        /// Builds the two output ceiling sliders and the full/half AES output rate choice. Both
        /// sliders take their range from the trackbar's Minimum and Maximum, and the unit strings
        /// start with a space, unlike the limiter units. Like the input gains, they have no KeyDown
        /// handler here.
        /// </summary>
        private void InitOutput()
        {
            // Event handlers
            aesoutTrackBar.Scroll += new EventHandler(this.aesoutTrackBar_Scroll);
            aesoutTrackBar.MouseUp += new MouseEventHandler(this.aesoutTrackBar_MouseUp);
            aesoutDecimalUpdate = new UpdateDecimalSlider(
                this, coms, aesoutTrackBar, aesoutTextBox, aesoutTrackBar.Minimum, aesoutTrackBar.Maximum, 1, "aesout", " dBFS");
            // Tool tips
            ToolTip aesoutTip = master_tooltip.StandardTip();
            aesoutTip.SetToolTip(aesoutTrackBar, "Set digital output ceiling (dB)");

            // Event handlers
            alogoutTrackBar.Scroll += new EventHandler(this.alogoutTrackBar_Scroll);
            alogoutTrackBar.MouseUp += new MouseEventHandler(this.alogoutTrackBar_MouseUp);
            alogoutDecimalUpdate = new UpdateDecimalSlider(
                this, coms, alogoutTrackBar, alogoutTextBox, alogoutTrackBar.Minimum, alogoutTrackBar.Maximum, 1, "alogout", " dBu");
            // Tool tips
            ToolTip alogTip = master_tooltip.StandardTip();
            alogTip.SetToolTip(alogoutTrackBar, "Set analogue output ceiling (dB)");

            // Event handlers
            halfoutButtonUpdate = new UpdateRadioButton(
                this, coms, last_radiobutton, suspend_update, "halfout",
                new RadioButtonGroup(halfoutFullRadioButton, 0),
                new RadioButtonGroup(halfoutHalfRadioButton, 1)
                );
            // Tool tips
            ToolTip halfoutFullTip = master_tooltip.StandardTip();
            halfoutFullTip.SetToolTip(halfoutFullRadioButton, "Set AES Output Rate to Full");
            ToolTip halfoutHalfTip = master_tooltip.StandardTip();
            halfoutHalfTip.SetToolTip(halfoutHalfRadioButton, "Set AES Output Rate to Half");
        }

        /// <summary>
        /// Output slider handlers forward Scroll and MouseUp only.
        /// </summary>
        private void aesoutTrackBar_Scroll(object sender, EventArgs e)
        {
            aesoutDecimalUpdate.Scroll();
        }

        private void aesoutTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            aesoutDecimalUpdate.MouseUp();
        }

        private void alogoutTrackBar_Scroll(object sender, EventArgs e)
        {
            alogoutDecimalUpdate.Scroll();
        }

        private void alogoutTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            alogoutDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// Both halfout handlers go to the same helper so it can keep the pair consistent.
        /// </summary>
        private void halfoutFullRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.halfoutButtonUpdate.CheckChanged(this.halfoutFullRadioButton);
        }

        private void halfoutHalfRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.halfoutButtonUpdate.CheckChanged(this.halfoutHalfRadioButton);
        }
        #endregion

        #region Preemphasis Controls
        /// <summary>
        /// Builds two independent two-button settings and loads the RTF help text. Under "t50us"
        /// the 75 µs button maps to 0 and the 50 µs button to 1, so the order of the groups differs
        /// from the order of the names. Under "preemp" On maps to 0 and Off to 1.
        /// </summary>
        private void InitPreemphasis()
        {
            // Event handlers
            preempButtonUpdate = new UpdateRadioButton(
                this, coms, last_radiobutton, suspend_update, "preemp",
                new RadioButtonGroup(preempOnRadioButton, 0),
                new RadioButtonGroup(preempOffRadioButton, 1)
                );
            t50usButtonUpdate = new UpdateRadioButton(
                this, coms, last_radiobutton, suspend_update, "t50us",
                new RadioButtonGroup(t75usRadioButton, 0),
                new RadioButtonGroup(t50usRadioButton, 1)
                );
            // Tool tips
            ToolTip preempOnTip = master_tooltip.StandardTip();
            preempOnTip.SetToolTip(preempOnRadioButton, "Set De-emphasis to On");
            ToolTip preempOffTip = master_tooltip.StandardTip();
            preempOffTip.SetToolTip(preempOffRadioButton, "Set De-emphasis to Off");
            ToolTip t50usTip = master_tooltip.StandardTip();
            t50usTip.SetToolTip(t50usRadioButton, "Set t50us to On");
            ToolTip t75usTip = master_tooltip.StandardTip();
            t75usTip.SetToolTip(t75usRadioButton, "Set t75us to On");

            // The explanatory text comes from help_text as RTF, so it must be assigned to the Rtf
            // property rather than Text to keep its formatting.
            this.preempTextBox.Rtf = help_text.Preemp;
        }

        private void preempOnRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            preempButtonUpdate.CheckChanged(this.preempOnRadioButton);
        }

        private void preempOffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            preempButtonUpdate.CheckChanged(this.preempOffRadioButton);
        }

        /// <summary>
        /// The t50us and t75us handlers share t50usButtonUpdate because both buttons belong to the
        /// single "t50us" setting.
        /// </summary>
        private void t50usRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            t50usButtonUpdate.CheckChanged(this.t50usRadioButton);
        }

        private void t75usRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            t50usButtonUpdate.CheckChanged(this.t75usRadioButton);
        }
        #endregion

        #region System Controls
        /// <summary>
        /// Builds the mono/stereo choice under the key "link"; mono maps to 0 and stereo to 15
        /// rather than 1, so the values are not simply the button positions.
        /// </summary>
        private void InitSystem()
        {
            // Event handlers
            linkButtonUpdate = new UpdateRadioButton(
                this, coms, last_radiobutton, suspend_update, "link",
                new RadioButtonGroup(linkMonoRadioButton, 0),
                new RadioButtonGroup(linkStereoRadioButton, 15)
                );
            // Tool tips
            ToolTip linkMonoTip = master_tooltip.StandardTip();
            linkMonoTip.SetToolTip(linkMonoRadioButton, "Set Dual Mono to On");
            ToolTip linkStereoTip = master_tooltip.StandardTip();
            linkStereoTip.SetToolTip(linkStereoRadioButton, "Set Stereo to On");
        }

        private void linkMonoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            linkButtonUpdate.CheckChanged(this.linkMonoRadioButton);
        }

        private void linkStereoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            linkButtonUpdate.CheckChanged(this.linkStereoRadioButton);
        }

        /// <summary>
        /// Saving goes entirely through coms; the form does not change any control state here.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            this.coms.SaveSettings();
        }

        /// <summary>
        /// The save button's enabled state follows the state flag from coms: true enables it and
        /// false disables it. UpdateLogin and UpdateLogout also set the same button directly.
        /// </summary>
        private void ComsStateChange(bool state)
        {
            if (state)
            {
                this.saveButton.Enabled = true;
            }
            else
            {
                this.saveButton.Enabled = false;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Link clicks in the update help text open the link target through StartProcess.
        /// </summary>
        private void InitUpdate()
        {
            updateRichTextBox.LinkClicked += new LinkClickedEventHandler(updateRichTextBox_LinkClicked);
            updateRichTextBox.Rtf = help_text.UpdateDsp;
        }

        private void updateRichTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            StartProcess(e.LinkText);
        }

        /// <summary>
        /// The wizard is checked for disposal right after construction and is shown modally only if
        /// it is still usable, which keeps ShowDialog from being called on a disposed form.
        /// </summary>
        private void updateDspButton_Click(object sender, EventArgs e)
        {
            DspUpdateWizard wizard = new DspUpdateWizard(this, this.coms);
            if (!wizard.Disposing && !wizard.IsDisposed)
            {
                wizard.ShowDialog();
            }
        }

        private void selrolioLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartProcess("http://www.dsp-vendor.example");
        }
        #endregion

        #region Login
        private void InitLogin()
        {
            // Event handlers
            loginTextBox.KeyDown += new KeyEventHandler(this.loginTextBox_KeyDown);
            retypePassTextBox.KeyDown += new KeyEventHandler(this.retypePassTextBox_KeyDown);
            changePasswordTextBox.Rtf = help_text.ChangePassword;
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void loginTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                Login();
            }
        }

        /// <summary>
        /// The typed password is trimmed and upper-cased before being sent, so leading or trailing
        /// spaces and letter case never affect the result. There are three outcomes. Passed hides
        /// any earlier error and switches the form to the logged-in state. Failed shows a message
        /// and clears the box. Any other result clears the box and reports through both the com
        /// message and the status bar.
        /// </summary>
        private void Login()
        {
            string pw = this.loginTextBox.Text.Trim().ToUpper();
            LoginError result = this.coms.LoginUser(pw);

            if (result.Equals(LoginError.Passed))
            {
                // The label is cleared only when it was visible, so a successful first attempt
                // leaves it untouched.
                if (this.loginErrorLabel.Visible)
                {
                    this.loginErrorLabel.Visible = false;
                    this.loginErrorLabel.Text = string.Empty;
                }
                UpdateLogin();
            }
            else if (result.Equals(LoginError.Failed))
            {
                this.loginErrorLabel.Visible = true;
                this.loginErrorLabel.ForeColor = Color.RoyalBlue;
                this.loginErrorLabel.Text = "[ password incorrect: please try again ]";
                this.loginTextBox.Text = string.Empty;
            }
            else
            {
                this.loginTextBox.Text = string.Empty;
                UpdateComMessage("Login Error [see log]");
                UpdateStatus("Login Error [see log]");
            }
        }

        /// <summary>
        /// Public so the logged-in state can be applied from outside the login flow. The password
        /// box is cleared and the login panel disabled, so no second login can be typed until
        /// UpdateLogout enables the panel again.
        /// </summary>
        public void UpdateLogin()
        {
            this.logcheckLabel.Text = "Logged-in";
            this.loggedinPictureBox.Show();
            this.loggedoutPictureBox.Hide();
            this.logoutButton.Enabled = true;
            this.loginTextBox.Text = String.Empty;
            this.loginPanel.Enabled = false;

            this.EnablePresetControls();
            this.modesButton.Enabled = true;
            this.UpdateChangePass(true);
            this.updateDspButton.Enabled = true;
            // Save is enabled on every login, whatever the state flag last passed to
            // ComsStateChange.
            this.saveButton.Enabled = true;

            UpdateStatus("Logged-in");
            // Undo is enabled only when the undo stack already holds entries. UpdateLogout always
            // disables it.
            if (this.p_control.UndoStackSize() > 0)
            {
                this.undoButton.Enabled = true;
            }
        }
        #endregion

        #region Logout
        private void logoutButton_Click(object sender, EventArgs e)
        {
            Logout();
        }

        /// <summary>
        /// Order matters here. Unsaved changes, shown by coms.StateChanged, are offered for saving
        /// through SaveMessage before coms.Logout runs. Only after logout is the connection state
        /// read, so the form shows the login panel if the link is still up and the connections
        /// panel if it is not.
        /// </summary>
        private void Logout()
        {
            if (this.coms.StateChanged)
            {
                SaveMessage sm = new SaveMessage(this, help_text);
                if (sm.SaveOnLogout()) 
                { 
                    this.coms.SaveSettings(); 
                }
            }

            this.coms.Logout(StopMeters.True);
   
            if (this.coms.Connected)
            {
                UpdateLogout(true);
            }
            else
            {
                UpdateLogout(false);
            }
        }
        #endregion

        /// <summary>
        /// Applies the same reset as a normal logout and then shows the timeout message from
        /// LoginControl; no save prompt is offered on this path.
        /// </summary>
        private void UpdateTimeout(bool connected)
        {
            UpdateLogout(connected);

            LoginControl c = new LoginControl(this, this.help_text);
            c.LoginTimeoutMessage();
        }

        /// <summary>
        /// Disables the connections panel and, when the menu list is showing but the login group
        /// box is not, selects the Security/Login node and swaps it in. last_groupbox.LastMenuBox
        /// tracks the box currently shown, so the old box is hidden before the field is replaced
        /// and the new one shown.
        /// </summary>
        private void UpdateLoginFocus()
        {
            this.connectionsPanel.Enabled = false;

            if (this.menuListPanel.Visible && !this.GBLogin.Visible)
            {
                SelectMenuNode("Security", "Login");
                this.last_groupbox.LastMenuBox.Hide();
                this.last_groupbox.LastMenuBox = this.GBLogin;
                this.last_groupbox.LastMenuBox.Show();
            }

            this.connectedLabel.Text = "Connected";
            this.connectedPictureBox.Show();
            this.disconnectedPictureBox.Hide();
        }

        /// <summary>
        /// Resets the login indicators and then takes one of two branches. Connected enables the
        /// login panel and moves focus to the login page. Disconnected disables login and
        /// re-enables the connections panel with the disconnected indicator. Either way every
        /// control that UpdateLogin enables is disabled again, including undo and save.
        /// </summary>
        private void UpdateLogout(bool connected)
        {
            this.logcheckLabel.Text = "Logged-out";
            this.loggedoutPictureBox.Show();
            this.loggedinPictureBox.Hide();
            this.loginErrorLabel.Visible = false;
            this.logoutButton.Enabled = false;
            this.loginTextBox.Text = String.Empty;

            if (connected)
            {
                this.loginPanel.Enabled = true;
                UpdateLoginFocus();
            }
            else
            {
                this.loginPanel.Enabled = false;
                this.connectionsPanel.Enabled = true;
                this.connectedLabel.Text = "Disconnected";
                this.disconnectedPictureBox.Show();
                this.connectedPictureBox.Hide();
            }

            this.DisablePresetControls();
            this.modesButton.Enabled = false;
            this.updateDspButton.Enabled = false;
            this.UpdateChangePass(false);
            this.undoButton.Enabled = false;
            this.saveButton.Enabled = false;
        }

        /// <summary>
        /// Enables or disables the whole change-password area, labels and status label included, as
        /// one unit so the parts never disagree.
        /// </summary>
        private void UpdateChangePass(bool enabled)
        {
            this.changePassLabel.Enabled = enabled;
            this.changePassButton.Enabled = enabled;
            this.oldPassLabel.Enabled = enabled;
            this.oldPassTextBox.Enabled = enabled;
            this.newPassLabel.Enabled = enabled;
            this.newPassTextBox.Enabled = enabled;
            this.retypePassLabel.Enabled = enabled;
            this.retypePassTextBox.Enabled = enabled;
            this.loginStatusLabel.Enabled = enabled;
        }

        private void changePassButton_Click(object sender, EventArgs e)
        {
            ChangePass();
        }

        private void retypePassTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                ChangePass();
            }
        }

        /// <summary>
        /// Local checks run first: LoginControl.ChangePass returns an error string, and an empty or
        /// null result means the three trimmed entries passed. Only then are the passwords
        /// upper-cased and sent through coms, and the reply is turned into a second error string.
        /// Validation sees the original case, while the device receives upper case, matching Login.
        /// On success the status shows the change and the area is disabled; on failure the error is
        /// shown. All three boxes are cleared in both cases.
        /// </summary>
        private void ChangePass()
        {
            string oldPass = this.oldPassTextBox.Text.Trim();
            string newPass = this.newPassTextBox.Text.Trim();
            string newPass2 = this.retypePassTextBox.Text.Trim();

            LoginControl c = new LoginControl(this, this.help_text);
            string error = c.ChangePass(oldPass, newPass, newPass2);

            if (string.IsNullOrEmpty(error))
            {
                error = c.ComsError(this.coms.ChangePassword(oldPass.ToUpper(), newPass.ToUpper()));
            }

            if (string.IsNullOrEmpty(error))
            {
                this.loginStatusLabel.Text = "Status: Password Changed";
                UpdateChangePass(false);
            }
            else
            {
                this.loginStatusLabel.Text = "Status: " + error;
            }

            this.oldPassTextBox.Text = string.Empty;
            this.newPassTextBox.Text = String.Empty;
            this.retypePassTextBox.Text = String.Empty;
        }
        #region Logs
        /// <summary>
        /// Only a tool tip is set here; the combo box's contents are filled elsewhere in the form.
        /// </summary>
        private void InitLogs()
        {
            // Tool tips
            ToolTip logsComboTip = master_tooltip.StandardTip();
            logsComboTip.SetToolTip(logsComboBox, "View last nine session logs");
        }
        #endregion
    }
}
