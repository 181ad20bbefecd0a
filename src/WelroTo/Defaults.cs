using System;
using EvnoTra.Utils;
using EvnoTra.FileIO;
using System.Text.RegularExpressions;

namespace WelroTo
{
    sealed class Defaults
    {
        #region Fields

        #region Public
        public static readonly Defaults Instance = new Defaults();
        #endregion

        #region Private
        bool defaultsread = false; // set to true when the defaults have been read from file.

        // Variables assigned by the reading of the defaults file.
        string portname = "COM1";
        MeterSpeed meterspeed;
        int baudrate = 57600;
        string parity = "None";
        int databits = 8;
        string stopbits = "Two";
        string stopbits_number = "2";
        string handshake = "None";

        // Used by the Settings dialog (device setup parameters)
        // This is used to stop the dialog from being shown on initial launch.
        bool load_setup = false;


        string applyskin = "True";
        bool orig_skin = false;
        bool isskinned = false;
        bool have_skinfile = true;
        MultiMode multimode = MultiMode.Off;
        ModeType mode = ModeType.NotSet;
        ModeType wizard_mode;
        ModeType menu;

        // Common dsp firmware response strings
        string r_string = string.Empty;
        #endregion
        #endregion

        #region Constructor
        private Defaults()
        {
        }
        #endregion

        #region Read File
        private void ReadDefaults()
        {
            string read = string.Empty;
            try
            {
                // read from file
                using (IOStreamController stream = new ComsDefaultsStream())
                {
                    stream.Open("\\Defaults.def");
                    read = stream.Read();
                }
            }
            catch (Exception ex)
            {
                MasterException mx = new MasterException("Defaults.ReadDefaults", ex);
                mx.WriteToFile("There was a error reading the Defaults file.");
                return;
            }

            if (!string.IsNullOrEmpty(read))
            {
                try
                {
                    // parse
                    // split on w/s and newlines
                    string[] words = read.Split(new char[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    Regex rcopm = new Regex(@"(COM|/dev/tty[A-Za-z]*)\d+", RegexOptions.None);
                    Regex rmode = new Regex(@"(Easy|Expert|NotSet)", RegexOptions.None);
                    Regex rspeed = new Regex(@"(VerySlow|Slow|Medium|Fast)", RegexOptions.None);
                    Regex rskin = new Regex(@"(True|False)", RegexOptions.None);

                    // check values
                    for (int x = 0; x < words.Length; x++)
                    {
                        if (x + 1 == words.Length) break;
                        if (words[x].StartsWith("//")) continue;
                        else
                        {
                            switch (words[x])
                            {
                                case "ComPort:":
                                    Match m_cpm = rcopm.Match(words[x + 1]);
                                    if (m_cpm.Success)
                                    {
                                        this.portname = m_cpm.ToString();
                                    }
                                    continue;
                                case "Mode:":
                                    Match m_mode = rmode.Match(words[x + 1]);
                                    if (m_mode.Success)
                                    {
                                        this.mode = GetMode(m_mode.ToString());
                                    }
                                    continue;
                                case "MeterSpeed:":
                                    Match m_speed = rspeed.Match(words[x + 1]);
                                    if (m_speed.Success)
                                    {
                                        this.meterspeed = GetMeterSpeed(m_speed.ToString());
                                    }
                                    continue;
                                case "ApplySkin:":
                                    Match m_skin = rskin.Match(words[x + 1]);
                                    if (m_skin.Success)
                                    {
                                        this.applyskin = m_skin.ToString();
                                    }
                                    continue;
                                default: continue;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MasterException mx = new MasterException("Defaults.ReadDefaults", ex);
                    mx.WriteToFile("There was a error reading the Defaults file.");
                }
            }

            // The skin state follows the file whichever setting is read first.
            this.orig_skin = (this.isskinned = this.ApplySkin.Equals("True"));
            this.DefaultsRead = true;
        }
        #endregion

        #region Write File
        public void WriteDefaults()
        {
            try
            {
                // Initialise default string
                using (IOStreamController stream = new ComsDefaultsStream())
                {
                    stream.Open("\\Defaults.def");
                    stream.Write("//-- Defaults.def file. Do Not Edit --//\r\n\r\nComPort: "
                        + portname + "\r\nMode: " + GetMode() + "\r\nMeterSpeed: " + GetMeterSpeed()
                        + "\r\nApplySkin: " + applyskin);
                }
            }
            catch (Exception ex)
            {
                MasterException mx = new MasterException("Defaults.WriteDefaults", ex);
                mx.WriteToFile("There was a problem writing your defaults to file.");
            }
        }
        #endregion

        #region Properties


        public bool DefaultsRead
        {
            get { return this.defaultsread; }
            set { this.defaultsread = value; }
        }

        #region Hardware Properties
        public string PortName
        {
            get
            {
                if (!defaultsread) { ReadDefaults(); }
                return this.portname;
            }
            set
            {
                this.portname = value;
            }
        }
        public MeterSpeed Meterspeed
        {
            get
            {
                if (!defaultsread) { ReadDefaults(); }
                return this.meterspeed;
            }
            set
            {
                this.meterspeed = value;
            }
        }

        private string GetMeterSpeed()
        {
            switch (this.meterspeed)
            {
                case MeterSpeed.Fps25: return "Fast";
                case MeterSpeed.Fps17: return "Medium";
                case MeterSpeed.Fps12: return "Slow";
                case MeterSpeed.Fps3: return "VerySlow";
                default: return "Medium";
            }
        }

        private MeterSpeed GetMeterSpeed(string speed)
        {
            switch (speed)
            {
                case "Fast": return MeterSpeed.Fps25;
                case "Medium": return MeterSpeed.Fps17;
                case "Slow": return MeterSpeed.Fps12;
                case "VerySlow": return MeterSpeed.Fps3;
                default: return MeterSpeed.Fps17;
            }
        }

        public int BaudRate
        {
            get { return baudrate; }
        }

        public string Parity
        {
            get { return parity; }
        }

        public int DataBits
        {
            get { return databits; }
        }

        public string StopBits
        {
            get { return stopbits; }
        }

        public string StopBitsNumber
        {
            get { return stopbits_number; }
        }

        public string HandShake
        {
            get { return handshake; }
        }

        public bool LoadSetupValues
        {
            get { return this.load_setup; }
            set { this.load_setup = value; }
        }

        #endregion
        #region Skinning Properties

        private string ApplySkin
        {
            get { return this.applyskin; }
            set { this.applyskin = value; }
        }

        public bool OriginalSkin
        {
            get { return this.orig_skin; }
        }


        public bool IsSkinned
        {
            get
            {
                if (!defaultsread)
                {
                    ReadDefaults();
                    this.orig_skin = (this.isskinned = this.ApplySkin.Equals("True"));
                }
                return this.isskinned;
            }
            set
            {
                this.isskinned = value;
                if (this.isskinned == true)
                {
                    this.ApplySkin = "True";
                }
                else
                {
                    this.ApplySkin = "False";
                }
            }
        }

        public bool HaveSkinFile
        {
            get { return this.have_skinfile; }
            set { this.have_skinfile = value; }
        }

        public System.Drawing.Color SkinForeColor
        {
            get { return System.Drawing.Color.Black; }
        }

        public System.Drawing.Color SkinBackColor
        {
            get { return System.Drawing.Color.FromArgb(245, 245, 245); }
        }

        public string Suffix
        {
            get { return "MCR"; }
        }
        #endregion


        #region Modes and Menu - Documents and Wizards

        // Initial wizard control
        public ModeType WizardMode
        {
            get { return this.wizard_mode; }
            set { this.wizard_mode = value; }
        }

        public bool WizardIsExpert
        {
            get { return this.wizard_mode == ModeType.Expert; }
        }

        public bool WizardIsEasy
        {
            get { return this.wizard_mode == ModeType.Easy; }
        }

        public MultiMode UseMultiMode
        {
            get { return this.multimode; }
            set { this.multimode = value; }
        }

        public bool IsMultiMode
        {
            get { return this.UseMultiMode == MultiMode.On; }
        }

        // Current Mode
        public ModeType CurrentMode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        public bool IsModeExpert
        {
            get { return this.mode == ModeType.Expert; }
        }

        public bool IsModeEasy
        {
            get { return this.mode == ModeType.Easy; }
        }

        public bool IsModeNotSet
        {
            get { return this.mode == ModeType.NotSet; }
        }

        // Viewed Mode
        public ModeType MenuMode
        {
            get { return this.menu; }
            set { this.menu = value; }
        }

        public bool IsMenuEasy
        {
            get { return this.menu == ModeType.Easy; }
        }

        public bool IsMenuExpert
        {
            get { return this.menu == ModeType.Expert; }
        }

        private ModeType GetMode(string mode_string)
        {
            switch (mode_string)
            {
                case "NotSet": return ModeType.NotSet;
                case "Expert": return ModeType.Expert;
                case "Easy": return ModeType.Easy;
                default: return ModeType.NotSet;
            }
        }

        private string GetMode()
        {
            switch (this.CurrentMode)
            {
                case ModeType.NotSet: return "NotSet";
                case ModeType.Expert: return "Expert";
                case ModeType.Easy: return "Easy";
                default: return "NotSet";
            }
        }
        #endregion

        #region DSP
        public string DspVersion
        {
            get { return r_string; }
            set { r_string = value; }
        }

        public double HardwareChangeDspVersion
        {
            get { return 1.288; }
        }
        #endregion

        #endregion
    }
}
