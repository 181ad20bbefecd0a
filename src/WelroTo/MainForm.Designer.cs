namespace WelroTo
{
    partial class MainForm
    {
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.GBAGCBasic = new System.Windows.Forms.GroupBox();
            this.agcrgPanel = new System.Windows.Forms.GroupBox();
            this.agcrgTextBox = new System.Windows.Forms.TextBox();
            this.agcrgSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcrgLabel = new System.Windows.Forms.Label();
            this.agcrgTrackBar = new System.Windows.Forms.TrackBar();
            this.agcagPanel = new System.Windows.Forms.GroupBox();
            this.agcagTextBox = new System.Windows.Forms.TextBox();
            this.agcagSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcagTrackBar = new System.Windows.Forms.TrackBar();
            this.agcagLabel = new System.Windows.Forms.Label();
            this.agcrPanel = new System.Windows.Forms.GroupBox();
            this.agcrTextBox = new System.Windows.Forms.TextBox();
            this.agcrSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcrTrackBar = new System.Windows.Forms.TrackBar();
            this.agcrLabel = new System.Windows.Forms.Label();
            this.agcaPanel = new System.Windows.Forms.GroupBox();
            this.agcaTextBox = new System.Windows.Forms.TextBox();
            this.agcaSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcaTrackBar = new System.Windows.Forms.TrackBar();
            this.agcaLabel = new System.Windows.Forms.Label();
            this.GBConnections = new System.Windows.Forms.GroupBox();
            this.connectionsPanel = new System.Windows.Forms.GroupBox();
            this.portDefaultsGroupBox = new System.Windows.Forms.GroupBox();
            this.dataBitsLabel = new System.Windows.Forms.Label();
            this.stopbitsLabel = new System.Windows.Forms.Label();
            this.parityLabel = new System.Windows.Forms.Label();
            this.handshakeLabel = new System.Windows.Forms.Label();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.baudrateLabel = new System.Windows.Forms.Label();
            this.connectionsButtonGroupBox = new System.Windows.Forms.GroupBox();
            this.selectUsbButton = new System.Windows.Forms.Button();
            this.rescanPortsButton = new System.Windows.Forms.Button();
            this.comportComboBox = new System.Windows.Forms.ComboBox();
            this.comportLabel = new System.Windows.Forms.Label();
            this.GBPresets = new System.Windows.Forms.GroupBox();
            this.unloadGroupBox = new System.Windows.Forms.GroupBox();
            this.presetNameTextBox = new System.Windows.Forms.TextBox();
            this.loadSetupCheckBox = new System.Windows.Forms.CheckBox();
            this.factoryPresetButton0 = new System.Windows.Forms.Button();
            this.presetNameLabel = new System.Windows.Forms.Label();
            this.saveToFileButton = new System.Windows.Forms.Button();
            this.presetTextPanel = new System.Windows.Forms.GroupBox();
            this.presetText = new EvnoTra.Controls.PresetPanelText();
            this.GBAGCAdvanced = new System.Windows.Forms.GroupBox();
            this.ituGroupBox = new System.Windows.Forms.GroupBox();
            this.ituOffRadioButton = new System.Windows.Forms.RadioButton();
            this.ituOnRadioButton = new System.Windows.Forms.RadioButton();
            this.ituLabel = new System.Windows.Forms.Label();
            this.agcnslopPanel = new System.Windows.Forms.GroupBox();
            this.agcnslopSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcnslopLabel = new System.Windows.Forms.Label();
            this.agcnslopTrackBar = new System.Windows.Forms.TrackBar();
            this.agcpslopPanel = new System.Windows.Forms.GroupBox();
            this.agcpslopSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcpslopLabel = new System.Windows.Forms.Label();
            this.agcpslopTrackBar = new System.Windows.Forms.TrackBar();
            this.agcmaxgPanel = new System.Windows.Forms.GroupBox();
            this.agcmaxgTextBox = new System.Windows.Forms.TextBox();
            this.agcmaxgSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcmaxgLabel = new System.Windows.Forms.Label();
            this.agcmaxgTrackBar = new System.Windows.Forms.TrackBar();
            this.agcgatePanel = new System.Windows.Forms.GroupBox();
            this.agcgateTextBox = new System.Windows.Forms.TextBox();
            this.agcgateSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.agcgateLabel = new System.Windows.Forms.Label();
            this.agcgateTrackBar = new System.Windows.Forms.TrackBar();
            this.agcmodePanel = new System.Windows.Forms.GroupBox();
            this.agcmodeRadioButtonNorm = new System.Windows.Forms.RadioButton();
            this.agcmodeLabel = new System.Windows.Forms.Label();
            this.agcmodeRadioButtonMid = new System.Windows.Forms.RadioButton();
            this.agcmodeRadioButtonOff = new System.Windows.Forms.RadioButton();
            this.agcmodeRadioButtonLow = new System.Windows.Forms.RadioButton();
            this.agcmodeRadioButtonHigh = new System.Windows.Forms.RadioButton();
            this.GBCompressor = new System.Windows.Forms.GroupBox();
            this.cmpaPanel = new System.Windows.Forms.GroupBox();
            this.cmpaSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.cmpaLabel = new System.Windows.Forms.Label();
            this.cmpaTrackBar = new System.Windows.Forms.TrackBar();
            this.cmprPanel = new System.Windows.Forms.GroupBox();
            this.cmprSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.cmprLabel = new System.Windows.Forms.Label();
            this.cmprTrackBar = new System.Windows.Forms.TrackBar();
            this.cmponPanel = new System.Windows.Forms.GroupBox();
            this.cmponLabel = new System.Windows.Forms.Label();
            this.cmponCheckBox = new System.Windows.Forms.CheckBox();
            this.GBLimiterBasic = new System.Windows.Forms.GroupBox();
            this.kneeGroupBox = new System.Windows.Forms.GroupBox();
            this.kneeLabel = new System.Windows.Forms.Label();
            this.softKneeRadioButton = new System.Windows.Forms.RadioButton();
            this.hardKneeRadioButton = new System.Windows.Forms.RadioButton();
            this.wblimPanel = new System.Windows.Forms.GroupBox();
            this.wblimTextBox = new System.Windows.Forms.TextBox();
            this.wblimSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.wblimTrackBar = new System.Windows.Forms.TrackBar();
            this.wblimLabel = new System.Windows.Forms.Label();
            this.wbgatePanel = new System.Windows.Forms.GroupBox();
            this.wbgateTextBox = new System.Windows.Forms.TextBox();
            this.wbgateSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.wbgateTrackBar = new System.Windows.Forms.TrackBar();
            this.wbgateLabel = new System.Windows.Forms.Label();
            this.wbdrivePanel = new System.Windows.Forms.GroupBox();
            this.wbdriveTextBox = new System.Windows.Forms.TextBox();
            this.wbdriveSliderLabel = new EvnoTra.Controls.VSliderLabel();
            this.wbdriveLabel = new System.Windows.Forms.Label();
            this.wbdriveTrackBar = new System.Windows.Forms.TrackBar();
            this.limmodePanel = new System.Windows.Forms.GroupBox();
            this.limmodeLabel = new System.Windows.Forms.Label();
            this.limmodeOffRadioButton = new System.Windows.Forms.RadioButton();
            this.limmodeWbhfRadioButton = new System.Windows.Forms.RadioButton();
            this.limmodeWbRadioButton = new System.Windows.Forms.RadioButton();
            this.GBLimiterAdvanced = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.limiterAdvancedBack = new System.Windows.Forms.Panel();
            this.limiterAdvancePanel = new System.Windows.Forms.Panel();
            this.wbsrPanel = new System.Windows.Forms.GroupBox();
            this.wbsrLabel = new System.Windows.Forms.Label();
            this.wbsrhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.wbsrTextBox = new System.Windows.Forms.TextBox();
            this.wbsrTrackBar = new System.Windows.Forms.TrackBar();
            this.wbrgPanel = new System.Windows.Forms.GroupBox();
            this.wbrghSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.wbrgTextBox = new System.Windows.Forms.TextBox();
            this.wbrgLabel = new System.Windows.Forms.Label();
            this.wbrgTrackBar = new System.Windows.Forms.TrackBar();
            this.wbsaPanel = new System.Windows.Forms.GroupBox();
            this.wbsaLabel = new System.Windows.Forms.Label();
            this.wbsahSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.wbsaTextBox = new System.Windows.Forms.TextBox();
            this.wbsaTrackBar = new System.Windows.Forms.TrackBar();
            this.wbfrPanel = new System.Windows.Forms.GroupBox();
            this.wbfrLabel = new System.Windows.Forms.Label();
            this.wbfrhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.wbfrTextBox = new System.Windows.Forms.TextBox();
            this.wbfrTrackBar = new System.Windows.Forms.TrackBar();
            this.wbfaPanel = new System.Windows.Forms.GroupBox();
            this.wbfahSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.wbfaTextBox = new System.Windows.Forms.TextBox();
            this.wbfaLabel = new System.Windows.Forms.Label();
            this.wbfaTrackBar = new System.Windows.Forms.TrackBar();
            this.GBLimiterHF = new System.Windows.Forms.GroupBox();
            this.hflimPanel = new System.Windows.Forms.GroupBox();
            this.hflimhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.hflimTextBox = new System.Windows.Forms.TextBox();
            this.hflimLabel = new System.Windows.Forms.Label();
            this.hflimTrackBar = new System.Windows.Forms.TrackBar();
            this.hfrPanel = new System.Windows.Forms.GroupBox();
            this.hfrLabel = new System.Windows.Forms.Label();
            this.hfrSlowRadioButton = new System.Windows.Forms.RadioButton();
            this.hfrFastRadioButton = new System.Windows.Forms.RadioButton();
            this.hfrMediumRadioButton = new System.Windows.Forms.RadioButton();
            this.GBInput = new System.Windows.Forms.GroupBox();
            this.dingainPanel = new System.Windows.Forms.GroupBox();
            this.dingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.dingainTextBox = new System.Windows.Forms.TextBox();
            this.dingainLabel = new System.Windows.Forms.Label();
            this.dingainTrackBar = new System.Windows.Forms.TrackBar();
            this.aingainPanel = new System.Windows.Forms.GroupBox();
            this.aingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.aingainTextBox = new System.Windows.Forms.TextBox();
            this.aingainLabel = new System.Windows.Forms.Label();
            this.aingainTrackBar = new System.Windows.Forms.TrackBar();
            this.hpfilnoPanel = new System.Windows.Forms.GroupBox();
            this.hpfilnoSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.hpfilnoLabel = new System.Windows.Forms.Label();
            this.hpfilnoTrackBar = new System.Windows.Forms.TrackBar();
            this.rate88Panel = new System.Windows.Forms.GroupBox();
            this.rate88Label = new System.Windows.Forms.Label();
            this.rate88zeroRadioButton = new System.Windows.Forms.RadioButton();
            this.rate88oneRadioButton = new System.Windows.Forms.RadioButton();
            this.aesinPanel = new System.Windows.Forms.GroupBox();
            this.aesinLabel = new System.Windows.Forms.Label();
            this.aesinAnalogRadioButton = new System.Windows.Forms.RadioButton();
            this.aesinDigitalRadioButton = new System.Windows.Forms.RadioButton();
            this.GBOutput = new System.Windows.Forms.GroupBox();
            this.aesoutPanel = new System.Windows.Forms.GroupBox();
            this.aesouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.aesoutTextBox = new System.Windows.Forms.TextBox();
            this.aesoutLabel = new System.Windows.Forms.Label();
            this.aesoutTrackBar = new System.Windows.Forms.TrackBar();
            this.halfoutPanel = new System.Windows.Forms.GroupBox();
            this.halfoutLabel = new System.Windows.Forms.Label();
            this.halfoutFullRadioButton = new System.Windows.Forms.RadioButton();
            this.halfoutHalfRadioButton = new System.Windows.Forms.RadioButton();
            this.alogoutPanel = new System.Windows.Forms.GroupBox();
            this.alogouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.alogoutTextBox = new System.Windows.Forms.TextBox();
            this.alogoutLabel = new System.Windows.Forms.Label();
            this.alogoutTrackBar = new System.Windows.Forms.TrackBar();
            this.GBPreemp = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.preempPanel = new System.Windows.Forms.GroupBox();
            this.preempLabel = new System.Windows.Forms.Label();
            this.preempOffRadioButton = new System.Windows.Forms.RadioButton();
            this.preempOnRadioButton = new System.Windows.Forms.RadioButton();
            this.preempHelpGroupBox = new System.Windows.Forms.GroupBox();
            this.preempTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.t50usPanel = new System.Windows.Forms.GroupBox();
            this.t50usLabel = new System.Windows.Forms.Label();
            this.t75usRadioButton = new System.Windows.Forms.RadioButton();
            this.t50usRadioButton = new System.Windows.Forms.RadioButton();
            this.GBSystem = new System.Windows.Forms.GroupBox();
            this.linkPanel = new System.Windows.Forms.GroupBox();
            this.linkLabel = new System.Windows.Forms.Label();
            this.linkMonoRadioButton = new System.Windows.Forms.RadioButton();
            this.linkStereoRadioButton = new System.Windows.Forms.RadioButton();
            this.GBLogs = new System.Windows.Forms.GroupBox();
            this.logsTextBoxPanel = new System.Windows.Forms.GroupBox();
            this.logsTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.logsComboBox = new System.Windows.Forms.ComboBox();
            this.logsMessageLabel = new System.Windows.Forms.Label();
            this.GBLogin = new System.Windows.Forms.GroupBox();
            this.logoutButton = new System.Windows.Forms.Button();
            this.loginPanel = new System.Windows.Forms.GroupBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.loginLabel = new System.Windows.Forms.Label();
            this.loginTextBox = new System.Windows.Forms.TextBox();
            this.loginErrorLabel = new System.Windows.Forms.Label();
            this.GBAbout = new System.Windows.Forms.GroupBox();
            this.aboutPanel = new System.Windows.Forms.GroupBox();
            this.visitGroupBox = new System.Windows.Forms.GroupBox();
            this.selrolioLinkLabel = new System.Windows.Forms.LinkLabel();
            this.visitLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.aboutLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.aboutRevisionPanel = new System.Windows.Forms.GroupBox();
            this.dspDateLabel = new System.Windows.Forms.Label();
            this.dspRevisionLabel = new System.Windows.Forms.Label();
            this.aboutProcessorPanel = new System.Windows.Forms.GroupBox();
            this.aboutDspLabel = new System.Windows.Forms.Label();
            this.aboutControllerLabel = new System.Windows.Forms.Label();
            this.aboutTitlePanel = new System.Windows.Forms.GroupBox();
            this.controllerVersionLabel = new System.Windows.Forms.Label();
            this.aboutDateLabel = new System.Windows.Forms.Label();
            this.aboutTitleLabel = new System.Windows.Forms.Label();
            this.connect_btn = new System.Windows.Forms.Button();
            this.menu_btn = new System.Windows.Forms.Button();
            this.openPresetButton = new System.Windows.Forms.Button();
            this.customPresetTextBox1 = new System.Windows.Forms.TextBox();
            this.customPresetLabel = new System.Windows.Forms.Label();
            this.customPresetRadioButton3 = new System.Windows.Forms.RadioButton();
            this.customPresetRadioButton2 = new System.Windows.Forms.RadioButton();
            this.customPresetTextBox3 = new System.Windows.Forms.TextBox();
            this.customPresetTextBox2 = new System.Windows.Forms.TextBox();
            this.customPresetRadioButton1 = new System.Windows.Forms.RadioButton();
            this.outputLeftPanel = new System.Windows.Forms.Panel();
            this.outputRightPanel = new System.Windows.Forms.Panel();
            this.outputLabel = new System.Windows.Forms.Label();
            this.outputRightLabel = new System.Windows.Forms.Label();
            this.outputLeftLabel = new System.Windows.Forms.Label();
            this.limitRightPanel = new System.Windows.Forms.Panel();
            this.limitLeftPanel = new System.Windows.Forms.Panel();
            this.limitLabel = new System.Windows.Forms.Label();
            this.limitRightLabel = new System.Windows.Forms.Label();
            this.limitLeftLabel = new System.Windows.Forms.Label();
            this.compRightPanel = new System.Windows.Forms.Panel();
            this.compLeftPanel = new System.Windows.Forms.Panel();
            this.compLabel = new System.Windows.Forms.Label();
            this.compRightLabel = new System.Windows.Forms.Label();
            this.compLeftLabel = new System.Windows.Forms.Label();
            this.agcRightPanel = new System.Windows.Forms.Panel();
            this.agcLeftPanel = new System.Windows.Forms.Panel();
            this.agcLabel = new System.Windows.Forms.Label();
            this.agcRightLabel = new System.Windows.Forms.Label();
            this.agcLeftLabel = new System.Windows.Forms.Label();
            this.inputLeftPanel = new System.Windows.Forms.Panel();
            this.inputRightPanel = new System.Windows.Forms.Panel();
            this.inputLabel = new System.Windows.Forms.Label();
            this.InputRightLabel = new System.Windows.Forms.Label();
            this.InputLeftLabel = new System.Windows.Forms.Label();
            this.menuListPanel = new System.Windows.Forms.GroupBox();
            this.menuList = new System.Windows.Forms.TreeView();
            this.easyLoudnessControlsGroupBox = new System.Windows.Forms.GroupBox();
            this.easyLoudnesshSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyLoudnessLabel = new System.Windows.Forms.Label();
            this.easyLoudnessTrackBar = new System.Windows.Forms.TrackBar();
            this.echoPanel = new System.Windows.Forms.GroupBox();
            this.feedbackLabel = new System.Windows.Forms.Label();
            this.commandEchoLabel = new System.Windows.Forms.Label();
            this.customPresetPanel = new System.Windows.Forms.GroupBox();
            this.customPresetRadioButton4 = new System.Windows.Forms.RadioButton();
            this.customPresetTextBox4 = new System.Windows.Forms.TextBox();
            this.customPresetRadioButton5 = new System.Windows.Forms.RadioButton();
            this.customPresetTextBox5 = new System.Windows.Forms.TextBox();
            this.metersGroupBox = new System.Windows.Forms.GroupBox();
            this.OutputPanel = new System.Windows.Forms.GroupBox();
            this.outputMeterLabel = new EvnoTra.Controls.MeterLabel();
            this.LimitPanel = new System.Windows.Forms.GroupBox();
            this.limitMeterLabel = new EvnoTra.Controls.MeterLabel();
            this.CompressorPanel = new System.Windows.Forms.GroupBox();
            this.compMeterLabel = new EvnoTra.Controls.MeterLabel();
            this.AGCPanel = new System.Windows.Forms.GroupBox();
            this.agcMeterLabel = new EvnoTra.Controls.MeterLabel();
            this.InputPanel = new System.Windows.Forms.GroupBox();
            this.inputMeterLabel = new EvnoTra.Controls.MeterLabel();
            this.statusGroupBox = new System.Windows.Forms.GroupBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.connectedGroupBox = new System.Windows.Forms.GroupBox();
            this.connectedLabel = new System.Windows.Forms.Label();
            this.disconnectedPictureBox = new System.Windows.Forms.PictureBox();
            this.connectedPictureBox = new System.Windows.Forms.PictureBox();
            this.GBPassword = new System.Windows.Forms.GroupBox();
            this.changePassPanel = new System.Windows.Forms.GroupBox();
            this.loginStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.loginStatusLabel = new System.Windows.Forms.Label();
            this.changePassGroupBox = new System.Windows.Forms.GroupBox();
            this.oldPassTextBox = new System.Windows.Forms.TextBox();
            this.oldPassLabel = new System.Windows.Forms.Label();
            this.changePassLabel = new System.Windows.Forms.Label();
            this.newPassLabel = new System.Windows.Forms.Label();
            this.newPassTextBox = new System.Windows.Forms.TextBox();
            this.changePassButton = new System.Windows.Forms.Button();
            this.retypePassLabel = new System.Windows.Forms.Label();
            this.retypePassTextBox = new System.Windows.Forms.TextBox();
            this.changePassHelpGroupBox = new System.Windows.Forms.GroupBox();
            this.changePasswordTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.logcheckLabel = new System.Windows.Forms.Label();
            this.loggedoutPictureBox = new System.Windows.Forms.PictureBox();
            this.loggedinPictureBox = new System.Windows.Forms.PictureBox();
            this.undoButton = new System.Windows.Forms.Button();
            this.GBModes = new System.Windows.Forms.GroupBox();
            this.modesButtonGroupBox = new System.Windows.Forms.GroupBox();
            this.modesTextGroupBox = new System.Windows.Forms.GroupBox();
            this.modesTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.modesButton = new System.Windows.Forms.Button();
            this.GBEasyAudioCorrection = new System.Windows.Forms.GroupBox();
            this.easyAudioCorrectionGroupBox = new System.Windows.Forms.GroupBox();
            this.easyAudioCorrectionControlsGroupBox = new System.Windows.Forms.GroupBox();
            this.easyCaptureRangehSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyCorrectionSpeedhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyCaptureRangeLabel = new System.Windows.Forms.Label();
            this.easyCorrectionhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyCaptureRangeTrackBar = new System.Windows.Forms.TrackBar();
            this.easyCorrectionLabel = new System.Windows.Forms.Label();
            this.easyCorrectionSpeedLabel = new System.Windows.Forms.Label();
            this.easyCorrectionSpeedTrackBar = new System.Windows.Forms.TrackBar();
            this.easyCorrectionTrackBar = new System.Windows.Forms.TrackBar();
            this.easyAudioCorrectionTextGroupBox = new System.Windows.Forms.GroupBox();
            this.easyCorrectionTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.GBEasyInputSetup = new System.Windows.Forms.GroupBox();
            this.easyInputSetupGroupBox = new System.Windows.Forms.GroupBox();
            this.easyLinkGroupBox = new System.Windows.Forms.GroupBox();
            this.easyLinkLabel = new System.Windows.Forms.Label();
            this.easyLinkMonoRadioButton = new System.Windows.Forms.RadioButton();
            this.easyLinkStereoRadioButton = new System.Windows.Forms.RadioButton();
            this.easyRate88GroupBox = new System.Windows.Forms.GroupBox();
            this.easyRate88Label = new System.Windows.Forms.Label();
            this.easyRate88ZeroRadioButton = new System.Windows.Forms.RadioButton();
            this.easyRate88OneRadioButton = new System.Windows.Forms.RadioButton();
            this.easyInputSetupTextGroupBox = new System.Windows.Forms.GroupBox();
            this.easyInputSetupTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.easyInputSetupControlsGroupBox = new System.Windows.Forms.GroupBox();
            this.easyDingainTextBox = new System.Windows.Forms.TextBox();
            this.easyAingainTextBox = new System.Windows.Forms.TextBox();
            this.easyAingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyDingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyAingainTrackBar = new System.Windows.Forms.TrackBar();
            this.easyAingainLabel = new System.Windows.Forms.Label();
            this.easyDingainLabel = new System.Windows.Forms.Label();
            this.easyDingainTrackBar = new System.Windows.Forms.TrackBar();
            this.easyAesinGroupBox = new System.Windows.Forms.GroupBox();
            this.easyAesinLabel = new System.Windows.Forms.Label();
            this.easyAesinAnalogRadioButton = new System.Windows.Forms.RadioButton();
            this.easyAesinDigitalRadioButton = new System.Windows.Forms.RadioButton();
            this.GBEasyOutputSetup = new System.Windows.Forms.GroupBox();
            this.outputSetupGroupBox = new System.Windows.Forms.GroupBox();
            this.easyOutputSetupTextGroupBox = new System.Windows.Forms.GroupBox();
            this.easyOutputSetupTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.easyTimeConstantGroupBox = new System.Windows.Forms.GroupBox();
            this.easy50usRadioButton = new System.Windows.Forms.RadioButton();
            this.easy75usRadioButton = new System.Windows.Forms.RadioButton();
            this.easyt50usLabel = new System.Windows.Forms.Label();
            this.easyHalfoutGroupBox = new System.Windows.Forms.GroupBox();
            this.easyHalfoutLabel = new System.Windows.Forms.Label();
            this.easyHalfoutFullRadioButton = new System.Windows.Forms.RadioButton();
            this.easyHalfoutHalfRadioButton = new System.Windows.Forms.RadioButton();
            this.easyOutputSetupControlsGroupBox = new System.Windows.Forms.GroupBox();
            this.easyAesoutTextBox = new System.Windows.Forms.TextBox();
            this.easyAlogoutTextBox = new System.Windows.Forms.TextBox();
            this.easyAesouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyAesoutTrackBar = new System.Windows.Forms.TrackBar();
            this.easyAlogouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            this.easyAesoutLabel = new System.Windows.Forms.Label();
            this.easyAlogoutLabel = new System.Windows.Forms.Label();
            this.easyAlogoutTrackBar = new System.Windows.Forms.TrackBar();
            this.easyLimmodeGroupBox = new System.Windows.Forms.GroupBox();
            this.easyLimmodeLabel = new System.Windows.Forms.Label();
            this.easyLimmodeFMRadioButton = new System.Windows.Forms.RadioButton();
            this.easyLimmodeStudioRadioButton = new System.Windows.Forms.RadioButton();
            this.GBEasyAudioLoudness = new System.Windows.Forms.GroupBox();
            this.easyLoudnessGroupBox = new System.Windows.Forms.GroupBox();
            this.easyLoudnessTextGroupBox = new System.Windows.Forms.GroupBox();
            this.easyLoudnessTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.factoryPresetButton2 = new System.Windows.Forms.Button();
            this.factoryPresetButton6 = new System.Windows.Forms.Button();
            this.factoryPresetButton7 = new System.Windows.Forms.Button();
            this.factoryPresetButton3 = new System.Windows.Forms.Button();
            this.factoryPresetButton1 = new System.Windows.Forms.Button();
            this.factoryPresetButton5 = new System.Windows.Forms.Button();
            this.factoryPresetButton8 = new System.Windows.Forms.Button();
            this.factoryPresetButton4 = new System.Windows.Forms.Button();
            this.factoryPresetLabel = new System.Windows.Forms.Label();
            this.factoryPresetButton9 = new System.Windows.Forms.Button();
            this.factoryPresetPanel = new System.Windows.Forms.GroupBox();
            this.GBConfig = new System.Windows.Forms.GroupBox();
            this.configGroupBox = new System.Windows.Forms.GroupBox();
            this.updateGroupBox = new System.Windows.Forms.GroupBox();
            this.updateHelpGroupBox = new System.Windows.Forms.GroupBox();
            this.updateRichTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.updateDspButton = new System.Windows.Forms.Button();
            this.saveCpuGroupBox = new System.Windows.Forms.GroupBox();
            this.saveCpuRichTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.meterSpeedPanel = new System.Windows.Forms.GroupBox();
            this.fps3RadioButton = new System.Windows.Forms.RadioButton();
            this.fps12RadioButton = new System.Windows.Forms.RadioButton();
            this.meterSpeedLabel = new System.Windows.Forms.Label();
            this.fps17RadioButton = new System.Windows.Forms.RadioButton();
            this.fps25RadioButton = new System.Windows.Forms.RadioButton();
            this.customSkinGroupBox = new System.Windows.Forms.GroupBox();
            this.applySkinRadioButton = new System.Windows.Forms.RadioButton();
            this.removeSkinRadioButton = new System.Windows.Forms.RadioButton();
            this.customSkinLabel = new System.Windows.Forms.Label();
            this.GBHelp = new System.Windows.Forms.GroupBox();
            this.manualLinksGroupBox = new System.Windows.Forms.GroupBox();
            this.manualsPanelBack = new System.Windows.Forms.Panel();
            this.manualsPanelFront = new System.Windows.Forms.Panel();
            this.GBSave = new System.Windows.Forms.GroupBox();
            this.saveButtonGroupBox = new System.Windows.Forms.GroupBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.saveButonLabel = new System.Windows.Forms.Label();
            this.GBAGCBasic.SuspendLayout();
            this.agcrgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcrgTrackBar)).BeginInit();
            this.agcagPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcagTrackBar)).BeginInit();
            this.agcrPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcrTrackBar)).BeginInit();
            this.agcaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcaTrackBar)).BeginInit();
            this.GBConnections.SuspendLayout();
            this.connectionsPanel.SuspendLayout();
            this.portDefaultsGroupBox.SuspendLayout();
            this.connectionsButtonGroupBox.SuspendLayout();
            this.GBPresets.SuspendLayout();
            this.unloadGroupBox.SuspendLayout();
            this.presetTextPanel.SuspendLayout();
            this.GBAGCAdvanced.SuspendLayout();
            this.ituGroupBox.SuspendLayout();
            this.agcnslopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcnslopTrackBar)).BeginInit();
            this.agcpslopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcpslopTrackBar)).BeginInit();
            this.agcmaxgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcmaxgTrackBar)).BeginInit();
            this.agcgatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcgateTrackBar)).BeginInit();
            this.agcmodePanel.SuspendLayout();
            this.GBCompressor.SuspendLayout();
            this.cmpaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmpaTrackBar)).BeginInit();
            this.cmprPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmprTrackBar)).BeginInit();
            this.cmponPanel.SuspendLayout();
            this.GBLimiterBasic.SuspendLayout();
            this.kneeGroupBox.SuspendLayout();
            this.wblimPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wblimTrackBar)).BeginInit();
            this.wbgatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbgateTrackBar)).BeginInit();
            this.wbdrivePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbdriveTrackBar)).BeginInit();
            this.limmodePanel.SuspendLayout();
            this.GBLimiterAdvanced.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.limiterAdvancedBack.SuspendLayout();
            this.limiterAdvancePanel.SuspendLayout();
            this.wbsrPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbsrTrackBar)).BeginInit();
            this.wbrgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbrgTrackBar)).BeginInit();
            this.wbsaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbsaTrackBar)).BeginInit();
            this.wbfrPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbfrTrackBar)).BeginInit();
            this.wbfaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbfaTrackBar)).BeginInit();
            this.GBLimiterHF.SuspendLayout();
            this.hflimPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hflimTrackBar)).BeginInit();
            this.hfrPanel.SuspendLayout();
            this.GBInput.SuspendLayout();
            this.dingainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dingainTrackBar)).BeginInit();
            this.aingainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aingainTrackBar)).BeginInit();
            this.hpfilnoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hpfilnoTrackBar)).BeginInit();
            this.rate88Panel.SuspendLayout();
            this.aesinPanel.SuspendLayout();
            this.GBOutput.SuspendLayout();
            this.aesoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aesoutTrackBar)).BeginInit();
            this.halfoutPanel.SuspendLayout();
            this.alogoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alogoutTrackBar)).BeginInit();
            this.GBPreemp.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.preempPanel.SuspendLayout();
            this.preempHelpGroupBox.SuspendLayout();
            this.t50usPanel.SuspendLayout();
            this.GBSystem.SuspendLayout();
            this.linkPanel.SuspendLayout();
            this.GBLogs.SuspendLayout();
            this.logsTextBoxPanel.SuspendLayout();
            this.GBLogin.SuspendLayout();
            this.loginPanel.SuspendLayout();
            this.GBAbout.SuspendLayout();
            this.aboutPanel.SuspendLayout();
            this.visitGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aboutLogoPictureBox)).BeginInit();
            this.aboutRevisionPanel.SuspendLayout();
            this.aboutProcessorPanel.SuspendLayout();
            this.aboutTitlePanel.SuspendLayout();
            this.menuListPanel.SuspendLayout();
            this.easyLoudnessControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyLoudnessTrackBar)).BeginInit();
            this.echoPanel.SuspendLayout();
            this.customPresetPanel.SuspendLayout();
            this.metersGroupBox.SuspendLayout();
            this.OutputPanel.SuspendLayout();
            this.LimitPanel.SuspendLayout();
            this.CompressorPanel.SuspendLayout();
            this.AGCPanel.SuspendLayout();
            this.InputPanel.SuspendLayout();
            this.statusGroupBox.SuspendLayout();
            this.connectedGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disconnectedPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectedPictureBox)).BeginInit();
            this.GBPassword.SuspendLayout();
            this.changePassPanel.SuspendLayout();
            this.loginStatusGroupBox.SuspendLayout();
            this.changePassGroupBox.SuspendLayout();
            this.changePassHelpGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loggedoutPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggedinPictureBox)).BeginInit();
            this.GBModes.SuspendLayout();
            this.modesButtonGroupBox.SuspendLayout();
            this.modesTextGroupBox.SuspendLayout();
            this.GBEasyAudioCorrection.SuspendLayout();
            this.easyAudioCorrectionGroupBox.SuspendLayout();
            this.easyAudioCorrectionControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyCaptureRangeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyCorrectionSpeedTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyCorrectionTrackBar)).BeginInit();
            this.easyAudioCorrectionTextGroupBox.SuspendLayout();
            this.GBEasyInputSetup.SuspendLayout();
            this.easyInputSetupGroupBox.SuspendLayout();
            this.easyLinkGroupBox.SuspendLayout();
            this.easyRate88GroupBox.SuspendLayout();
            this.easyInputSetupTextGroupBox.SuspendLayout();
            this.easyInputSetupControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyAingainTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyDingainTrackBar)).BeginInit();
            this.easyAesinGroupBox.SuspendLayout();
            this.GBEasyOutputSetup.SuspendLayout();
            this.outputSetupGroupBox.SuspendLayout();
            this.easyOutputSetupTextGroupBox.SuspendLayout();
            this.easyTimeConstantGroupBox.SuspendLayout();
            this.easyHalfoutGroupBox.SuspendLayout();
            this.easyOutputSetupControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyAesoutTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyAlogoutTrackBar)).BeginInit();
            this.easyLimmodeGroupBox.SuspendLayout();
            this.GBEasyAudioLoudness.SuspendLayout();
            this.easyLoudnessGroupBox.SuspendLayout();
            this.easyLoudnessTextGroupBox.SuspendLayout();
            this.factoryPresetPanel.SuspendLayout();
            this.GBConfig.SuspendLayout();
            this.configGroupBox.SuspendLayout();
            this.updateGroupBox.SuspendLayout();
            this.updateHelpGroupBox.SuspendLayout();
            this.saveCpuGroupBox.SuspendLayout();
            this.meterSpeedPanel.SuspendLayout();
            this.customSkinGroupBox.SuspendLayout();
            this.GBHelp.SuspendLayout();
            this.manualLinksGroupBox.SuspendLayout();
            this.manualsPanelBack.SuspendLayout();
            this.GBSave.SuspendLayout();
            this.saveButtonGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBAGCBasic
            // 
            this.GBAGCBasic.Controls.Add(this.agcrgPanel);
            this.GBAGCBasic.Controls.Add(this.agcagPanel);
            this.GBAGCBasic.Controls.Add(this.agcrPanel);
            this.GBAGCBasic.Controls.Add(this.agcaPanel);
            this.GBAGCBasic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAGCBasic.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBAGCBasic.Location = new System.Drawing.Point(172, 215);
            this.GBAGCBasic.Margin = new System.Windows.Forms.Padding(0);
            this.GBAGCBasic.Name = "GBAGCBasic";
            this.GBAGCBasic.Padding = new System.Windows.Forms.Padding(0);
            this.GBAGCBasic.Size = new System.Drawing.Size(615, 275);
            this.GBAGCBasic.TabIndex = 0;
            this.GBAGCBasic.TabStop = false;
            this.GBAGCBasic.Text = "AGC Basic";
            this.GBAGCBasic.Visible = false;
            // 
            // agcrgPanel
            // 
            this.agcrgPanel.Controls.Add(this.agcrgTextBox);
            this.agcrgPanel.Controls.Add(this.agcrgSliderLabel);
            this.agcrgPanel.Controls.Add(this.agcrgLabel);
            this.agcrgPanel.Controls.Add(this.agcrgTrackBar);
            this.agcrgPanel.Location = new System.Drawing.Point(444, 18);
            this.agcrgPanel.Name = "agcrgPanel";
            this.agcrgPanel.Size = new System.Drawing.Size(86, 239);
            this.agcrgPanel.TabIndex = 0;
            this.agcrgPanel.TabStop = false;
            // 
            // agcrgTextBox
            // 
            this.agcrgTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcrgTextBox.Location = new System.Drawing.Point(11, 212);
            this.agcrgTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.agcrgTextBox.Name = "agcrgTextBox";
            this.agcrgTextBox.Size = new System.Drawing.Size(64, 20);
            this.agcrgTextBox.TabIndex = 0;
            this.agcrgTextBox.TabStop = false;
            this.agcrgTextBox.WordWrap = false;
            // 
            // agcrgSliderLabel
            // 
            this.agcrgSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.agcrgSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcrgSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcBasic;
            this.agcrgSliderLabel.Location = new System.Drawing.Point(17, 26);
            this.agcrgSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcrgSliderLabel.MaximumValue = 300;
            this.agcrgSliderLabel.MinimumValue = 0;
            this.agcrgSliderLabel.Name = "agcrgSliderLabel";
            this.agcrgSliderLabel.Size = new System.Drawing.Size(33, 187);
            this.agcrgSliderLabel.TabIndex = 0;
            this.agcrgSliderLabel.TabStop = false;
            this.agcrgSliderLabel.Ticks = 13;
            this.agcrgSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            this.agcrgSliderLabel.YPositionFirst = 6;
            this.agcrgSliderLabel.YPositionLast = 166;
            // 
            // agcrgLabel
            // 
            this.agcrgLabel.AutoSize = true;
            this.agcrgLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcrgLabel.Location = new System.Drawing.Point(5, 10);
            this.agcrgLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcrgLabel.Name = "agcrgLabel";
            this.agcrgLabel.Size = new System.Drawing.Size(77, 13);
            this.agcrgLabel.TabIndex = 0;
            this.agcrgLabel.Text = "Gtd Release";
            this.agcrgLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // agcrgTrackBar
            // 
            this.agcrgTrackBar.AutoSize = false;
            this.agcrgTrackBar.LargeChange = 1;
            this.agcrgTrackBar.Location = new System.Drawing.Point(40, 25);
            this.agcrgTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.agcrgTrackBar.Maximum = 3000;
            this.agcrgTrackBar.Name = "agcrgTrackBar";
            this.agcrgTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.agcrgTrackBar.Size = new System.Drawing.Size(32, 187);
            this.agcrgTrackBar.TabIndex = 0;
            this.agcrgTrackBar.TabStop = false;
            this.agcrgTrackBar.TickFrequency = 10;
            this.agcrgTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcrgTrackBar.Value = 10;
            // 
            // agcagPanel
            // 
            this.agcagPanel.Controls.Add(this.agcagTextBox);
            this.agcagPanel.Controls.Add(this.agcagSliderLabel);
            this.agcagPanel.Controls.Add(this.agcagTrackBar);
            this.agcagPanel.Controls.Add(this.agcagLabel);
            this.agcagPanel.Location = new System.Drawing.Point(320, 18);
            this.agcagPanel.Name = "agcagPanel";
            this.agcagPanel.Size = new System.Drawing.Size(86, 239);
            this.agcagPanel.TabIndex = 0;
            this.agcagPanel.TabStop = false;
            // 
            // agcagTextBox
            // 
            this.agcagTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcagTextBox.Location = new System.Drawing.Point(11, 212);
            this.agcagTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.agcagTextBox.Name = "agcagTextBox";
            this.agcagTextBox.Size = new System.Drawing.Size(64, 20);
            this.agcagTextBox.TabIndex = 0;
            this.agcagTextBox.TabStop = false;
            this.agcagTextBox.WordWrap = false;
            // 
            // agcagSliderLabel
            // 
            this.agcagSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.agcagSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcagSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcBasic;
            this.agcagSliderLabel.Location = new System.Drawing.Point(17, 26);
            this.agcagSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcagSliderLabel.MaximumValue = 300;
            this.agcagSliderLabel.MinimumValue = 0;
            this.agcagSliderLabel.Name = "agcagSliderLabel";
            this.agcagSliderLabel.Size = new System.Drawing.Size(33, 187);
            this.agcagSliderLabel.TabIndex = 0;
            this.agcagSliderLabel.TabStop = false;
            this.agcagSliderLabel.Ticks = 13;
            this.agcagSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            this.agcagSliderLabel.YPositionFirst = 6;
            this.agcagSliderLabel.YPositionLast = 166;
            // 
            // agcagTrackBar
            // 
            this.agcagTrackBar.AutoSize = false;
            this.agcagTrackBar.LargeChange = 1;
            this.agcagTrackBar.Location = new System.Drawing.Point(40, 25);
            this.agcagTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.agcagTrackBar.Maximum = 3000;
            this.agcagTrackBar.Name = "agcagTrackBar";
            this.agcagTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.agcagTrackBar.Size = new System.Drawing.Size(32, 187);
            this.agcagTrackBar.TabIndex = 0;
            this.agcagTrackBar.TabStop = false;
            this.agcagTrackBar.TickFrequency = 10;
            this.agcagTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcagTrackBar.Value = 10;
            // 
            // agcagLabel
            // 
            this.agcagLabel.AutoSize = true;
            this.agcagLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcagLabel.Location = new System.Drawing.Point(10, 10);
            this.agcagLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcagLabel.Name = "agcagLabel";
            this.agcagLabel.Size = new System.Drawing.Size(68, 13);
            this.agcagLabel.TabIndex = 0;
            this.agcagLabel.Text = "Gtd Attack";
            // 
            // agcrPanel
            // 
            this.agcrPanel.Controls.Add(this.agcrTextBox);
            this.agcrPanel.Controls.Add(this.agcrSliderLabel);
            this.agcrPanel.Controls.Add(this.agcrTrackBar);
            this.agcrPanel.Controls.Add(this.agcrLabel);
            this.agcrPanel.Location = new System.Drawing.Point(202, 18);
            this.agcrPanel.Name = "agcrPanel";
            this.agcrPanel.Size = new System.Drawing.Size(80, 239);
            this.agcrPanel.TabIndex = 0;
            this.agcrPanel.TabStop = false;
            // 
            // agcrTextBox
            // 
            this.agcrTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcrTextBox.Location = new System.Drawing.Point(8, 212);
            this.agcrTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.agcrTextBox.Name = "agcrTextBox";
            this.agcrTextBox.Size = new System.Drawing.Size(64, 20);
            this.agcrTextBox.TabIndex = 0;
            this.agcrTextBox.TabStop = false;
            this.agcrTextBox.WordWrap = false;
            // 
            // agcrSliderLabel
            // 
            this.agcrSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.agcrSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcrSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcBasic;
            this.agcrSliderLabel.Location = new System.Drawing.Point(14, 26);
            this.agcrSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcrSliderLabel.MaximumValue = 100;
            this.agcrSliderLabel.MinimumValue = 0;
            this.agcrSliderLabel.Name = "agcrSliderLabel";
            this.agcrSliderLabel.Size = new System.Drawing.Size(33, 187);
            this.agcrSliderLabel.TabIndex = 0;
            this.agcrSliderLabel.TabStop = false;
            this.agcrSliderLabel.Ticks = 11;
            this.agcrSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            this.agcrSliderLabel.YPositionFirst = 6;
            this.agcrSliderLabel.YPositionLast = 166;
            // 
            // agcrTrackBar
            // 
            this.agcrTrackBar.AutoSize = false;
            this.agcrTrackBar.LargeChange = 1;
            this.agcrTrackBar.Location = new System.Drawing.Point(37, 25);
            this.agcrTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.agcrTrackBar.Maximum = 1000;
            this.agcrTrackBar.Name = "agcrTrackBar";
            this.agcrTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.agcrTrackBar.Size = new System.Drawing.Size(32, 187);
            this.agcrTrackBar.TabIndex = 0;
            this.agcrTrackBar.TabStop = false;
            this.agcrTrackBar.TickFrequency = 50;
            this.agcrTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcrTrackBar.Value = 1;
            // 
            // agcrLabel
            // 
            this.agcrLabel.AutoSize = true;
            this.agcrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcrLabel.Location = new System.Drawing.Point(15, 10);
            this.agcrLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcrLabel.Name = "agcrLabel";
            this.agcrLabel.Size = new System.Drawing.Size(53, 13);
            this.agcrLabel.TabIndex = 0;
            this.agcrLabel.Text = "Release";
            // 
            // agcaPanel
            // 
            this.agcaPanel.Controls.Add(this.agcaTextBox);
            this.agcaPanel.Controls.Add(this.agcaSliderLabel);
            this.agcaPanel.Controls.Add(this.agcaTrackBar);
            this.agcaPanel.Controls.Add(this.agcaLabel);
            this.agcaPanel.Location = new System.Drawing.Point(84, 18);
            this.agcaPanel.Name = "agcaPanel";
            this.agcaPanel.Size = new System.Drawing.Size(80, 239);
            this.agcaPanel.TabIndex = 0;
            this.agcaPanel.TabStop = false;
            // 
            // agcaTextBox
            // 
            this.agcaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcaTextBox.Location = new System.Drawing.Point(8, 212);
            this.agcaTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.agcaTextBox.Name = "agcaTextBox";
            this.agcaTextBox.Size = new System.Drawing.Size(64, 20);
            this.agcaTextBox.TabIndex = 0;
            this.agcaTextBox.TabStop = false;
            this.agcaTextBox.WordWrap = false;
            // 
            // agcaSliderLabel
            // 
            this.agcaSliderLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.agcaSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.agcaSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcaSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcBasic;
            this.agcaSliderLabel.Location = new System.Drawing.Point(14, 26);
            this.agcaSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcaSliderLabel.MaximumValue = 100;
            this.agcaSliderLabel.MinimumValue = 0;
            this.agcaSliderLabel.Name = "agcaSliderLabel";
            this.agcaSliderLabel.Size = new System.Drawing.Size(33, 187);
            this.agcaSliderLabel.TabIndex = 0;
            this.agcaSliderLabel.TabStop = false;
            this.agcaSliderLabel.Ticks = 11;
            this.agcaSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            this.agcaSliderLabel.YPositionFirst = 6;
            this.agcaSliderLabel.YPositionLast = 166;
            // 
            // agcaTrackBar
            // 
            this.agcaTrackBar.AutoSize = false;
            this.agcaTrackBar.LargeChange = 1;
            this.agcaTrackBar.Location = new System.Drawing.Point(37, 25);
            this.agcaTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.agcaTrackBar.Maximum = 1000;
            this.agcaTrackBar.Name = "agcaTrackBar";
            this.agcaTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.agcaTrackBar.Size = new System.Drawing.Size(32, 187);
            this.agcaTrackBar.TabIndex = 0;
            this.agcaTrackBar.TabStop = false;
            this.agcaTrackBar.TickFrequency = 50;
            this.agcaTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcaTrackBar.Value = 1;
            // 
            // agcaLabel
            // 
            this.agcaLabel.AutoSize = true;
            this.agcaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcaLabel.Location = new System.Drawing.Point(20, 10);
            this.agcaLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcaLabel.Name = "agcaLabel";
            this.agcaLabel.Size = new System.Drawing.Size(44, 13);
            this.agcaLabel.TabIndex = 0;
            this.agcaLabel.Text = "Attack";
            // 
            // GBConnections
            // 
            this.GBConnections.Controls.Add(this.connectionsPanel);
            this.GBConnections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBConnections.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBConnections.Location = new System.Drawing.Point(172, 215);
            this.GBConnections.Margin = new System.Windows.Forms.Padding(0);
            this.GBConnections.Name = "GBConnections";
            this.GBConnections.Padding = new System.Windows.Forms.Padding(0);
            this.GBConnections.Size = new System.Drawing.Size(615, 275);
            this.GBConnections.TabIndex = 0;
            this.GBConnections.TabStop = false;
            this.GBConnections.Text = "Connections";
            // 
            // connectionsPanel
            // 
            this.connectionsPanel.Controls.Add(this.portDefaultsGroupBox);
            this.connectionsPanel.Controls.Add(this.connectionsButtonGroupBox);
            this.connectionsPanel.Controls.Add(this.comportComboBox);
            this.connectionsPanel.Controls.Add(this.comportLabel);
            this.connectionsPanel.Location = new System.Drawing.Point(180, 40);
            this.connectionsPanel.Name = "connectionsPanel";
            this.connectionsPanel.Size = new System.Drawing.Size(250, 193);
            this.connectionsPanel.TabIndex = 0;
            this.connectionsPanel.TabStop = false;
            // 
            // portDefaultsGroupBox
            // 
            this.portDefaultsGroupBox.Controls.Add(this.dataBitsLabel);
            this.portDefaultsGroupBox.Controls.Add(this.stopbitsLabel);
            this.portDefaultsGroupBox.Controls.Add(this.parityLabel);
            this.portDefaultsGroupBox.Controls.Add(this.handshakeLabel);
            this.portDefaultsGroupBox.Controls.Add(this.timeoutLabel);
            this.portDefaultsGroupBox.Controls.Add(this.baudrateLabel);
            this.portDefaultsGroupBox.Location = new System.Drawing.Point(10, 103);
            this.portDefaultsGroupBox.Name = "portDefaultsGroupBox";
            this.portDefaultsGroupBox.Size = new System.Drawing.Size(230, 80);
            this.portDefaultsGroupBox.TabIndex = 0;
            this.portDefaultsGroupBox.TabStop = false;
            // 
            // dataBitsLabel
            // 
            this.dataBitsLabel.AutoSize = true;
            this.dataBitsLabel.Location = new System.Drawing.Point(140, 35);
            this.dataBitsLabel.Name = "dataBitsLabel";
            this.dataBitsLabel.Size = new System.Drawing.Size(67, 13);
            this.dataBitsLabel.TabIndex = 0;
            this.dataBitsLabel.Text = "Data Bits: ";
            // 
            // stopbitsLabel
            // 
            this.stopbitsLabel.AutoSize = true;
            this.stopbitsLabel.Location = new System.Drawing.Point(140, 58);
            this.stopbitsLabel.Name = "stopbitsLabel";
            this.stopbitsLabel.Size = new System.Drawing.Size(66, 13);
            this.stopbitsLabel.TabIndex = 0;
            this.stopbitsLabel.Text = "Stop Bits: ";
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(140, 12);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(47, 13);
            this.parityLabel.TabIndex = 0;
            this.parityLabel.Text = "Parity: ";
            // 
            // handshakeLabel
            // 
            this.handshakeLabel.AutoSize = true;
            this.handshakeLabel.Location = new System.Drawing.Point(5, 58);
            this.handshakeLabel.Name = "handshakeLabel";
            this.handshakeLabel.Size = new System.Drawing.Size(79, 13);
            this.handshakeLabel.TabIndex = 0;
            this.handshakeLabel.Text = "Handshake: ";
            // 
            // timeoutLabel
            // 
            this.timeoutLabel.AutoSize = true;
            this.timeoutLabel.Location = new System.Drawing.Point(5, 35);
            this.timeoutLabel.Name = "timeoutLabel";
            this.timeoutLabel.Size = new System.Drawing.Size(83, 13);
            this.timeoutLabel.TabIndex = 0;
            this.timeoutLabel.Text = "Timeout [ms] ";
            // 
            // baudrateLabel
            // 
            this.baudrateLabel.AutoSize = true;
            this.baudrateLabel.Location = new System.Drawing.Point(5, 12);
            this.baudrateLabel.Name = "baudrateLabel";
            this.baudrateLabel.Size = new System.Drawing.Size(67, 13);
            this.baudrateLabel.TabIndex = 0;
            this.baudrateLabel.Text = "Baud Rate";
            // 
            // connectionsButtonGroupBox
            // 
            this.connectionsButtonGroupBox.Controls.Add(this.selectUsbButton);
            this.connectionsButtonGroupBox.Controls.Add(this.rescanPortsButton);
            this.connectionsButtonGroupBox.Location = new System.Drawing.Point(10, 10);
            this.connectionsButtonGroupBox.Name = "connectionsButtonGroupBox";
            this.connectionsButtonGroupBox.Size = new System.Drawing.Size(230, 50);
            this.connectionsButtonGroupBox.TabIndex = 0;
            this.connectionsButtonGroupBox.TabStop = false;
            // 
            // selectUsbButton
            // 
            this.selectUsbButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.selectUsbButton.Location = new System.Drawing.Point(120, 16);
            this.selectUsbButton.Name = "selectUsbButton";
            this.selectUsbButton.Size = new System.Drawing.Size(100, 23);
            this.selectUsbButton.TabIndex = 0;
            this.selectUsbButton.TabStop = false;
            this.selectUsbButton.Text = "Select USB";
            this.selectUsbButton.UseVisualStyleBackColor = true;
            this.selectUsbButton.Click += new System.EventHandler(this.connectUsbButton_Click);
            // 
            // rescanPortsButton
            // 
            this.rescanPortsButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rescanPortsButton.Location = new System.Drawing.Point(10, 16);
            this.rescanPortsButton.Name = "rescanPortsButton";
            this.rescanPortsButton.Size = new System.Drawing.Size(100, 23);
            this.rescanPortsButton.TabIndex = 0;
            this.rescanPortsButton.TabStop = false;
            this.rescanPortsButton.Text = "Re-Scan Ports";
            this.rescanPortsButton.UseVisualStyleBackColor = true;
            this.rescanPortsButton.Click += new System.EventHandler(this.rescanButton_Click);
            // 
            // comportComboBox
            // 
            this.comportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comportComboBox.FormattingEnabled = true;
            this.comportComboBox.Location = new System.Drawing.Point(111, 75);
            this.comportComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.comportComboBox.MaxDropDownItems = 10;
            this.comportComboBox.Name = "comportComboBox";
            this.comportComboBox.Size = new System.Drawing.Size(125, 21);
            this.comportComboBox.TabIndex = 0;
            this.comportComboBox.TabStop = false;
            this.comportComboBox.SelectedIndexChanged += new System.EventHandler(this.comportComboBox_SelectedIndexChanged);
            // 
            // comportLabel
            // 
            this.comportLabel.AutoSize = true;
            this.comportLabel.Location = new System.Drawing.Point(14, 80);
            this.comportLabel.Name = "comportLabel";
            this.comportLabel.Size = new System.Drawing.Size(58, 13);
            this.comportLabel.TabIndex = 0;
            this.comportLabel.Text = "Com Port";
            // 
            // GBPresets
            // 
            this.GBPresets.Controls.Add(this.unloadGroupBox);
            this.GBPresets.Controls.Add(this.saveToFileButton);
            this.GBPresets.Controls.Add(this.presetTextPanel);
            this.GBPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBPresets.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBPresets.Location = new System.Drawing.Point(172, 215);
            this.GBPresets.Margin = new System.Windows.Forms.Padding(0);
            this.GBPresets.Name = "GBPresets";
            this.GBPresets.Padding = new System.Windows.Forms.Padding(0);
            this.GBPresets.Size = new System.Drawing.Size(615, 275);
            this.GBPresets.TabIndex = 0;
            this.GBPresets.TabStop = false;
            this.GBPresets.Text = "Settings";
            this.GBPresets.Visible = false;
            // 
            // unloadGroupBox
            // 
            this.unloadGroupBox.Controls.Add(this.presetNameTextBox);
            this.unloadGroupBox.Controls.Add(this.loadSetupCheckBox);
            this.unloadGroupBox.Controls.Add(this.factoryPresetButton0);
            this.unloadGroupBox.Controls.Add(this.presetNameLabel);
            this.unloadGroupBox.Location = new System.Drawing.Point(10, 18);
            this.unloadGroupBox.Name = "unloadGroupBox";
            this.unloadGroupBox.Size = new System.Drawing.Size(458, 40);
            this.unloadGroupBox.TabIndex = 0;
            this.unloadGroupBox.TabStop = false;
            // 
            // presetNameTextBox
            // 
            this.presetNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.presetNameTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.presetNameTextBox.Enabled = false;
            this.presetNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presetNameTextBox.Location = new System.Drawing.Point(196, 13);
            this.presetNameTextBox.Name = "presetNameTextBox";
            this.presetNameTextBox.ReadOnly = true;
            this.presetNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.presetNameTextBox.TabIndex = 0;
            this.presetNameTextBox.TabStop = false;
            // 
            // loadSetupCheckBox
            // 
            this.loadSetupCheckBox.AutoSize = true;
            this.loadSetupCheckBox.Enabled = false;
            this.loadSetupCheckBox.Location = new System.Drawing.Point(320, 15);
            this.loadSetupCheckBox.Name = "loadSetupCheckBox";
            this.loadSetupCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.loadSetupCheckBox.Size = new System.Drawing.Size(133, 17);
            this.loadSetupCheckBox.TabIndex = 0;
            this.loadSetupCheckBox.TabStop = false;
            this.loadSetupCheckBox.Text = "Load Setup Values";
            this.loadSetupCheckBox.UseVisualStyleBackColor = true;
            this.loadSetupCheckBox.CheckedChanged += new System.EventHandler(this.loadSetupCheckBox_CheckedChanged);
            // 
            // factoryPresetButton0
            // 
            this.factoryPresetButton0.Enabled = false;
            this.factoryPresetButton0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.factoryPresetButton0.Location = new System.Drawing.Point(10, 12);
            this.factoryPresetButton0.Name = "factoryPresetButton0";
            InitializeExpertPages();
            InitializeLimiterAndSetupPages();
            InitializeMainWindow();
            InitializeEasyPages();
            InitializeConfigPages();
        }
    }
}
