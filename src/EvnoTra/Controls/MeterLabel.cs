/*
 * Paints a fixed column of ten scale labels with short tick marks for one of four meter kinds,
 * chosen through MeterType. Setting MeterType to a new value invalidates the control, and the next
 * OnPaint picks the matching label array and spaces its entries evenly down the control's height.
 * Text is drawn with the Font getter, which builds a 7-point Verdana once and keeps it for every
 * later paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;

using EvnoTra.Utils;

namespace EvnoTra.Controls
{
    /// <summary>
    /// Draws the labels and tick marks used on the vector meter graphics.
    /// </summary>
    internal class MeterLabel : UserControl
    {
        /// <summary>
        /// Each array holds ten entries, painted top to bottom in order; OnPaint derives the
        /// spacing from the array length, so adding or removing an entry changes the gap between
        /// all of them.
        /// </summary>
        private string[] inOutLabels = { "0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-45", "dBFS"};
        private string[] agcLabels = {"+12", "+9", "+6", "+3", "0", "-3", "-6", "-9", "-12", "Gated"};
        private string[] limitLabels = { "On", "-1", "-2", "-3", "-4.5", "-6", "-9", "-12", "-15", "Gated" };
        private string[] compressorLabels = { "+6", "+4", "+2", "+1", "0", "-1", "-2", "-4", "-6", "-9" };

        private PrivateFont pfont;
        /// <summary>
        /// Cached result of the Font getter; null until the first read.
        /// </summary>
        private Font rfont;
        private MeterLabelTypes meterType;
        private System.ComponentModel.IContainer components;

        public enum MeterLabelTypes { InputOutput, AGC, Limit, Compressor };

        public MeterLabel()
        {
            pfont = new PrivateFont();
            InitializeComponent();
        }

        /// <summary>
        /// Only the getter is overridden, so assigning Font still goes to the base setter while
        /// every read returns the cached rfont.
        /// </summary>
        public override Font Font
        {
            get
            {
                if (rfont != null)
                    return rfont;
                // The first read builds the font, which is kept. If the private font is
                // unavailable, the installed Verdana at 7 points is used, and the miss is logged.
                rfont = pfont.Verdana(7);
                if (rfont == null)
                {
                    FontLog.Instance.Write("COULD NOT LOAD FONT [" + pfont.GetFontName() + "] [MeterLabel]");
                    rfont = new Font("Verdana", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
                }
                return rfont;
            }
        }

        /// <summary>
        /// Determines which graph mode to draw
        /// </summary>
        [Description("Sets the type of meter label to use.")]
        public MeterLabelTypes MeterType
        {
            get
            {
                return meterType;
            }
            set
            {
                // Repaints only on a real change; assigning the current value does nothing.
                if (value != meterType)
                {
                    meterType = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Main paint function for the meter graphics
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Pen pen = new Pen(Color.DarkSlateGray, 1);
            string[] labels = null;
            switch (MeterType)
            {
                case MeterLabelTypes.InputOutput:
                    labels = inOutLabels;
                    break;
                case MeterLabelTypes.AGC:
                    labels = agcLabels;
                    break;
                case MeterLabelTypes.Compressor:
                    labels = compressorLabels;
                    break;
                case MeterLabelTypes.Limit:
                    labels = limitLabels;
                    break;
                // Covers any value outside the four named ones, such as a cast integer, and draws
                // the input/output scale.
                default:
                    labels = inOutLabels;
                    break;
            }

            // calculate locals
            int start = 5;
            int letterdrop = 6;  // fix letter vertical centering
            int horloc = 0;
            bool hastail = true;
            int taillength = 5;
            // Spreads the labels over the height minus a 5-pixel margin at top and bottom. With
            // the default 60x157 size: (157 - 10) / 9 = 16.33, rounded to 16, so labels sit at y =
            // 5, 21, 37 and so on down to 149.
            int section = (int) Math.Round( ( (double)(Height - start*2) / (double)(labels.Length-1) ) );

            for (int i = 0; i < labels.Length; i++)
            {
                e.Graphics.DrawLine(pen, 0, start, taillength, start);
                int count = labels[i].Length;

                if(hastail)
                {
                    // Starts from the horizontal centre, which is 30 at the default width of 60.
                    horloc = Width / 2;
                }
                else
                {
                    horloc = Width - 20;
                }

                // adjust horloc for string length
                switch(count)
                {
                    // Shifts left by roughly half the text width so the label sits centred; for
                    // "-10" (3 characters) horloc becomes 30 - 12 = 18. Strings longer than five
                    // characters get no shift.
                    case 1:
                        horloc -= 5;
                        break;
                    case 2:
                        horloc -= 9;
                        break;
                    case 3:
                        horloc -= 12;
                        break;
                    case 4:
                        horloc -= 14;
                        break;
                    case 5:
                        horloc -= 17;
                        break;
                }

                // Raising the text top by letterdrop makes the glyphs straddle the tick line drawn
                // at start.
                e.Graphics.DrawString(labels[i], Font, Brushes.DarkSlateGray, horloc, start - letterdrop);
                if(hastail)
                {
                    // The right tick spans from Width - 6 to the edge, x 54 to 60 at the default
                    // width.
                    e.Graphics.DrawLine(pen, Width - (taillength + 1), start, Width, start);
                }

                start += section;
            }

            pen.Dispose();
        }

        /// <summary>
        /// Dispose this object when it goes out of scope
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MeterLabel
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MeterLabel";
            this.Size = new System.Drawing.Size(60, 157);
            this.ResumeLayout(false);
        }
    }
}
