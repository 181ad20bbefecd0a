/*
 * Wraps a caught exception with a location text and turns it into a report. WriteToFile builds a
 * header from the current time and the sender's message and appends the debug body. It writes the
 * report through an ErrorLogStream under a time-based file name from GetFileName. It then shows
 * the header in a message box, adding the saved path only when the write gave one back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Generic Exception for internal use only.
    /// Simply wraps the standard .NET Exception for
    /// logging exceptions occured during program flow
    /// </summary>
    [Serializable]
    class MasterException : Exception
    {
        /// <summary>
        /// The location becomes Message and ex becomes InnerException, so the ToString() used in
        /// the report also carries the inner exception's details.
        /// </summary>
        public MasterException(string location, Exception ex) : base(location, ex) {}

        /// <summary>
        /// write this exception to file and show a message to the user
        /// </summary>
        /// <param name="message_from_sender"></param>
        public void WriteToFile(string message_from_sender)
        {
            //header
            string dt = GetDateTime();
            string text = String.Empty;
            if (!String.IsNullOrEmpty(dt)) dt += "\r\n\r\n";
            dt += "Message:" + "\r\n";
            if (!String.IsNullOrEmpty(message_from_sender))
            {
                // Splitting on both '\n' and '\r' with RemoveEmptyEntries drops blank lines, so
                // "a\r\n\r\nb" gives just two indented lines, "a" and "b".
                string[] splitsender =
                    message_from_sender.Split(new char[] { '\n', '\r' },
                                              StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in splitsender)
                    dt += "        " + s + "\r\n";
            }
            
            dt += "        Make a note of where the exception has been filed and press the OK button.\r\n";
            dt += "        If the error persists then copy it to us at info@support.example" + "\r\n\r\n";
            // Only the header goes to the dialog; the debug point and stack text below are written
            // to the file alone.
            text = dt; //arm
            dt = dt + "Debug Point: " + Message + "\r\n\r\n" + ToString() + "\r\n\r\nEND"; //prepare header + body

            //save string data string
            string fileName = GetFileName();
            if (!String.IsNullOrEmpty(fileName))
            {
                string writelocation = WriteException(fileName, dt);
                // WriteException returns empty on any failure, and then the dialog shows no path.
                if (!String.IsNullOrEmpty(writelocation))
                {
                    text = text + "Exception has been copied to: " + writelocation;
                }
            }
            MessageBox.Show(text);
        }

        private string GetDateTime()
        {
            try
            {
                return String.Concat("Date: ", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));        
            }
            catch
            {
                return String.Empty;
            }
        }

        private string GetFileName()
        {
            // becomes EXLOG_dd_MM_yyyy_HH_mm_ss
            string filename = GetDateTime();
            if (!String.IsNullOrEmpty(filename))
            {
                // GetDateTime keeps its "Date: " prefix, so "Date: dd/MM/yyyy HH:mm:ss" becomes
                // "\EXLOG_Date__dd_MM_yyyy_HH_mm_ss" once ':', '/' and ' ' are replaced.
                filename = filename.Insert(0, "\\EXLOG_");
                // replace non-filename compatible characters
                try
                {
                    filename = filename.Replace('/', '_');
                    filename = filename.Replace(':', '_');
                    filename = filename.Replace(' ', '_');
                }
                catch
                {
                    filename = "\\EXLOG";
                }
            }
            else filename = "\\EXLOG";

            // assign extension
            filename += ".txt";

            return filename;
        }

        private string WriteException(string filename, string exception)
        {
            string FilePath = String.Empty;
            try
            {
                using (IOStreamController file = new ErrorLogStream())
                {
                    file.Open(filename);
                    // The path is taken before Write, but a later exception from Write still makes
                    // the method return empty.
                    FilePath = file.FilePath();
                    file.Write(exception);
                }
            }
            catch {
                return string.Empty;
            }

            //returns the path, which will be shown on the dialog message box
            return FilePath;
        }

    }
}
