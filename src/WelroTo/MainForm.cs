/*
 * Holds the field state of a Windows Forms window: public delegate fields that other code in the
 * assembly can assign and invoke, private delegate fields typed for sliders, radio buttons and
 * check boxes, two TreeNode arrays, preset control arrays, and one field per child control across
 * every page. MainForm is declared partial, so every declaration of it reads and writes these same
 * fields. Because the class is internal, its public fields are reachable only from inside this
 * assembly. Every reference field starts as null, so code that touches a control, array or
 * delegate must run after that field is assigned.
 */
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.Preset;
using EvnoTra.Utils;
using DMSoft;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace WelroTo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// This and the following public fields are plain delegate fields, not events. Any code in
        /// the assembly holding the form can assign, combine with += or invoke them. Assigning with
        /// = replaces every method already attached. Invoking one while it is still null throws
        /// NullReferenceException, so callers must check for null or run only after it has been
        /// set.
        /// </summary>
        public UpdateBarsDelegate updateBars;

        public UpdateStatusDelegate updateStatus;

        public UpdateConnectButtonDelegate updateConnectButton;

        public UpdateLogsDelegate updateLog;

        public UpdateLogsLabelDelegate updateLogLabel;

        public UpdateLogsTextBoxDelegate updateLogText;

        public RewriteLogsTextBoxDelegate rewriteLogText;

        public UpdateLogsComboBoxDelegate updateLogComboBox;

        public BlanketErrorDelegate blanketErrorReport;

        public UpdateComMessageDelegate updateComMessage;

        public UpdateLogoutDelegate updateLogout;

        public PushStackDelegate pushStack;

        public UpdateLoginDelegate updateLogin;

        public UpdateTimeoutDelegate updateTimeout;

        public UpdateControlsDelegate blanketUpdate;

        public UpdateMultiValueListDelegate loadMultiValueList;

        public UpdateMultiValueItemDelegate loadMultiValueItem;

        public UpdateFactoryButtonTextDelegate updateFactoryButtonText;

        public UpdateVersionTextDelegate updateVersionText;

        /// <summary>
        /// Because comsCountdown and comsStateChange are fields rather than events, code outside
        /// MainForm can invoke them directly as well as subscribe. Nothing in these declarations
        /// limits who raises them.
        /// </summary>
        public ComsCountdownDelegate comsCountdown;

        public ComsStateChangeDelegate comsStateChange;

        #region GUI update delegates

        /// <summary>
        /// Unlike the public delegates above, these fields are private, so only MainForm itself can
        /// assign or invoke them. Each one is a separate field, so assigning one leaves every other
        /// slider delegate null until it is assigned too.
        /// </summary>
        private UpdateDecimalSlider agcaDecimalUpdate;
        private UpdateDecimalSlider agcrDecimalUpdate;
        private UpdateDecimalSlider agcagDecimalUpdate;
        private UpdateDecimalSlider agcrgDecimalUpdate;
        private UpdateDecimalSlider agcgateDecimalUpdate;
        private UpdateDecimalSlider agcmaxgDecimalUpdate;
        /// <summary>
        /// The five UpdateIntegerSlider fields, agcpslop, agcnslop, cmpa, cmpr and hpfilno, match
        /// by name the five slider control sets below that have a TrackBar but no TextBox field.
        /// Every UpdateDecimalSlider name has a matching TextBox field.
        /// </summary>
        private UpdateIntegerSlider agcpslopIntegerUpdate;
        private UpdateIntegerSlider agcnslopIntegerUpdate;
        private UpdateIntegerSlider cmpaIntegerUpdate;
        private UpdateIntegerSlider cmprIntegerUpdate;
        private UpdateDecimalSlider wbdriveDecimalUpdate;
        private UpdateDecimalSlider wblimDecimalUpdate;
        private UpdateDecimalSlider wbgateDecimalUpdate;
        private UpdateDecimalSlider wbsaDecimalUpdate;
        private UpdateDecimalSlider wbsrDecimalUpdate;
        private UpdateDecimalSlider wbrgDecimalUpdate;
        private UpdateDecimalSlider wbfaDecimalUpdate;
        private UpdateDecimalSlider wbfrDecimalUpdate;
        private UpdateDecimalSlider hflimDecimalUpdate;
        private UpdateIntegerSlider hpfilnoIntegerUpdate;
        private UpdateDecimalSlider dingainDecimalUpdate;
        private UpdateDecimalSlider aingainDecimalUpdate;
        private UpdateDecimalSlider aesoutDecimalUpdate;
        private UpdateDecimalSlider alogoutDecimalUpdate;
        private UpdateRadioButton limmodeButtonUpdate;
        private UpdateRadioButton hfrButtonUpdate;
        private UpdateRadioButton aesinButtonUpdate;
        private UpdateRadioButton halfoutButtonUpdate;
        private UpdateRadioButton rate88ButtonUpdate;
        private UpdateRadioButton preempButtonUpdate;
        private UpdateRadioButton t50usButtonUpdate;
        private UpdateRadioButton linkButtonUpdate;
        /// <summary>
        /// The knee and AGC mode fields use their own delegate types, UpdateLimkneeRadioButton and
        /// UpdateAgcRadioButton, instead of UpdateRadioButton. A method assigned to either must
        /// match that type's signature, not the signature used by the other radio button fields.
        /// </summary>
        private UpdateLimkneeRadioButton kneeButtonUpdate;
        private UpdateAgcRadioButton agcmodeButtonUpdate;
        private UpdateCheckBox cmponCheckBoxUpdate;

        /// <summary>
        /// The four multi-value slider fields exist only for the easy page. No field in the expert
        /// set above has this type.
        /// </summary>
        private UpdateMultiValueSlider easyCaptureRangeUpdate;
        private UpdateMultiValueSlider easyCorrectionUpdate;
        private UpdateMultiValueSlider easyCorrectionSpeedUpdate;
        private UpdateMultiValueSlider easyLoudnessUpdate;
        /// <summary>
        /// The easy page fields are independent of their expert counterparts, for example
        /// easyAlogoutUpdate and alogoutDecimalUpdate. Assigning or invoking one does nothing to
        /// the other, so both views stay in step only if code updates both.
        /// </summary>
        private UpdateDecimalSlider easyAlogoutUpdate;
        private UpdateDecimalSlider easyAesoutUpdate;
        private UpdateDecimalSlider easyAingainUpdate;
        private UpdateDecimalSlider easyDingainUpdate;
        private UpdateRadioButton easyLimmodeButtonUpdate;
        private UpdateRadioButton easyAesinButtonUpdate;
        private UpdateRadioButton easyt50usButtonUpdate;
        private UpdateRadioButton easyHalfoutButtonUpdate;
        private UpdateRadioButton easyRate88ButtonUpdate;
        private UpdateRadioButton easyLinkButtonUpdate;
        #endregion

        /// <summary>
        /// A TreeNode can belong to only one TreeView at a time. Adding a node that is already in a
        /// tree throws ArgumentException. To show these nodes in menuList, they must first be
        /// removed from any tree that holds them.
        /// </summary>
        private TreeNode[] expert_nodes;
        private TreeNode[] easy_nodes;

        private PresetController p_control;

        /// <summary>
        /// The designer declares factoryPresetButton0 through factoryPresetButton9, which is ten
        /// buttons. It also declares five custom preset radio buttons, each paired with a text box
        /// of the same number. InitStartup fills these arrays, and their order must keep each
        /// radio button at the same index as its text box.
        /// </summary>
        private Button[] factory_preset_buttons;
        /// <summary>
        /// Fixed-length arrays: indexing past the number of elements filled in throws
        /// IndexOutOfRangeException. The designer declares customPresetRadioButton1 through 5 and
        /// customPresetTextBox1 through 5, which gives five pairs.
        /// </summary>
        private RadioButton[] custom_preset_buttons;
        private TextBox[] custom_preset_textboxes;

        /// <summary>
        /// This field is assigned in the constructor. Code that reaches it before assignment sees
        /// null.
        /// </summary>
        private Coms coms;
        private LogView view_log;
        private LastGroupBox last_groupbox;

        private SkinCrafter skin;
        private SuspendUpdate suspend_update;

        private HelpText help_text;
        private BarsUpdate bars_update;

        /// <summary>
        /// In the usual System.ComponentModel Container, disposing the container disposes every
        /// component added to it. Components not added to it must be disposed some other way.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A control appears on screen only after it is added to a parent's Controls collection. A
        /// control has at most one parent, so adding it to a second collection moves it out of the
        /// first.
        /// </summary>
        private GroupBox GBLimiterBasic;
        private GroupBox GBLimiterHF;
        private GroupBox GBLimiterAdvanced;
        private GroupBox GBCompressor;
        private GroupBox GBAGCBasic;
        private Button connect_btn;
        private Button menu_btn;
        private TextBox agcaTextBox;
        private Label agcaLabel;
        /// <summary>
        /// A TrackBar holds only an int Value between Minimum and Maximum. Setting Value outside
        /// that range throws ArgumentOutOfRangeException, so any value coming from outside must fit
        /// the range before it is assigned.
        /// </summary>
        private TrackBar agcaTrackBar;
        private VSliderLabel agcaSliderLabel;
        private TextBox agcrTextBox;
        private Label agcrLabel;
        private VSliderLabel agcrSliderLabel;
        private TrackBar agcrTrackBar;
        private TextBox agcagTextBox;
        private Label agcagLabel;
        private VSliderLabel agcagSliderLabel;
        private TrackBar agcagTrackBar;
        private TextBox agcrgTextBox;
        private Label agcrgLabel;
        private VSliderLabel agcrgSliderLabel;
        private TrackBar agcrgTrackBar;
        private GroupBox GBAGCAdvanced;
        private TextBox agcgateTextBox;
        private Label agcgateLabel;
        private VSliderLabel agcgateSliderLabel;
        private TrackBar agcgateTrackBar;
        private TextBox agcmaxgTextBox;
        private Label agcmaxgLabel;
        private VSliderLabel agcmaxgSliderLabel;
        private TrackBar agcmaxgTrackBar;
        private Label agcpslopLabel;
        private VSliderLabel agcpslopSliderLabel;
        private TrackBar agcpslopTrackBar;
        private Label agcnslopLabel;
        private VSliderLabel agcnslopSliderLabel;
        private TrackBar agcnslopTrackBar;
        private Label agcmodeLabel;
        /// <summary>
        /// With the default AutoCheck, a RadioButton clears only its siblings that share the same
        /// parent control. Setting Checked from code raises CheckedChanged when the value changes,
        /// both on the button being checked and on the sibling being cleared, exactly as a click
        /// does.
        /// </summary>
        private RadioButton agcmodeRadioButtonHigh;
        private RadioButton agcmodeRadioButtonMid;
        private RadioButton agcmodeRadioButtonLow;
        private RadioButton agcmodeRadioButtonOff;
        private Label cmprLabel;
        private VSliderLabel cmprSliderLabel;
        private TrackBar cmprTrackBar;
        private Label cmpaLabel;
        private VSliderLabel cmpaSliderLabel;
        private TrackBar cmpaTrackBar;
        /// <summary>
        /// Setting Checked from code raises CheckedChanged when the value changes, exactly as a
        /// user click does. A handler cannot tell the two sources apart from the event alone.
        /// </summary>
        private CheckBox cmponCheckBox;
        private Label limmodeLabel;
        /// <summary>
        /// The expert limiter mode group has three buttons, Off, Wb and Wbhf. The easy page limiter
        /// mode group declared further down has only two, FM and Studio, so the two groups do not
        /// map one to one.
        /// </summary>
        private RadioButton limmodeOffRadioButton;
        private RadioButton limmodeWbRadioButton;
        private RadioButton limmodeWbhfRadioButton;
        private Label wbdriveLabel;
        private VSliderLabel wbdriveSliderLabel;
        private TrackBar wbdriveTrackBar;
        private Label wblimLabel;
        private VSliderLabel wblimSliderLabel;
        private TrackBar wblimTrackBar;
        private Label hfrLabel;
        /// <summary>
        /// Three HF buttons, Slow, Medium and Fast. Only one of them stays checked if all three
        /// share a parent.
        /// </summary>
        private RadioButton hfrSlowRadioButton;
        private RadioButton hfrMediumRadioButton;
        private RadioButton hfrFastRadioButton;
        private GroupBox GBInput;
        private GroupBox GBPreemp;
        private GroupBox GBOutput;
        private GroupBox GBSystem;
        private Label rate88Label;
        /// <summary>
        /// The expert rate88 pair, zero and one, has an easy page twin, easyRate88ZeroRadioButton
        /// and easyRate88OneRadioButton, and separate update delegate fields for each.
        /// </summary>
        private RadioButton rate88zeroRadioButton;
        private RadioButton rate88oneRadioButton;
        private Label aesinLabel;
        private RadioButton aesinAnalogRadioButton;
        private RadioButton aesinDigitalRadioButton;
        private TextBox wbdriveTextBox;
        private TextBox wbgateTextBox;
        private Label wbgateLabel;
        private VSliderLabel wbgateSliderLabel;
        private TrackBar wbgateTrackBar;
        private HSliderLabel hflimhSliderLabel;
        private TextBox hflimTextBox;
        private TrackBar hflimTrackBar;
        private Label hflimLabel;
        private HSliderLabel alogouthSliderLabel;
        private TextBox alogoutTextBox;
        private TrackBar alogoutTrackBar;
        private Label alogoutLabel;
        private GroupBox GBAbout;
        private GroupBox GBLogin;
        private GroupBox GBLogs;
        private Label logsMessageLabel;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when nothing is selected. Setting it below -1, or to a
        /// value at or above Items.Count, throws ArgumentOutOfRangeException.
        /// </summary>
        private ComboBox logsComboBox;
        /// <summary>
        /// Five meter sets follow: output, limit, comp, agc and input. Each set has one MeterLabel,
        /// a left and a right Panel, and a title label plus left and right labels.
        /// </summary>
        private MeterLabel outputMeterLabel;
        private Panel outputLeftPanel;
        private Panel outputRightPanel;
        private Label outputLabel;
        private Label outputRightLabel;
        private Label outputLeftLabel;
        private MeterLabel limitMeterLabel;
        private Panel limitRightPanel;
        private Panel limitLeftPanel;
        private Label limitLabel;
        private Label limitRightLabel;
        private Label limitLeftLabel;
        private MeterLabel compMeterLabel;
        private Panel compRightPanel;
        private Panel compLeftPanel;
        private Label compLabel;
        private Label compRightLabel;
        private Label compLeftLabel;
        private MeterLabel agcMeterLabel;
        private Panel agcRightPanel;
        private Panel agcLeftPanel;
        private Label agcLabel;
        private Label agcRightLabel;
        private Label agcLeftLabel;
        private MeterLabel inputMeterLabel;
        private Panel inputLeftPanel;
        private Panel inputRightPanel;
        private Label inputLabel;
        /// <summary>
        /// The input meter side labels are spelled InputRightLabel and InputLeftLabel with a
        /// capital I, unlike the lowercase names of the other four meters. Case-sensitive searches
        /// must use these exact names.
        /// </summary>
        private Label InputRightLabel;
        private Label InputLeftLabel;
        private GroupBox GBPresets;
        private Button factoryPresetButton0;
        private Button openPresetButton;
        private Label customPresetLabel;
        private TextBox presetNameTextBox;
        private Button saveToFileButton;
        private RadioButton customPresetRadioButton1;
        private TextBox customPresetTextBox3;
        private RadioButton customPresetRadioButton3;
        private TextBox customPresetTextBox2;
        private RadioButton customPresetRadioButton2;
        private TextBox customPresetTextBox1;
        private Label presetNameLabel;
        /// <summary>
        /// The AGC mode group has five buttons in total: Off, Low, Mid, High, plus this Norm
        /// button. Any code that walks the group has to include it.
        /// </summary>
        private RadioButton agcmodeRadioButtonNorm;
        /// <summary>
        /// Among these connection fields, only the port has a selectable control, comportComboBox.
        /// Baud rate, stop bits, parity, data bits, timeout and handshake appear here only as Label
        /// fields.
        /// </summary>
        private GroupBox GBConnections;
        private Label comportLabel;
        private Label baudrateLabel;
        private Label stopbitsLabel;
        private Label parityLabel;
        private Label dataBitsLabel;
        private Label timeoutLabel;
        private Label handshakeLabel;
        private ComboBox comportComboBox;
        private Label feedbackLabel;
        private Label commandEchoLabel;
        private GroupBox agcaPanel;
        private GroupBox agcrPanel;
        private GroupBox agcagPanel;
        private GroupBox agcrgPanel;
        private GroupBox metersGroupBox;
        private GroupBox InputPanel;
        private GroupBox AGCPanel;
        private GroupBox OutputPanel;
        private GroupBox LimitPanel;
        private GroupBox CompressorPanel;
        private GroupBox customPresetPanel;
        private GroupBox echoPanel;
        private GroupBox menuListPanel;
        private GroupBox logsTextBoxPanel;
        private GroupBox aboutPanel;
        private GroupBox connectionsPanel;
        private GroupBox presetTextPanel;
        private PresetPanelText presetText;
        private GroupBox agcmodePanel;
        private GroupBox agcgatePanel;
        private GroupBox agcmaxgPanel;
        private GroupBox agcpslopPanel;
        private GroupBox agcnslopPanel;
        private GroupBox cmponPanel;
        private GroupBox cmpaPanel;
        private GroupBox cmprPanel;
        private GroupBox limmodePanel;
        private GroupBox wbdrivePanel;
        private GroupBox wblimPanel;
        private GroupBox wbgatePanel;
        private GroupBox hfrPanel;
        private GroupBox hflimPanel;
        private GroupBox rate88Panel;
        private GroupBox aesinPanel;
        private GroupBox alogoutPanel;
        private GroupBox statusGroupBox;
        private Label statusLabel;
        private GroupBox connectedGroupBox;
        /// <summary>
        /// Connection state and login state each have two PictureBox fields, one for each state.
        /// Each field is a separate control, so both pictures can be visible at once unless code
        /// hides one of them.
        /// </summary>
        private PictureBox disconnectedPictureBox;
        private Label connectedLabel;
        private PictureBox connectedPictureBox;
        private GroupBox GBPassword;
        private GroupBox changePassPanel;
        private GroupBox groupBox1;
        private PictureBox loggedoutPictureBox;
        private PictureBox loggedinPictureBox;
        private Label logcheckLabel;
        private Button logoutButton;
        private GroupBox loginPanel;
        private Button loginButton;
        private Label loginLabel;
        private TextBox loginTextBox;
        private Label loginErrorLabel;
        private Button rescanPortsButton;
        private GroupBox connectionsButtonGroupBox;
        private GroupBox portDefaultsGroupBox;
        private Button selectUsbButton;
        private GroupBox changePassHelpGroupBox;
        private GroupBox changePassGroupBox;
        private Label changePassLabel;
        private Label newPassLabel;
        /// <summary>
        /// The three password fields are plain TextBox fields. TextBox.Text returns an empty string
        /// rather than null when the box is empty.
        /// </summary>
        private TextBox newPassTextBox;
        private Button changePassButton;
        private Label retypePassLabel;
        private TextBox retypePassTextBox;
        private TextBox oldPassTextBox;
        private Label oldPassLabel;
        private GroupBox loginStatusGroupBox;
        private Label loginStatusLabel;
        private Button undoButton;
        private Label cmponLabel;
        private GroupBox GBModes;
        private GroupBox modesTextGroupBox;
        private Button modesButton;
        private GroupBox GBEasyAudioCorrection;
        private GroupBox easyLoudnessControlsGroupBox;
        private HSliderLabel easyLoudnesshSliderLabel;
        private Label easyLoudnessLabel;
        /// <summary>
        /// The easy page sliders are separate TrackBar instances from the expert ones. Each has its
        /// own Minimum, Maximum and Value, and moving one does not move the other.
        /// </summary>
        private TrackBar easyLoudnessTrackBar;
        private GroupBox easyAudioCorrectionGroupBox;
        private HSliderLabel easyCorrectionSpeedhSliderLabel;
        private Label easyCorrectionSpeedLabel;
        private TrackBar easyCorrectionSpeedTrackBar;
        private HSliderLabel easyCorrectionhSliderLabel;
        private Label easyCorrectionLabel;
        private TrackBar easyCorrectionTrackBar;
        private HSliderLabel easyCaptureRangehSliderLabel;
        private Label easyCaptureRangeLabel;
        private TrackBar easyCaptureRangeTrackBar;
        private GroupBox GBEasyInputSetup;
        private GroupBox easyInputSetupGroupBox;
        private HSliderLabel easyAingainhSliderLabel;
        private Label easyAingainLabel;
        private TrackBar easyAingainTrackBar;
        private HSliderLabel easyDingainhSliderLabel;
        private Label easyDingainLabel;
        private TrackBar easyDingainTrackBar;
        private GroupBox easyAesinGroupBox;
        private Label easyAesinLabel;
        private RadioButton easyAesinAnalogRadioButton;
        private RadioButton easyAesinDigitalRadioButton;
        private GroupBox GBEasyOutputSetup;
        private GroupBox easyInputSetupControlsGroupBox;
        private GroupBox easyInputSetupTextGroupBox;
        private GroupBox easyAudioCorrectionTextGroupBox;
        private GroupBox easyAudioCorrectionControlsGroupBox;
        private GroupBox GBEasyAudioLoudness;
        private GroupBox easyLoudnessGroupBox;
        private GroupBox easyLoudnessTextGroupBox;
        private TextBox easyDingainTextBox;
        private TextBox easyAingainTextBox;
        private TextBox wblimTextBox;
        private GroupBox aingainPanel;
        private HSliderLabel aingainhSliderLabel;
        private TextBox aingainTextBox;
        private Label aingainLabel;
        private TrackBar aingainTrackBar;
        private GroupBox hpfilnoPanel;
        private HSliderLabel hpfilnoSliderLabel;
        private Label hpfilnoLabel;
        /// <summary>
        /// hpfilno has no TextBox field. Its value can be shown only through the TrackBar and its
        /// HSliderLabel.
        /// </summary>
        private TrackBar hpfilnoTrackBar;
        private GroupBox halfoutPanel;
        private Label halfoutLabel;
        private RadioButton halfoutFullRadioButton;
        private RadioButton halfoutHalfRadioButton;
        private GroupBox dingainPanel;
        private HSliderLabel dingainhSliderLabel;
        private TextBox dingainTextBox;
        private Label dingainLabel;
        private TrackBar dingainTrackBar;
        private GroupBox aesoutPanel;
        private HSliderLabel aesouthSliderLabel;
        private TextBox aesoutTextBox;
        private Label aesoutLabel;
        private TrackBar aesoutTrackBar;
        private GroupBox aboutTitlePanel;
        private Label aboutDateLabel;
        private Label aboutTitleLabel;
        private GroupBox aboutProcessorPanel;
        private Label aboutDspLabel;
        private Label aboutControllerLabel;
        private GroupBox aboutRevisionPanel;
        private Label dspDateLabel;
        private Label dspRevisionLabel;
        private PictureBox aboutLogoPictureBox;
        private GroupBox groupBox2;
        private GroupBox modesButtonGroupBox;
        private GroupBox easyRate88GroupBox;
        private Label easyRate88Label;
        private RadioButton easyRate88ZeroRadioButton;
        private RadioButton easyRate88OneRadioButton;
        private GroupBox outputSetupGroupBox;
        private GroupBox easyOutputSetupTextGroupBox;
        private GroupBox easyTimeConstantGroupBox;
        /// <summary>
        /// The easy page time constant pair is easy50usRadioButton and easy75usRadioButton. The
        /// expert pair is t50usRadioButton and t75usRadioButton, declared further down.
        /// </summary>
        private RadioButton easy50usRadioButton;
        private RadioButton easy75usRadioButton;
        private Label easyt50usLabel;
        private GroupBox easyHalfoutGroupBox;
        private Label easyHalfoutLabel;
        private RadioButton easyHalfoutFullRadioButton;
        private RadioButton easyHalfoutHalfRadioButton;
        private GroupBox easyOutputSetupControlsGroupBox;
        private TextBox easyAesoutTextBox;
        private TextBox easyAlogoutTextBox;
        private HSliderLabel easyAesouthSliderLabel;
        private TrackBar easyAesoutTrackBar;
        private HSliderLabel easyAlogouthSliderLabel;
        private Label easyAesoutLabel;
        private Label easyAlogoutLabel;
        private TrackBar easyAlogoutTrackBar;
        private GroupBox easyLimmodeGroupBox;
        private Label easyLimmodeLabel;
        private RadioButton easyLimmodeFMRadioButton;
        private RadioButton easyLimmodeStudioRadioButton;
        private GroupBox easyLinkGroupBox;
        private Label easyLinkLabel;
        private RadioButton easyLinkMonoRadioButton;
        private RadioButton easyLinkStereoRadioButton;
        private CheckBox loadSetupCheckBox;
        private GroupBox unloadGroupBox;
        /// <summary>
        /// The factory preset buttons are declared out of numeric order. Field declaration order
        /// defines no array order, so factory_preset_buttons follows only the order used where that
        /// array is built.
        /// </summary>
        private Button factoryPresetButton2;
        private Button factoryPresetButton6;
        private Button factoryPresetButton7;
        private Button factoryPresetButton3;
        private Button factoryPresetButton1;
        private Button factoryPresetButton5;
        private Button factoryPresetButton8;
        private Button factoryPresetButton4;
        private Label factoryPresetLabel;
        private Button factoryPresetButton9;
        private GroupBox factoryPresetPanel;
        private GroupBox visitGroupBox;
        /// <summary>
        /// A LinkLabel does not open anything by itself. Clicking it only raises LinkClicked, and
        /// the handler decides what happens.
        /// </summary>
        private LinkLabel selrolioLinkLabel;
        private Label visitLabel;
        private GroupBox GBConfig;
        private GroupBox preempHelpGroupBox;
        private GroupBox preempPanel;
        private Label preempLabel;
        private RadioButton preempOffRadioButton;
        private RadioButton preempOnRadioButton;
        private GroupBox t50usPanel;
        private Label t50usLabel;
        private RadioButton t75usRadioButton;
        private RadioButton t50usRadioButton;
        private GroupBox groupBox5;
        private GroupBox configGroupBox;
        private GroupBox saveCpuGroupBox;
        private GroupBox meterSpeedPanel;
        /// <summary>
        /// The meter speed options are four radio buttons: 3, 12, 17 and 25 fps.
        /// </summary>
        private RadioButton fps12RadioButton;
        private Label meterSpeedLabel;
        private RadioButton fps17RadioButton;
        private RadioButton fps25RadioButton;
        private GroupBox customSkinGroupBox;
        /// <summary>
        /// The skin apply and remove buttons form a group only if they share a parent control. No
        /// GUI update delegate field above refers to them.
        /// </summary>
        private RadioButton applySkinRadioButton;
        private RadioButton removeSkinRadioButton;
        private Label customSkinLabel;
        private GroupBox groupBox3;
        private Panel limiterAdvancedBack;
        private Panel limiterAdvancePanel;
        private GroupBox wbsrPanel;
        private Label wbsrLabel;
        private HSliderLabel wbsrhSliderLabel;
        private TextBox wbsrTextBox;
        private TrackBar wbsrTrackBar;
        private GroupBox wbrgPanel;
        private HSliderLabel wbrghSliderLabel;
        private TextBox wbrgTextBox;
        private Label wbrgLabel;
        private TrackBar wbrgTrackBar;
        private GroupBox wbsaPanel;
        private Label wbsaLabel;
        private HSliderLabel wbsahSliderLabel;
        private TextBox wbsaTextBox;
        private TrackBar wbsaTrackBar;
        private GroupBox wbfrPanel;
        private Label wbfrLabel;
        private HSliderLabel wbfrhSliderLabel;
        private TextBox wbfrTextBox;
        private TrackBar wbfrTrackBar;
        private GroupBox wbfaPanel;
        private HSliderLabel wbfahSliderLabel;
        private TextBox wbfaTextBox;
        private Label wbfaLabel;
        private TrackBar wbfaTrackBar;
        private RadioButton customPresetRadioButton4;
        private TextBox customPresetTextBox4;
        private RadioButton customPresetRadioButton5;
        private TextBox customPresetTextBox5;
        private GroupBox updateGroupBox;
        private GroupBox updateHelpGroupBox;
        private Button updateDspButton;
        /// <summary>
        /// fps3RadioButton is declared apart from fps12, fps17 and fps25. It clears them when
        /// checked only if it shares their parent control.
        /// </summary>
        private RadioButton fps3RadioButton;
        private Label controllerVersionLabel;
        private GroupBox kneeGroupBox;
        private Label kneeLabel;
        /// <summary>
        /// The knee pair is the only radio group with its own delegate type,
        /// UpdateLimkneeRadioButton, through kneeButtonUpdate.
        /// </summary>
        private RadioButton softKneeRadioButton;
        private RadioButton hardKneeRadioButton;
        private GroupBox linkPanel;
        private Label linkLabel;
        private RadioButton linkMonoRadioButton;
        private RadioButton linkStereoRadioButton;
        private GroupBox ituGroupBox;
        /// <summary>
        /// No GUI update delegate field above refers to the ITU buttons. The same is true of the
        /// meter speed and skin buttons, unlike preemp, which has preempButtonUpdate.
        /// </summary>
        private RadioButton ituOffRadioButton;
        private RadioButton ituOnRadioButton;
        private Label ituLabel;
        private ReadOnlyRichTextBox changePasswordTextBox;
        private ReadOnlyRichTextBox preempTextBox;
        private ReadOnlyRichTextBox updateRichTextBox;
        private ReadOnlyRichTextBox saveCpuRichTextBox;
        private ReadOnlyRichTextBox logsTextBox;
        private ReadOnlyRichTextBox modesTextBox;
        private ReadOnlyRichTextBox easyOutputSetupTextBox;
        private ReadOnlyRichTextBox easyInputSetupTextBox;
        private ReadOnlyRichTextBox easyLoudnessTextBox;
        private ReadOnlyRichTextBox easyCorrectionTextBox;
        private GroupBox GBHelp;
        private GroupBox manualLinksGroupBox;
        private Panel manualsPanelBack;
        private Panel manualsPanelFront;
        /// <summary>
        /// A TreeView raises BeforeSelect and AfterSelect when SelectedNode changes, including when
        /// code assigns it. Setting the selection from code can therefore run the same handlers a
        /// click does.
        /// </summary>
        private TreeView menuList;
        private GroupBox GBSave;
        private GroupBox saveButtonGroupBox;
        private Button saveButton;
        /// <summary>
        /// The field is spelled saveButonLabel, with one t in Buton. Search for it exactly as
        /// written.
        /// </summary>
        private Label saveButonLabel;
    }
}
