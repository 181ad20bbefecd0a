/*
 * A fixed-size setup dialog with two pages, an introduction and an Easy/Expert mode choice,
 * followed by a password page. The constructor runs Init, which builds the controls, loads the
 * help RTF text and checks the radio button that matches the mode passed in. If the help files
 * fail to load, Init reports the error and the form closes. Which page is showing is tracked by
 * group box visibility and by the Next button's text ("Next" or "Finish"). Whenever the form
 * closes, SetProperties writes the checked radio button into Defaults.Instance.WizardMode.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WelroTo;
using EvnoTra;
using EvnoTra.Connections;
using EvnoTra.Utils;

namespace EvnoTra.Controls
{
	internal class SetupWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used for error reporting, status and com message updates, and for telling the main form
		/// that a login succeeded.
		/// </summary>
		private MainForm form;
		private Coms coms;
		/// <summary>
		/// The constructor always sets this to true, so "Finish" leads to the login page instead of
		/// closing the form.
		/// </summary>
		private bool login;
		/// <summary>
		/// Any value other than ModeType.Easy, including NotSet, makes Init show the expert text
		/// and check the expert button.
		/// </summary>
		private ModeType mode = ModeType.NotSet;
		private WizardHelpText help = new WizardHelpText();

        /// <summary>
        /// Init fills this with the startup and mode group boxes, in page order.
        /// </summary>
        private ArrayList wizard_list = new ArrayList();

		#region "Windows Form Designer generated code"
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupWizard));
			this.wizardNextButton = new System.Windows.Forms.Button();
			this.wizardModeGroupBox = new System.Windows.Forms.GroupBox();
			this.expertRadioButton = new System.Windows.Forms.RadioButton();
			this.easyRadioButton = new System.Windows.Forms.RadioButton();
			this.wizardModeTextGroupBox = new System.Windows.Forms.GroupBox();
			this.wizardModeTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
			this.wizardStartupGroupBox = new System.Windows.Forms.GroupBox();
			this.wizardStartupTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
			this.wizardBackButton = new System.Windows.Forms.Button();
			this.wizardLoginContainer = new System.Windows.Forms.GroupBox();
			this.wizardLoginIntroLabel = new System.Windows.Forms.Label();
			this.wizardLoginErrorLabel = new System.Windows.Forms.Label();
			this.wizardLoginGroupBox = new System.Windows.Forms.GroupBox();
			this.wizardLoginButton = new System.Windows.Forms.Button();
			this.wizardLoginLabel = new System.Windows.Forms.Label();
			this.wizardLoginTextBox = new System.Windows.Forms.TextBox();
			this.wizardHelpButton = new System.Windows.Forms.Button();
			this.wizardModeGroupBox.SuspendLayout();
			this.wizardModeTextGroupBox.SuspendLayout();
			this.wizardStartupGroupBox.SuspendLayout();
			this.wizardLoginContainer.SuspendLayout();
			this.wizardLoginGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizardNextButton
			// 
			this.wizardNextButton.Location = new System.Drawing.Point(354, 196);
			this.wizardNextButton.Name = "wizardNextButton";
			this.wizardNextButton.Size = new System.Drawing.Size(75, 23);
			this.wizardNextButton.TabIndex = 0;
			this.wizardNextButton.TabStop = false;
			this.wizardNextButton.Text = "Next";
			this.wizardNextButton.UseVisualStyleBackColor = true;
			this.wizardNextButton.Click += new System.EventHandler(this.wizardNextButton_Click);
			// 
			// wizardModeGroupBox
			// 
			this.wizardModeGroupBox.Controls.Add(this.expertRadioButton);
			this.wizardModeGroupBox.Controls.Add(this.easyRadioButton);
			this.wizardModeGroupBox.Controls.Add(this.wizardModeTextGroupBox);
			this.wizardModeGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardModeGroupBox.Location = new System.Drawing.Point(17, 8);
			this.wizardModeGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.wizardModeGroupBox.Name = "wizardModeGroupBox";
			this.wizardModeGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.wizardModeGroupBox.Size = new System.Drawing.Size(410, 178);
			this.wizardModeGroupBox.TabIndex = 0;
			this.wizardModeGroupBox.TabStop = false;
			this.wizardModeGroupBox.Text = "Select a Mode";
			// 
			// expertRadioButton
			// 
			this.expertRadioButton.AutoSize = true;
			this.expertRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expertRadioButton.Location = new System.Drawing.Point(308, 12);
			this.expertRadioButton.Name = "expertRadioButton";
			this.expertRadioButton.Size = new System.Drawing.Size(96, 17);
			this.expertRadioButton.TabIndex = 0;
			this.expertRadioButton.Text = "Expert Mode";
			this.expertRadioButton.UseVisualStyleBackColor = true;
			// 
			// easyRadioButton
			// 
			this.easyRadioButton.AutoSize = true;
			this.easyRadioButton.Checked = true;
			this.easyRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyRadioButton.Location = new System.Drawing.Point(200, 12);
			this.easyRadioButton.Name = "easyRadioButton";
			this.easyRadioButton.Size = new System.Drawing.Size(87, 17);
			this.easyRadioButton.TabIndex = 0;
			this.easyRadioButton.TabStop = true;
			this.easyRadioButton.Text = "Easy Mode";
			this.easyRadioButton.UseVisualStyleBackColor = true;
			// 
			// wizardModeTextGroupBox
			// 
			this.wizardModeTextGroupBox.Controls.Add(this.wizardModeTextBox);
			this.wizardModeTextGroupBox.Location = new System.Drawing.Point(10, 30);
			this.wizardModeTextGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.wizardModeTextGroupBox.Name = "wizardModeTextGroupBox";
			this.wizardModeTextGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.wizardModeTextGroupBox.Size = new System.Drawing.Size(390, 138);
			this.wizardModeTextGroupBox.TabIndex = 0;
			this.wizardModeTextGroupBox.TabStop = false;
			// 
			// wizardModeTextBox
			// 
			this.wizardModeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.wizardModeTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.wizardModeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardModeTextBox.Location = new System.Drawing.Point(5, 12);
			this.wizardModeTextBox.Name = "wizardModeTextBox";
			this.wizardModeTextBox.Size = new System.Drawing.Size(380, 120);
			this.wizardModeTextBox.TabIndex = 0;
			this.wizardModeTextBox.Text = "";
			// 
			// wizardStartupGroupBox
			// 
			this.wizardStartupGroupBox.Controls.Add(this.wizardStartupTextBox);
			this.wizardStartupGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardStartupGroupBox.Location = new System.Drawing.Point(17, 8);
			this.wizardStartupGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.wizardStartupGroupBox.Name = "wizardStartupGroupBox";
			this.wizardStartupGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.wizardStartupGroupBox.Size = new System.Drawing.Size(410, 178);
			this.wizardStartupGroupBox.TabIndex = 0;
			this.wizardStartupGroupBox.TabStop = false;
			this.wizardStartupGroupBox.Text = "Introduction";
			// 
			// wizardStartupTextBox
			// 
			this.wizardStartupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.wizardStartupTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.wizardStartupTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardStartupTextBox.Location = new System.Drawing.Point(8, 18);
			this.wizardStartupTextBox.Name = "wizardStartupTextBox";
			this.wizardStartupTextBox.Size = new System.Drawing.Size(394, 150);
			this.wizardStartupTextBox.TabIndex = 0;
			this.wizardStartupTextBox.Text = "";
			// 
			// wizardBackButton
			// 
			this.wizardBackButton.Location = new System.Drawing.Point(254, 196);
			this.wizardBackButton.Name = "wizardBackButton";
			this.wizardBackButton.Size = new System.Drawing.Size(75, 23);
			this.wizardBackButton.TabIndex = 0;
			this.wizardBackButton.TabStop = false;
			this.wizardBackButton.Text = "Back";
			this.wizardBackButton.UseVisualStyleBackColor = true;
			this.wizardBackButton.Visible = false;
			this.wizardBackButton.Click += new System.EventHandler(this.wizardBackButton_Click);
			// 
			// wizardLoginContainer
			// 
			this.wizardLoginContainer.Controls.Add(this.wizardLoginIntroLabel);
			this.wizardLoginContainer.Controls.Add(this.wizardLoginErrorLabel);
			this.wizardLoginContainer.Controls.Add(this.wizardLoginGroupBox);
			this.wizardLoginContainer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardLoginContainer.Location = new System.Drawing.Point(17, 8);
			this.wizardLoginContainer.Margin = new System.Windows.Forms.Padding(0);
			this.wizardLoginContainer.Name = "wizardLoginContainer";
			this.wizardLoginContainer.Padding = new System.Windows.Forms.Padding(0);
			this.wizardLoginContainer.Size = new System.Drawing.Size(410, 178);
			this.wizardLoginContainer.TabIndex = 0;
			this.wizardLoginContainer.TabStop = false;
			this.wizardLoginContainer.Text = "Login";
			// 
			// wizardLoginIntroLabel
			// 
			this.wizardLoginIntroLabel.AutoSize = true;
			this.wizardLoginIntroLabel.Enabled = false;
			this.wizardLoginIntroLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardLoginIntroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.wizardLoginIntroLabel.Location = new System.Drawing.Point(43, 25);
			this.wizardLoginIntroLabel.Name = "wizardLoginIntroLabel";
			this.wizardLoginIntroLabel.Size = new System.Drawing.Size(323, 26);
			this.wizardLoginIntroLabel.TabIndex = 0;
			this.wizardLoginIntroLabel.Text = "The default password is: AAAA\r\nThe password can be changed later if you need additio" +
				"nal security.\r\n";
			this.wizardLoginIntroLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// wizardLoginErrorLabel
			// 
			this.wizardLoginErrorLabel.AutoSize = true;
			this.wizardLoginErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardLoginErrorLabel.Location = new System.Drawing.Point(90, 140);
			this.wizardLoginErrorLabel.Name = "wizardLoginErrorLabel";
			this.wizardLoginErrorLabel.Size = new System.Drawing.Size(228, 13);
			this.wizardLoginErrorLabel.TabIndex = 0;
			this.wizardLoginErrorLabel.Text = "[ password incorrect: please try again ]";
			this.wizardLoginErrorLabel.Visible = false;
			// 
			// wizardLoginGroupBox
			// 
			this.wizardLoginGroupBox.Controls.Add(this.wizardLoginButton);
			this.wizardLoginGroupBox.Controls.Add(this.wizardLoginLabel);
			this.wizardLoginGroupBox.Controls.Add(this.wizardLoginTextBox);
			this.wizardLoginGroupBox.Location = new System.Drawing.Point(30, 65);
			this.wizardLoginGroupBox.Name = "wizardLoginGroupBox";
			this.wizardLoginGroupBox.Size = new System.Drawing.Size(350, 55);
			this.wizardLoginGroupBox.TabIndex = 0;
			this.wizardLoginGroupBox.TabStop = false;
			// 
			// wizardLoginButton
			// 
			this.wizardLoginButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardLoginButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.wizardLoginButton.Location = new System.Drawing.Point(253, 20);
			this.wizardLoginButton.Margin = new System.Windows.Forms.Padding(0);
			this.wizardLoginButton.Name = "wizardLoginButton";
			this.wizardLoginButton.Size = new System.Drawing.Size(75, 23);
			this.wizardLoginButton.TabIndex = 0;
			this.wizardLoginButton.Text = "Login";
			this.wizardLoginButton.UseVisualStyleBackColor = true;
			this.wizardLoginButton.Click += new System.EventHandler(this.wizardLoginButton_Click);
			// 
			// wizardLoginLabel
			// 
			this.wizardLoginLabel.AutoSize = true;
			this.wizardLoginLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardLoginLabel.Location = new System.Drawing.Point(15, 23);
			this.wizardLoginLabel.Margin = new System.Windows.Forms.Padding(0);
			this.wizardLoginLabel.Name = "wizardLoginLabel";
			this.wizardLoginLabel.Size = new System.Drawing.Size(96, 13);
			this.wizardLoginLabel.TabIndex = 0;
			this.wizardLoginLabel.Text = "Login Password";
			// 
			// wizardLoginTextBox
			// 
			this.wizardLoginTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wizardLoginTextBox.Location = new System.Drawing.Point(130, 21);
			this.wizardLoginTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.wizardLoginTextBox.Name = "wizardLoginTextBox";
			this.wizardLoginTextBox.PasswordChar = '*';
			this.wizardLoginTextBox.Size = new System.Drawing.Size(100, 20);
			this.wizardLoginTextBox.TabIndex = 0;
			this.wizardLoginTextBox.WordWrap = false;
			// 
			// wizardHelpButton
			// 
			this.wizardHelpButton.Location = new System.Drawing.Point(17, 196);
			this.wizardHelpButton.Name = "wizardHelpButton";
			this.wizardHelpButton.Size = new System.Drawing.Size(75, 23);
			this.wizardHelpButton.TabIndex = 0;
			this.wizardHelpButton.TabStop = false;
			this.wizardHelpButton.Text = "Help";
			this.wizardHelpButton.UseVisualStyleBackColor = true;
			this.wizardHelpButton.Click += new System.EventHandler(this.wizardHelpButton_Click);
			// 
			// SetupWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 228);
			this.Controls.Add(this.wizardHelpButton);
			this.Controls.Add(this.wizardBackButton);
			this.Controls.Add(this.wizardNextButton);
			this.Controls.Add(this.wizardStartupGroupBox);
			this.Controls.Add(this.wizardModeGroupBox);
			this.Controls.Add(this.wizardLoginContainer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetupWizard";
			this.Text = "Setup Wizard";
			this.Load += new System.EventHandler(this.SetupWizard_Load);
			this.wizardModeGroupBox.ResumeLayout(false);
			this.wizardModeGroupBox.PerformLayout();
			this.wizardModeTextGroupBox.ResumeLayout(false);
			this.wizardStartupGroupBox.ResumeLayout(false);
			this.wizardLoginContainer.ResumeLayout(false);
			this.wizardLoginContainer.PerformLayout();
			this.wizardLoginGroupBox.ResumeLayout(false);
			this.wizardLoginGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		private System.Windows.Forms.Button wizardNextButton;
		private System.Windows.Forms.GroupBox wizardModeGroupBox;
		private System.Windows.Forms.RadioButton expertRadioButton;
		private System.Windows.Forms.RadioButton easyRadioButton;
		private System.Windows.Forms.GroupBox wizardStartupGroupBox;
		private System.Windows.Forms.Button wizardBackButton;
		private System.Windows.Forms.GroupBox wizardModeTextGroupBox;
		private System.Windows.Forms.GroupBox wizardLoginContainer;
		private System.Windows.Forms.Label wizardLoginErrorLabel;
		private System.Windows.Forms.GroupBox wizardLoginGroupBox;
		private System.Windows.Forms.Button wizardLoginButton;
		private System.Windows.Forms.Label wizardLoginLabel;
		private System.Windows.Forms.TextBox wizardLoginTextBox;
		private System.Windows.Forms.Label wizardLoginIntroLabel;
		private Controls.ReadOnlyRichTextBox wizardStartupTextBox;
		private Controls.ReadOnlyRichTextBox wizardModeTextBox;
		private Button wizardHelpButton;
		#endregion 

		/// <summary>
		/// Init runs inside the constructor, so if it fails, Close is called before the form has
		/// ever been shown.
		/// </summary>
		public SetupWizard(MainForm form, Coms coms, ModeType mode)
		{
			this.form = form;
			this.coms = coms;
			this.mode = mode;
			this.login = true;
			if (!Init())
				Close();
		}

		private bool Init()
		{
			// Must come first, because every control that is wired or shown below is created here.
			InitializeComponent();

			// Saving the mode on Closed means the radio choice is stored whether the wizard ends
			// by login, by error or by the window's close box.
			this.Closed += new EventHandler(SetupWizard_Closed);
			this.wizardLoginTextBox.KeyDown += new KeyEventHandler(wizardLoginTextBox_KeyDown);

			this.wizard_list.Add(this.wizardStartupGroupBox);
			this.wizard_list.Add(this.wizardModeGroupBox);

			// All three page group boxes share location (17,8) and size 410x178, so exactly one is
			// shown at a time and the startup page comes first.
			this.wizardLoginContainer.Hide();
			this.wizardModeGroupBox.Hide();
			this.wizardStartupGroupBox.Show();

			// Do the skinning 
			if (Defaults.Instance.IsSkinned) 
			{
				wizardStartupTextBox.BackColor = Defaults.Instance.SkinBackColor;
				wizardStartupTextBox.ForeColor = Defaults.Instance.SkinForeColor;
				wizardModeTextBox.BackColor = Defaults.Instance.SkinBackColor;
				wizardModeTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			}

			try 
			{
				help.LoadFiles(WizardType.Setup);
			} 
			catch (Exception e) 
			{
				// The exception type and message go to the status log, while the user sees only a
				// generic dialog pointing to that log.
				form.blanketErrorReport(
					"SetupWizard.Init [" + e.GetType().Name + "][" + e.Message + "] Error loading help files",
					ErrorType.StatusLog);
				string message = "SetupWizard.Init Exception: See session log for more details.";
				MessageForm m = new MessageForm(MessageType.Text, message, "Setup Wizard Error", ButtonType.Close, IconType.Exclamation);
				// The dialog is shown only if it was not disposed during construction; otherwise
				// only a log entry is written.
				if (!m.Disposing && !m.IsDisposed) 
				{
					m.ShowDialog();
					m.Dispose();
				} 
				else 
				{
					form.blanketErrorReport("SetupWizard.Init Exception: Error loading MessageForm [Message: " + message + "]",
						ErrorType.StatusLog);
				}
				return false;
			}

			// The RTF is assigned only after LoadFiles succeeds, since the catch above returns
			// before this line.
			wizardStartupTextBox.Rtf = help.SetupIntro;
			if (mode.Equals(ModeType.Easy))
			{
				wizardModeTextBox.Rtf = help.SetupEasy;
				easyRadioButton.Checked = true;
			}
			else
			{
				wizardModeTextBox.Rtf = help.SetupExpert;
				expertRadioButton.Checked = true;
			}
			
			return true;
		}

		#region EventHandlers

		private void SetupWizard_Load(System.Object sender, System.EventArgs e) 
		{	
			CenterToScreen();
		}

		private void SetupWizard_Closed(object sender, EventArgs e)
		{
			this.SetProperties();
		}

		private void wizardNextButton_Click(System.Object sender, System.EventArgs e) 
		{
			// The button's caption doubles as the page state: "Next" on the startup page and
			// "Finish" on the mode page.
			switch (wizardNextButton.Text) 
			{
				case "Next":
					// From the startup page, swap to the mode page, relabel Next as "Finish" and
					// reveal Back.
					if (wizardStartupGroupBox.Visible) 
					{
						wizardStartupGroupBox.Hide();
						wizardModeGroupBox.Show();
						wizardNextButton.Text = "Finish";
						wizardBackButton.Show();
					} 
					break;
				case "Finish":
					// Every navigation button is hidden, so from this point the only ways out are
					// a login result or closing the window.
					if (login) 
					{
						wizardModeGroupBox.Visible = false;
						wizardStartupGroupBox.Visible= false;
						wizardBackButton.Visible = false;
						wizardNextButton.Visible= false;
						wizardHelpButton.Visible= false;

						wizardLoginContainer.Visible = true;
					}
					else
						this.Close();

					break;
			}	
		}

		private void wizardLoginTextBox_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) 
		{		
			// hitting "Enter" is equal to hitting the okButton.
			if (e.KeyCode == System.Windows.Forms.Keys.Return) 
			{
				CheckLogin(Login());
			}
		}

		private void wizardLoginButton_Click(object sender, EventArgs e)
		{
			CheckLogin(Login());
		}

		/// <summary>
		/// Passed closes the wizard. Error updates the status, shows a message and also closes.
		/// Failed leaves the form open so the user can retry.
		/// </summary>
		private void CheckLogin(LoginError login_error)
		{
			if (login_error.Equals(LoginError.Passed)) 
			{
				this.Close();
			}
			else if (login_error.Equals(LoginError.Error)) 
			{
				form.updateStatus("Login Error [see log]");
				form.updateComMessage("Login Error [see log]");
				string message = "Login Error [see the log for details]";
				MessageForm m = new MessageForm(MessageType.Text, message, "Login Error", ButtonType.Close, IconType.Exclamation);
				if (!m.Disposing && !m.IsDisposed) 
				{
					m.ShowDialog();
					m.Dispose();
				} 
				else 
				{
					form.blanketErrorReport("SetupWizard.Init Exception: Error loading MessageForm [Message: " + message + "]",
						ErrorType.StatusLog);
				}
				this.Close();
			}
		}

		/// <summary>
		/// Returns Passed or Error from coms.LoginUser, or Failed both for a wrong password and for
		/// a blank entry. A blank entry never reaches coms and shows no error label.
		/// </summary>
		private LoginError Login()
		{
			// The error label from a previous failed attempt is cleared before each new try.
			if (wizardLoginErrorLabel.Visible) 
			{
				wizardLoginErrorLabel.Visible = false;
			}
				
			// Trimming the password, and if the password is NOT empty, send it to the loginUser to chec
			// if it's the correct password 
			string password = wizardLoginTextBox.Text.Trim().ToUpper();
			if (!string.IsNullOrEmpty(password)) 
			{
				// This sends the request to the loginUser form the Coms class. This method sends the request
				// to the controller, and waits for the login result 
				LoginError login_error = coms.LoginUser(password);
				if (login_error.Equals(LoginError.Passed)) 
				{
					form.updateLogin();
					return LoginError.Passed;
				}
				else if (login_error.Equals(LoginError.Failed)) 
				{
					// On a wrong password, show the error label and clear the box, then fall
					// through to return Failed.
					this.wizardLoginErrorLabel.Visible = true;
					this.wizardLoginErrorLabel.ForeColor = System.Drawing.Color.RoyalBlue;
					this.wizardLoginTextBox.Text = String.Empty;
				}
				else
					return LoginError.Error;
			}
			return LoginError.Failed;
		}

		/// <summary>
		/// Restores the exact state set up by Init: startup page visible, Next captioned "Next" and
		/// Back hidden.
		/// </summary>
		private void wizardBackButton_Click(System.Object sender, System.EventArgs e) 
		{
			wizardModeGroupBox.Hide();
			wizardStartupGroupBox.Show();
			wizardNextButton.Text = "Next";
			wizardBackButton.Hide();
		}

		private void wizardHelpButton_Click(object sender, EventArgs e)
		{
			ManualLinks manuals = new ManualLinks(form);
			ManualData controllermanual = null;
			// Picks the first manual whose DisplayName starts with "Controller Manual". If
			// loadPaths fails or nothing matches, controllermanual stays null.
			if (manuals.loadPaths())
			{
				foreach (ManualData manual in manuals)
				{
					if (manual.DisplayName.StartsWith("Controller Manual"))
					{
						controllermanual = manual;
						break;
					}
				}
			}
			
			if (controllermanual != null)
			{
				OpenProcess process = new OpenProcess(form);
				process.Start(controllermanual.FullName);
			}
			else
			{
				MessageForm message = new MessageForm(MessageType.Text,
				                                      "Manuals are not installed. See Log for more details",
				                                      "Setup Wizard Error",
				                                      ButtonType.Close,
				                                      IconType.Exclamation);
				message.ShowDialog();
				message.Dispose();
				// The button is disabled after a failed lookup, so the search is not repeated
				// during this session.
				this.wizardHelpButton.Enabled = false;
			}
		}
		#endregion


		/// <summary>
		/// The two buttons share one group box, so at most one is checked. If neither is checked,
		/// WizardMode keeps its previous value.
		/// </summary>
		private void SetProperties()
		{
			if (this.easyRadioButton.Checked)
				Defaults.Instance.WizardMode = ModeType.Easy;
			if (this.expertRadioButton.Checked)
				Defaults.Instance.WizardMode = ModeType.Expert;
		}
	}
}
