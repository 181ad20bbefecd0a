/*
 * Draws one 12-by-150-pixel vertical meter whose scale and shape are chosen by BarType: an
 * input/output level with a falling peak mark, an AGC marker, a compressor deflection or a limiter
 * bar. A level setter parses the incoming text into metervalue, marks the bar connected or, on
 * failure, reports the text and marks it disconnected, then invalidates so OnPaint runs the
 * matching Draw method. Each Draw method paints the background and bar into an offscreen bitmap
 * and copies it to the screen in one call. The AGC, compressor and limiter paths reuse v_rect and
 * recompute it only when the value changed or after more than MeterSpeed unchanged paints, using
 * the last_value the setter saved and the second_count counter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Globalization;

using EvnoTra.Controls.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    class BarsControl: UserControl
    {
		/// <summary>
		/// Reports unparsable level text under this control's name; it is released through
		/// CloseError.
		/// </summary>
		private MeterError meter_error;
		private MainForm form;
		
		/// <summary>
		/// Paint count that paces the refresh of unchanged values and the AGC flash cycle; nothing
		/// here uses it as a timer.
		/// </summary>
		private int meter_speed = 25;
        /// <summary>
        /// Top row of the input/output peak mark; it rises with the bar and sinks 2 pixels per
        /// paint once held for more than 7 paints.
        /// </summary>
        private int upper_ptr;
        /// <summary>
        /// Top row of the current input/output bar, that is Height minus the bar's pixel height.
        /// </summary>
        private int lower_ptr;
        /// <summary>
        /// Paints since the peak mark was last pushed up by the bar.
        /// </summary>
        private int peak_counter = 0;
        /// <summary>
        /// Consecutive AGC paints whose value lay outside ±12; zero means in range.
        /// </summary>
        private int flash_count = 0;
        /// <summary>
        /// Unchanged-value paints since v_rect was last recomputed.
        /// </summary>
        private int second_count = 0;

        /// <summary>
        /// Invariant format, so the decimal point is '.' whatever the user's locale.
        /// </summary>
        private NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;

        /// <summary>
        /// Background colour, also used to clear the clip while disconnected.
        /// </summary>
        private SolidBrush b_brush = new SolidBrush(Color.FromArgb(50, 50, 50));
        /// <summary>
        /// Colour of the bar, the marker and the peak mark.
        /// </summary>
        private SolidBrush f_brush = new SolidBrush(Color.FromArgb(64, 179, 64));
        /// <summary>
        /// Colour of the gate block.
        /// </summary>
        private SolidBrush g_brush = new SolidBrush(Color.FromArgb(250, 30, 10));
		private SolidBrush t_brush = new SolidBrush(Color.FromArgb(50, 50, 50));

        private Rectangle v_rect = new Rectangle();
        private Rectangle p_rect = new Rectangle();
        /// <summary>
        /// Gate block at rows 139 to 145, below the longest limiter bar of 137 pixels.
        /// </summary>
        private Rectangle g_rect = new Rectangle(0, 139, 12, 7);

        /// <summary>
        /// Last parsed level; the AGC and limiter paths clamp it in place, so last_value may later
        /// hold the clamped figure.
        /// </summary>
        private double metervalue = -1;
        /// <summary>
        /// Value before the latest level setter call, compared with metervalue to skip recomputing
        /// an unchanged bar.
        /// </summary>
        private double last_value = -1;

        private BarTypes bar_type;
        /// <summary>
        /// False makes OnPaintBackground clear the clip and each Draw method paint only background.
        /// </summary>
        private bool connected = false;
        public enum BarTypes
        {
            Input, Output, AGC, Limit, Compressor
        }
        private bool gated = false;
        private bool limiter_bar_off = false;

        public BarsControl(MainForm form, string name)
        {
            InitializeComponent();
            this.form = form;
            this.Name = name;
			meter_error = new MeterError(form, this.Name);
            // Both pointers start at the bottom edge (150 after InitializeComponent), so no peak
            // mark is drawn before the first level.
            lower_ptr = upper_ptr = this.Height;
        }
		/// <summary>
		/// Called for every bar by BarsUpdate.CloseError.
		/// </summary>
		public void CloseError(){
			meter_error.Dispose();
		}				

        [Description("Sets the type of metering bar to use.")]
        public BarTypes BarType
        {
            get { return bar_type; }
            set
            {
                // Repaints only when the type really changes.
                if (value != bar_type)
                {
                    bar_type = value;
                    this.Invalidate();
                }
            }
        }
        [Description("Sets the initial Connect Status for the bar.")]
        public bool ConnectStatus
        {
            set
            {
                // Going offline repaints as background; coming online resets the value to -1 and
                // waits for the next level to request a repaint.
                if (connected != value)
                {
                    connected = value;
                    if (!connected)
                        Invalidate();
                    else
                    {
                        metervalue = -1;

                    }
                }
            }
        }

        [Description("Bool true if bar displays gated.")]
        public bool IsGated
        {
            set { gated = value; }
        }

        [Description("Bool true if the Limiter bar is off.")]
        public bool LimiterBarOff
        {
            set { limiter_bar_off = value; }
        }

        [Description("Get and Set the meter speed in frames per second (default is 25fps).")]
        public int MeterSpeed
        {
            get { return meter_speed; }
            set { meter_speed = value; }
        }

        [Description("Sets the Input/Output meter value.")]
        public string InputLevel
        {
            // Input and output bars are recomputed on every paint, so no previous value is saved.
            set { Parse(value); Invalidate(); }
        }

        [Description("Sets the AGC meter value.")]
        public string AgcLevel
        {
            // Saving the old value before parsing lets the Draw method tell whether the level
            // changed.
            set { last_value = metervalue; Parse(value); Invalidate(); }
        }

        [Description("Sets the Compressor meter value.")]
        public string CompressorLevel
        {
            set { last_value = metervalue; Parse(value); Invalidate(); }
        }

        [Description("Sets the Limiter meter value.")]
        public string LimitLevel
        {
            set { last_value = metervalue; Parse(value); Invalidate(); }
        }

        [Description("Sets the Output meter value.")]
        public string OutputLevel
        {
            set { Parse(value); Invalidate(); }
        }

        /// <summary>
        /// Any parse failure, null included, reports the raw text and marks the bar disconnected
        /// while metervalue keeps its old value; a good value sets connected again, so a bar
        /// switched off through ConnectStatus returns with its next valid level.
        /// </summary>
        private void Parse(string value)
        {
            try
            {
                metervalue = double.Parse(value, invarient);
            }
            catch
            {
				meter_error.Error(value);
                connected = false;
                return;
            }
            connected = true;
        }

        /// <summary>
        /// While connected, the background is not erased, because OnPaint repaints the whole clip.
        /// Skipping the erase avoids flicker. A zero-sized clip has nothing to paint and returns
        /// early. The bitmap has the control's size, so the clip is filled where it lies.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!connected)
            {
                if (e.ClipRectangle.Height == 0 || e.ClipRectangle.Width == 0)
                    return;
                Bitmap doubleBit = new Bitmap(this.Width, this.Height);
                Graphics tmpGraph = Graphics.FromImage(doubleBit);
                tmpGraph.FillRectangle(b_brush, e.ClipRectangle);
                e.Graphics.DrawImageUnscaled(doubleBit, 0, 0);
                tmpGraph.Dispose(); doubleBit.Dispose();
                return;
            }
        }		
        protected override void OnPaint(PaintEventArgs e)
        {
            // The same zero-size guard applies here.
            if (e.ClipRectangle.Height != 0 && e.ClipRectangle.Width != 0)
            {
                base.OnPaint(e);
                // Input and Output share one drawing; the other types each use their own scale.
                switch (BarType)
                {
                    case BarTypes.Input: DrawInOutBars(e); break;
                    case BarTypes.Output: DrawInOutBars(e); break;
                    case BarTypes.AGC: DrawAgcBars(e); break;
                    case BarTypes.Compressor: DrawCompBars(e); break;
                    case BarTypes.Limit: DrawLimitBars(e); break;
                    default: return;
                }
            }
        }

        private void DrawInOutBars(PaintEventArgs e)
        {
            Bitmap doubleBit = new Bitmap(this.Width, this.Height);
            Graphics tmpGraph = Graphics.FromImage(doubleBit);
	
            tmpGraph.FillRectangle(b_brush, e.ClipRectangle);

            if (connected)
            {
                int pxl_level = 0;
                double val_div_pxl = 0;

                // Two linear scales meet at -35 (37 pixels): -45 gives 10/90*144 = 16, plus 5 is
                // 21 pixels; -20 gives 24.87/44.87*144 ≈ 80, plus 5 is 85 pixels; 0 or above fills
                // the whole height; near -58 and below the bar falls to zero or less and nothing
                // is drawn.
                if (metervalue < 0)
                {
                    // Setup value to pixel ratio
                    if (metervalue <= -35)
                        val_div_pxl = (metervalue - -55) / 90 * 144;
                    else
                        val_div_pxl = (metervalue - -44.87) / 44.87 * 144;
                    // The 5-pixel offset means -55 still shows 5 pixels.
                    pxl_level = (int)Math.Round(val_div_pxl) + 5;
                }
                else
                    pxl_level = this.Height;

                // With Height 150, a level of -20 gives lower_ptr 65.
                lower_ptr = this.Height - pxl_level;

                int peak_bar_height = 7;
                // A bar reaching or passing the held peak moves the peak to it and restarts the
                // hold count.
                if (lower_ptr <= upper_ptr)
                {
                    upper_ptr = lower_ptr;
                    peak_counter = 0;
                }
                else
                {
                    int diff = lower_ptr - upper_ptr;
                    // The peak mark is at most 7 pixels and shrinks to the gap, so it stops above
                    // the bar.
                    if (diff < peak_bar_height)
                        peak_bar_height = diff;
                    if (upper_ptr < this.Height)
                    {
                        p_rect.X = 0;
                        p_rect.Y = upper_ptr;
                        p_rect.Width = this.Width;
                        p_rect.Height = peak_bar_height;
                        tmpGraph.FillRectangle(f_brush, p_rect);
                    }
                    peak_counter++;
                }

                // After more than 7 paints without a new peak, the mark sinks 2 pixels per paint
                // until the bar catches it.
                if (peak_counter > 7)
                    upper_ptr += 2;

                if (lower_ptr < this.Height)
                {	
                    v_rect.X = 0;
                    v_rect.Y = lower_ptr;
                    v_rect.Width = this.Width;
                    // Starting at lower_ptr with height pxl_level, the bar ends exactly at the
                    // bottom edge.
                    v_rect.Height = pxl_level;
                    tmpGraph.FillRectangle(f_brush, v_rect);
                }
      
            }
            e.Graphics.DrawImageUnscaled(doubleBit, 0, 0);
            tmpGraph.Dispose(); doubleBit.Dispose();
        }

        private void DrawAgcBars(PaintEventArgs e)
        {
            Bitmap doubleBit = new Bitmap(this.Width, this.Height);
            Graphics tmpGraph = Graphics.FromImage(doubleBit);
            tmpGraph.FillRectangle(b_brush, e.ClipRectangle);

            if (connected)
            {
                // A gated AGC shows the block near the bottom edge.
                if (gated)
                    tmpGraph.FillRectangle(g_brush, g_rect);
								
                // Out-of-range values are pinned to ±12 and counted in flash_count; an in-range
                // value ends the flashing.
                if (metervalue < -12)
                {
                    metervalue = -12;
                    flash_count++;
                }
                else if (metervalue > 12)
                {
                    metervalue = 12;
                    flash_count++;
                }
                else
                {
                    flash_count = 0;
                }

                // In range, the marker is recomputed when the value changes or after more than
                // MeterSpeed unchanged paints; otherwise the previous v_rect is drawn again.
                if (flash_count == 0)
                {
                    if (metervalue != last_value || second_count > MeterSpeed)
                    {
                        FillAgcRectangle();
                        second_count = 0;
                    }
                    else
                    {
                        second_count++;
                    }
                    tmpGraph.FillRectangle(f_brush, v_rect);
                }
                else
                {
                    // Integer division, then widening: MeterSpeed 25 gives 8, so paints where
                    // flash_count % 8 is 0, 1 or 2 are blank and 3 to 7 show the pinned marker, a
                    // cycle of 3 off and 5 on.
                    double flash_speed = MeterSpeed / 3;
                    if (flash_count % flash_speed != 0 && flash_count % flash_speed != 1 && flash_count % flash_speed != 2)
                    {
                        FillAgcRectangle();
                        tmpGraph.FillRectangle(f_brush, v_rect);
                    }
                    // Restarts the unchanged count so it begins afresh when the value returns to
                    // range.
                    second_count = 0;
                }
            }
            e.Graphics.DrawImageUnscaled(doubleBit, 0, 0);
            tmpGraph.Dispose(); doubleBit.Dispose();
        }

        /// <summary>
        /// Places a 7-pixel marker centred on row 65 minus round(value * 5.33): 6 gives 32 and Y
        /// 30, -6 gives Y 94, and ±12 moves it 64 pixels to Y -2 or Y 126.
        /// </summary>
        private void FillAgcRectangle()
        {
            int pxl_level = 0;
            int mid_pt = 65;
            // Zero, and values that round to zero pixels, keep the marker at the centre.
            if (metervalue != 0)
                pxl_level = (int)Math.Round(metervalue * 5.33);
            if (pxl_level == 0)
            {
                v_rect.X = 0;
                v_rect.Y = mid_pt - 3;
                v_rect.Width = this.Width;
                v_rect.Height = 7;
            }
            else if (pxl_level < 0)
            {
                v_rect.X = 0;
                v_rect.Y = mid_pt + (pxl_level * -1) - 3;
                v_rect.Width = this.Width;
                v_rect.Height = 7;
            }
            else if (pxl_level > 0)
            {
                v_rect.X = 0;
                v_rect.Y = mid_pt - pxl_level - 3;
                v_rect.Width = this.Width;
                v_rect.Height = 7;
            }
        }

        private void DrawCompBars(PaintEventArgs e)
        {
            Bitmap doubleBit = new Bitmap(this.Width, this.Height);
            Graphics tmpGraph = Graphics.FromImage(doubleBit);
            tmpGraph.FillRectangle(b_brush, e.ClipRectangle);

            if (connected)
            {
                if (metervalue != last_value || second_count > MeterSpeed)
                {
                    FillCompRectangle();
                    second_count = 0;
                }
                else
                {
                    second_count++;
                }
                tmpGraph.FillRectangle(f_brush, v_rect);
            }
            e.Graphics.DrawImageUnscaled(doubleBit, 0, 0);
            tmpGraph.Dispose(); doubleBit.Dispose();
        }

        /// <summary>
        /// Piecewise scale about row 65: 16 pixels per unit up to ±2 (±32), 8 per unit up to ±6
        /// (±64), then 5.33 per unit; 0 matches no branch and stays at 0 pixels.
        /// </summary>
        private void FillCompRectangle()
        {
            int mid_pt = 65;
            double pxl_level = 0;
            if (metervalue < 0 && metervalue >= -2 || metervalue > 0 && metervalue <= 2)
                pxl_level = metervalue * 16;
            else if (metervalue < -2 && metervalue >= -6)
                pxl_level = ((metervalue + 2) * 8) - 32;
            else if (metervalue > 2 && metervalue <= 6)
                pxl_level = ((metervalue - 2) * 8) + 32;
            else if (metervalue < -6)
                pxl_level = ((metervalue + 6) * 5.33) - 64;
            else if (metervalue > 6)
                pxl_level = ((metervalue - 6) * 5.33) + 64;

            // Within ±3 pixels only a 7-pixel centre marker is drawn.
            if (pxl_level >= -3 && pxl_level <= 3)
            {
                v_rect.X = 0;
                v_rect.Y = mid_pt - 3;
                v_rect.Width = this.Width;
                v_rect.Height = 7;
            }
            else if (pxl_level < -3)
            {
                // Negative values grow down from row 62: -4 gives -48 pixels, so Height 52 covers
                // rows 62 to 113.
                v_rect.X = 0;
                v_rect.Y = mid_pt - 3;
                v_rect.Width = this.Width;
                v_rect.Height = (int)Math.Round(pxl_level) * -1 + 4;
            }
            else if (pxl_level > 3)
            {
                // Positive values grow up from row 68: 4 gives 48 pixels, Y 17 and Height 52,
                // covering rows 17 to 68.
                int base_px = (int)Math.Round(pxl_level);
                v_rect.X = 0;
                v_rect.Y = mid_pt - base_px;
                v_rect.Width = this.Width;
                v_rect.Height = base_px + 4;
            }
        }

        private void DrawLimitBars(PaintEventArgs e)
        {
            Bitmap doubleBit = new Bitmap(this.Width, this.Height);
            Graphics tmpGraph = Graphics.FromImage(doubleBit);
            tmpGraph.FillRectangle(b_brush, e.ClipRectangle);

            // A limiter marked off, or a disconnected bar, shows only the background.
            if (!limiter_bar_off && connected)
            {
                if (gated)
                    tmpGraph.FillRectangle(g_brush, g_rect);
                if (metervalue != last_value || second_count > MeterSpeed)
                {
                    FillLimitRectangle();
                    second_count = 0;
                }
                else
                {
                    second_count++;
                }
                tmpGraph.FillRectangle(f_brush, v_rect);
            }
            e.Graphics.DrawImageUnscaled(doubleBit, 0, 0);
            tmpGraph.Dispose(); doubleBit.Dispose();
        }

        /// <summary>
        /// The bar hangs from the top edge and lengthens as the value falls; three linear pieces
        /// meet at -3 (49 pixels) and -6 (81 pixels). For example, -1 gives 7/8*128 = 112, so the
        /// height is 128 - 112 + 1 = 17, and the floor of -16.5 gives 137.
        /// </summary>
        private void FillLimitRectangle()
        {
            int pxl_level = 0;
            int max_height = 128;
            double val_div_pxl = 0.0;
            if (metervalue < -16.5)
                metervalue = -16.5;
            if (metervalue < -0.45)
            {
                if (metervalue >= -3)
                    val_div_pxl = (metervalue - -8) / 8 * max_height;
                else if (metervalue >= -6)
                    val_div_pxl = (metervalue - -10.5) / 12 * max_height;
                else if (metervalue >= -18)
                    val_div_pxl = (metervalue - -15.0) / 24 * max_height;
                pxl_level = max_height - (int)Math.Round(val_div_pxl) + 1;

            }
            else
            {
                // From -0.45 upward a fixed 7-pixel stub is shown; just below that the formula
                // gives 8.
                pxl_level = 7;
            }
            v_rect.X = 0;
            v_rect.Y = 0;
            v_rect.Width = this.Width;
            v_rect.Height = pxl_level;
        }

        #region Component Designer generated code

        /// <summary>
        /// MeterError is released separately, through CloseError.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Private Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
						
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BarsControl";
            this.Size = new System.Drawing.Size(12, 150);
						
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        #endregion
		
    }
}
