/*
 * Shows a fixed-size dialog with a message, an icon and one or two buttons. The constructor stores
 * its arguments, then InitMessage fills the text box with plain text or RTF. InitMessage then
 * grows the form to fit the line count and adds buttons positioned under the text. An OK, Next or
 * Close button returns DialogResult.OK, while a Cancel or Later button returns
 * DialogResult.Cancel. Both kinds of button close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WelroTo;
using EvnoTra.Utils;

namespace EvnoTra.Controls
{
    /// <summary>
    /// Summary description for MessageForm.
    /// </summary>
    class MessageForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Disposed with the form; InitializeComponent never assigns it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox errorFormPictureBox;
        private System.Windows.Forms.Label errorFormLabel;
        private EvnoTra.Controls.ReadOnlyRichTextBox messageFormTextBox;

        /// <summary>
        /// The constructor overwrites this default and the other defaults below.
        /// </summary>
        private IconType icon_type = IconType.Warning;
        private MessageType msg_type = MessageType.RichText;

        private string s_error = string.Empty;
        private string s_caption = string.Empty;

        private ButtonType button_type;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
            this.errorFormPictureBox = new System.Windows.Forms.PictureBox();
            this.errorFormLabel = new System.Windows.Forms.Label();
            this.messageFormTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorFormPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // errorFormPictureBox
            // 
            this.errorFormPictureBox.Location = new System.Drawing.Point(12, 10);
            this.errorFormPictureBox.Name = "errorFormPictureBox";
            this.errorFormPictureBox.Size = new System.Drawing.Size(40, 40);
            this.errorFormPictureBox.TabIndex = 2;
            this.errorFormPictureBox.TabStop = false;
            // 
            // errorFormLabel
            // 
            this.errorFormLabel.AutoSize = true;
            this.errorFormLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorFormLabel.Location = new System.Drawing.Point(65, 12);
            this.errorFormLabel.Name = "errorFormLabel";
            this.errorFormLabel.Size = new System.Drawing.Size(0, 15);
            this.errorFormLabel.TabIndex = 0;
            // 
            // messageFormTextBox
            // 
            this.messageFormTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageFormTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.messageFormTextBox.Location = new System.Drawing.Point(70, 10);
            this.messageFormTextBox.Name = "messageFormTextBox";
            this.messageFormTextBox.Size = new System.Drawing.Size(310, 85);
            this.messageFormTextBox.TabIndex = 0;
            this.messageFormTextBox.Text = "";
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 138);
            this.Controls.Add(this.messageFormTextBox);
            this.Controls.Add(this.errorFormLabel);
            this.Controls.Add(this.errorFormPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.MessageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorFormPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// InitializeComponent must run before InitMessage, because InitMessage writes into the
        /// controls it creates.
        /// </summary>
        public MessageForm(MessageType msg_type, string s_error, string s_caption,
                           ButtonType button_type, IconType icon_type)
        {
            InitializeComponent();
            this.msg_type = msg_type;
            this.s_error = s_error;
            this.s_caption = s_caption;
            this.icon_type = icon_type;
            this.button_type = button_type;

            InitMessage();
        }

        #region Functions

        private void InitMessage()
        {
            // The skin colours are applied only when OriginalSkin is set; otherwise the designer
            // colours stay.
            if (WelroTo.Defaults.Instance.OriginalSkin)
            {
                this.messageFormTextBox.BackColor =
                    WelroTo.Defaults.Instance.SkinBackColor;

                this.messageFormTextBox.ForeColor =
                    WelroTo.Defaults.Instance.SkinForeColor;
            }

            this.Text = s_caption;

            // When msg_type is RichText, s_error must be RTF markup, because RichTextBox rejects
            // other text assigned to Rtf.
            if (msg_type.Equals(MessageType.RichText))
            {
                this.messageFormTextBox.Rtf = s_error;
            }

            if (msg_type.Equals(MessageType.Text))
            {
                this.messageFormTextBox.Text = s_error;
            }

            // This start value is replaced in both branches below.
            int button_height = 105;
            // GetLineFromCharIndex with Int32.MaxValue gives the index of the last line, including
            // wrapped lines, so adding one yields the line count.
            int lines = this.messageFormTextBox.GetLineFromCharIndex(System.Int32.MaxValue) + 1;

            if (lines <= 3)
            {
                this.messageFormTextBox.Height = 50;
                button_height = 70;
                this.Height = 135;
            }
            else
            {
                // Each line beyond three adds 15 pixels. For example, 5 lines gives 30 extra
                // pixels: a text height of 80, buttons at y 100, and a form height of 165.
                lines = lines - 3;
                
                int more_height = lines * 15;

                this.messageFormTextBox.Height = 50 + more_height;
                button_height = 70 + more_height;
                this.Height = 135 + more_height;
            }

            // Any IconType other than Question, Exclamation included, shows the warning icon.
            if (icon_type.Equals(IconType.Question))
            {
                this.errorFormPictureBox.Image =
                    SystemIcons.Question.ToBitmap();
            }
            else
            {
                this.errorFormPictureBox.Image =
                    SystemIcons.Warning.ToBitmap();
            }

            // One centred button is shown at x 160, labelled according to button_type.
            if (button_type.Equals(ButtonType.OK) || 
                button_type.Equals(ButtonType.Next) ||
                button_type.Equals(ButtonType.Close))
            {
                #region Ok Buttons

                Button OKButton = new Button();
                this.Controls.Add(OKButton);
                
                OKButton.Location = new System.Drawing.Point(160, button_height);
                OKButton.Click += new EventHandler(this.OKButton_Click);

                if (button_type.Equals(ButtonType.Next))
                {
                    OKButton.Text = "Next";
                }
                else if (button_type.Equals(ButtonType.Close))
                {
                    OKButton.Text = "Close";
                }
                else
                {
                    OKButton.Text = "OK";
                }

                #endregion
            }

            // Two buttons are shown, OK at x 115 and the second at x 210; the second button's
            // label depends on button_type.
            if (button_type.Equals(ButtonType.OKCancel) ||
                    button_type.Equals(ButtonType.OKLater))
            {
                #region Ok Cancel Buttons

                Button OKButton = new Button();
                this.Controls.Add(OKButton);
                OKButton.Text = "OK";
                OKButton.Location = new System.Drawing.Point(115, button_height);
                OKButton.Click += new EventHandler(this.OKButton_Click);

                Button LaterButton = new Button();
                this.Controls.Add(LaterButton);
                LaterButton.Location = new System.Drawing.Point(210, button_height);
                LaterButton.Click += new EventHandler(this.LaterButton_Click);
               
                if (button_type.Equals(ButtonType.OKCancel))
                {
                    LaterButton.Text = "Cancel";
                }

                if (button_type.Equals(ButtonType.OKLater))
                {
                    LaterButton.Text = "Later";
                }

                #endregion
            }
        }


        #endregion

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel and Later both close the form with DialogResult.Cancel.
        /// </summary>
        private void LaterButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void MessageForm_Load(object sender, EventArgs e)
        {
            // Runs at load and overrides the CenterParent start position set in
            // InitializeComponent.
            this.CenterToScreen();
        }

    }
}
