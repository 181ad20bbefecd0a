/*
 * Draws the column of value labels and short tick marks beside a vertical slider. Each property
 * setter stores its value and repaints only when the value really changes. OnPaint spaces Ticks
 * positions evenly from YPositionFirst to YPositionLast and counts values down from MaximumValue
 * by a fixed integer step. It writes text according to LabelType and TickType and always forces
 * the bottom label to MinimumValue. The font is loaded once, through PrivateFont.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvnoTra.Utils;
using EvnoTra.Controls.Utils;

namespace EvnoTra.Controls
{
    class VSliderLabel : UserControl
    {
        /// <summary>
        /// HalfTickMarks labels only ticks with an even index (first, third, fifth and so on).
        /// Every tick still gets its mark line.
        /// </summary>
        public enum TickTypes { HalfTickMarks, AllTickMarks }
        /// <summary>
        /// In OnPaint, AddPlus prefixes positive values with "+" and AgcSlope draws the fixed texts
        /// in agcSlopeLabels. AgcBasic and Numbered both draw the plain number.
        /// </summary>
        public enum LabelTypes { AgcBasic, Numbered, AgcSlope, AddPlus }
        
        /***** FIELDS *****/
        PrivateFont pfont;
        Font font;
        LabelTypes labelType = LabelTypes.Numbered;
        TickTypes tickType;
        /// <summary>
        /// Seven texts, used only when Ticks is exactly 7. The tick index picks the text, from top
        /// to bottom.
        /// </summary>
        string[] agcSlopeLabels = new string[] { "Inf", "4:1", "3:1", "5:2", "2:1","3:2","Off"};
        int max;
        int min;
        int ticks;
        /// <summary>
        /// Pixel y positions of the first and last label. Each tick line is drawn 6 pixels below
        /// its label's y.
        /// </summary>
        int yPosFirst;
        int yPosLast;

        /***** CONTSTRUCTOR *****/
        public VSliderLabel()
        {
            pfont = new PrivateFont();
            InitializeComponent();
        }

        /***** PROPERTIES *****/
        public override Font Font
        {
            // Always the bundled Verdana at 7 pt, or the installed Verdana if the private font
            // fails to load. Any Font assigned to the control is not used here, and the Font is
            // built on the first read and kept.
            get
            {
                if (font != null)
                    return font;
                font = pfont.Verdana(7);
                if (font == null)
                {
                    FontLog.Instance.Write("COULD NOT LOAD FONT [" + pfont.GetFontName() + "] [HSliderLabel]");
                    font = new Font("Verdana", 7.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                return font;
            }
        }

        [Description("Sets the type of slider label tick type. AllTickMarks labels every tick, HalfTickMarks labels every other tick")]
        public TickTypes TickType
        {
            get
            {
                return tickType;
            }
            set
            {
                // Repaints only on a real change, as the other setters here do too.
                if (value != tickType)
                {
                    tickType = value;
                    Invalidate();
                }
            }
        }

        [Description("Sets the type of slider label to use. AgcBasic has 1 added to its minimum value, Numbered is unaltered numbering, AgcSlope uses a text string and CmpDrive adds a plus sign to positive numbers.")]
        public LabelTypes LabelType
        {
            get
            {
                return labelType;
            }
            set
            {
                if (value != labelType)
                {
                    labelType = value;
                    Invalidate();
                }
            }
        }

        [Description("Sets the maximum value of the slider labels.")]
        public int MaximumValue
        {
            get
            {
                return max;
            }
            set
            {
                if (value != max)
                {
                    max = value;
                    Invalidate();
                }
            }
        }

        [Description("Sets the minimum value of the slider labels.")]
        public int MinimumValue
        {
            get
            {
                return min;
            }
            set
            {
                if (value != min)
                {
                    min = value;
                    Invalidate();
                }
            }
        }

        [Description("Sets the number of tick marks on the slider being labelled.")]
        public int Ticks
        {
            get
            {
                return ticks;
            }
            set
            {
                if (value != ticks)
                {
                    ticks = value;
                    Invalidate();
                }
            }
        }

        [Description("Sets the y-axis position of the first label.")]
        public int YPositionFirst
        {
            get
            {
                return yPosFirst;
            }
            set
            {
                if (value != yPosFirst)
                {
                    yPosFirst = value;
                    Invalidate();
                }
            }
        }

        [Description("Sets the y-axis position of the last label.")]
        public int YPositionLast
        {
            get
            {
                return yPosLast;
            }
            set
            {
                if (value != yPosLast)
                {
                    yPosLast = value;
                    Invalidate();
                }
            }
        }

        /***** METHODS *****/
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TickTypes tt = TickType;
            LabelTypes lt = LabelType;
            // yPos is kept as a double so that fractional spacing does not build up rounding
            // error. It is rounded only when text is drawn.
            double yPos = (double)YPositionFirst;
            // Pixel gap between ticks. For example, a first y of 10, a last y of 170 and 9 ticks
            // give 160 / 8 = 20 pixels.
            double yInc = ((double)YPositionLast - (double)YPositionFirst) / ((double)Ticks - 1);
            // This local shadows the field and serves as the running label value, which drops by
            // inc after each tick.
            int max = MaximumValue;
            int min = MinimumValue;
            // Integer step between label values, with any remainder truncated. For example, max
            // 12, min -12 and 7 ticks give 24 / 6 = 4, so the labels run 12, 8, 4, 0, -4, -8, -12.
            int inc = (max - min) / (Ticks - 1);
            for (int i = 0; i < Ticks; i++)
            {
                if (Ticks != 0)
                {
                    // With HalfTickMarks and an even tick count, the last index is odd, so the
                    // bottom tick gets no label. For example, with 8 ticks the last index is 7.
                    if (tt == TickTypes.AllTickMarks || (tt == TickTypes.HalfTickMarks && i % 2 == 0))
                    {
                        string text = "";
                        int xPos = 0;
                        // When the bottom label is drawn, it shows MinimumValue exactly, even if
                        // the stepped value has not reached it because of truncation.
                        if (i == Ticks - 1)
                            max = min;
                        if (lt == LabelTypes.AddPlus )
                        {
                            if (max > 0)
                                text = ("+" + max.ToString()); // +3
                            else if (max == 0)
                                text = (max.ToString()); // 0
                            else
                                text = (max.ToString()); // -3
                        }
                        else if (lt == LabelTypes.AgcSlope)
                        {
                            // With any other tick count the AgcSlope text stays empty, so only the
                            // tick lines appear.
                            if (agcSlopeLabels.Length == Ticks) // matching must error out early
                            {
                                text = agcSlopeLabels[i];
                            }
                        }
                        else
                        {
                            text = (max.ToString());
                        }
                        // justification
                        switch (text.Length)
                        {
                            case 1:
                                xPos += 12;
                                break;
                            case 2:
                                xPos += 6;
                                break;
                            default:
                                break;
                        }
                        // Uses the Font getter, so the text is always in the 7 pt Verdana and
                        // never in a Font assigned from outside.
                        e.Graphics.DrawString(text, Font, System.Drawing.Brushes.DarkSlateGray, xPos, (int)Math.Round(yPos));
                    }
                    // Drawn for every tick, labelled or not: a 5-pixel horizontal line ending at
                    // the right edge of the control.
                    e.Graphics.DrawLine(Pens.DarkSlateGray, this.Width - 5, (float)yPos + 6, this.Width, (float)yPos + 6); // this.Width - 5 mod to right align horizontal ticks us vertical ticks

                    yPos += yInc;
                    max -= inc;
                }
            }
        
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VSliderLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VSliderLabel";
            this.Size = new System.Drawing.Size(40, 182);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
    }
}
