/*
 * Binds a track bar, plus an optional text box that mirrors its value with a suffix, to one
 * integer device parameter. Scroll clamps the bar to the configured range while dragging. MouseUp
 * sends "parameter value" through Coms.AutoSet, then either keeps the new value and pushes the
 * same command onto the form's stack or reverts to the last accepted value. Update applies a value
 * reported from elsewhere. lastvalue holds the last value the device accepted or that Update
 * applied.
 */
using System;
using System.Windows.Forms;
using EvnoTra.Utils;
using EvnoTra.Connections;
using System.Globalization;

namespace EvnoTra.Controls.Utils
{
    class UpdateIntegerSlider
    {
        #region Fields
        private WelroTo.MainForm form = null;
        private Coms coms = null;
        private TrackBar trackbar = null;
        private TextBox textbox = null;
        private int lastvalue;
        private int actual_minimum;
        /// <summary>
        /// actual_minimum and actual_maximum may be narrower than the track bar's own Minimum and
        /// Maximum; Scroll and Update enforce them.
        /// </summary>
        private int actual_maximum;
        private NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;
        private System.Globalization.NumberStyles int_style = System.Globalization.NumberStyles.Integer;
        private string parameter = string.Empty;
        private string suffix = string.Empty;
        #endregion


        #region Constructors
        public UpdateIntegerSlider(WelroTo.MainForm form, 
            Coms coms, 
            TrackBar trackbar, 
            TextBox textbox,
            int actual_minimum,
            int actual_maximum,
            string parameter,
            string suffix)
        {
            this.form = form;
            this.coms = coms;
            this.trackbar = trackbar;
            this.textbox = textbox;
            this.actual_minimum = actual_minimum;
            this.actual_maximum = actual_maximum;
            this.parameter = parameter;

            this.lastvalue = trackbar.Value;

            if (!string.IsNullOrEmpty(suffix))
            {
                this.suffix = suffix;
            }

            if (textbox != null)
            {
                // Uses the suffix argument directly, so a null suffix adds nothing to the text.
                textbox.Text = lastvalue.ToString(invarient) + suffix;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Nothing is sent to the device here; only MouseUp commits a value.
        /// </summary>
        public void Scroll()
        {
            // Check bounds
            if (trackbar.Value < this.actual_minimum)
            {
                trackbar.Value = this.actual_minimum;
            }
            else if (trackbar.Value > this.actual_maximum)
            {
                trackbar.Value = this.actual_maximum;
            }

            if (textbox != null)
            {
                textbox.Text = trackbar.Value.ToString(invarient) + suffix;
            }
        }

        public void MouseUp()
        {
            // Example: parameter "GAIN" and value 12 give "GAIN 12". Invariant formatting keeps
            // the digits culture-neutral.
            string PARAMSET = parameter + " " + trackbar.Value.ToString(invarient);

            if (!coms.AutoSet(PARAMSET))
            {
                // A refused command restores the bar, so after release it shows the last accepted
                // value.
                trackbar.Value = lastvalue;
            }
            else
            {
                lastvalue = trackbar.Value;
                form.pushStack.Invoke(PARAMSET);
            }

            if (textbox != null)
            {
                textbox.Text = trackbar.Value.ToString(invarient) + suffix;
            }
        }

        public void Update(string value)
        {
            int v = 0;
            try
            {
                // NumberStyles.Integer allows surrounding whitespace and a leading sign. A parse
                // failure is logged and leaves the bar, the text and lastvalue unchanged.
                v = int.Parse(value, this.int_style);
            }
            catch (Exception ex)
            {
                form.blanketErrorReport("UpdateIntegerSlider.Update Exception [" + 
                    ex.GetType().Name + "][Param: " + this.parameter + 
                    "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
                return;
            }


            // Bounds are inclusive. An out-of-range value is logged and ignored rather than
            // clamped.
            if (v <= this.actual_maximum && v >= this.actual_minimum)
            {
                this.trackbar.Value = v;
                this.lastvalue = v;
                if (this.textbox != null)
                { 
                    this.textbox.Text = this.trackbar.Value.ToString(this.invarient) + suffix; 
                }
            }
            else
            {
                form.blanketErrorReport(
                    "UpdateIntegerSlider.Update Exception [Param \"" + this.parameter + "\" Has Value \"" +
                    value + "\" Out Of Bounds]", ErrorType.StatusLog);
            }
        }
        #endregion
    }
}
