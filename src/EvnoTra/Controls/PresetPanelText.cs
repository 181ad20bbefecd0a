/*
 * A white user control that paints preset settings as small boxed tables, or a single error line
 * instead. Setting PresetList clears Error, and setting either property invalidates the control,
 * so the next OnPaint decides what to show. A non-empty Error shows only the label. Otherwise each
 * group in PresetList is drawn by PaintGrid into its own bitmap and copied onto the control at a
 * fixed position, with cell text in the cached Font.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using EvnoTra.Utils;

namespace EvnoTra.Controls
{
    class PresetPanelText : UserControl
    {
        #region Local Data Structures

        /// <summary>
        /// Expected layout is seven or more entries, each an ArrayList of String[] pairs of name
        /// then value; entry 2 needs at least three pairs because it is split across two tables.
        /// </summary>
        private ArrayList alist = new ArrayList();
        private String error = String.Empty;
        /// <summary>
        /// Created in the constructor, before InitializeComponent, so the Font getter can use it;
        /// the loaded font is cached in font on first read.
        /// </summary>
        private PrivateFont pfont;
        private Font font;

        #endregion

        #region Local Components

        private Label presetErrorLabel;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor Methods

        public PresetPanelText()
        {
            pfont = new PrivateFont();
            InitializeComponent();
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.presetErrorLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // presetErrorLabel
            // 
            this.presetErrorLabel.AutoEllipsis = true;
            this.presetErrorLabel.AutoSize = true;
            this.presetErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presetErrorLabel.ForeColor = System.Drawing.Color.DimGray;
            this.presetErrorLabel.Location = new System.Drawing.Point(10, 70);
            this.presetErrorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.presetErrorLabel.MaximumSize = new System.Drawing.Size(565, 16);
            this.presetErrorLabel.Name = "presetErrorLabel";
            this.presetErrorLabel.Size = new System.Drawing.Size(0, 16);
            this.presetErrorLabel.TabIndex = 0;
            this.presetErrorLabel.Visible = false;
            // 
            // PresetPanelText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.presetErrorLabel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PresetPanelText";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(585, 175);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Public Methods / Accessors / Mutators

        public ArrayList PresetList
        {
            get
            {
                return alist;
            }
            set
            {
                error = string.Empty;
                alist = value;
                Invalidate();
            }
        }

        public String Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The first read asks PrivateFont for Verdana 7, and the font is kept. It falls back to the
        /// installed Verdana 7 when that returns null.
        /// </summary>
        public override System.Drawing.Font Font
        {
            get
            {
                if (font != null)
                    return font;
                font = pfont.Verdana(7);
                if (font == null)
                {
                    FontLog.Instance.Write("COULD NOT LOAD FONT [" + pfont.GetFontName() + "] [HSliderLabel]");
                    font = new Font("Verdana", 7, FontStyle.Regular);
                }
                return font;
            }
        }
        #endregion

        #region Local Methods

        #region Paint Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            PaintBorders(e);
        }

        private void PaintBorders(PaintEventArgs e)
        {
            // The label's visibility and text are set during the paint pass, so they follow
            // whatever Error held at the last repaint.
            if (!String.IsNullOrEmpty(error))
            {
                presetErrorLabel.Visible = true;
                presetErrorLabel.Text = error;
            }
            else
            {
                presetErrorLabel.Visible = false;
                presetErrorLabel.Text = String.Empty;

                if (PresetList != null)
                {
                    ArrayList tmp = new ArrayList();
                    ArrayList _tmp = new ArrayList();

                    // Tables sit in columns 116 pixels apart, at x 9, 125, 241, 357 and 473; entry
                    // 4 is placed above entry 3 in the same column.
                    PaintGrid(e, (ArrayList)PresetList[0], "AGC", 9, 8);

                    PaintGrid(e, (ArrayList)PresetList[1], "Compressor", 125, 8);

                    tmp = (ArrayList)PresetList[2];

                    // The first three pairs of entry 2 go in a table below the Compressor one, and
                    // the remaining pairs go in the next column; both tables are headed Limiter.
                    for (int i = 0; i < 3; i++)
                    {
                        _tmp.Add(tmp[i]);
                    }

                    PaintGrid(e, _tmp, "Limiter", 125, 88);
                    
                    _tmp.Clear();

                    for (int i = 3; i < tmp.Count; i++)
                    {
                        _tmp.Add(tmp[i]);
                    }

                    PaintGrid(e, _tmp, "Limiter", 241, 8);
                    _tmp.Clear();

                    PaintGrid(e, (ArrayList)PresetList[4], "Input", 357, 8);

                    PaintGrid(e, (ArrayList)PresetList[3], "System", 357, 120);

                    PaintGrid(e, (ArrayList)PresetList[5], "Preemphasis", 473, 8);

                    PaintGrid(e, (ArrayList)PresetList[6], "Output", 473, 72);
                }
            }
        }

        /// <summary>
        /// Each table is a header row plus one 16-pixel row per pair. For 3 pairs the bitmap is 109
        /// by 65 and the border 108 by 64, since DrawRectangle reaches one pixel past its width and
        /// height.
        /// </summary>
        private void PaintGrid(PaintEventArgs e, ArrayList list, string header, int xcoord, int ycoord)
        {
            int GridWidth = 109;
            int GridHeight = 16;

            int width = GridWidth;
            int height = ((list.Count + 1) * GridHeight) + 1;

            int rectWidth = width - 1;
            int rectHeight = height - 1;

            int colHeight = GridHeight;
            int headerHeight = GridHeight;

            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;


            Rectangle rect = new Rectangle(0, 0, rectWidth, rectHeight);

            g.DrawRectangle(Pens.DimGray, rect);

            int num_params = list.Count;

            int ln_col = 0;
            int ln_height = colHeight;

            // Draws a line under the header and under every row but the last, whose bottom is the
            // border; with 3 pairs the lines fall at y 16, 32 and 48.
            for (int i = 0; i < num_params; i++)
            {
                g.DrawLine(Pens.DimGray, ln_col, ln_height, rectWidth, ln_height);
                ln_height += colHeight;
            }

            // The column divider sits at 108 / 2 + 3 = 57 and starts below the header, so the
            // header row is not split.
            g.DrawLine(Pens.DimGray, (rectWidth / 2) + 3, headerHeight, (rectWidth / 2) + 3, rectHeight);

            SizeF headerSize = new SizeF();

            Font headerFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);

            // The header is measured on the control's Graphics but drawn on the bitmap, centred
            // across the width and within the header row.
            headerSize = e.Graphics.MeasureString(header, headerFont, rectWidth);

            float xPos = ((rectWidth - headerSize.Width) / 2);
            float yPos = (headerHeight - headerSize.Height) / 2;

            g.DrawString(header, headerFont, Brushes.DimGray, xPos, yPos);

            float x_text = 3;
            float y_text = colHeight+1;

            for (int i = 0; i < num_params; i++)
            {
                String[] str = (String[])list[i];

                String param = str[0];
                String sval = str[1];

                g.DrawString(param, this.Font, Brushes.DimGray, x_text, y_text);

                // Values start at 108 / 2 + 6 = 60, three pixels right of the divider; x returns
                // to 3 for the next name, and rows begin at y 17.
                x_text = (rect.Width / 2) + 6;

                g.DrawString(sval, this.Font, Brushes.DimGray, x_text, y_text);

                x_text = 3;
                y_text += colHeight;
            }

            // The header font is created on each call and disposed below, while this.Font stays
            // cached for later paints.
            e.Graphics.DrawImageUnscaled(bitmap, xcoord, ycoord);

            // Disposes of the GDI+ graphics resources.
            g.Dispose();
            bitmap.Dispose();
            headerFont.Dispose();
        }
        #endregion

        #endregion
    }
}
