/*
 * Supplies RTF help texts for the setup and update wizards. Every text starts as the shared error
 * message, and LoadFiles replaces those whose file names it recognizes for the requested wizard
 * type. The properties return whatever each field holds at the time. Fields keep their values
 * across calls, so loading one type leaves texts loaded earlier for the other type in place.
 */
using System;
using System.IO;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    class WizardHelpText
    {
        #region Private Members

        /// <summary>
        /// Fixed RTF error text returned by any property whose file was not loaded.
        /// </summary>
        private static string error = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033\deflangfe1033{\fonttbl{\f0\fswiss\fprq2\fcharset0 Microsoft Sans Serif;}}\r\n{\*\generator Msftedit 5.41.15.1507;}\viewkind4\uc1\pard\lang2057\f0\fs18 Error loading help text. Please contact Selrolio at www.vendor-support.example.\par\r\n}";
       
        /// <summary>
        /// Setup wizard texts, filled only by LoadFiles with WizardType.Setup.
        /// </summary>
        private string e_setupintro = error;
        private string e_setupeasy = error;
        private string e_setupexpert = error;

        /// <summary>
        /// Update wizard texts, filled only by LoadFiles with WizardType.DspUpdate.
        /// </summary>
        private string e_updatesame = error;
        private string e_updateolder = error;
        private string e_updatecompleted = error;
        private string e_updateintro = error;
        private string e_updateerror = error;
        private string e_updatethreaderror = error;
        private string e_updatethreadexiting = error;
        private string e_updatestartuperror = error;
        private string e_updatecancelled = error;
        private string e_updatecantstop = error;
        private string e_updatenewerhardware = error;
        private string e_updateolderhardware = error;

        #endregion

        #region Public Interface

        public WizardHelpText()
        {

        }

        /// <summary>
        /// Reads every .rtf file in the folder given by HelpTextStream and assigns the ones
        /// matching the requested type, ignoring the rest. When no .rtf file exists, a
        /// FileNotFoundException is thrown. Any exception reaches the caller, and the stream is
        /// disposed in every case.
        /// </summary>
        public void LoadFiles(WizardType type)
        {
            IOStreamController pStream = new HelpTextStream();

            try
            {
                string path = pStream.FolderPath();
                DirectoryInfo di = new DirectoryInfo(path);
                FileInfo[] files = di.GetFiles("*.rtf");

                if (files.Length > 0)
                {
                    foreach (FileInfo file in files)
                    {
                        pStream.Open(file.Name);
                        // Replace removes every ".rtf" in the name, so "WizardIntro.rtf" yields
                        // "WizardIntro"; the switches below match titles case-sensitively.
                        string title = file.Name.Replace(".rtf", string.Empty);
                        // Every file is read, even when its title matches no field for this type.
                        string data = pStream.Read();
                        // A type other than Setup or DspUpdate reads the files but assigns
                        // nothing.
                        if (type.Equals(WizardType.Setup))
                        {
                            // Unrecognised titles fall through the switch and leave the field at
                            // its previous value.
                            switch (title)
                            {
                                case "WizardIntro":
                                    e_setupintro = data;
                                    break;

                                case "WizardEasy":
                                    e_setupeasy = data;
                                    break;

                                case "WizardExpert":
                                    e_setupexpert = data;
                                    break;
                            }
                        }
                        else if (type.Equals(WizardType.DspUpdate))
                        {
                            switch (title)
                            {
                                case "UpdateWizardCompleted":
                                    e_updatecompleted = data;
                                    break;

                                case "UpdateWizardIntro":
                                    e_updateintro = data;
                                    break;

                                case "UpdateWizardError":
                                    e_updateerror = data;
                                    break;

                                case "UpdateWizardThreadError":
                                    e_updatethreaderror = data;
                                    break;

                                case "UpdateWizardThreadExiting":
                                    e_updatethreadexiting = data;
                                    break;

                                case "UpdateWizardStartupError":
                                    e_updatestartuperror = data;
                                    break;

                                case "UpdateWizardCancelled":
                                    e_updatecancelled = data;
                                    break;

                                case "UpdateWizardCantStop":
                                    e_updatecantstop = data;
                                    break;

                                case "UpdateWizardSame":
                                    e_updatesame = data;
                                    break;

                                case "UpdateWizardOlder":
                                    e_updateolder = data;
                                    break;

                                case "UpdateWizardNewerHardware":
                                    e_updatenewerhardware = data;
                                    break;

                                case "UpdateWizardOlderHardware":
                                    e_updateolderhardware = data;
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Thrown inside the try so that the finally block still disposes the stream.
                    throw new FileNotFoundException("Error loading .rtf files. Files not found");
                }
            }
            catch
            {
                // Rethrown unchanged; the finally block runs before the exception leaves the
                // method.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike.
                pStream.Dispose();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each property returns the loaded text or, if nothing was loaded for it, the error RTF;
        /// none of them triggers a load.
        /// </summary>
        public string SetupIntro
        {
            get { return e_setupintro; }
        }

        public string SetupEasy
        {
            get { return e_setupeasy; }
        }

        public string SetupExpert
        {
            get { return e_setupexpert; }
        }

        public string UpdateSame
        {
            get { return e_updatesame; }
        }

        public string UpdateOlder
        {
            get { return e_updateolder; }
        }

        public string UpdateCompleted
        {
            get { return e_updatecompleted; }
        }

        public string UpdateIntro
        {
            get { return e_updateintro; }
        }

        public string UpdateError
        {
            get { return e_updateerror; }
        }

        public string UpdateThreadError
        {
            get { return e_updatethreaderror; }
        }

        public string UpdateThreadExiting
        {
            get { return e_updatethreadexiting; }
        }

        public string UpdateStartupError
        {
            get { return e_updatestartuperror; }
        }

        public string UpdateCancelled
        {
            get { return e_updatecancelled; }
        }

        public string UpdateCantStop
        {
            get { return e_updatecantstop; }
        }

        public string UpdateNewerHardware
        {
            get { return e_updatenewerhardware; }
        }

        public string UpdateOlderHardware
        {
            get { return e_updateolderhardware; }
        }

        #endregion
    }
}
