using System;
using System.Windows.Forms;
using EvnoTra.Controls;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    class TestLogger
    {
        #region Members

        /// <summary>
        /// The form is created and shown on whichever thread first initialises this type, so that
        /// should be a UI thread.
        /// </summary>
        public static readonly TestLogger Instance = new TestLogger();

        /// <summary>
        /// file to write logging to
        /// </summary>
        IOStreamController iostream = null;

        /// <summary>
        /// Visible view on standard out
        /// </summary>
        TestLoggerForm logger = null;

        /// <summary>
        /// instance variable
        /// </summary>
        private bool isDisposed = false;
        string new_line = "\r\n";

        #endregion Members

        #region Constructors

        /// <summary>
        /// Use write to write contents to standard out and file
        /// </summary>
        private TestLogger()
        {
            // Must exist before InitLogger, which writes its status line to the window.
            logger = new TestLoggerForm(this);
            // Show is skipped if the form was disposed while it was being constructed.
            if (!logger.Disposing && !logger.IsDisposed) logger.Show();

            InitLogger();
        }

        #endregion Constructors
        
        #region Dispose
        
        /// <summary>
        /// The bulk of the clean-up code is implemented in Dispose(bool)
        /// public implementation called by the user
        /// </summary>
        protected void Dispose(bool disposing)
        {
            // If you need thread safety, use a lock around these  
            // operations, as well as in your methods that use the resource.
            if (!isDisposed)
            {
                // From the finalizer (disposing false) the stream is left alone, since it may
                // already have been finalized. Only the stream is released here, never the form.
                if (disposing && iostream != null)
                {
                    iostream.Dispose();
                }
            }

            // Set on every path, so later calls do nothing.
            isDisposed = true;
        }

        /// <summary>
        /// Calls Dispose(bool) below:
        /// From within the Dispose(bool) you can dispose any disposable resources the instance owns.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // As this Class can be inherited, the complete Dispose pattern requires the destructor/finalizer
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Must make sure any system resources owned by the process get cleaned up if the user forgets to call Dispose().
        /// * this method should be used if the language supports it.
        /// * (C#, C++), otherwise you may override Finalize().
        /// </summary>
        ~TestLogger()
        {
            Dispose(false);
        }

        #endregion Dispose

        #region Methods

        /// <summary>
        /// initialise this logger
        /// </summary>
        private void InitLogger()
        {
            string msg = string.Empty;
            try
            {
                iostream = new TestLoggerStream();
                iostream.Open("\\logger.txt");
                iostream.Append("Test Logger: " + GetDateTime() + new_line);
                // Set only after Open and Append both succeed. If construction of the stream
                // fails, iostream stays null, and Write, Read and Clear then catch the resulting
                // exception and report it to the window.
                msg = "Test Logger: " + GetDateTime() + new_line;
            }
            catch (Exception ex)
            {
                msg = "TestLogger: Error creating Logger file [" + ex.GetType().Name + "]" + new_line;
            }

            // The extra new_line leaves a blank line after the header.
            logger.Write(msg + new_line);
        }

        private string GetDateTime()
        {
            string strReturn;
            try
            {
                strReturn = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            }
            catch { strReturn = string.Empty; }

            return strReturn;
        }

        /// <summary>
        /// cross-write to both file and std-out
        /// </summary>
        /// <param name="text"></param>
        public void Write(string text)
        {
            // Null or empty text goes to neither the file nor the window.
            if (!string.IsNullOrEmpty(text))
            {
                try
                {
                    iostream.Append(text + new_line);
                }
                catch (Exception ex)
                {
                    // A file failure is reported, but the text below still reaches the window.
                    logger.Write("TestLogger.Write: Error writing to Logger file [" + ex.GetType().Name + "]" + new_line);
                }
                logger.Write(text + new_line);
            }
        }

        /// <summary>
        /// Read from the Session logger file
        /// </summary>
        /// <returns></returns>
        public string Read()
        {
            try
            {
                return iostream.Read();
            }
            catch (Exception ex)
            {
                logger.Write("TestLogger.Read: Error reading from Logger file [" + ex.GetType().Name + "]" + new_line);
            }
            // Empty is returned both for an empty file and on error.
            return string.Empty;
        }

        /// <summary>
        /// Clear the Session logger file, not the std out
        /// </summary>
        public void Clear()
        {
            try
            {
                // Only the file is emptied. The window text stays.
                iostream.Write(string.Empty);
            }
            catch (Exception ex)
            {
                logger.Write("TestLogger.Clear: Error clearing Logger file [" + ex.GetType().Name + "]" + new_line);
            }
        }

        #endregion Methods

    }
}
