/*
 * A borderless prompt that counts down from 30 seconds once loaded and closes itself at zero,
 * reporting the user's choice through DialogResult. DialogResult starts as Cancel, so both the
 * countdown running out and the Stop button close with Cancel, and only Continue sets OK. The
 * one-second timer is built in the constructor, started on Load and disposed when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTra.Controls
{
	internal class ComsTimoutForm : System.Windows.Forms.Form
	{
		private Timer timer_ref;

		private IContainer components = null;
		private GroupBox waitOuterGroupBox;
		private GroupBox waitInnerGroupBox;
		private Label waitLabel;
		private Label timerlabel;
		private PictureBox waitPictureBox;
		private Button stopButton;
		private Button continueButton;

		public ComsTimoutForm()
		{
			InitializeForm();
		}

		private void InitializeForm()
		{
			InitializeComponent();
			
			waitPictureBox.Image = SystemIcons.Information.ToBitmap();
			DialogResult = DialogResult.Cancel;

			timer_ref = new Timer();
			timer_ref.Interval = 1000;
			timer_ref.Tick += new EventHandler(timer_ref_Tick);
		}

		private void ComsTimoutForm_Load(object sender, EventArgs e)
		{
			timer_ref.Enabled = true;
			timer_ref.Start();
		}

		/// <summary>
		/// Decremented before it is shown, so the first tick displays 29 and the thirtieth tick
		/// reaches 0 and closes the form.
		/// </summary>
		int seconds = 30;
		private void timer_ref_Tick(object sender, EventArgs e)
		{
			seconds--;

			timerlabel.Text = "Disconnecting in " + seconds + " seconds.";
			if (seconds == 0)
			{
				Close();
			}
		}

		private void stopButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void continueButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void ComsTimoutForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			timer_ref.Dispose();
		}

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ComsTimoutForm));
			this.waitOuterGroupBox = new GroupBox();
			this.stopButton = new Button();
			this.continueButton = new Button();
			this.waitPictureBox = new PictureBox();
			this.waitInnerGroupBox = new GroupBox();
			this.timerlabel = new Label();
			this.waitLabel = new Label();
			this.waitOuterGroupBox.SuspendLayout();
			((ISupportInitialize)(this.waitPictureBox)).BeginInit();
			this.waitInnerGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// waitOuterGroupBox
			// 
			this.waitOuterGroupBox.Controls.Add(this.stopButton);
			this.waitOuterGroupBox.Controls.Add(this.continueButton);
			this.waitOuterGroupBox.Controls.Add(this.waitPictureBox);
			this.waitOuterGroupBox.Controls.Add(this.waitInnerGroupBox);
			this.waitOuterGroupBox.ForeColor = SystemColors.ControlLight;
			this.waitOuterGroupBox.Location = new Point(6, 1);
			this.waitOuterGroupBox.Name = "waitOuterGroupBox";
			this.waitOuterGroupBox.Size = new Size(276, 138);
			this.waitOuterGroupBox.TabIndex = 0;
			this.waitOuterGroupBox.TabStop = false;
			// 
			// stopButton
			// 
			this.stopButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.stopButton.ForeColor = SystemColors.ControlText;
			this.stopButton.Location = new Point(196, 105);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new Size(74, 23);
			this.stopButton.TabIndex = 6;
			this.stopButton.TabStop = false;
			this.stopButton.Text = "Stop";
			this.stopButton.UseVisualStyleBackColor = true;
			this.stopButton.Click += new EventHandler(this.stopButton_Click);
			// 
			// continueButton
			// 
			this.continueButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.continueButton.ForeColor = SystemColors.ControlText;
			this.continueButton.Location = new Point(116, 105);
			this.continueButton.Name = "continueButton";
			this.continueButton.Size = new Size(74, 23);
			this.continueButton.TabIndex = 5;
			this.continueButton.TabStop = false;
			this.continueButton.Text = "Continue";
			this.continueButton.UseVisualStyleBackColor = true;
			this.continueButton.Click += new EventHandler(this.continueButton_Click);
			// 
			// waitPictureBox
			// 
			this.waitPictureBox.Location = new Point(10, 20);
			this.waitPictureBox.Name = "waitPictureBox";
			this.waitPictureBox.Size = new Size(40, 40);
			this.waitPictureBox.TabIndex = 4;
			this.waitPictureBox.TabStop = false;
			// 
			// waitInnerGroupBox
			// 
			this.waitInnerGroupBox.Controls.Add(this.timerlabel);
			this.waitInnerGroupBox.Controls.Add(this.waitLabel);
			this.waitInnerGroupBox.Location = new Point(60, 8);
			this.waitInnerGroupBox.Name = "waitInnerGroupBox";
			this.waitInnerGroupBox.Size = new Size(210, 88);
			this.waitInnerGroupBox.TabIndex = 0;
			this.waitInnerGroupBox.TabStop = false;
			// 
			// timerlabel
			// 
			this.timerlabel.AutoSize = true;
			this.timerlabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.timerlabel.ForeColor = Color.DarkSlateGray;
			this.timerlabel.Location = new Point(20, 65);
			this.timerlabel.MaximumSize = new Size(190, 45);
			this.timerlabel.Name = "timerlabel";
			this.timerlabel.Size = new Size(167, 15);
			this.timerlabel.TabIndex = 0;
			this.timerlabel.Text = "Disconnecting in 30 seconds.";
			this.timerlabel.TextAlign = ContentAlignment.TopCenter;
			// 
			// waitLabel
			// 
			this.waitLabel.AutoSize = true;
			this.waitLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.waitLabel.ForeColor = Color.DarkSlateGray;
			this.waitLabel.Location = new Point(15, 12);
			this.waitLabel.MaximumSize = new Size(190, 45);
			this.waitLabel.Name = "waitLabel";
			this.waitLabel.Size = new Size(183, 45);
			this.waitLabel.TabIndex = 0;
			this.waitLabel.Text = "Your session is about to timeout.\r\nPress Stop to end the session,\r\notherwise press Continue.";
			this.waitLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// ComsTimoutForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(288, 146);
			this.Controls.Add(this.waitOuterGroupBox);
			this.ForeColor = SystemColors.ControlText;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Location = new Point(0, 50);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ComsTimoutForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Please Wait";
			this.Load += new EventHandler(this.ComsTimoutForm_Load);
			this.FormClosing += new FormClosingEventHandler(this.ComsTimoutForm_FormClosing);
			this.waitOuterGroupBox.ResumeLayout(false);
			((ISupportInitialize)(this.waitPictureBox)).EndInit();
			this.waitInnerGroupBox.ResumeLayout(false);
			this.waitInnerGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
