/*
 * Builds, at construction, a table of 27 RTF help texts, one per topic, that MainForm reads for
 * its tooltips. Every topic is first set to one shared fallback RTF, then LoadHelpFiles reads the
 * .rtf files from the folder HelpTextStream reports and replaces the text of each topic whose file
 * name matches. Each string property returns its topic's text and records that topic's id in last,
 * so LastID tells which topic was read most recently. Load failures are reported once through the
 * form as a status-log entry and leave the fallback text in place for every topic not yet read.
 */
using System;
using System.IO;

using EvnoTra.FileIO;
using WelroTo;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Loads the help text for controls upon Login. In the future, this may
    /// not be a separate class, since the form tooltip delegate must instantiate
    /// the help files data. If changes are needed, just add a streaming method for
    /// loading MemoryStreams and switch the Stream objects in the Load() method.
    /// </summary>
    internal class HelpText
    {
        /// <summary>
        /// Kept only to report load failures through blanketErrorReport.
        /// </summary>
        private MainForm form;
        /// <summary>
        /// Id of the topic whose text was read most recently through one of the string properties;
        /// stays -1 until any of them is read.
        /// </summary>
        private int last = -1;

        // ids
        private const int i_limmode = 1;
        /// <summary>
        /// Topic ids run from 1 to 27, one per topic; LastID returns one of these, and the id
        /// properties expose them so callers can compare against it.
        /// </summary>
        private const int i_inputSource = 2;
        private const int i_digitalRate = 3;
        private const int i_link = 4;
        private const int i_inputGainTrim = 5;
        private const int i_halfout = 6;
        private const int i_t50usLabel = 7;
        private const int i_t50us = 8;
        private const int i_t75us = 9;
        private const int i_alogout = 10;
        private const int i_aesout = 11;
        private const int i_audioCorrection = 12;
        private const int i_correctionAmount = 13;
        private const int i_correctionSpeed = 14;
        private const int i_captureRange = 15;
        private const int i_loudness = 16;
        private const int i_upadatedsp = 17;
        private const int i_easymode = 18;
        private const int i_expertmode = 19;
        private const int i_savecpu = 20;
        private const int i_applyskin = 21;
        private const int i_removeskin = 22;
        private const int i_logintimeout = 23;
        private const int i_saveerror = 24;
        private const int i_changepassword = 25;
        private const int i_preemp = 26;
        private const int i_saveSettings = 27;

        // rtfs
        private string e_limmode = string.Empty;
        /// <summary>
        /// Help text per topic, in RTF; InitHelpStrings overwrites these empty defaults with the
        /// fallback, and LoadHelpFiles replaces that with file contents where a matching file
        /// exists.
        /// </summary>
        private string e_inputSource = string.Empty;
        private string e_digitalRate = string.Empty;
        private string e_link = string.Empty;
        private string e_inputGainTrim = string.Empty;
        private string e_halfout = string.Empty;
        private string e_t50usLabel = string.Empty;
        private string e_t50us = string.Empty;
        private string e_t75us = string.Empty;
        private string e_alogout = string.Empty;
        private string e_aesout = string.Empty;
        private string e_audioCorrection = string.Empty;
        private string e_correctionAmount = string.Empty;
        private string e_correctionSpeed = string.Empty;
        private string e_captureRange = string.Empty;
        private string e_loudness = string.Empty;
        private string e_upadatedsp = string.Empty;
        private string e_easymode = string.Empty;
        private string e_expertmode = string.Empty;
        private string e_savecpu = string.Empty;
        private string e_applyskin = string.Empty;
        private string e_removeskin = string.Empty;
        private string e_logintimeout = string.Empty;
        private string e_saveerror = string.Empty;
        private string e_changepassword = string.Empty;
        private string e_preemp = string.Empty;
        private string e_saveSettings = string.Empty;

        /// <summary>
        /// Tooltip Text Constructor
        /// </summary>
        /// <param name="form"></param>
        public HelpText(MainForm form)
        {
            // Must be stored before LoadHelpFiles runs, because its catch block calls back into
            // the form.
            this.form = form;

            // The fallback goes in first so that a topic whose file is missing or fails to load
            // still has text to show.
            InitHelpStrings();
            LoadHelpFiles();
        }

        /// <summary>
        /// Loads the help strings to an error message
        /// </summary>
        private void InitHelpStrings()
        {
            // One RTF document reused for all 27 topics; it is shown unchanged for any topic not
            // loaded from disk.
            string error = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033\\deflangfe1033{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 Microsoft Sans Serif;}}\\r\\n{\\*\\generator Msftedit 5.41.15.1507;}\\viewkind4\\uc1\\pard\\lang2057\\f0\\fs18 "
                + "Error loading help text. Please contact Selrolio at www.selrolio.example.\\par\\r\\n}";
            e_aesout = error;
            e_alogout = error;
            e_audioCorrection = error;
            e_captureRange = error;
            e_correctionAmount = error;
            e_correctionSpeed = error;
            e_digitalRate = error;
            e_halfout = error;
            e_inputGainTrim = error;
            e_inputSource = error;
            e_limmode = error;
            e_link = error;
            e_loudness = error;
            e_t50usLabel = error;
            e_t50us = error;
            e_t75us = error;
            e_upadatedsp = error;
            e_expertmode = error;
            e_easymode = error;
            e_savecpu = error;
            e_applyskin = error;
            e_removeskin = error;
            e_saveerror = error;
            e_logintimeout = error;
            e_changepassword = error;
            e_preemp = error;
            e_saveSettings = error;
        }

        /// <summary>
        /// Loads all the .rtf help files and assigns them into variables
        /// </summary>
        private void LoadHelpFiles()
        {
            // Created outside the try so that the Dispose call after the catch can reach it on
            // both the success and the failure path.
            IOStreamController stream = new HelpTextStream();

            try
            {
                // GetFiles throws if the folder given by the stream does not exist; that lands in
                // the catch like any other failure.
                string path = stream.FolderPath();
                DirectoryInfo info = new DirectoryInfo(path);
                FileInfo[] files = info.GetFiles("*.rtf");

                // An empty folder is turned into a FileNotFoundException below, so it is reported
                // the same way as other load failures.
                if (files.Length > 0)
                {
                    foreach (FileInfo file in files)
                    {
                        // The same stream object is reopened for each file by its bare name and
                        // then read; the text goes to the topic its name selects.
                        stream.Open(file.Name);
                        // Strips the extension to get the topic key, so "CaptureRange.rtf" gives
                        // "CaptureRange". Matching in the switch is exact and case-sensitive, so
                        // "capturerange.rtf" or any unknown name falls through and is ignored.
                        string named = file.Name.Replace(".rtf", string.Empty);
                        string text = stream.Read();

                        switch(named)
                        {
                            case "Aesout":
                                e_aesout = text;
                                break;
                            case "Alogout":
                                e_alogout = text;
                                break;
                            case "AudioCorrection":
                                e_audioCorrection = text;
                                break;
                            case "CaptureRange":
                                e_captureRange = text;
                                break;
                            case "CorrectionAmount":
                                e_correctionAmount = text;
                                break;
                            case "CorrectionSpeed":
                                e_correctionSpeed = text;
                                break;
                            case "DigitalRate":
                                e_digitalRate = text;
                                break;
                            case "Halfout":
                                e_halfout = text;
                                break;
                            case "InputGainTrim":
                                e_inputGainTrim = text;
                                break;
                            case "InputSource":
                                e_inputSource = text;
                                break;
                            case "Limmode":
                                e_limmode = text;
                                break;
                            case "Link":
                                e_link = text;
                                break;
                            case "Loudness":
                                e_loudness = text;
                                break;
                            case "T50usLabel":
                                e_t50usLabel = text;
                                break;
                            case "T50us":
                                e_t50us = text;
                                break;
                            case "T75us":
                                e_t75us = text;
                                break;
                            // The file key UpdateDsp fills e_upadatedsp, which the UpdateDsp and
                            // UpdateDspID properties expose.
                            case "UpdateDsp":
                                e_upadatedsp = text;
                                break;
                            case "EasyMode":
                                e_expertmode = text;
                                break;
                            case "ExpertMode":
                                e_easymode = text;
                                break;
                            case "SaveCpu":
                                e_savecpu = text;
                                break;
                            case "ApplySkin":
                                e_applyskin = text;
                                break;
                            case "RemoveSkin":
                                e_removeskin = text;
                                break;
                            case "SaveError":
                                e_saveerror = text;
                                break;
                            case "LoginTimeout":
                                e_logintimeout = text;
                                break;
                            case "ChangePassword":
                                e_changepassword = text;
                                break;
                            case "Preemp":
                                e_preemp = text;
                                break;
                            case "SaveSettings":
                                e_saveSettings = text;
                                break;
                        }
                    }
                }
                else
                {
                    throw new FileNotFoundException("Error loading .rtf files. Files not found");
                }

            }
            catch (Exception e)
            {
                // Any exception ends the loop: topics already read keep their file text and the
                // rest keep the fallback. The report carries the exception type and message and
                // goes to the status log.
                form.blanketErrorReport("HelpText.LoadHelpFiles [" + e.GetType().Name + "][" + e.Message + "] Error loading help files", ErrorType.StatusLog);
            }

            // Runs on both paths, because the catch does not rethrow.
            stream.Dispose();
        }

        // help text ids
        public int LimmodeID { get { return i_limmode; } }
        /// <summary>
        /// Id properties are read-only and, unlike the string properties, leave last unchanged.
        /// </summary>
        public int InputSourceID { get { return i_inputSource; } }
        public int DigitalRateID { get { return i_digitalRate; } }
        public int LinkID { get { return i_link; } }
        public int InputGainTrimID { get { return i_inputGainTrim; } }
        public int HalfoutID { get { return i_halfout; } }
        public int T50usLabelID { get { return i_t50usLabel; } }
        public int T50usID { get { return i_t50us; } }
        public int T75usID { get { return i_t75us; } }
        public int AlogoutID { get { return i_alogout; } }
        public int AesoutID { get { return i_aesout; } }
        public int AudioCorrectionID { get { return i_audioCorrection; } }
        public int CorrectionAmountID { get { return i_correctionAmount; } }
        public int CorrectionSpeedID { get { return i_correctionSpeed; } }
        public int CaptureRangeID { get { return i_captureRange; } }
        public int LoudnessID { get { return i_loudness; } }
        public int UpdateDspID { get { return i_upadatedsp; } }
        public int EasyModeID { get { return i_easymode; } }
        public int ExpertModeID { get { return i_expertmode; } }
        public int SaveCpuID { get { return i_savecpu; } }
        public int ApplySkinID { get { return i_applyskin; } }
        public int RemoveSkinID { get { return i_removeskin; } }
        public int LoginTimeoutID { get { return i_logintimeout; } }
        public int SaveErrorID { get { return i_saveerror; } }
        public int ChangePasswordID { get { return i_changepassword; } }
        public int PreempID { get { return i_preemp; } }
        public int SaveSettingID { get { return i_saveSettings; } }
        /// <summary>
        /// Returns -1 until any help string has been read.
        /// </summary>
        public int LastID { get { return last; } }

        // help text rtfs
        public string Limmode { get { last = i_limmode; return e_limmode; } }
        /// <summary>
        /// Each getter records its topic id in last before returning the text, so reading a string
        /// also updates LastID; for example, reading InputSource and then LastID gives 2.
        /// </summary>
        public string InputSource { get { last = i_inputSource; return e_inputSource; } }
        public string DigitalRate { get { last = i_digitalRate; return e_digitalRate; } }
        public string Link { get { last = i_link; return e_link; } }
        public string InputGainTrim { get { last = i_inputGainTrim; return e_inputGainTrim; } }
        public string Halfout { get { last = i_halfout; return e_halfout; } }
        public string T50usLabel { get { last = i_t50usLabel; return e_t50usLabel; } }
        public string T50us { get { last = i_t50us; return e_t50us; } }
        public string T75us { get { last = i_t75us; return e_t75us; } }
        public string Alogout { get { last = i_alogout; return e_alogout; } }
        public string Aesout { get { last = i_aesout; return e_aesout; } }
        public string AudioCorrection { get { last = i_audioCorrection; return e_audioCorrection; } }
        public string CorrectionAmount { get { last = i_correctionAmount; return e_correctionAmount; } }
        public string CorrectionSpeed { get { last = i_correctionSpeed; return e_correctionSpeed; } }
        public string CaptureRange { get { last = i_captureRange; return e_captureRange; } }
        public string Loudness { get { last = i_loudness; return e_loudness; } }
        public string UpdateDsp { get { last = i_upadatedsp; return e_upadatedsp; } }
        public string EasyMode { get { last = i_easymode; return e_easymode; } }
        public string ExpertMode { get { last = i_expertmode; return e_expertmode; } }
        public string SaveCpu { get { last = i_savecpu; return e_savecpu; } }
        public string ApplySkin { get { last = i_applyskin; return e_applyskin; } }
        public string RemoveSkin { get { last = i_removeskin; return e_removeskin; } }
        public string LoginTimeout { get { last = i_logintimeout; return e_logintimeout; } }
        public string SaveError { get { last = i_saveerror; return e_saveerror; } }
        public string ChangePassword { get { last = i_changepassword; return e_changepassword; } }
        public string Preemp { get { last = i_preemp; return e_preemp; } }
        /// <summary>
        /// Reading SaveSettings sets last to 27, the highest id.
        /// </summary>
        public string SaveSettings { get { last = i_saveSettings; return e_saveSettings; } }
    }
}
