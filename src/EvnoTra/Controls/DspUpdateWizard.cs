/*
 * Runs a Windows Forms wizard that uploads DSP software, and optionally factory presets, to a
 * connected processor. On construction it picks an IO stream by comparing the installed DSP
 * version with a hardware change version. It also loads help text and reads a manifest naming five
 * files; any failure there is reported and the form closes. A single button acts as a state
 * machine keyed on its text: Next compares versions, Upload starts a worker thread, Cancel
 * confirms and stops it, and Close closes the form. The worker sizes the progress bar, sends
 * presets and then three files through Coms, and routes every control update back through Invoke.
 * Stopping relies on two ManualResetEvents and lock-protected Cancel and Pause flags, while Kill
 * signals the worker and pumps messages until it acknowledges, then releases the stream, the coms
 * or both.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using WelroTo;
using EvnoTra.Controls;
using EvnoTra.Utils;
using EvnoTra.FileIO;
using EvnoTra.Connections;

namespace EvnoTra.Controls
{
    /// <summary>
    /// Implements a form dervied from <see cref="Form"/> that provides
    /// a wizard UI for the updating of the DSP software and factory presets.
    /// </summary>
    internal class DspUpdateWizard : Form
    {
        #region Private Declarations
        /// <summary>
        /// Name of the manifest, looked up in the stream's folder by LoadManifest.
        /// </summary>
        private const string        Manifest    = "manifest.txt";
        /// <summary>
        /// Sentinel FileName given to the presets slot when the manifest lists no presets file;
        /// Run, GetNumLines and the existence check in LoadManifest all skip a slot holding it.
        /// </summary>
        private const string        Empty       = "empty";
        
        /// <summary>
        /// Lines sent per progress bar tick, set by SetNumLinesForDspUpdate to at least 1 so the
        /// modulo in the send loops never divides by zero.
        /// </summary>
        private int                 _progressbarStep;
        /// <summary>
        /// Running count of lines handled across the presets and upload files; each multiple of
        /// _progressbarStep advances the bar by one.
        /// </summary>
        private int                 _progressbarCount;
        
        /// <summary>
        /// Installed DSP version parsed from Defaults; it chooses the stream type and is the
        /// baseline for CheckVersions.
        /// </summary>
        private double              _dspVersion;
        
        /// <summary>
        /// Backing fields for Cancel and Pause, written on the UI thread and read by the worker, so
        /// they are only touched under their own locks.
        /// </summary>
        private bool                _cancel;
        private bool                _pause;
        
        /// <summary>
        /// Opens and reads files from the update folder; KillStream sets it to null, which later
        /// null checks rely on.
        /// </summary>
        private IOStreamController  _ioStream;
        /// <summary>
        /// Main form, used for status log entries and, through Invoke, for its status and version
        /// text.
        /// </summary>
        private readonly MainForm   _form;
        /// <summary>
        /// Connection to the processor; KillComs calls UpdateExit and then nulls it, so the click
        /// handler and Run stop using it.
        /// </summary>
        private Coms                _coms;
        /// <summary>
        /// Serialises Kill, so two callers cannot both wait on the worker and dispose the stream
        /// and coms together.
        /// </summary>
        private readonly object     _closeLock  = new object();
        private readonly object     _cancelLock = new object();
        private readonly object     _pauseLock  = new object();
        
        /// <summary>
        /// Supplies the RTF text for each wizard stage once LoadFiles has run for the DspUpdate
        /// wizard.
        /// </summary>
        private WizardHelpText       help           = new WizardHelpText();
        /// <summary>
        /// Manifest slots in the same order as _content: 0 version, 1 presets, 2 the Init upload,
        /// and 3 and 4 the two files sent as UploadType.Brick.
        /// </summary>
        private UploadFiles[]       uploadFiles    = new UploadFiles[5];
        /// <summary>
        /// Manifest keys: the first three are matched as word prefixes, the last two as substrings
        /// anywhere in a word.
        /// </summary>
        private readonly string[]   _content       = { "version", "presets", "upload", "_a.s", "_b.s" };

        /// <summary>
        /// Worker running Run; its IsAlive state decides whether closing or cancelling must go
        /// through Kill.
        /// </summary>
        private        Thread       _updateThread;
        /// <summary>
        /// Set by Kill to ask the worker to stop; the send loops poll it with a zero timeout before
        /// each line.
        /// </summary>
        private ManualResetEvent    stop_update_thread      = new ManualResetEvent(false);
        /// <summary>
        /// Set by the worker when it notices the stop signal, or by the error and finish handlers,
        /// so that Kill's wait loop can end.
        /// </summary>
        private ManualResetEvent    update_thread_stopped   = new ManualResetEvent(false);

        /// <summary>
        /// Delegates passed to Invoke from the worker so that control updates run on the UI thread;
        /// they are bound at the end of InitialiseUpdate, so they stay null if initialisation
        /// fails.
        /// </summary>
        private IncrementProgressBarDelegate    _incrementProgressBar;
        private UpdateStatusFieldDelegate       _updateStatus;
        private UpdateThreadDelegate            _updateThreadError;
        private UpdateExitDelegate              _updateThreadExit;
        #endregion

        #region Properties
        /// <summary>
        /// Set once the user confirms a cancel; Run checks it before each stage and skips the
        /// remaining ones.
        /// </summary>
        private bool Cancel
        {
            get { lock (_cancelLock) { return _cancel; } }
            set { lock (_cancelLock) { _cancel = value; } }
        }

        /// <summary>
        /// Set while the cancel confirmation is open. DoUpload waits in 100 ms sleeps before
        /// sending the next line while it is set.
        /// </summary>
        private bool Pause
        {
            get { lock (_pauseLock) { return _pause; } }
            set { lock (_pauseLock) { _pause = value; } }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// If initialisation fails, the error has already been shown to the user and Close is
        /// called straight from the constructor.
        /// </summary>
        public DspUpdateWizard(MainForm form, Coms coms)
        {
            _form = form;
            _coms = coms;

            if (!InitialiseUpdate())
                Close();
        }

        #endregion

        #region Initialisation

        /// <summary>
        /// Order matters here. The controls must exist before help text is assigned, the stream
        /// must exist before the manifest is read from its folder, and the delegates are bound only
        /// after every step has passed. Each failure is reported through ReportInitError and
        /// returns false before any later step runs.
        /// </summary>
        private bool InitialiseUpdate()
        {
            InitializeComponent();

            try 
            {
                // GetHardwareStream also sets _dspVersion, which CheckVersions compares against
                // later.
                _ioStream = GetHardwareStream();
            }
            catch (Exception e)
            {
                ReportInitError(e, "UpdateWizard.InitialiseUpdate", "Error initialising IO Stream", MessageType.Text);
                return false;
            }

            // Each slot needs an instance before LoadManifest writes names and numbers into it.
            uploadFiles[0] = new UploadFiles();
            uploadFiles[1] = new UploadFiles();
            uploadFiles[2] = new UploadFiles();
            uploadFiles[3] = new UploadFiles();
            uploadFiles[4] = new UploadFiles();

            try
            {
                help.LoadFiles(WizardType.DspUpdate);
            }
            catch (Exception e)
            {
                ReportInitError(e, "UpdateWizard.InitialiseUpdate", "Error initialising help files", MessageType.Text);
                return false;
            }

            // Help text is only available after LoadFiles has succeeded above.
            warningRichTextBox.Rtf = help.UpdateIntro;
            updateFormPictureBox.Image = SystemIcons.Information.ToBitmap();

            try
            {
                // Throws if the manifest is missing, if a slot lacks a name or has a negative
                // number, or if a listed upload file is absent; the startup error text is RTF, so
                // RichText is passed.
                LoadManifest();
            }
            catch (Exception e)
            {
                ReportInitError(e, "UpdateWizard.InitialiseUpdate", help.UpdateStartupError, MessageType.RichText);
                return false;
            }

            _incrementProgressBar = IncrementProgressBar;
            _updateStatus = UpdateStatus;
            _updateThreadError = ReportErrorOnThread;
            _updateThreadExit = FinishAndExit;

            // apply the original skin to the wizard.
            if (Defaults.Instance.OriginalSkin)
            {
                warningRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
                warningRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            }

            return true;
        }

        /// <summary>
        /// Parses the installed version with the invariant culture. Below the hardware change
        /// version an OldHardwareDspStream is used, and at or above it a NewHardwareDspStream. For
        /// example, with a change version of 2.0, "1.9" picks the old stream and "2.0" the new one.
        /// A parse failure throws, and InitialiseUpdate reports it.
        /// </summary>
        private IOStreamController GetHardwareStream()
        {
            _dspVersion = DoubleParse(Defaults.Instance.DspVersion);

            if (_dspVersion < Defaults.Instance.HardwareChangeDspVersion)
                return new OldHardwareDspStream();
            else
                return new NewHardwareDspStream();
        }

        /// <summary>
        /// Writes a one-line exception summary to the main form's status log and then shows a modal
        /// message; if the message form comes back disposed, only a second log line is written.
        /// </summary>
        private void ReportInitError(Exception ex, string method, string message, MessageType type)
        {
            _form.blanketErrorReport(method + " Exception [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted",
                ErrorType.StatusLog);

            MessageForm m = new MessageForm(type, 
                                            message,  
                                            "Update Initialisation Error", 
                                            ButtonType.Close, 
                                            IconType.Warning);

            if (!m.Disposing && !m.IsDisposed)
            {
                m.ShowDialog();
                m.Dispose();
            }
            else
                _form.blanketErrorReport(method + " Exception: Error loading MessageForm", ErrorType.StatusLog);
        }

        /// <summary>
        /// The button text is the wizard's state, and each branch leads to the next one. Next moves
        /// to Upload via SetForContinue, Upload moves to Cancel via StartUpdate, and Shutdown sets
        /// Close when a run ends. Next and Upload do nothing when _coms is null, which is the case
        /// after KillComs.
        /// </summary>
        private void updateNextButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (updateNextButton.Text.Equals("Next"))
                {
                    // All three version outcomes allow the upload; only the wording shown to the
                    // user differs.
                    if (_coms != null)
                    {
                        // compare dsps
                        VersionType vt = CheckVersions();

                        // if new is older
                        if (vt.Equals(VersionType.Older))
                            SetForContinue(HelpText(VersionType.Older));

                        // if versions are the same
                        else if (vt.Equals(VersionType.Same))
                            SetForContinue(HelpText(VersionType.Same));

                        // else new is newer
                        else
                            SetForContinue(HelpText(VersionType.Newer));
                    }
                }
                else if (updateNextButton.Text.Equals("Upload"))
                {
                    if (_coms != null)
                        StartUpdate();
                }
                else if (updateNextButton.Text.Equals("Close"))
                {
                    Close();
                }
                else if (updateNextButton.Text.Equals("Cancel"))
                {
                    // Cancel only acts while the worker is alive; Kill with StreamAndComs waits
                    // for the worker to stop before both are released.
                    if (_updateThread != null && _updateThread.IsAlive)
                    {
                        if (UpdateCancelled())
                        {
                            Kill(KillType.StreamAndComs);
                            Shutdown("Shutdown", "Close", help.UpdateCancelled, IconType.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // While the worker runs, the error goes through ReportErrorOnThread, which also
                // stops it and releases the coms; otherwise ReportError releases only the stream.
                if (_updateThread != null && _updateThread.IsAlive)
                    this.Invoke(_updateThreadError, "UpdateWizard.updateNextButton_Click Exception [" + ex.GetType().Name + "][" 
                        + ex.Message + "] Dsp Update Aborted");
                else
                    ReportError("UpdateWizard.updateNextButton_Click Exception [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted");
            }
        }

        /// <summary>
        /// Assigns plain text rather than RTF, so the font is set explicitly; the button becomes
        /// Upload so the next click starts the run.
        /// </summary>
        private void SetForContinue(string text)
        {
            warningRichTextBox.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            warningRichTextBox.Text = text;
            updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
            updateNextButton.Text = "Upload";
        }

        /// <summary>
        /// Shows RTF text with a warning icon and hides the side Cancel button, leaving Close as
        /// the only action.
        /// </summary>
        private void SetForCancel(string text)
        {
            warningRichTextBox.Rtf = text;
            updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
            updateCancelButton.Visible = false;
            updateNextButton.Text = "Close";
        }

        /// <summary>
        /// Builds the prompt from the installed version string in Defaults and the manifest's
        /// version string, one wording per CheckVersions outcome.
        /// </summary>
        private string HelpText(VersionType type)
        {
            // if new is older
            if (type.Equals(VersionType.Older))
                return "The current DSP software version is " + Defaults.Instance.DspVersion + 
                    ". The version you wish to upload [" + uploadFiles[0].NumberAsString + 
                    "] is older.\n\nPress the Upload button if you wish to continue.";

            // if versions are the same
            else if (type.Equals(VersionType.Same))
                return "The latest version of the DSP software for your system [" + Defaults.Instance.DspVersion + 
                    "] is already installed.\n\nPress the Upload button if you want to re-install.";

            // else new is newer
            else
                return "The current DSP software version is " + Defaults.Instance.DspVersion + 
                    ". The version you wish to upload is " + uploadFiles[0].NumberAsString + 
                    ".\n\nPress the Upload button to continue.";
        }

        /// <summary>
        /// The side Cancel button is only visible before a run starts; it releases the stream and
        /// closes, and FormClosing then finds no live thread.
        /// </summary>
        private void updateCancelButton_Click(object sender, EventArgs e)
        {
            KillStream();
            Close();
        }

        /// <summary>
        /// Pause is raised first, so DoUpload holds off sending the next line while the dialog is
        /// open. Declining clears Pause and returns false. Confirming, or a dialog that failed to
        /// load, leaves Pause set, posts a status to the main form and sets Cancel, so Run skips
        /// its remaining stages.
        /// </summary>
        private bool UpdateCancelled()
        {
            Pause = true;
            
            MessageForm m = new MessageForm(MessageType.RichText, 
                                            help.UpdateThreadExiting, 
                                            "Exit Update", 
                                            ButtonType.OKCancel, 
                                            IconType.Warning);

            if (!m.Disposing && !m.IsDisposed)
            {
                if (m.ShowDialog() != DialogResult.OK)
                {
                    m.Dispose();
                    // The assignment's value is the return value, so Pause is cleared and false
                    // returned in one step.
                    return Pause = false;
                }
                else
                    m.Dispose();
            }
            else
                _form.blanketErrorReport("DspUpdateWizard.UpdateCancelled Exception: Error loading MessageForm", ErrorType.StatusLog);
            
            _form.Invoke(_form.updateStatus, "Update Cancelled [re-start processor before re-connecting controller]");
            return Cancel = true;
        }

        /// <summary>
        /// The form cannot close while the update thread is alive. The user has to use the
        /// in-progress Cancel path instead. Otherwise the stream is released as it closes.
        /// </summary>
        private void UpdateWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsAlive, not a flag, decides this, so a finished or failed worker lets the form
            // close normally.
            if (_updateThread != null && _updateThread.IsAlive)
            {
                e.Cancel = true;

                MessageForm m = new MessageForm(MessageType.RichText, 
                                                help.UpdateCantStop, 
                                                "Oooops!", 
                                                ButtonType.OK, 
                                                IconType.Warning);

                if (!m.Disposing && !m.IsDisposed)
                {
                    m.ShowDialog();
                    m.Dispose();
                }
                else
                    _form.blanketErrorReport("DspUpdateWizard.UpdateWizard_FormClosing Exception: Error loading MessageForm", ErrorType.StatusLog);
            }
            else
                KillStream();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Runs on the UI thread through Invoke while the worker is blocked inside that Invoke. The
        /// stopped event is set before Kill so that Kill's wait loop breaks at once instead of
        /// waiting on a thread that cannot finish until this handler returns.
        /// </summary>
        private void ReportErrorOnThread(string error)
        {
            _form.Invoke(_form.blanketErrorReport, error, ErrorType.StatusLog);
            update_thread_stopped.Set();
            Kill(KillType.StreamAndComs);
            Shutdown("Update Error", "Close", help.UpdateThreadError, IconType.Warning);
        }

        /// <summary>
        /// Used for errors raised on the UI thread outside a running update; it releases only the
        /// stream and leaves the coms open.
        /// </summary>
        private void ReportError(string exError)
        {
            _form.blanketErrorReport(exError, ErrorType.StatusLog);
            Kill(KillType.Stream);
            Shutdown("Update Error", "Close", help.UpdateError, IconType.Warning);
            _form.Invoke(_form.updateStatus, "Update Halted [re-start processor before re-connecting controller]");
        }

        /// <summary>
        /// Invoked by the worker as its last step, in the same order as ReportErrorOnThread:
        /// setting the event first lets Kill return while the worker is still blocked in Invoke.
        /// </summary>
        private void FinishAndExit()
        {
            update_thread_stopped.Set();
            Kill(KillType.StreamAndComs);
            Shutdown("Update Complete", "Close", help.UpdateCompleted, IconType.Exclamation);
            _form.Invoke(_form.updateStatus, "Update Complete [re-start processor before re-connecting controller]");
        }

        /// <summary>
        /// Switches the form back to the message view with a single button. Icon types other than
        /// the three handled leave the current image unchanged.
        /// </summary>
        private void Shutdown(string formTitle, string buttonText, string formText, IconType iconType)
        {
            warningGroupBox.Text = formTitle;
            updateNextButton.Text = buttonText;
            warningRichTextBox.Rtf = formText;

            switch (iconType)
            {
                case IconType.Question:
                    updateFormPictureBox.Image = SystemIcons.Question.ToBitmap(); break;
                case IconType.Warning:
                    updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap(); break;
                case IconType.Exclamation:
                    updateFormPictureBox.Image = SystemIcons.Exclamation.ToBitmap(); break;
            }

            if (!updateNextButton.Visible) updateNextButton.Show();
            if (!updateNextButton.Enabled) updateNextButton.Enabled = true;
            if (!warningGroupBox.Visible)
            {
                warningGroupBox.Show();
                progressGroupBox.Hide();
            }
            if (updateCancelButton.Visible) updateCancelButton.Hide();

            // Clears the main form's version text after every ending, whether success, error or
            // cancel.
            _form.Invoke(_form.updateVersionText, string.Empty);
        }

        /// <summary>
        /// Dispose then null, so repeated calls from Kill, FormClosing and Dispose do nothing
        /// further.
        /// </summary>
        private void KillStream()
        {
            if (_ioStream != null)
            {
                _ioStream.Dispose();
                _ioStream = null;
            }
        }

        /// <summary>
        /// UpdateExit is called once before the reference is dropped; later null checks in the
        /// click handler and Run then skip all coms work.
        /// </summary>
        private void KillComs()
        {
            if (_coms != null)
            {
                _coms.UpdateExit();
                _coms = null;
            }
        }

        /// <summary>
        /// Under _closeLock, if the worker is alive, Kill sets the stop event and loops. Each pass
        /// waits up to 100 ms for update_thread_stopped and breaks once it is set; otherwise
        /// DoEvents pumps messages so the worker's pending Invokes can run and it can reach its
        /// stop checks. The run flag records that a live worker was stopped; only the default case
        /// uses it, to decide whether to release the coms.
        /// </summary>
        private void Kill(KillType killType)
        {
            lock (_closeLock)
            {
                bool run = false;

                if (_updateThread != null)
                {
                    if (_updateThread.IsAlive)
                    {
                        // signal to thread to stop
                        stop_update_thread.Set();

                        // loop until the main update thread finishes
                        while (_updateThread.IsAlive)
                        {
                            // With a single handle, WaitAll returns true as soon as that event is
                            // set, and false after the 100 ms timeout.
                            if (ManualResetEvent.WaitAll(new ManualResetEvent[] { update_thread_stopped }, 100, true))
                                break;  

                            Application.DoEvents();
                        }

                        // mark as holding comms open
                        run = true;
                    }
                }

                // Coms, Stream and StreamAndComs release exactly what they name; any other value
                // always releases the stream, and releases the coms only if a live worker was
                // stopped.
                switch (killType)
                {
                    case KillType.Coms: 
                        KillComs(); 
                        break;
                    case KillType.Stream: 
                        KillStream(); 
                        break;
                    case KillType.StreamAndComs:
                        KillStream();
                        KillComs(); 
                        break;
                    default:
                        KillStream();
                        if (run) 
                            KillComs();
                        break;
                }
            }
        }
        #endregion

        #region Begin Update
        /// <summary>
        /// The button reads Cancel while the run goes on; Shutdown sets it to Close when the run
        /// ends. The events are reset before the new thread starts so a signal left over from an
        /// earlier run cannot stop it at once.
        /// </summary>
        public void StartUpdate()
        {
            updateNextButton.Text = "Cancel";
            updateCancelButton.Visible = false;

            progressGroupBox.Show();
            warningGroupBox.Hide();

            // Called directly, since StartUpdate runs on the UI thread.
            _updateStatus("Initialising. Please Wait...");

            try
            {
                stop_update_thread.Reset();
                update_thread_stopped.Reset();
                _updateThread = new Thread(Run);
                _updateThread.Start();
            }
            catch (Exception ex)
            {
                // A failure to create or start the thread is routed through the same handler the
                // worker uses.
                Invoke(_updateThreadError, "UpdateDsp.UploadToDsp [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted");
            }
        }
        #endregion

        #region Update Thread
        /// <summary>
        /// Stages run in a fixed order. First the progress step is sized. Then presets are sent if
        /// the manifest lists them, using their own init. Then the coms are closed, UpdateInit is
        /// called, and the Init file and the two brick files are sent, each skipped once Cancel is
        /// set. The exit handler runs only if the run was not cancelled. Each exception is passed
        /// to ReportErrorOnThread.
        /// </summary>
        private void Run()
        {
            try
            {
                SetNumLinesForDspUpdate();
            }
            catch (Exception ex)
            {
                Invoke(_updateThreadError, "UpdateDsp.Run [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update [SetNumLinesForDspUpdate] Aborted");
                // The error handler has closed the stream and the coms, so nothing more is sent.
                return;
            }

            // The presets slot holds Empty when the manifest had no presets entry.
            if (!uploadFiles[1].FileName.Equals(Empty))
            {
                _coms.StopBars();

                // If UpdateFactoryPresetsInit returns false, presets are skipped without an error
                // and the run goes on to the DSP files.
                if (_coms.UpdateFactoryPresetsInit())
                {
                    try
                    {
                        // needs to be in a different method because we have to go back to a seperate com port
                        if (!Cancel)
                            UpdateFactoryPresets(uploadFiles[1].FileName);
                    }
                    catch (Exception ex)
                    {
                        Invoke(_updateThreadError, "UpdateDsp.Run [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update [Factory Presets] Aborted");
                    }
                }
            }

            // _coms is null here if a presets error already ran KillComs, and then nothing more is
            // sent.
            if (_coms != null)
            {
                _coms.Close();

                // A false result from UpdateInit is reported as an error, and nothing is uploaded.
                if (_coms.UpdateInit())
                {
                    try
                    {
                        if (!Cancel)
                            DoUpload(uploadFiles[2], UploadType.Init);

                        if (!Cancel)
                            DoUpload(uploadFiles[3], UploadType.Brick);

                        if (!Cancel)
                            DoUpload(uploadFiles[4], UploadType.Brick);

                        // A cancelled run gets no completion message; the Cancel branch of the
                        // click handler shows the cancel text instead.
                        if (!Cancel)
                            Invoke(_updateThreadExit);
                    }
                    catch (Exception ex)
                    {
                        Invoke(_updateThreadError, "UpdateDsp.Run [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update [DSP] Aborted");
                    }
                }
                else
                    Invoke(_updateThreadError, "UpdateDsp.Run [Coms.UpdateInit Error] Dsp Update Aborted");
            }
        }

        /// <summary>
        /// Reads the whole presets file and splits it into non-empty lines. Each line is dispatched
        /// by prefix to UpdateWrite with a second argument: "set" with "=" uses "unset", other
        /// "set" lines use "write", "prewrite" uses ".MCR" and "preload" uses "preset". A false
        /// result throws ArgumentException. Lines with other prefixes send nothing but still count
        /// toward progress. A missing file leaves the array empty, and nothing is sent.
        /// </summary>
        public void UpdateFactoryPresets(string filename)
        {
            string fileAndPath = _ioStream.FolderPath() + "\\" + filename;
            string[] lines = new string[] { };
            string start;

            if (File.Exists(fileAndPath) && _ioStream != null)
            {
                _ioStream.Open(filename);
                start = _ioStream.Read();
                lines = start.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }

            if (lines.Length > 0)
            {
                Invoke(_updateStatus, "Preparing Update");

                foreach (string line in lines)
                {
                    if (stop_update_thread.WaitOne(0, true))
                        break;

                    if (line.StartsWith("set"))
                    {
                        if (line.Contains("="))
                        {
                            if (!_coms.UpdateWrite(line, "unset"))
                                throw new ArgumentException("UpdateDsp.UpdateFactoryPresets: unset error");
                        }
                        else
                        {
                            if (!_coms.UpdateWrite(line, "write"))
                                throw new ArgumentException("UpdateDsp.UpdateFactoryPresets: set error");
                        }
                    }
                    else if (line.StartsWith("prewrite"))
                    {
                        if (!_coms.UpdateWrite(line, ".MCR"))
                            throw new ArgumentException("UpdateDsp.UpdateFactoryPresets: prewrite error");
                    }
                    else if (line.StartsWith("preload"))
                    {
                        if (!_coms.UpdateWrite(line, "preset"))
                            throw new ArgumentException("UpdateDsp.UpdateFactoryPresets: preload error");
                    }

                    // Every line counts, sent or not, so the count tracks the file's line count
                    // used to size the step.
                    _progressbarCount++;

                    if (_progressbarCount % _progressbarStep == 0)
                        Invoke(_incrementProgressBar);
                }

                // Acknowledges a stop so that Kill's wait loop can end.
                if (stop_update_thread.WaitOne(0, true))
                    update_thread_stopped.Set();
            }
        }

        /// <summary>
        /// Clamped at Maximum because rounding the step can produce more ticks than the bar holds:
        /// 1000 lines over 420 gives a step of 2 and 500 ticks, and the last 80 are ignored.
        /// </summary>
        private void IncrementProgressBar()
        {
            if (updateProgressBar.Value < updateProgressBar.Maximum)
                updateProgressBar.Value += 1;
        }

        /// <summary>
        /// Does nothing if a stop was already requested. Otherwise it reads the whole file and
        /// sends each non-empty line with UpdateUpload for Init or UpdateBrick for Brick, throwing
        /// on any false result. After the last line, a Brick file must answer "Zgood" and then
        /// "OK", with one-second sleeps between, before "y" is sent; every type must then answer
        /// "v3". A missing file or a closed stream throws FileNotFoundException.
        /// </summary>
        private void DoUpload(UploadFiles upload, UploadType uType)
        {
            if (!stop_update_thread.WaitOne(0, true))
            {
                string fileAndPath = _ioStream.FolderPath() + "\\" + upload.FileName;

                if (File.Exists(fileAndPath) && _ioStream != null)
                {
                    Invoke(_updateStatus, "Uploading " + upload.FileName);

                    _ioStream.Open(upload.FileName);
                    string start = _ioStream.Read();
                    string[] lines = start.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string line in lines)
                    {
                        // Holds here while the cancel dialog is open, but still leaves promptly if
                        // Kill signals a stop.
                        while (Pause && !stop_update_thread.WaitOne(0, true))
                            Thread.Sleep(100);

                        if (stop_update_thread.WaitOne(0, true))
                            break;

                        if (uType.Equals(UploadType.Init))
                        {
                            if (!_coms.UpdateUpload(line))
                                throw new ArgumentException("UpdateDsp.DoUpload: Write error");
                        }
                        else
                        {
                            if (!_coms.UpdateBrick(line))
                                throw new ArgumentException("UpdateDsp.DoUpload: Write error");
                        }

                        _progressbarCount++;

                        if (_progressbarCount % _progressbarStep == 0)
                            Invoke(_incrementProgressBar);
                    }

                    // A stop part way through acknowledges to Kill and skips the authentication
                    // checks.
                    if (stop_update_thread.WaitOne(0, true))
                    {
                        update_thread_stopped.Set();
                        return;
                    }

                    Invoke(_updateStatus, "Authenticating " + upload.FileName + ". Please Wait...");

                    if (uType.Equals(UploadType.Brick))
                    {
                        if (!_coms.UpdateHaveZgood())
                            throw new ArgumentException("UpdateDsp.DoUpload: String \"Zgood\" not found");

                        Thread.Sleep(1000);

                        if (!_coms.UpdateHaveOK())
                            throw new ArgumentException("UpdateDsp.DoUpload: String \"OK\" not found");

                        Thread.Sleep(1000);

                        if (!_coms.UpdateBrickAndClear("y"))
                            throw new ArgumentException("UpdateDsp.DoUpload: Write \"y\" error");
                    }

                    if (!_coms.UpdateHaveV3())
                        throw new ArgumentException("UpdateDsp.DoUpload: String \"v3\" not found");
                }
                else
                {
                    // Separates a missing file from a stream that was closed during the run.
                    if (_ioStream != null)
                        throw new FileNotFoundException("UpdateDsp.DoUpload: The file ~" + upload.FileName + " does not exist");
                    else
                        throw new FileNotFoundException("UpdateDsp.DoUpload: The I/O stream has closed");
                }
            }
        }
        #endregion

        #region Misc Methods
        /// <summary>
        /// Compares doubles exactly: manifest 1.50 against installed 1.5 is Same, 1.4 is Older and
        /// 1.6 is Newer.
        /// </summary>
        private VersionType CheckVersions()
        {
            // if new is older
            if (uploadFiles[0].NumberAsDouble < _dspVersion)
                return VersionType.Older;

            // if versions are the same
            else if (uploadFiles[0].NumberAsDouble == _dspVersion)
                return VersionType.Same;

            // else new is newer
            return VersionType.Newer;
        }

        /// <summary>
        /// Touches a control, so the worker reaches it only through Invoke with _updateStatus.
        /// </summary>
        private void UpdateStatus(string text)
        {
            updateStatusLabel.Text = "Status: " + text;
        }
        #endregion

        #region File Loading and Parsing
        /// <summary>
        /// Splits the manifest on CR, LF and space into words. A word matching a key becomes that
        /// slot's FileName, and the next word is parsed as its number and skipped. Keys are tried
        /// in _content order and the first match wins, so "upload_a.s" fills slot 2 by prefix
        /// before the "_a.s" substring test is reached. For example, "presets.txt 350" sets slot 1
        /// to presets.txt with 350.
        /// </summary>
        private void LoadManifest()
        {
            string fileAndPath = _ioStream.FolderPath() + "\\" + Manifest;
            if (!File.Exists(fileAndPath))
                throw new FileNotFoundException("The file manifest.txt Does not exist");

            _ioStream.Open(Manifest);
            string start = _ioStream.Read();
            string[] words = start.Split(new char[] { '\r', '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < words.Length; i++)
            {
                if (words[i].StartsWith(_content[0]))
                {
                    uploadFiles[0].FileName = words[i].Trim();

                    if (!string.IsNullOrEmpty(words[i+1]))
                    {
                        // Only the version slot keeps its number as text too, for display in
                        // HelpText.
                        uploadFiles[0].NumberAsString = words[i+1];
                        uploadFiles[0].NumberAsDouble = DoubleParse(words[i+1]);
                        i++;
                    }
                }
                else if (words[i].StartsWith(_content[1]))
                {
                    uploadFiles[1].FileName = words[i].Trim();

                    if (!string.IsNullOrEmpty(words[i+1]))
                    {
                        uploadFiles[1].NumberAsDouble = DoubleParse(words[i+1]);
                        i++;
                    }
                }
                else if (words[i].StartsWith(_content[2]))
                { 
                    uploadFiles[2].FileName = words[i].Trim();
                    
                    if (!string.IsNullOrEmpty(words[i+1]))
                    {
                        uploadFiles[2].NumberAsDouble = DoubleParse(words[i+1]);
                        i++;
                    }
                }
                else if (words[i].Contains(_content[3]))
                {
                    uploadFiles[3].FileName = words[i].Trim();

                    if (!string.IsNullOrEmpty(words[i+1]))
                    {
                        uploadFiles[3].NumberAsDouble = DoubleParse(words[i+1]);
                        i++;
                    }
                }
                else if (words[i].Contains(_content[4]))
                {
                    uploadFiles[4].FileName = words[i].Trim();

                    if (!string.IsNullOrEmpty(words[i+1]))
                    {
                        uploadFiles[4].NumberAsDouble = DoubleParse(words[i+1]);
                        i++;
                    }
                }
            }

            // special case factory presets may come as empty
            if (string.IsNullOrEmpty(uploadFiles[1].FileName))
            {
                // Zero passes the non-negative check below, and GetNumLines counts Empty as zero
                // lines.
                uploadFiles[1].FileName = Empty;
                uploadFiles[1].NumberAsDouble = 0;
            }

            // Every slot, including the Empty presets slot, needs a name and a non-negative
            // number.
            for (int i = 0; i < uploadFiles.Length; i++)
            {
                if (string.IsNullOrEmpty(uploadFiles[i].FileName))
                    throw new ArgumentException("The manifest file element [" + i + "].FileName was not loaded");
                
                if (uploadFiles[i].NumberAsDouble < 0)
                    throw new ArgumentException("The manifest file element [" + i + "].Number was not loaded");
            }

            // check whether files in upload list exist
            for (int i = 1; i < uploadFiles.Length; i++)
            {
                // Starts at slot 1 because slot 0 only carries the version; an Empty slot needs no
                // file.
                if (!uploadFiles[i].FileName.Equals(Empty) && !File.Exists(_ioStream.FolderPath() + "\\" + uploadFiles[i].FileName))
                    throw new FileNotFoundException("The file " + uploadFiles[i].FileName + " does not exist");
            }
        }

        /// <summary>
        /// Sums the real line counts of slots 1 to 4, throwing if a manifest count is higher than
        /// the real one, then divides by the bar Maximum and rounds away from zero, with a minimum
        /// of 1. For example, 2100 lines over 420 gives 5 lines per tick, while 100 lines gives
        /// 0.238, which rounds to 0 and is raised to 1.
        /// </summary>
        private void SetNumLinesForDspUpdate()
        {
            double totalLines = 0;
            
            // first file is never added
            for (int i = 1; i < uploadFiles.Length; i++)
            {
                double numLine = uploadFiles[i].NumberAsDouble;
                double actLine = Convert.ToDouble(GetNumLines(uploadFiles[i].FileName));

                // A stated count equal to or below the real count is accepted; only a higher one
                // fails.
                if (numLine > actLine)
                    throw new Exception("Stated line count is > actual for: " + uploadFiles[i].FileName);

                totalLines += actLine;
            }

            double totalSteps = totalLines / updateProgressBar.Maximum;
            _progressbarStep = (int)Math.Round(totalSteps, MidpointRounding.AwayFromZero);
            if (_progressbarStep < 1)
                _progressbarStep = 1;
        }

        /// <summary>
        /// The Empty sentinel counts as zero lines; any other file is opened and counted by the
        /// stream.
        /// </summary>
        private int GetNumLines(string fileName)
        {
            int n = 0;

            if (!fileName.Equals(Empty))
            {
                _ioStream.Open("\\" + fileName);
                n = _ioStream.LineCount();
            }

            return n;
        }
        #endregion

        #region Misc Methods
        /// <summary>
        /// The invariant culture makes "1.5" parse the same on any machine locale; text that is not
        /// a number throws a FormatException.
        /// </summary>
        private double DoubleParse(string s)
        {
            return double.Parse(s, System.Globalization.NumberFormatInfo.InvariantInfo);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A wizard closed at its start still holds the stream.
            if (disposing)
                KillStream();
            base.Dispose(disposing);
        }

        /// <summary>
        /// These signatures match UpdateStatus, ReportErrorOnThread, IncrementProgressBar and
        /// FinishAndExit, which InitialiseUpdate binds to them.
        /// </summary>
        private delegate void UpdateStatusFieldDelegate(string text);
        private delegate void UpdateThreadDelegate(string error);
        private delegate void IncrementProgressBarDelegate();
        private delegate void UpdateExitDelegate();

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DspUpdateWizard));
            this.progressGroupBox = new System.Windows.Forms.GroupBox();
            this.progressLabel = new System.Windows.Forms.Label();
            this.updateStatusLabel = new System.Windows.Forms.Label();
            this.updateProgressBar = new System.Windows.Forms.ProgressBar();
            this.warningGroupBox = new System.Windows.Forms.GroupBox();
            this.warningRichTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.updateFormPictureBox = new System.Windows.Forms.PictureBox();
            this.updateNextButton = new System.Windows.Forms.Button();
            this.updateCancelButton = new System.Windows.Forms.Button();
            this.progressGroupBox.SuspendLayout();
            this.warningGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateFormPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // progressGroupBox
            // 
            this.progressGroupBox.Controls.Add(this.progressLabel);
            this.progressGroupBox.Controls.Add(this.updateStatusLabel);
            this.progressGroupBox.Controls.Add(this.updateProgressBar);
            this.progressGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.progressGroupBox.Location = new System.Drawing.Point(20, 10);
            this.progressGroupBox.Name = "progressGroupBox";
            this.progressGroupBox.Size = new System.Drawing.Size(505, 105);
            this.progressGroupBox.TabIndex = 0;
            this.progressGroupBox.TabStop = false;
            this.progressGroupBox.Text = "Progress";
            this.progressGroupBox.Visible = false;
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new System.Drawing.Point(65, 18);
            this.progressLabel.MaximumSize = new System.Drawing.Size(468, 0);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(375, 26);
            this.progressLabel.TabIndex = 0;
            this.progressLabel.Text = "Please do not disturb the data connection or power supply to the\r\nprocessor while" +
                " the update is in progress.";
            this.progressLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // updateStatusLabel
            // 
            this.updateStatusLabel.AutoEllipsis = true;
            this.updateStatusLabel.AutoSize = true;
            this.updateStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateStatusLabel.Location = new System.Drawing.Point(15, 80);
            this.updateStatusLabel.MaximumSize = new System.Drawing.Size(468, 13);
            this.updateStatusLabel.MinimumSize = new System.Drawing.Size(468, 13);
            this.updateStatusLabel.Name = "updateStatusLabel";
            this.updateStatusLabel.Size = new System.Drawing.Size(468, 13);
            this.updateStatusLabel.TabIndex = 0;
            this.updateStatusLabel.Text = "Status:";
            // 
            // updateProgressBar
            // 
            this.updateProgressBar.Location = new System.Drawing.Point(17, 55);
            this.updateProgressBar.Margin = new System.Windows.Forms.Padding(0);
            this.updateProgressBar.Maximum = 420;
            this.updateProgressBar.Name = "updateProgressBar";
            this.updateProgressBar.Size = new System.Drawing.Size(470, 18);
            this.updateProgressBar.Step = 1;
            this.updateProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.updateProgressBar.TabIndex = 0;
            this.updateProgressBar.Tag = "";
            // 
            // warningGroupBox
            // 
            this.warningGroupBox.Controls.Add(this.warningRichTextBox);
            this.warningGroupBox.Controls.Add(this.updateFormPictureBox);
            this.warningGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.warningGroupBox.Location = new System.Drawing.Point(20, 10);
            this.warningGroupBox.Name = "warningGroupBox";
            this.warningGroupBox.Size = new System.Drawing.Size(505, 105);
            this.warningGroupBox.TabIndex = 0;
            this.warningGroupBox.TabStop = false;
            this.warningGroupBox.Text = "Instructions";
            // 
            // warningRichTextBox
            // 
            this.warningRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.warningRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.warningRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningRichTextBox.Location = new System.Drawing.Point(60, 18);
            this.warningRichTextBox.Name = "warningRichTextBox";
            this.warningRichTextBox.Size = new System.Drawing.Size(435, 80);
            this.warningRichTextBox.TabIndex = 0;
            this.warningRichTextBox.Text = "";
            // 
            // updateFormPictureBox
            // 
            this.updateFormPictureBox.Location = new System.Drawing.Point(10, 18);
            this.updateFormPictureBox.Name = "updateFormPictureBox";
            this.updateFormPictureBox.Size = new System.Drawing.Size(40, 40);
            this.updateFormPictureBox.TabIndex = 3;
            this.updateFormPictureBox.TabStop = false;
            // 
            // updateNextButton
            // 
            this.updateNextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateNextButton.Location = new System.Drawing.Point(450, 125);
            this.updateNextButton.Name = "updateNextButton";
            this.updateNextButton.Size = new System.Drawing.Size(75, 23);
            this.updateNextButton.TabIndex = 0;
            this.updateNextButton.TabStop = false;
            this.updateNextButton.Text = "Next";
            this.updateNextButton.UseVisualStyleBackColor = true;
            this.updateNextButton.Click += new System.EventHandler(this.updateNextButton_Click);
            // 
            // updateCancelButton
            // 
            this.updateCancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateCancelButton.Location = new System.Drawing.Point(365, 125);
            this.updateCancelButton.Name = "updateCancelButton";
            this.updateCancelButton.Size = new System.Drawing.Size(75, 23);
            this.updateCancelButton.TabIndex = 0;
            this.updateCancelButton.TabStop = false;
            this.updateCancelButton.Text = "Cancel";
            this.updateCancelButton.UseVisualStyleBackColor = true;
            this.updateCancelButton.Click += new System.EventHandler(this.updateCancelButton_Click);
            // 
            // DspUpdateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 158);
            this.Controls.Add(this.updateCancelButton);
            this.Controls.Add(this.updateNextButton);
            this.Controls.Add(this.warningGroupBox);
            this.Controls.Add(this.progressGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DspUpdateWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update DSP Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateWizard_FormClosing);
            this.progressGroupBox.ResumeLayout(false);
            this.progressGroupBox.PerformLayout();
            this.warningGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updateFormPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// progressGroupBox and warningGroupBox share one location and size; StartUpdate and
        /// Shutdown swap which one is visible.
        /// </summary>
        private GroupBox progressGroupBox;
        private Label updateStatusLabel;
        /// <summary>
        /// Its designer Maximum of 420 is the divisor SetNumLinesForDspUpdate uses to size the
        /// step.
        /// </summary>
        private ProgressBar updateProgressBar;
        private GroupBox warningGroupBox;
        /// <summary>
        /// Its Text is the wizard state read by updateNextButton_Click.
        /// </summary>
        private Button updateNextButton;
        private PictureBox updateFormPictureBox;
        private Button updateCancelButton;
        /// <summary>
        /// Shows RTF from the help text, and plain text from SetForContinue.
        /// </summary>
        private ReadOnlyRichTextBox warningRichTextBox;
        private Label progressLabel;
        #endregion
    }
}
