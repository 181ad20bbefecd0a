/*
 * Builds and wires up the controller's main window. The constructor loads the designer controls,
 * keeps the optional skin, and creates the cross-thread delegates. It then either skins the
 * controls or falls back to plain colours, creates the log, comms and help helpers, and runs each
 * section initializer. PresetController is created last because it reads the preset button arrays
 * that InitStartup fills. The shared suspend_update flag lets code change radio buttons without
 * the CheckedChanged handlers restarting the application or resending meter settings. Menu
 * navigation shows the group box in control_list whose caption matches the selected tree node and
 * hides the rest.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoTra;
using EvnoTra.Utils;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.Preset;
using DMSoft;

namespace WelroTo
{
	/// <summary>
	/// Main window of the controller.
	/// </summary>
	internal partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the section GroupBoxes used by menu navigation; menuList_AfterSelect casts every
		/// element to GroupBox, so adding any other type makes that foreach throw
		/// InvalidCastException.
		/// </summary>
		ArrayList control_list = new ArrayList();
		string easy_warning_label = String.Empty;
		string expert_warning_label = String.Empty;
		LastRadioButton last_radiobutton = new LastRadioButton();
		MasterToolTip master_tooltip = new MasterToolTip();
		EchoController echo_controller = new EchoController();
		AutoScroll auto_scroll = new AutoScroll();
		/// <summary>
		/// Title text captured once in InitStartup; SetModeText always builds from this base, so
		/// repeated mode changes replace the suffix instead of appending another one.
		/// </summary>
		string mode_titlebar_text = String.Empty;
		/// <summary>
		/// Class Constructor
		/// </summary>
		public MainForm(SkinCrafter skin)
		{
			// Must run first, since every later step reads or positions controls the designer
			// creates.
			InitializeComponent();
			// May be null when running unskinned; InitSkin and SetManualLinksProperties test for
			// null before using it.
			this.skin = skin;

			// Paired with ResumeLayout at the end so the many moves and resizes below cause a
			// single layout pass.
			this.SuspendLayout();

			// Shared flag that handlers check; code that sets controls programmatically turns
			// Suspend on around the change so handlers skip their side effects.
			suspend_update = new SuspendUpdate(false);

			Defaults.Instance.UseMultiMode = MultiMode.On;

			// The delegates wrap the Update and Load methods so that work coming from other
			// threads can be marshalled onto the UI thread.
			InitDelegates();
			// Runs before the section initializers, so skin coordinates and colours are in place
			// before those sections touch their controls.
			InitSkin();
			
			#region Events
			this.Closed += new System.EventHandler(this.MainForm_Closed);
			#endregion

			// Each helper receives this form so it can reach back into its controls and delegates.
			view_log = new LogView(this);
			coms = new Coms(this);
			help_text = new HelpText(this);
			last_groupbox = new LastGroupBox();
			// Called directly because the constructor is already on the UI thread.
			UpdateStatus("Not Connected");

			InitMeters();
			InitMenu();
			InitAGCBasic ();
			InitAGCAdvanced ();
			InitCompressor();
			InitLimiterBasic();
			InitLimiterAdvanced ();
			InitLimiterHF();
			InitInput();
			InitOutput();
			InitPreemphasis();
			InitSystem();
			InitPresets();
			InitEasyMode();
			InitLogs();
			InitConnections();
			InitLogin();
			InitModes();
			InitUpdate();
			InitSaveCpu();
			// Fills factory_preset_buttons and custom_preset_buttons, which the next line needs,
			// so it must stay before PresetController is created.
			InitStartup();

			// The preset counts come from the array lengths, so with the arrays filled in
			// InitStartup this passes 10 factory and 5 custom slots.
			p_control = new PresetController(this, coms, factory_preset_buttons.Length, custom_preset_buttons.Length);
			// Adds link labels after all other setup so the skin exemptions in
			// SetManualLinksProperties apply to controls that already exist.
			InitManuals();

			this.ResumeLayout();
		}

		#region Initializers
		/// <summary>
		/// Initializes the delegates that handle cross-thread calls to UI elements.
		/// </summary>
		private void InitDelegates()
		{
			// Each field keeps a delegate instance for a form method so callers can pass it to
			// Invoke without building a new delegate on every call.
			updateBars = new UpdateBarsDelegate(UpdateBars);
			updateStatus = new UpdateStatusDelegate(UpdateStatus);
			updateConnectButton = new UpdateConnectButtonDelegate(UpdateConnectButton);
			updateLog = new UpdateLogsDelegate(UpdateLog);
			updateLogLabel = new UpdateLogsLabelDelegate(UpdateLogLabel);
			updateLogText = new UpdateLogsTextBoxDelegate(UpdateLogText);
			rewriteLogText = new RewriteLogsTextBoxDelegate(RewriteLogText);
			updateLogComboBox = new UpdateLogsComboBoxDelegate(UpdateLogComboBox);
			blanketErrorReport = new BlanketErrorDelegate(BlanketErrorReport);
			updateComMessage = new UpdateComMessageDelegate(UpdateComMessage);
			updateLogout = new UpdateLogoutDelegate(UpdateLogout);
			updateTimeout = new UpdateTimeoutDelegate(UpdateTimeout);
			pushStack = new PushStackDelegate(PushStack);
			updateLogin = new UpdateLoginDelegate(UpdateLogin);
			blanketUpdate = new UpdateControlsDelegate(UpdateControls);
			loadMultiValueList = new UpdateMultiValueListDelegate(LoadMultiValueList);
			loadMultiValueItem = new UpdateMultiValueItemDelegate(LoadMultiValueItem);
			updateFactoryButtonText = new UpdateFactoryButtonTextDelegate(UpdateFactoryButtonText);
			updateVersionText = new UpdateVersionTextDelegate(VersionInfo);
			comsCountdown = new ComsCountdownDelegate(ComsCountdown);
			comsStateChange = new ComsStateChangeDelegate(ComsStateChange);
		}

		/// <summary>
		/// Sets up stuff for start.
		/// </summary>
		private void InitStartup()
		{
			// Fixed sizes that must match the number of designer controls assigned below;
			// PresetController takes its slot counts from these lengths.
			factory_preset_buttons = new Button[10];
			custom_preset_buttons = new RadioButton[5];
			custom_preset_textboxes = new TextBox[5];

			factory_preset_buttons[0]  = this.factoryPresetButton0;
			factory_preset_buttons[1]  = this.factoryPresetButton1;
			factory_preset_buttons[2]  = this.factoryPresetButton2;
			factory_preset_buttons[3]  = this.factoryPresetButton3;
			factory_preset_buttons[4]  = this.factoryPresetButton4;
			factory_preset_buttons[5]  = this.factoryPresetButton5;
			factory_preset_buttons[6]  = this.factoryPresetButton6;
			factory_preset_buttons[7]  = this.factoryPresetButton7;
			factory_preset_buttons[8]  = this.factoryPresetButton8;
			factory_preset_buttons[9]  = this.factoryPresetButton9;

			// Designer names are one-based while array slots are zero-based, so slot 0 maps to
			// control number 1.
			custom_preset_textboxes[0] = this.customPresetTextBox1;
			custom_preset_textboxes[1] = this.customPresetTextBox2;
			custom_preset_textboxes[2] = this.customPresetTextBox3;
			custom_preset_textboxes[3] = this.customPresetTextBox4;
			custom_preset_textboxes[4] = this.customPresetTextBox5;

			custom_preset_buttons[0]   = this.customPresetRadioButton1;
			custom_preset_buttons[1]   = this.customPresetRadioButton2;
			custom_preset_buttons[2]   = this.customPresetRadioButton3;
			custom_preset_buttons[3]   = this.customPresetRadioButton4;
			custom_preset_buttons[4]   = this.customPresetRadioButton5;

			// Seeds the remembered group box for each navigation path so a mode switch has a box
			// to return to before the user has picked one.
			last_groupbox.LastMenuBox = GBConnections;
			last_groupbox.LastEasyBox = GBEasyAudioCorrection;
			last_groupbox.LastExpertBox = GBAGCBasic;

			menuListPanel.Show();
			commandEchoLabel.Show();
			echoPanel.Show();

			customPresetPanel.Hide();
			factoryPresetPanel.Hide();

			// The window starts in the disconnected, logged-out state, with only the matching
			// status picture shown.
			connectedLabel.Text = "Disconnected";
			disconnectedPictureBox.Show();
			connectedPictureBox.Hide();

			logcheckLabel.Text = "Logged-out";
			loggedoutPictureBox.Show();
			loggedinPictureBox.Hide();

			// Captured before SetModeText, which overwrites Text with a mode suffix.
			mode_titlebar_text = this.Text;

			SetModeText();
		}

		private void InitManuals()
		{
			// Builds a link label for each manual that loadPaths finds, or one disabled
			// placeholder when it returns false.
			ManualLinks links = new EvnoTra.Utils.ManualLinks(this);
			if (links.loadPaths()) 
			{
				// Labels stack downward 20 pixels apart starting at y 5, so the first three sit at
				// 5, 25 and 45.
				int last_link_pos = 5;
				foreach (ManualData data in links)
				{
					LinkLabel link = new LinkLabel();
					SetManualLinksProperties(link);
					link.LinkClicked+=new LinkLabelLinkClickedEventHandler(link_LinkClicked);
					link.LinkBehavior = LinkBehavior.HoverUnderline;
					link.Text = data.DisplayName;
					// The full path goes into the link's data so link_LinkClicked can recover it;
					// the visible text is only the display name.
					link.Links[0].LinkData = data.FullName;
					manualsPanelFront.Controls.Add (link);
					link.Location = new Point (2, last_link_pos);
					last_link_pos+=20;
				}
			}
			else
			{
				// The placeholder gets no LinkClicked handler, and its link is disabled, so
				// clicking it does nothing.
				LinkLabel link = new LinkLabel();
				SetManualLinksProperties(link);
				link.LinkBehavior = LinkBehavior.NeverUnderline;
				link.Text = "Manuals Not Installed";
				manualsPanelFront.Controls.Add (link);
				link.Location = new Point (2, 5);
				link.Links[0].Enabled = false;
			}
			
		}

		private void SetManualLinksProperties(LinkLabel link)
		{
			// When skinned, the label is excluded from skin decoration by window handle and given
			// the skin's background colour so it blends in.
			if (skin != null)
			{
				skin.DoNotDecorate(link.Handle.ToInt32());
				link.BackColor = Defaults.Instance.SkinBackColor;
			}
			link.AutoSize = true;
			link.LinkColor = Color.FromArgb(0,66,56);
			link.ActiveLinkColor = Color.Firebrick;
			// The visited colour matches the normal link colour, so opened manuals do not change
			// colour.
			link.VisitedLinkColor = Color.FromArgb (0,66,56);
			link.DisabledLinkColor = Color.FromArgb (155, 155, 155);

		}

		private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// LinkData was set to the manual's full path in InitManuals, so ToString returns that
			// path.
			StartProcess(e.Link.LinkData.ToString());
		}

		private void StartProcess(string link)
		{
			// A new OpenProcess is created for each click and given this form.
			OpenProcess proc = new OpenProcess(this);
			proc.Start(link);
		}

		private void SetModeText()
		{
			// Easy is checked first, so if both mode flags were set the title shows Easy; with
			// neither, the plain captured title is restored.
			if (Defaults.Instance.IsMenuEasy)
			{
				Text = mode_titlebar_text + "   [ Mode: Easy ]";
			}
			else if (Defaults.Instance.IsMenuExpert)
			{
				Text = mode_titlebar_text + "   [ Mode: Expert ]";
			}
			else
			{
				Text = mode_titlebar_text;
			}
		}

		/// <summary>
		/// Initializes skinning settings
		/// </summary>
		private void InitSkin()
		{
			// The skinned path fixes the layout and applies skin colours; the unskinned path only
			// sets a light grey menu background.
			if (skin != null)
			{
				SetSkinCoords();
				ApplySkinCustomizations();
			}
			else
			{
				this.menuList.BackColor = Color.FromArgb(245, 245, 245);
				// Without a skin file, the custom skin options cannot be used, so their group box
				// is disabled.
				if (!Defaults.Instance.HaveSkinFile)
					this.customSkinGroupBox.Enabled = false;
			}
		}

		/// <summary>
		/// Set skinned coordinates for all controls
		/// </summary>
		private void SetSkinCoords()
		{
			// Setting maximum and minimum to the same size locks the skinned window at 840 by 566
			// so the fixed coordinates below stay valid.
			this.MaximumSize = new Size(840,566);
			this.MinimumSize = new Size(840,566);

			// Vertical track bars keep their Y and move to a fixed X, are narrowed to 24 pixels
			// and lose their tick marks.
			this.agcaTrackBar.Location = new Point(42, agcaTrackBar.Location.Y);
			this.agcaTrackBar.Width = 24;
			this.agcaTrackBar.TickStyle = TickStyle.None;
			this.agcrTrackBar.Location = new Point(42, agcrTrackBar.Location.Y );
			this.agcrTrackBar.Width = 24;
			this.agcrTrackBar.TickStyle = TickStyle.None;

			this.cmpaTrackBar.Location = new Point(42, cmpaTrackBar.Location.Y );
			this.cmpaTrackBar.Width = 24;
			this.cmpaTrackBar.TickStyle = TickStyle.None;
			this.cmprTrackBar.Location = new Point(42, cmprTrackBar.Location.Y );
			this.cmprTrackBar.Width = 24;
			this.cmprTrackBar.TickStyle = TickStyle.None;

			this.agcagTrackBar.Location = new Point(45, agcagTrackBar.Location.Y);
			this.agcagTrackBar.Width = 24;
			this.agcagTrackBar.TickStyle = TickStyle.None;
			this.agcrgTrackBar.Location = new Point(45, agcrgTrackBar.Location.Y);
			this.agcrgTrackBar.Width = 24;
			this.agcrgTrackBar.TickStyle = TickStyle.None;
			this.agcgateTrackBar.Location = new Point(45, agcgateTrackBar.Location.Y);
			this.agcgateTrackBar.Width = 24;
			this.agcgateTrackBar.TickStyle = TickStyle.None;
			this.agcmaxgTrackBar.Location = new Point(45, agcmaxgTrackBar.Location.Y);
			this.agcmaxgTrackBar.Width = 24;
			this.agcmaxgTrackBar.TickStyle = TickStyle.None;
			this.agcpslopTrackBar.Location = new Point(45, agcpslopTrackBar.Location.Y);
			this.agcpslopTrackBar.Width = 24;
			this.agcpslopTrackBar.TickStyle = TickStyle.None;
			this.agcnslopTrackBar.Location = new Point(45, agcnslopTrackBar.Location.Y);
			this.agcnslopTrackBar.Width = 24;
			this.agcnslopTrackBar.TickStyle = TickStyle.None;
			this.wbdriveTrackBar.Location = new Point(45, wbdriveTrackBar.Location.Y);
			this.wbdriveTrackBar.Width = 24;
			this.wbdriveTrackBar.TickStyle = TickStyle.None;
			this.wbgateTrackBar.Location = new Point(45, wbgateTrackBar.Location.Y);
			this.wbgateTrackBar.Width = 24;
			this.wbgateTrackBar.TickStyle = TickStyle.None;

			// Horizontal track bars keep their X, get a fixed Y, are shortened to 24 pixels high
			// and lose their tick marks.
			this.dingainTrackBar.Location = new Point(dingainTrackBar.Location.X, 30 );
			this.dingainTrackBar.Height = 24;
			this.dingainTrackBar.TickStyle = TickStyle.None;
			this.aesoutTrackBar.Location = new Point(aesoutTrackBar.Location.X, 30 );
			this.aesoutTrackBar.Height = 24;
			this.aesoutTrackBar.TickStyle = TickStyle.None;
			this.wblimTrackBar.Location = new Point(52, wblimTrackBar.Location.Y );
			this.wblimTrackBar.Width = 24;
			this.wblimTrackBar.TickStyle = TickStyle.None;

			this.hpfilnoTrackBar.Location = new Point(hpfilnoTrackBar.Location.X, 30 );
			this.hpfilnoTrackBar.Height = 24;
			this.hpfilnoTrackBar.TickStyle = TickStyle.None;
			this.wbsaTrackBar.Location = new Point(wbsaTrackBar.Location.X, 30 );
			this.wbsaTrackBar.Height = 24;
			this.wbsaTrackBar.TickStyle = TickStyle.None;
			this.wbsrTrackBar.Location = new Point(wbsrTrackBar.Location.X, 30 );
			this.wbsrTrackBar.Height = 24;
			this.wbsrTrackBar.TickStyle = TickStyle.None;
			this.wbrgTrackBar.Location = new Point(wbrgTrackBar.Location.X, 30 );
			this.wbrgTrackBar.Height = 24;
			this.wbrgTrackBar.TickStyle = TickStyle.None;
			this.wbfaTrackBar.Location = new Point(wbfaTrackBar.Location.X, 30 );
			this.wbfaTrackBar.Height = 24;
			this.wbfaTrackBar.TickStyle = TickStyle.None;
			this.wbfrTrackBar.Location = new Point(wbfrTrackBar.Location.X, 30 );
			this.wbfrTrackBar.Height = 24;
			this.wbfrTrackBar.TickStyle = TickStyle.None;
			this.hflimTrackBar.Location = new Point(hflimTrackBar.Location.X, 30 );
			this.hflimTrackBar.Height = 24;
			this.hflimTrackBar.TickStyle = TickStyle.None;

			this.aingainTrackBar.Location = new Point(aingainTrackBar.Location.X, 30);
			this.aingainTrackBar.Height = 24;
			this.aingainTrackBar.TickStyle = TickStyle.None;
			this.alogoutTrackBar.Location = new Point(alogoutTrackBar.Location.X, 30);
			this.alogoutTrackBar.Height = 24;
			this.alogoutTrackBar.TickStyle = TickStyle.None;
			this.easyCaptureRangeTrackBar.Location = new Point(easyCaptureRangeTrackBar.Location.X, 30);
			this.easyCaptureRangeTrackBar.Height = 24;
			this.easyCaptureRangeTrackBar.TickStyle = TickStyle.None;
			// The easy correction bars sit at 30, 95 and 160, stacked 65 pixels apart within their
			// group.
			this.easyCorrectionTrackBar.Location = new Point(easyCorrectionTrackBar.Location.X, 95);
			this.easyCorrectionTrackBar.Height = 24;
			this.easyCorrectionTrackBar.TickStyle = TickStyle.None;
			this.easyCorrectionSpeedTrackBar.Location = new Point(easyCorrectionSpeedTrackBar.Location.X, 160);
			this.easyCorrectionSpeedTrackBar.Height = 24;
			this.easyCorrectionSpeedTrackBar.TickStyle = TickStyle.None;

			this.easyLoudnessTrackBar.Location = new Point(easyLoudnessTrackBar.Location.X, 30);
			this.easyLoudnessTrackBar.Height = 24;
			this.easyLoudnessTrackBar.TickStyle = TickStyle.None;
			this.easyAingainTrackBar.Location = new Point(easyAingainTrackBar.Location.X, 35);
			this.easyAingainTrackBar.Height = 24;
			this.easyAingainTrackBar.TickStyle = TickStyle.None;
			this.easyDingainTrackBar.Location = new Point(easyDingainTrackBar.Location.X, 90);
			this.easyDingainTrackBar.Height = 24;
			this.easyDingainTrackBar.TickStyle = TickStyle.None;
			this.easyAlogoutTrackBar.Location = new Point(easyAlogoutTrackBar.Location.X, 35);
			this.easyAlogoutTrackBar.Height = 24;
			this.easyAlogoutTrackBar.TickStyle = TickStyle.None;
			this.easyAesoutTrackBar.Location = new Point(easyAesoutTrackBar.Location.X, 90);
			this.easyAesoutTrackBar.Height = 24;
			this.easyAesoutTrackBar.TickStyle = TickStyle.None;			
		}

		private void ApplySkinCustomizations()
		{
			// Meter panels are excluded from skin decoration by window handle, so the skin does
			// not repaint them.
			skin.DoNotDecorate(inputLeftPanel.Handle.ToInt32());
			skin.DoNotDecorate(inputRightPanel.Handle.ToInt32());
			skin.DoNotDecorate(agcLeftPanel.Handle.ToInt32());
			skin.DoNotDecorate(agcRightPanel.Handle.ToInt32());
			skin.DoNotDecorate(compLeftPanel.Handle.ToInt32());
			skin.DoNotDecorate(compRightPanel.Handle.ToInt32());
			skin.DoNotDecorate(limitLeftPanel.Handle.ToInt32());
			skin.DoNotDecorate(limitRightPanel.Handle.ToInt32());
			skin.DoNotDecorate(outputLeftPanel.Handle.ToInt32());
			skin.DoNotDecorate(outputRightPanel.Handle.ToInt32());
			// Meter captions, slider value labels and several panels are handed to the skin with
			// the same DecorateAs argument so they share one decoration.
			skin.DecorateAs(inputMeterLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(agcMeterLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(compMeterLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(limitMeterLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(outputMeterLabel.Handle.ToInt32(), 25);
			// Section labels move 3 pixels right in the skinned layout; running this twice would
			// shift them again.
			this.inputLabel.Location = new Point(inputLabel.Location.X + 3, inputLabel.Location.Y);
			this.outputLabel.Location = new Point(outputLabel.Location.X + 3, outputLabel.Location.Y);
			this.agcLabel.Location = new Point(agcLabel.Location.X + 3, agcLabel.Location.Y);
			this.compLabel.Location = new Point(compLabel.Location.X + 3, compLabel.Location.Y);
			this.limitLabel.Location = new Point(limitLabel.Location.X + 3, limitLabel.Location.Y);
			skin.DecorateAs(agcaSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(agcrSliderLabel.Handle.ToInt32(), 25);

			skin.DecorateAs(agcagSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(agcrgSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(agcmaxgSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(agcgateSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(agcpslopSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(agcnslopSliderLabel.Handle.ToInt32(), 25);

			skin.DecorateAs(cmpaSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(cmprSliderLabel.Handle.ToInt32(), 25);

			skin.DecorateAs(wbdriveSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(wblimSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(wbgateSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(wbfahSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(wbfrhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(wbsahSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(wbsrhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(wbrghSliderLabel.Handle.ToInt32(), 25);

			skin.DecorateAs (limiterAdvancePanel.Handle.ToInt32(), 25);
			skin.DecorateAs (limiterAdvancedBack.Handle.ToInt32(), 25);

			skin.DecorateAs(hflimhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(dingainhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(aesouthSliderLabel.Handle.ToInt32(), 25);

			skin.DecorateAs(aingainhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs(alogouthSliderLabel.Handle.ToInt32(), 25);

			skin.DecorateAs(hpfilnoSliderLabel.Handle.ToInt32(), 25);

			skin.DecorateAs (presetText.Handle.ToInt32(), 25);

			skin.DecorateAs(easyCorrectionhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs (easyCorrectionSpeedhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs (easyCaptureRangehSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs (easyLoudnesshSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs (easyAingainhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs (easyDingainhSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs (easyAlogouthSliderLabel.Handle.ToInt32(), 25);
			skin.DecorateAs (easyAesouthSliderLabel.Handle.ToInt32(), 25);

			// Text boxes and the feedback label take the skin's back and fore colours so they
			// blend with the skin.
			menuList.BackColor = Color.FromKnownColor(KnownColor.Control);
			logsTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.skin.DoNotDecorate(this.feedbackLabel.Handle.ToInt32());
            this.feedbackLabel.BackColor = Defaults.Instance.SkinBackColor;
			this.feedbackLabel.ForeColor = Defaults.Instance.SkinForeColor;
			modesTextBox.BackColor = Defaults.Instance.SkinBackColor;
			easyInputSetupTextBox.BackColor = Defaults.Instance.SkinBackColor;
			easyInputSetupTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			easyLoudnessTextBox.BackColor = Defaults.Instance.SkinBackColor;
			easyLoudnessTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			easyCorrectionTextBox.BackColor = Defaults.Instance.SkinBackColor;
			easyCorrectionTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			easyOutputSetupTextBox.BackColor = Defaults.Instance.SkinBackColor;
			easyOutputSetupTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			updateRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
			updateRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			saveCpuRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
			saveCpuRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			changePasswordTextBox.BackColor = Defaults.Instance.SkinBackColor;
			changePasswordTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			this.preempTextBox.BackColor = Defaults.Instance.SkinBackColor;
			this.preempTextBox.ForeColor = Defaults.Instance.SkinForeColor;
			skin.DecorateAs (manualsPanelBack.Handle.ToInt32(), 25);
			skin.DecorateAs (manualsPanelFront.Handle.ToInt32(), 25);
			// Lets apply now, shall we.
			skin.UpdateControl(0);
		}

		/// <summary>    Save CPU Warning Tab
		/// </summary>
		private void InitSaveCpu()
		{
			// The help text is RTF, so it goes into Rtf rather than Text.
			saveCpuRichTextBox.Rtf = help_text.SaveCpu;

			// Setting Checked below raises CheckedChanged; turning Suspend on first keeps those
			// handlers from offering a skin change and restart during startup.
			suspend_update.Suspend = true;
			if (Defaults.Instance.IsSkinned)
                applySkinRadioButton.Checked = true;
			else
				removeSkinRadioButton.Checked = true;
			suspend_update.Suspend = false;
		}

		private void applySkinRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Runs only for a user click that checks this button; the unchecking event of the
			// other button and programmatic changes are ignored.
			if (!suspend_update.Suspend && this.applySkinRadioButton.Checked)
			{
				// This parses as (!IsSkinned) != OriginalSkin, so it is true when IsSkinned equals
				// OriginalSkin: for example, IsSkinned false and OriginalSkin false gives true !=
				// false, so SaveCPU is consulted.
				if (!Defaults.Instance.IsSkinned != Defaults.Instance.OriginalSkin)
				{
					SaveCPU save = new SaveCPU(this, help_text);
					// If SaveCPU.ApplySkin returns true, the setting is saved and the app shuts
					// down and restarts so the skin takes effect from startup.
					if (save.ApplySkin())
					{
						Defaults.Instance.IsSkinned = true;
						ShutDown(ExitType.Restart);
						System.Windows.Forms.Application.Restart();
					}
				}
				// Reached when the restart is skipped, so the preference is still recorded without
				// restarting.
				Defaults.Instance.IsSkinned = true;
			}
		}

		private void removeSkinRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!suspend_update.Suspend && this.removeSkinRadioButton.Checked)
			{
				// Same test as the apply handler: SaveCPU is consulted only when the current
				// setting equals the one the app started with.
				if (!Defaults.Instance.IsSkinned != Defaults.Instance.OriginalSkin)
				{
					SaveCPU save = new SaveCPU(this, help_text);
					if (save.RemoveSkin())
					{
						Defaults.Instance.IsSkinned = false;
						ShutDown(ExitType.Restart);
						System.Windows.Forms.Application.Restart();
					}
				}
				// Reached when the restart is skipped, so the unskinned preference is recorded
				// without restarting.
				Defaults.Instance.IsSkinned = false;
			}
		}

		private void fps25RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires for both the button being checked and the one being cleared;
			// only the newly checked button acts.
			if (fps25RadioButton.Checked)
			{
				coms.MeterSpeed = "m 1 2";
				// The tick is in milliseconds per frame: 1000 / 40 gives 25 frames per second,
				// matching the value passed to UpdateSpeed.
				coms.TickFrequency = 40;
				// When suspended, only local settings change, so loading a saved speed neither
				// restarts the meter stream nor saves the default again.
				if (!suspend_update.Suspend)
				{
					coms.RestartBars();
					Defaults.Instance.Meterspeed = MeterSpeed.Fps25;
				}
				// The local bar refresh rate is always updated, even while suspended, so the
				// display follows the selected speed.
				bars_update.UpdateSpeed(25);
			}
		}

		private void fps17RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (fps17RadioButton.Checked)
			{
				coms.MeterSpeed = "m 1 3";
				// 1000 / 60 is about 16.7, shown here as 17 frames per second.
				coms.TickFrequency = 60;
				if (!suspend_update.Suspend)
				{
					coms.RestartBars();
					Defaults.Instance.Meterspeed = MeterSpeed.Fps17;
				}
				bars_update.UpdateSpeed(17);
			}
		}

		private void fps12RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (fps12RadioButton.Checked)
			{
				coms.MeterSpeed = "m 1 4";
				// 1000 / 80 is 12.5, shown here as 12 frames per second.
				coms.TickFrequency = 80;
				if (!suspend_update.Suspend)
				{
					coms.RestartBars();
					Defaults.Instance.Meterspeed = MeterSpeed.Fps12;
				}
				bars_update.UpdateSpeed(12);
			}
		}

		private void fps3RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (fps3RadioButton.Checked)
			{
				coms.MeterSpeed = "m 1 10";
				// 1000 / 333 is about 3 frames per second.
				coms.TickFrequency = 333;
				if (!suspend_update.Suspend)
				{
					coms.RestartBars();
					Defaults.Instance.Meterspeed = MeterSpeed.Fps3;
				}
				bars_update.UpdateSpeed(3);
			}
		}

		#endregion
		
		#region Menu and Menu Navigation

		private void menuList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			string name = e.Node.Text;
			// The outer loop only checks that some group box caption matches the node text; if
			// none does, such as for a parent node with no section, the visible box stays as it
			// is.
			foreach(GroupBox gb in control_list)
			{
				if (gb.Text.Equals(name))
				{
					// Shows every box whose caption matches and hides the rest, so LastMenuBox
					// ends up as the last match in control_list order.
					foreach (GroupBox g in control_list)
					{
						if (g.Text.Equals(name))
						{
							if (!g.Visible)
								g.Show();
							last_groupbox.LastMenuBox = g;
						}
						else
						{
							g.Hide();
						}
					}
					// Stops the outer search once the show and hide pass has run, so that pass
					// happens at most once.
					break;
				}
			}
		}

		private void SelectMenuNode(string parent, string child)
		{
			// Searches only top-level nodes and their direct children; deeper nodes are never
			// found.
			foreach (TreeNode p in menuList.Nodes)
			{
				if (p.Text.Equals(parent))
				{
					foreach (TreeNode chld in p.Nodes)
					{
						if (chld.Text.Equals(child))
						{
							// Setting SelectedNode raises the TreeView AfterSelect event, so
							// menuList_AfterSelect then switches the visible group box.
							this.menuList.SelectedNode = chld;
							// This break exits only the inner loop, so the outer loop keeps
							// scanning, and with duplicate parent names the last match wins.
							break;
						}
					}
				}
			}
		}
		#endregion
	}
}
