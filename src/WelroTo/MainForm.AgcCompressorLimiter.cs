/*
 * Connects the AGC, compressor and limiter controls of the main form to updater objects, and puts
 * hover help into the two easy-setup rich text boxes. The three Init methods for AGC and limiter
 * subscribe trackbar and text-box events. All four Init methods build one updater per setting with
 * a key string such as "agca" or "limmode", and give the sliders and buttons tooltips, each a
 * fresh ToolTip from master_tooltip.StandardTip(). The slider and button handlers hold no logic
 * and only forward Scroll, MouseUp, Enter and CheckedChanged to the matching updater, so the
 * updater fields must be assigned before those events arrive. Every updater receives the same coms
 * object, and the radio-button and check-box updaters also receive suspend_update, with
 * last_radiobutton going to the radio-button ones.
 */
using System;

using System.IO.Ports;
using System.Windows.Forms;


namespace WelroTo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Hover help for the half-output button. Output topics go to easyOutputSetupTextBox. The
        /// RTF is assigned only when help_text.LastID differs from HalfoutID; when they already
        /// match, the box is left as it is. MouseMove is raised on every pointer movement over the
        /// control, unlike MouseEnter, which is raised once on entry.
        /// </summary>
        private void easyHalfoutHalfRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.HalfoutID)
            {
                easyOutputSetupTextBox.Rtf = help_text.Halfout;
            }
        }

        /// <summary>
        /// The Alogout label, its slider label and its trackbar all show the same Alogout topic
        /// behind the same AlogoutID guard. A change to that topic has to be made in all three
        /// handlers.
        /// </summary>
        private void easyAlogoutLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AlogoutID)
            {
                easyOutputSetupTextBox.Rtf = help_text.Alogout;
            }
        }

        /// <summary>
        /// Same Alogout guard and topic as the label handler above, for the slider's caption label.
        /// </summary>
        private void easyAlogouthSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AlogoutID)
            {
                easyOutputSetupTextBox.Rtf = help_text.Alogout;
            }
        }

        /// <summary>
        /// Trackbar variant of the Alogout help; it uses MouseMove because it handles a trackbar
        /// rather than a label.
        /// </summary>
        private void easyAlogoutTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.AlogoutID)
            {
                easyOutputSetupTextBox.Rtf = help_text.Alogout;
            }
        }

        /// <summary>
        /// The Aesout label, slider label and trackbar share one topic and the AesoutID guard,
        /// mirroring the Alogout trio.
        /// </summary>
        private void easyAesoutLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AesoutID)
            {
                easyOutputSetupTextBox.Rtf = help_text.Aesout;
            }
        }

        /// <summary>
        /// Same Aesout guard and topic as the label handler above.
        /// </summary>
        private void easyAesouthSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AesoutID)
            {
                easyOutputSetupTextBox.Rtf = help_text.Aesout;
            }
        }

        /// <summary>
        /// Trackbar variant of the Aesout help, using MouseMove.
        /// </summary>
        private void easyAesoutTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.AesoutID)
            {
                easyOutputSetupTextBox.Rtf = help_text.Aesout;
            }
        }

        /// <summary>
        /// Input topics go to easyInputSetupTextBox rather than the output box. The Aesin label and
        /// both of its radio buttons share InputSourceID, so all three compare against that one ID.
        /// </summary>
        private void easyAesinLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputSource;
            }
        }

        /// <summary>
        /// Same InputSource topic as the Aesin label, raised by pointer movement over the radio
        /// button.
        /// </summary>
        private void easyAesinAnalogRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputSource;
            }
        }

        /// <summary>
        /// Second Aesin radio button, the same InputSource topic and guard.
        /// </summary>
        private void easyAesinDigitalRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputSource;
            }
        }

        /// <summary>
        /// The Rate88 label and its zero and one radio buttons share the DigitalRate topic and
        /// DigitalRateID.
        /// </summary>
        private void easyRate88Label_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.DigitalRateID)
            {
                easyInputSetupTextBox.Rtf = help_text.DigitalRate;
            }
        }

        /// <summary>
        /// Same DigitalRate topic as the Rate88 label.
        /// </summary>
        private void easyRate88ZeroRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.DigitalRateID)
            {
                easyInputSetupTextBox.Rtf = help_text.DigitalRate;
            }
        }

        /// <summary>
        /// Same DigitalRate topic as the Rate88 label.
        /// </summary>
        private void easyRate88OneRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.DigitalRateID)
            {
                easyInputSetupTextBox.Rtf = help_text.DigitalRate;
            }
        }

        /// <summary>
        /// The Link label and its mono and stereo buttons share the Link topic and LinkID.
        /// </summary>
        private void easyLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.LinkID)
            {
                easyInputSetupTextBox.Rtf = help_text.Link;
            }
        }

        /// <summary>
        /// Same Link topic as the label.
        /// </summary>
        private void easyLinkMonoRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LinkID)
            {
                easyInputSetupTextBox.Rtf = help_text.Link;
            }
        }

        /// <summary>
        /// Same Link topic as the label.
        /// </summary>
        private void easyLinkStereoRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LinkID)
            {
                easyInputSetupTextBox.Rtf = help_text.Link;
            }
        }

        /// <summary>
        /// The Aingain and Dingain controls, six handlers in all, map to the one InputGainTrim
        /// topic and InputGainTrimID. Hovering either gain control therefore shows identical help.
        /// </summary>
        private void easyAingainLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// Same InputGainTrim topic for the Aingain slider label.
        /// </summary>
        private void easyAingainhSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// Same InputGainTrim topic for the Aingain trackbar.
        /// </summary>
        private void easyAingainTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// The Dingain controls reuse the Aingain topic rather than a topic of their own.
        /// </summary>
        private void easyDingainLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// Same InputGainTrim topic for the Dingain slider label.
        /// </summary>
        private void easyDingainhSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// Same InputGainTrim topic for the Dingain trackbar.
        /// </summary>
        private void easyDingainTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// Sets up attack, release, gated attack and gated release in one pattern. Trackbar Scroll
        /// and MouseUp and text-box KeyDown are subscribed first, then an UpdateDecimalSlider is
        /// built from the form, coms, the bar, its text box, a lower value, the bar's Maximum, the
        /// integer 10, and the key and unit strings. Subscribing before constructing does no harm,
        /// because the UI thread cannot raise these events between the two statements.
        /// </summary>
        private void InitAGCBasic()
        {
            // AGC ATTACK
            this.agcaTrackBar.Scroll += new System.EventHandler(this.agcaTrackBar_Scroll);
            this.agcaTrackBar.MouseUp += new MouseEventHandler(this.agcaTrackBar_MouseUp);
            this.agcaTextBox.KeyDown += new KeyEventHandler(this.agcaTextBox_KeyDown);
            // The upper bound is the trackbar's Maximum read now, an int passed by value. A later
            // change to the bar's Maximum is therefore not seen by this updater. The ungated pair
            // passes 1 as the lower value, where the gated pair passes 10.
            this.agcaDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.agcaTrackBar, this.agcaTextBox, 1, this.agcaTrackBar.Maximum, 10, "agca", "s");

            // Each control gets its own ToolTip instance. The text-box tip tells the user that a
            // typed value is applied only on Enter, which matches agcaTextBox_KeyDown.
            ToolTip agcaTrackBarTip = this.master_tooltip.StandardTip();
            agcaTrackBarTip.SetToolTip(this.agcaTrackBar, "Set AGC Attack (seconds)");

            ToolTip agcaTextBoxTip = this.master_tooltip.StandardTip();
            agcaTextBoxTip.SetToolTip(this.agcaTextBox, "Fine tune AGC Atttack (seconds) - press enter to evaluate");

            // AGC RELEASE
            this.agcrTrackBar.Scroll += new System.EventHandler(this.agcrTrackBar_Scroll);
            this.agcrTrackBar.MouseUp += new MouseEventHandler(this.agcrTrackBar_MouseUp);
            this.agcrTextBox.KeyDown += new KeyEventHandler(this.agcrTextBox_KeyDown);
            // Release is built like attack, with the same lower value 1, the same 10 and unit "s",
            // and the key "agcr".
            this.agcrDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.agcrTrackBar, this.agcrTextBox, 1, this.agcrTrackBar.Maximum, 10, "agcr", "s");

            ToolTip agcrTrackBarTip = this.master_tooltip.StandardTip();
            agcrTrackBarTip.SetToolTip(this.agcrTrackBar, "Set AGC Release (seconds)");

            ToolTip agcrTextBoxTip = this.master_tooltip.StandardTip();
            agcrTextBoxTip.SetToolTip(this.agcrTextBox, "Fine tune AGC Release (seconds) - press enter to evaluate");

            //  GATED AGC ATTACK
            this.agcagTrackBar.Scroll += new System.EventHandler(this.agcagTrackBar_Scroll);
            this.agcagTrackBar.MouseUp += new MouseEventHandler(this.agcagTrackBar_MouseUp);
            this.agcagTextBox.KeyDown += new KeyEventHandler(this.agcagTextBox_KeyDown);
            // The gated settings start at 10 rather than 1 and otherwise follow the attack setup.
            this.agcagDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.agcagTrackBar, this.agcagTextBox, 10, this.agcagTrackBar.Maximum, 10, "agcag", "s");

            ToolTip agcagTrackBarTip = this.master_tooltip.StandardTip();
            agcagTrackBarTip.SetToolTip(this.agcagTrackBar, "Set AGC Gated Attack (seconds)");

            ToolTip agcagTextBoxTip = this.master_tooltip.StandardTip();
            agcagTextBoxTip.SetToolTip(this.agcagTextBox, "Fine tune AGC Gated Attack (seconds) - press enter to evaluate");

            // GATED AGC RELEASE
            this.agcrgTrackBar.Scroll += new System.EventHandler(this.agcrgTrackBar_Scroll);
            this.agcrgTrackBar.MouseUp += new MouseEventHandler(this.agcrgTrackBar_MouseUp);
            this.agcrgTextBox.KeyDown += new KeyEventHandler(this.agcrgTextBox_KeyDown);
            // Gated release, the same arguments as gated attack apart from its key "agcrg".
            this.agcrgDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.agcrgTrackBar, this.agcrgTextBox, 10, this.agcrgTrackBar.Maximum, 10, "agcrg", "s");
            
            ToolTip agcrgTrackBarTip = this.master_tooltip.StandardTip();
            agcrgTrackBarTip.SetToolTip(this.agcrgTrackBar, "Set AGC Gated Release (seconds)");

            ToolTip agcrgTextBoxTip = this.master_tooltip.StandardTip();
            agcrgTextBoxTip.SetToolTip(this.agcrgTextBox, "Fine tune AGC Gated Release (seconds) - press enter to evaluate");
        }
        /// <summary>
        /// Forwards each scroll step to the updater. MouseUp on the same bar goes separately to the
        /// updater's MouseUp, so the updater sees both the drag and its end.
        /// </summary>
        private void agcaTrackBar_Scroll(object sender, EventArgs e)
        {
            this.agcaDecimalUpdate.Scroll();
        }
        /// <summary>
        /// The end of a mouse drag on the attack bar, forwarded to the updater.
        /// </summary>
        private void agcaTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcaDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// Only Enter reaches the updater. Keys.Enter and Keys.Return share one value in Windows
        /// Forms, so both tests match the same key, and any other key just edits the text.
        /// </summary>
        private void agcaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                this.agcaDecimalUpdate.KeyDown();
            }
        }
        /// <summary>
        /// Release scroll, forwarded like attack.
        /// </summary>
        private void agcrTrackBar_Scroll(object sender, EventArgs e)
        {
            this.agcrDecimalUpdate.Scroll();
        }
        private void agcrTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcrDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// Same Enter-only rule as the attack box.
        /// </summary>
        private void agcrTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                this.agcrDecimalUpdate.KeyDown();
            }
        }
        /// <summary>
        /// The gated handlers below mirror the ungated ones exactly, each using its own updater
        /// field.
        /// </summary>
        private void agcagTrackBar_Scroll(object sender, EventArgs e)
        {
            this.agcagDecimalUpdate.Scroll();
        }
        private void agcagTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcagDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// Same Enter-only rule for the gated attack box.
        /// </summary>
        private void agcagTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                this.agcagDecimalUpdate.KeyDown();
            }
        }
        private void agcrgTrackBar_Scroll(object sender, EventArgs e)
        {
            this.agcrgDecimalUpdate.Scroll();
        }
        private void agcrgTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcrgDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// Same Enter-only rule for the gated release box.
        /// </summary>
        private void agcrgTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                this.agcrgDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// Builds the AGC mode updater and the gate, max-gain and slope sliders. The mode updater
        /// gets last_radiobutton, suspend_update and the key "agcmode", plus two arrays: the five
        /// mode buttons with values 0 to 4, and the ITU pair with ituOff as 0 and ituOn as 4. No
        /// CheckedChanged event is subscribed here, so the mode and ITU handlers below rely on
        /// agcmodeButtonUpdate being assigned before any of those buttons changes state.
        /// </summary>
        private void InitAGCAdvanced()
        {
            // AGC MODE
            this.agcmodeButtonUpdate = new EvnoTra.Controls.Utils.UpdateAgcRadioButton(this, this.coms, this.last_radiobutton, this.suspend_update, "agcmode",
                new EvnoTra.Utils.RadioButtonGroup[] {
                    new EvnoTra.Utils.RadioButtonGroup(this.agcmodeRadioButtonOff, 0),
                    new EvnoTra.Utils.RadioButtonGroup(this.agcmodeRadioButtonNorm, 1),
                    new EvnoTra.Utils.RadioButtonGroup(this.agcmodeRadioButtonLow, 2),
                    new EvnoTra.Utils.RadioButtonGroup(this.agcmodeRadioButtonMid, 3),
                    new EvnoTra.Utils.RadioButtonGroup(this.agcmodeRadioButtonHigh, 4)
                },
                new EvnoTra.Utils.RadioButtonGroup[] {
                    new EvnoTra.Utils.RadioButtonGroup(this.ituOffRadioButton, 0),
                    new EvnoTra.Utils.RadioButtonGroup(this.ituOnRadioButton, 4)
                }
                );
            // The seven tooltips cover every button in both groups, one ToolTip each. ituOn
            // carries 4, the same value as the Adv High button, and how the two groups combine is
            // left to UpdateAgcRadioButton.
            ToolTip agcmodeTip_0 = this.master_tooltip.StandardTip();
            agcmodeTip_0.SetToolTip(this.agcmodeRadioButtonOff, "Set AGC Mode (Off)");
            ToolTip agcmodeTip_1 = this.master_tooltip.StandardTip();
            agcmodeTip_1.SetToolTip(this.agcmodeRadioButtonNorm, "Set AGC Mode (Normal)");
            ToolTip agcmodeTip_2 = this.master_tooltip.StandardTip();
            agcmodeTip_2.SetToolTip(this.agcmodeRadioButtonLow, "Set AGC Mode (Adv Low)");
            ToolTip agcmodeTip_3 = this.master_tooltip.StandardTip();
            agcmodeTip_3.SetToolTip(this.agcmodeRadioButtonMid, "Set AGC Mode (Adv Mid)");
            ToolTip agcmodeTip_4 = this.master_tooltip.StandardTip();
            agcmodeTip_4.SetToolTip(this.agcmodeRadioButtonHigh, "Set AGC Mode (Adv High)");
            ToolTip agcmodeTip_5 = this.master_tooltip.StandardTip();
            agcmodeTip_5.SetToolTip(this.ituOnRadioButton, "Set AGC Mode with ITU On");
            ToolTip agcmodeTip_6 = this.master_tooltip.StandardTip();
            agcmodeTip_6.SetToolTip(this.ituOffRadioButton, "Set AGC Mode with ITU Off");

            // AGC GATE
            this.agcgateTrackBar.Scroll += new System.EventHandler(this.agcgateTrackBar_Scroll);
            this.agcgateTrackBar.MouseUp += new MouseEventHandler(this.agcgateTrackBar_MouseUp);
            // The gate starts at -50 and passes 1 where the timing sliders pass 10. No KeyDown is
            // attached to agcgateTextBox in this method, so the box reaches the updater without an
            // Enter handler here.
            this.agcgateDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.agcgateTrackBar, this.agcgateTextBox, -50, this.agcgateTrackBar.Maximum, 1, "agcgate", "dB");
            ToolTip agcgateTrackBarTip = this.master_tooltip.StandardTip();
            agcgateTrackBarTip.SetToolTip(this.agcgateTrackBar, "Set AGC Gate (dB)");

            // AGC MAX GAIN
            this.agcmaxgTrackBar.Scroll += new System.EventHandler(this.agcmaxgTrackBar_Scroll);
            this.agcmaxgTrackBar.MouseUp += new MouseEventHandler(this.agcmaxgTrackBar_MouseUp);
            // Max gain starts at 0 with 1 as the final integer. Like the gate, its text box gets
            // no Enter handler in this method.
            this.agcmaxgDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.agcmaxgTrackBar, this.agcmaxgTextBox, 0, this.agcmaxgTrackBar.Maximum, 1, "agcmaxg", "dB");
            ToolTip agcmaxgTrackBarTip = this.master_tooltip.StandardTip();
            agcmaxgTrackBarTip.SetToolTip(this.agcmaxgTrackBar, "Set AGC Max Gain (dB)");

            // AGC POSITIVE SLOPE
            this.agcpslopTrackBar.MouseUp += new MouseEventHandler(this.agcpslopTrackBar_MouseUp);
            // The slopes use UpdateIntegerSlider with a null text box and an empty unit, taking
            // both bounds from the bar's own Minimum and Maximum. Only MouseUp is subscribed, so
            // this form tells the updater nothing while the thumb is dragged, only when the button
            // is released.
            this.agcpslopIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this, this.coms, this.agcpslopTrackBar, null, this.agcpslopTrackBar.Minimum, this.agcpslopTrackBar.Maximum, "agcpslop", String.Empty);
            ToolTip agcpslopTrackBarTip = this.master_tooltip.StandardTip();
            agcpslopTrackBarTip.SetToolTip(this.agcpslopTrackBar, "Set AGC Positive Slope");

            // AGC NEGATIVE SLOPE
            this.agcnslopTrackBar.MouseUp += new MouseEventHandler(this.agcnslopTrackBar_MouseUp);
            // The negative slope is built exactly like the positive one, with its own bar and the
            // key "agcnslop".
            this.agcnslopIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this, this.coms, this.agcnslopTrackBar, null, this.agcnslopTrackBar.Minimum, this.agcnslopTrackBar.Maximum, "agcnslop", String.Empty);
            ToolTip agcnslopTrackBarTip = this.master_tooltip.StandardTip();
            agcnslopTrackBarTip.SetToolTip(this.agcnslopTrackBar, "Set AGC Negative Slope");
        }
        /// <summary>
        /// CheckedChanged is raised when a button becomes unchecked as well as when it becomes
        /// checked, so CheckChanged is called for both transitions. The handler passes its own
        /// button field rather than sender.
        /// </summary>
        private void agcmodeRadioButtonOff_CheckedChanged(object sender, EventArgs e)
        {
            this.agcmodeButtonUpdate.CheckChanged(this.agcmodeRadioButtonOff);
        }
        private void agcmodeRadioButtonNorm_CheckedChanged(object sender, EventArgs e)
        {
            this.agcmodeButtonUpdate.CheckChanged(this.agcmodeRadioButtonNorm);
        }
        private void agcmodeRadioButtonLow_CheckedChanged(object sender, EventArgs e)
        {
            this.agcmodeButtonUpdate.CheckChanged(this.agcmodeRadioButtonLow);
        }
        private void agcmodeRadioButtonMid_CheckedChanged(object sender, EventArgs e)
        {
            this.agcmodeButtonUpdate.CheckChanged(this.agcmodeRadioButtonMid);
        }
        private void agcmodeRadioButtonHigh_CheckedChanged(object sender, EventArgs e)
        {
            this.agcmodeButtonUpdate.CheckChanged(this.agcmodeRadioButtonHigh);
        }
        /// <summary>
        /// The ITU buttons report to the same agcmodeButtonUpdate as the mode buttons, not to an
        /// updater of their own.
        /// </summary>
        private void ituOnRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.agcmodeButtonUpdate.CheckChanged(this.ituOnRadioButton);
        }
        private void ituOffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.agcmodeButtonUpdate.CheckChanged(this.ituOffRadioButton);
        }
        /// <summary>
        /// The gate bar forwards both scroll steps and mouse release, as the decimal timing bars
        /// do.
        /// </summary>
        private void agcgateTrackBar_Scroll(object sender, EventArgs e)
        {
            this.agcgateDecimalUpdate.Scroll();
        }
        private void agcgateTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcgateDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// Max gain forwards scroll and release the same way.
        /// </summary>
        private void agcmaxgTrackBar_Scroll(object sender, EventArgs e)
        {
            this.agcmaxgDecimalUpdate.Scroll();
        }
        private void agcmaxgTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcmaxgDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// The slopes have only this MouseUp hook and no Scroll forwarding.
        /// </summary>
        private void agcpslopTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcpslopIntegerUpdate.MouseUp();
        }
        private void agcnslopTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.agcnslopIntegerUpdate.MouseUp();
        }

        /// <summary>
        /// Builds the compressor on/off updater, with the key "cmpon" and the shared
        /// suspend_update, and two integer sliders for attack and release. Like the AGC slopes,
        /// those sliders take no text box and no unit, and get their bounds from their trackbars.
        /// </summary>
        private void InitCompressor()
        {
            // COMPRESSOR ON
            this.cmponCheckBoxUpdate = new EvnoTra.Controls.Utils.UpdateCheckBox(
                this, this.coms, this.cmponCheckBox, this.suspend_update, "cmpon");
            // The check box gets a single tooltip covering both states.
            ToolTip cmponTip = this.master_tooltip.StandardTip();
            cmponTip.SetToolTip(this.cmponCheckBox, "Set Compressor On/Off");

            // COMPRESSOR ATTACK
            this.cmpaTrackBar.MouseUp += new MouseEventHandler(this.cmpaTrackBar_MouseUp);
            // Attack bounds come from the designer's Minimum and Maximum, read once at this point.
            this.cmpaIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this, this.coms, this.cmpaTrackBar, null, this.cmpaTrackBar.Minimum, this.cmpaTrackBar.Maximum, "cmpa", String.Empty);
            ToolTip cmpaTrackBarTip = this.master_tooltip.StandardTip();
            cmpaTrackBarTip.SetToolTip(this.cmpaTrackBar, "Set Compressor Attack");

            // COMPRESSOR RELEASE
            this.cmprTrackBar.MouseUp += new MouseEventHandler(this.cmprTrackBar_MouseUp);
            // Release mirrors attack, with the key "cmpr".
            this.cmprIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this, this.coms, this.cmprTrackBar, null, this.cmprTrackBar.Minimum, this.cmprTrackBar.Maximum, "cmpr", String.Empty);
            ToolTip cmprTrackBarTip = this.master_tooltip.StandardTip();
            cmprTrackBarTip.SetToolTip(this.cmprTrackBar, "Set Compressor Release");
        }
        /// <summary>
        /// CheckChanged takes no argument because this updater was built around the single
        /// cmponCheckBox. The CheckedChanged subscription is not made in InitCompressor, so
        /// cmponCheckBoxUpdate must be assigned before the box first changes.
        /// </summary>
        private void cmponCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.cmponCheckBoxUpdate.CheckChanged();
        }
        /// <summary>
        /// Compressor attack reports only on mouse release.
        /// </summary>
        private void cmpaTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.cmpaIntegerUpdate.MouseUp();
        }
        /// <summary>
        /// Compressor release reports only on mouse release.
        /// </summary>
        private void cmprTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.cmprIntegerUpdate.MouseUp();
        }

        /// <summary>
        /// Builds the limiter mode updater (Off 0, Wb 1, Wbhf 2 under "limmode"), the knee updater,
        /// the drive, threshold and gate sliders, and finally the knee tooltips. Unlike the AGC
        /// mode setup, limmode uses UpdateRadioButton with its groups passed as separate arguments
        /// instead of arrays.
        /// </summary>
        private void InitLimiterBasic()
        {
            // LIMITER MODE
            this.limmodeButtonUpdate = new EvnoTra.Controls.Utils.UpdateRadioButton(this, this.coms, this.last_radiobutton, this.suspend_update, "limmode",
                new EvnoTra.Utils.RadioButtonGroup(this.limmodeOffRadioButton, 0),
                new EvnoTra.Utils.RadioButtonGroup(this.limmodeWbRadioButton, 1),
                new EvnoTra.Utils.RadioButtonGroup(this.limmodeWbhfRadioButton, 2)
                );
            // One tooltip per limiter mode button.
            ToolTip limmodeTip_0 = this.master_tooltip.StandardTip();
            limmodeTip_0.SetToolTip(limmodeOffRadioButton, "Set Limiter Mode (Off)");
            ToolTip limmodeTip_1 = this.master_tooltip.StandardTip();
            limmodeTip_1.SetToolTip(this.limmodeWbRadioButton, "Set Limiter Mode (Wideband)");
            ToolTip limmodeTip_2 = this.master_tooltip.StandardTip();
            limmodeTip_2.SetToolTip(this.limmodeWbhfRadioButton, "Set Limiter Mode (Wideband + HF)");

            // The knee updater takes an extra "0" string after the key "limknee", then soft knee
            // as 0 and hard knee as 1. It is built here, but its tooltips are set at the end of
            // the method.
            this.kneeButtonUpdate = new EvnoTra.Controls.Utils.UpdateLimkneeRadioButton(this, this.coms, this.last_radiobutton, this.suspend_update, "limknee", "0",
                new EvnoTra.Utils.RadioButtonGroup(this.softKneeRadioButton, 0),
                new EvnoTra.Utils.RadioButtonGroup(this.hardKneeRadioButton, 1)
                );
            // WBDRIVE
            this.wbdriveTrackBar.Scroll += new System.EventHandler(this.wbdriveTrackBar_Scroll);
            this.wbdriveTrackBar.MouseUp += new MouseEventHandler(this.wbdriveTrackBar_MouseUp);
            // Drive starts at 0 with 1 as the final integer, and no Enter handler is attached to
            // wbdriveTextBox.
            this.wbdriveDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.wbdriveTrackBar, this.wbdriveTextBox, 0, this.wbdriveTrackBar.Maximum, 1, "wbdrive", "dB");

            ToolTip wbdriveTrackBarTip = this.master_tooltip.StandardTip();
            wbdriveTrackBarTip.SetToolTip(this.wbdriveTrackBar, "Set Limiter Wideband Drive (dB)");

            // WBLIM
            this.wblimTrackBar.Scroll += new System.EventHandler(this.wblimTrackBar_Scroll);
            this.wblimTrackBar.MouseUp += new MouseEventHandler(this.wblimTrackBar_MouseUp);
            // The threshold is the only limiter slider whose text box applies a value on Enter.
            this.wblimTextBox.KeyDown += new KeyEventHandler(this.wblimTextBox_KeyDown);
            // The threshold starts at -300 with a scale of 10. The designer Minimum must allow that
            // many steps below zero.
            this.wblimDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.wblimTrackBar, this.wblimTextBox, -300, this.wblimTrackBar.Maximum, 10, "wblim", "dB");

            ToolTip wblimTrackBarTip = this.master_tooltip.StandardTip();
            wblimTrackBarTip.SetToolTip(this.wblimTrackBar, "Set Limiter Wideband Threshold (dB)");

            // WBGATE
            this.wbgateTrackBar.Scroll += new System.EventHandler(this.wbgateTrackBar_Scroll);
            this.wbgateTrackBar.MouseUp += new MouseEventHandler(this.wbgateTrackBar_MouseUp);
            // The gate starts at -40 with 1 as the final integer. Its text box also gets no Enter
            // handler here.
            this.wbgateDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this, this.coms, this.wbgateTrackBar, this.wbgateTextBox, -40, this.wbgateTrackBar.Maximum, 1, "wbgate", "dB");

            ToolTip wbgateTrackBarTip = this.master_tooltip.StandardTip();
            wbgateTrackBarTip.SetToolTip(this.wbgateTrackBar, "Set Limiter Wideband Gate (dB)");

            // KNEE

            ToolTip softKneeRadioButtonTip = this.master_tooltip.StandardTip();
            // The escaped quotes put literal quotation marks around the knee names in the tooltip
            // text.
            softKneeRadioButtonTip.SetToolTip(this.softKneeRadioButton, "Use \"Soft Knee\" Limiting [Default]");
            ToolTip hardKneeRadioButtonTip = this.master_tooltip.StandardTip();
            hardKneeRadioButtonTip.SetToolTip(this.hardKneeRadioButton, "Use \"Hard Knee\" Limiting");
        }
        /// <summary>
        /// Each limiter mode button passes itself to limmodeButtonUpdate. Because CheckedChanged is
        /// raised on both check and uncheck, one switch can produce two calls.
        /// </summary>
        private void limmodeOffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.limmodeButtonUpdate.CheckChanged(this.limmodeOffRadioButton);
        }
        private void limmodeWbRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.limmodeButtonUpdate.CheckChanged(this.limmodeWbRadioButton);
        }
        private void limmodeWbhfRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.limmodeButtonUpdate.CheckChanged(this.limmodeWbhfRadioButton);
        }
        /// <summary>
        /// Drive forwards both scroll steps and mouse release.
        /// </summary>
        private void wbdriveTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wbdriveDecimalUpdate.Scroll();
        }
        private void wbdriveTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wbdriveDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// The threshold bar forwards both scroll steps and mouse release.
        /// </summary>
        private void wblimTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wblimDecimalUpdate.Scroll();
        }
        private void wblimTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wblimDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// Same Enter-only rule as the AGC timing boxes.
        /// </summary>
        private void wblimTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                this.wblimDecimalUpdate.KeyDown();
            }
        }
        /// <summary>
        /// The gate bar forwards both scroll steps and mouse release.
        /// </summary>
        private void wbgateTrackBar_Scroll(object sender, EventArgs e)
        {
            this.wbgateDecimalUpdate.Scroll();
        }
        private void wbgateTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.wbgateDecimalUpdate.MouseUp();
        }
        /// <summary>
        /// Both knee buttons report to kneeButtonUpdate with the button that changed, as the mode
        /// buttons do with their own updaters.
        /// </summary>
        private void softKneeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.kneeButtonUpdate.CheckChanged(this.softKneeRadioButton);
        }
        private void hardKneeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.kneeButtonUpdate.CheckChanged(this.hardKneeRadioButton);
        }
    }
}
