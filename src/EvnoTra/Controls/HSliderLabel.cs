/*
 * Draws a row of text labels and small tick marks under a horizontal slider. The public properties
 * hold the layout (first and last x position, shared y position, tick count), the value range, and
 * the label and tick styles. Each setter repaints only when the value actually changes. OnPaint
 * walks the ticks from left to right at even spacing, picks a label for each tick the tick style
 * selects, nudges it by text length, and draws a tick mark at every step. Label text comes either
 * from a running numeric value or from fixed word arrays, depending on the label type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EvnoTra.Utils;

namespace EvnoTra.Controls
{
    class HSliderLabel : UserControl
    {
        #region Enums

        /// <summary>
        /// Selects which tick indexes get a label: Quarter labels indexes divisible by 4, Third by
        /// 3, Half by 2, and All labels every tick. Tick marks themselves are drawn at every index
        /// regardless.
        /// </summary>
        public enum TickTypes
        {

            QuarterTickMarks,
            ThirdTickMarks,
            HalfTickMarks,
            AllTickMarks
        }

        /// <summary>
        /// Numbered labels are computed from the value range; HighPass uses highpassLabels, and the
        /// other four types each use their own three-word array.
        /// </summary>
        public enum LabelTypes
        {

            Numbered,
            HighPass,
            CaptureRange,
            Correction,
            CorrectionSpeed,
            Loudness
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// The default labels every other tick, starting at index 0.
        /// </summary>
        private TickTypes tickType = TickTypes.HalfTickMarks;
        private LabelTypes labelType;

        /// <summary>
        /// Source for the Font getter, created in the constructor.
        /// </summary>
        private PrivateFont pfont;
        private Font font;

        /// <summary>
        /// Used only when Ticks is exactly 5, one entry per tick; with any other count, HighPass
        /// labels are drawn empty.
        /// </summary>
        private string[] highpassLabels = new string[] { "3", "25", "45", "70", "110" };
        /// <summary>
        /// These four three-word arrays are placed at tick indexes 0, 3 and 6 only, so they show
        /// fully with seven ticks and a tick type that labels those indexes, such as ThirdTickMarks
        /// or AllTickMarks. HalfTickMarks drops index 3, and QuarterTickMarks drops 3 and 6.
        /// </summary>
        private string[] captureRangeLabels = new string[] { "Min", "Norm", "Max" };
        private string[] correctionLabels = new string[] { "Zero", "Mid", "Full" };
        private string[] correctionSpeedLabels = new string[] { "Slow", "Med", "Fast" };
        private string[] loudnessLabels = new string[] { "Quiet", "Normal", "Loud" };

        private double max;
        private double min;
        /// <summary>
        /// When non-empty, this replaces the first Numbered label; later labels still come from the
        /// running minimum.
        /// </summary>
        private string actualMinimum = "";
        /// <summary>
        /// Both the pixel spacing and the value step divide by Ticks - 1.
        /// </summary>
        private int ticks;

        /// <summary>
        /// Labels and marks are spread evenly from xPosFirst to xPosLast.
        /// </summary>
        private int xPosFirst;
        private int xPosLast;
        private int yPosAll;

        /// <summary>
        /// Disposed in Dispose when present.
        /// </summary>
        private IContainer components;

        #endregion

        #region Stock Code

        public HSliderLabel()
        {
            // pfont must exist before the Font getter's first read, which calls into it.
            pfont = new PrivateFont();
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Built on the first read from PrivateFont and kept. If that returns null, the failure is
        /// logged and system Verdana at 7 points is used. Whatever is assigned to Font, this getter
        /// returns one of these two fonts.
        /// </summary>
        public override Font Font
        {
            get {
                if (font != null)
                    return font;
                font = pfont.Verdana(7);
                if (font == null)
                {
                    FontLog.Instance.Write("COULD NOT LOAD FONT [" + pfont.GetFontName() + "] [HSliderLabel]");
                    font = new Font("Verdana", 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                return font;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each setter in this region stores the new value and invalidates only when it differs, so
        /// assigning the same value causes no repaint.
        /// </summary>
        [Description("Sets the type of slider label tick type. AllTickMarks labels every tick, HalfTickMarks labels every other tick")]
        public TickTypes TickType
        {
            get { return this.tickType; }
            set
            {
                if (value != this.tickType)
                {
                    this.tickType = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the type of slider label to use. Numbered is unaltered numbering and Highpass uses a text string.")]
        public LabelTypes LabelType
        {
            get { return this.labelType; }
            set
            {
                if (value != this.labelType)
                {
                    this.labelType = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the maximum value of the slider labels.")]
        public double MaximumValue
        {
            get { return this.max; }
            set
            {
                if (value != this.max)
                {
                    this.max = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the minimum value of the slider labels.")]
        public double MinimumValue
        {
            get { return this.min; }
            set
            {
                if (value != this.min)
                {
                    this.min = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the string value of the minimum value.")]
        public string ActualMinimum
        {
            get { return this.actualMinimum; }
            set
            {
                if (value != this.actualMinimum)
                {
                    this.actualMinimum = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the number of tick marks on the slider being labelled.")]
        public int Ticks
        {
            get { return this.ticks; }
            set
            {
                if (value != this.ticks)
                {
                    this.ticks = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the x-axis position of the first label.")]
        public int XPositionFirst
        {
            get { return this.xPosFirst; }
            set
            {
                if (value != this.xPosFirst)
                {
                    this.xPosFirst = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the x-axis position of the last label.")]
        public int XPositionLast
        {
            get { return this.xPosLast; }
            set
            {
                if (value != this.xPosLast)
                {
                    this.xPosLast = value;
                    this.Invalidate();
                }
            }
        }

        [Description("Sets the y-axis position of all the labels.")]
        public int YPosition
        {
            get { return this.yPosAll; }
            set
            {
                if (value != this.yPosAll)
                {
                    this.yPosAll = value;
                    this.Invalidate();
                }
            }
        }
        #endregion

        #region Custom Event Handling Code

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Properties are copied into locals once; min and xPos are then advanced locally
            // without changing the properties.
            TickTypes tickType = this.TickType;
            LabelTypes lType = this.LabelType;
            double xPos = this.XPositionFirst;
            // Pixel step between ticks: with XPositionFirst 10, XPositionLast 310 and 11 ticks,
            // the increment is 300 / 10 = 30, so ticks fall at 10, 40, 70 and so on.
            double increment = ((double)this.XPositionLast - (double)this.XPositionFirst) / (double)(this.Ticks - 1);
            double max = this.MaximumValue;
            double min = this.MinimumValue;
            // Value step per tick: with min 0, max 100 and 11 ticks, the ratio is 10, so Numbered
            // labels read 0, 10, 20 and so on.
            double ratio = (max - min) / (this.Ticks - 1);

            for (int i = 0; i < this.Ticks; i++)
            {
                if (this.Ticks != 0)
                {
                    // A tick is labelled only when its index matches the tick type; with
                    // HalfTickMarks and 11 ticks, indexes 0, 2, 4, 6, 8 and 10 get labels.
                    if (tickType == TickTypes.AllTickMarks || (tickType == TickTypes.HalfTickMarks && i % 2 == 0) || (tickType == TickTypes.ThirdTickMarks && i % 3 == 0) || (tickType == TickTypes.QuarterTickMarks && i % 4 == 0))
                    {
                        string tLabel = "";
                        int xOffset = 0;

                        if (lType == LabelTypes.HighPass)
                        {
                            // The array is indexed by tick position, so it is used only when its
                            // length equals Ticks; otherwise the label stays empty.
                            if (this.highpassLabels.Length == this.Ticks)
                            {
                                tLabel = this.highpassLabels[i];
                            }
                        }
                        else if (lType == LabelTypes.CaptureRange)
                        {
                            // Words land at indexes 0, 3 and 6; any other index keeps an empty
                            // label.
                            switch (i)
                            {
                                case 0:
                                    tLabel = this.captureRangeLabels[0];
                                    break;

                                case 3:
                                    tLabel = this.captureRangeLabels[1];
                                    break;

                                case 6:
                                    tLabel = this.captureRangeLabels[2];
                                    break;
                            }
                        }
                        else if (lType == LabelTypes.Correction)
                        {
                            switch (i)
                            {
                                case 0:
                                    tLabel = this.correctionLabels[0];
                                    break;

                                case 3:
                                    tLabel = this.correctionLabels[1];
                                    break;

                                case 6:
                                    tLabel = this.correctionLabels[2];
                                    break;
                            }
                        }
                        else if (lType == LabelTypes.CorrectionSpeed)
                        {
                            switch (i)
                            {
                                case 0:
                                    tLabel = this.correctionSpeedLabels[0];
                                    break;

                                case 3:
                                    tLabel = this.correctionSpeedLabels[1];
                                    break;

                                case 6:
                                    tLabel = this.correctionSpeedLabels[2];
                                    break;
                            }
                        }
                        else if (lType == LabelTypes.Loudness)
                        {
                            switch (i)
                            {
                                case 0:
                                    tLabel = this.loudnessLabels[0];
                                    break;

                                case 3:
                                    tLabel = this.loudnessLabels[1];
                                    break;

                                case 6:
                                    tLabel = this.loudnessLabels[2];
                                    break;
                            }
                        }
                        else
                        {
                            // For Numbered labels, min is the local running value, advanced by
                            // ratio at every tick whether labelled or not; the first tick may show
                            // the ActualMinimum text instead.
                            if (i == 0)
                            {
                                if (this.ActualMinimum.Length > 0)
                                {
                                    tLabel = this.ActualMinimum;
                                }
                                else
                                {
                                    tLabel = min.ToString();
                                }
                            }
                            else
                            {
                                tLabel = min.ToString();
                            }
                        }

                        // Shifts shorter labels right and longer ones left: a one-character label
                        // moves 8 pixels right, a four-character label moves 1 pixel left, and
                        // empty labels or labels longer than seven characters get no shift.
                        switch (tLabel.Length)
                        {
                            case 1:
                                xOffset = 8;
                                break;

                            case 2:
                                xOffset = 5;
                                break;

                            case 3:
                                xOffset = 2;
                                break;

                            case 4:
                                xOffset = -1;
                                break;

                            case 5:
                                xOffset = -2;
                                break;

                            case 6:
                                xOffset = -5;
                                break;

                            case 7:
                                xOffset = -8;
                                break;

                            default:
                                xOffset = 0;
                                break;
                        }

                        // Text is drawn at the rounded tick position plus the offset, at the
                        // shared y position.
                        e.Graphics.DrawString(tLabel, Font, Brushes.DarkSlateGray, (int)(Math.Round(xPos) + xOffset), this.yPosAll);
                    }

                    // A 5-pixel mark is drawn at the bottom edge for every tick, 13 pixels right
                    // of the tick's x position.
                    e.Graphics.DrawLine(Pens.DarkSlateGray, (float)(Math.Round(xPos) + 13), this.Height - 5, (float)(Math.Round(xPos) + 13), this.Height);

                    // Position and value both advance on every tick, so labels skipped by the tick
                    // type keep later labels aligned with their ticks.
                    xPos += increment;
                    min += ratio;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called with disposing true and a container
            // exists, then lets the base class release the control.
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
            // HSliderLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Name = "HSliderLabel";
            this.Size = new System.Drawing.Size(380, 20);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
