/*
 * Keeps a TrackBar and a TextBox in step for one decimal parameter. The trackbar holds the value
 * multiplied by divisor as an integer, while the text shows value/divisor with two decimals and
 * the suffix. Scroll only refreshes the text. MouseUp and KeyDown build a "parameter value[unit]"
 * command and pass it to coms.AutoSet. On success they record the value in lastvalue and push the
 * command onto the main form. On failure they restore the controls from lastvalue. Update applies
 * a value reported back from the hardware without sending anything.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
using EvnoTra;
using EvnoTra.Connections;
using EvnoTra.Utils;

namespace EvnoTra.Controls.Utils
{
    /// <summary>
    /// Utility used to update the slider/trackbar textbox and
    /// hardware dsp.
    /// </summary>
    class UpdateDecimalSlider
    {
        #region Private

        private WelroTo.MainForm form;
        private EvnoTra.Connections.Coms coms;
        private System.Windows.Forms.TrackBar trackbar;
        private System.Windows.Forms.TextBox textbox;
        /// <summary>
        /// Last accepted value in displayed units, not trackbar units; every failure path restores
        /// the controls from it.
        /// </summary>
        private decimal lastvalue;
        /// <summary>
        /// Both bounds are in trackbar units, meaning already multiplied by divisor.
        /// </summary>
        private int actual_minimum;
        private int actual_maximum;
        /// <summary>
        /// With the invariant format, "N2" output always uses '.' as the decimal point.
        /// </summary>
        private NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;
        /// <summary>
        /// Stays 1 unless the constructor receives a positive divisor, so a zero or negative
        /// argument never causes division by zero.
        /// </summary>
        private int divisor = 1; 
        private string parameter = string.Empty;
        private string suffix = string.Empty;

        #endregion

        /// <summary>
        /// UpdateDecimalSlider Constructor
        /// </summary>
        /// <param name="form">Reference to main form</param>
        /// <param name="coms">Reference to serial controller</param>
        /// <param name="trackbar">The trackbar to bind</param>
        /// <param name="textbox">The textbox to bind</param>
        /// <param name="actual_minimum">Natural minimum</param>
        /// <param name="actual_maximum">Natural maximum</param>
        /// <param name="divisor">Where integer maps to decimal</param>
        /// <param name="parameter">Parameter set message</param>
        /// <param name="suffix">Unit suffix</param>
        public UpdateDecimalSlider(WelroTo.MainForm form, 
            Coms coms, TrackBar trackbar, TextBox textbox,
            int actual_minimum, int actual_maximum,
                int divisor, string parameter, string suffix)
        {
            this.form = form;
            this.coms = coms;
            this.trackbar = trackbar;
            this.textbox = textbox;
            this.actual_minimum = actual_minimum;
            this.actual_maximum = actual_maximum;
            
            if (divisor > 0)
            {
                this.divisor = divisor;
            }

            this.parameter = parameter;
            this.suffix = suffix;
            // For example, a trackbar value of 250 with divisor 100 gives 2.50, shown as "2.50"
            // plus the suffix.
            this.lastvalue = (decimal)trackbar.Value / (decimal)this.divisor;
            this.textbox.Text = lastvalue.ToString("N2", invarient) + suffix;
        }

        /// <summary>
        /// Make sure the suffix is a unit, in case we need to
        /// include in the output message.
        /// </summary>
        /// <returns>Unit or empty string</returns>
        private string IncludeCutchars()
        {
            // Only "s" or "m" are appended to the outgoing command; any other suffix is only
            // displayed.
            if (suffix.Equals("s") || suffix.Equals("m"))
            {
                return suffix;
            }

            return string.Empty;
        }

        /// <summary>
        /// Return the text minus the suffix.
        /// </summary>
        /// <returns></returns>
        private string StripNumber()
        {
            string stripped = this.textbox.Text.Replace(',','.').Trim();
            char[] trimmer = suffix.ToCharArray();

            // TrimEnd removes any trailing characters found in the suffix, in any order. With
            // suffix "s", "1.50s" becomes "1.50". A comma typed as a decimal point is accepted
            // because of the Replace above.
            return stripped.TrimEnd(trimmer);
        }

        /// <summary>
        /// Firing on scroll.
        /// </summary>
        public void Scroll()
        {
            // Clamps the trackbar to the configured range before the text is refreshed.
            if (trackbar.Value < actual_minimum)
            {
                trackbar.Value = actual_minimum;
            }

            if (trackbar.Value > actual_maximum)
            {
                trackbar.Value = actual_maximum;
            }

            decimal local_dis =
                (decimal)trackbar.Value / (decimal)divisor;

            textbox.Text =
                local_dis.ToString("N2", invarient) + suffix;
        }

        /// <summary>
        /// Firing on mouse up.
        /// </summary>
        public void MouseUp()
        {
            decimal local_dis =
                (decimal)this.trackbar.Value / (decimal)divisor;

            string set_param =
                this.parameter + " " +
                        local_dis.ToString("N2",invarient) + IncludeCutchars();

            // If the device rejects the command, the trackbar goes back to lastvalue × divisor
            // rounded, and the text is restored to match.
            if (!coms.AutoSet(set_param))
            {
                this.trackbar.Value = (int)
                    Math.Round(this.lastvalue * divisor, 0);

                this.textbox.Text =
                    lastvalue.ToString("N2",invarient) + suffix;
                return;
            }

            // lastvalue and the form's stack change only after AutoSet succeeds.
            this.lastvalue = local_dis;
            form.pushStack(set_param);
        }

        /// <summary>
        /// Firing on keydown.
        /// </summary>
        public void KeyDown()
        {
            decimal key_val = new decimal(0);
            decimal divisor_key_val = new decimal(0);
            int trackbar_set = 0;

            try
            {
                string stripped = StripNumber();
                // Text that fails to parse, or a value so large that the multiplication or the int
                // cast overflows, lands in the catch below.
                key_val = decimal.Parse(stripped, invarient);

                divisor_key_val = key_val * divisor;
                // Math.Round on a decimal rounds halves to even. With divisor 10, "2.25" gives
                // 22.5 and then 22; "2.34" gives 23, while the command still carries 2.34.
                trackbar_set = (int)Math.Round(divisor_key_val, 0);
            }
            catch (Exception)
            {
                form.blanketErrorReport(
                    "Error [Value \"" + this.textbox.Text + "\" is not in the correct format]" +
                    " Please try again...", ErrorType.Status);

                this.textbox.Text =
                    lastvalue.ToString("N2", invarient) +
                    suffix;
                return;
            }

            // The bounds test uses the unrounded scaled value, so with divisor 10 and a maximum of
            // 100, "10.04" is rejected because 100.4 is greater than 100.
            if ((divisor_key_val <= actual_maximum)
                    && (divisor_key_val >= actual_minimum))
            {
                string set_param = 
                    this.parameter + " " +
                        key_val.ToString("N2", invarient) + IncludeCutchars();

                if (!coms.AutoSet(set_param))
                {
                    this.textbox.Text =
                            this.lastvalue.ToString("N2", invarient) + suffix;
                    return;
                }

                this.lastvalue = key_val;

                // The trackbar moves only after the device accepted the value.
                this.trackbar.Value = trackbar_set;
                this.textbox.Text = key_val.ToString("N2", invarient) + suffix;

                this.form.pushStack(set_param);
            }
            else
            {
                form.blanketErrorReport(
                    "Error [Value \"" + this.textbox.Text + "\" is out-of-bounds]" +
                    " Please try again...",  ErrorType.Status);

                this.textbox.Text =
                        this.lastvalue.ToString("N2", invarient) + suffix;
                return;
            }
        }

        /// <summary>
        /// Update the trackbar and textbox from dsp.
        /// </summary>
        /// <param name="value">Value to update to</param>
        public void Update(string value)
        {
            // Strip away the suffix, m for milliseconds s for seconds

            string temp = value;
            string ms_or_s_or_nothing = string.Empty;

            try
            {
                // Matching right to left finds the run of up to two letters at the end. Because
                // {0,2} also allows zero letters, a value with no trailing letters gives an empty
                // match that removes nothing. For example, "250ms" becomes "250" with unit "ms",
                // and "1.5s" becomes "1.5" with unit "s".
                Regex char_catch = new Regex("[a-zA-Z]{0,2}", RegexOptions.RightToLeft);

                Match s_or_m = char_catch.Match(temp);

                // We don't know if we will have any chars or
                // indeed what chars we will get and where they
                // will be coming from.

                if (s_or_m.Success) 
                {
                    temp = temp.Remove(s_or_m.Index, s_or_m.Length);
                    ms_or_s_or_nothing = s_or_m.ToString().Trim();
                }
            }
            catch (Exception e)
            {
                // A null value makes Regex.Match throw, and that ends here. The failure is logged
                // and the controls are left as they were.
                form.blanketErrorReport(
                            "UpdateDecimalSlider.Update Exception [" +
                                e.GetType().Name + "]" + "[Param: " + parameter + "]" +
									 "[Value: " + value + "] String Matching Error",
                                            ErrorType.StatusLog);
                return;
            }

            decimal value_decimal = 0;
            decimal trackbar_value = 0;
            int trackbar_value_whole = 0;

            try
            {
                value_decimal = decimal.Parse(temp, invarient);

                // Converts between the reported unit and the slider's unit. For example, "250ms"
                // on a slider with suffix "s" becomes 0.25, and "2s" on a slider with suffix "m"
                // becomes 2000.
                if (ms_or_s_or_nothing.StartsWith("m") && suffix.Equals("s"))
                {
                    value_decimal = value_decimal / 1000;
                }
                else if (ms_or_s_or_nothing.StartsWith("s") && suffix.Equals("m"))
                {
                    value_decimal = value_decimal * 1000;
                }

                trackbar_value = value_decimal * divisor;
                trackbar_value_whole = (int)Math.Round(trackbar_value, 0);
            }
            catch (Exception e)
            {
                form.blanketErrorReport(
                            "UpdateDecimalSlider.Update Exception [" +
                                e.GetType().Name + "]" + "[Param: " + parameter + "]" +
									 "[Value: " + value + "] Parsing Error",
                                            ErrorType.StatusLog);
                return;
            }

            // Only in-range values are applied. An out-of-range report is logged and leaves the
            // trackbar, text and lastvalue unchanged.
            if ((trackbar_value <= actual_maximum) &&
                (trackbar_value >= actual_minimum))
            {
                this.trackbar.Value = trackbar_value_whole;
                this.textbox.Text = value_decimal.ToString("N2", invarient) + suffix;
                // Recording the device's value here means a later rejected set reverts to it.
                this.lastvalue = value_decimal;
            }
            else
            {
                form.blanketErrorReport(
                            "UpdateDecimalSlider.Update Exception [Param \"" +
                                parameter + "\" Has Value \"" + value + "\"" +
										 " Out Of Bounds]", ErrorType.StatusLog);
            }
        }
    }
}
