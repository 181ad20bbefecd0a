/*
 * Appends timestamped lines to "\fontlog.txt" through a single shared instance. The first Write of
 * the process empties the log before appending. Each call opens a new FontLogStream, writes, and
 * disposes it, so no stream stays open between calls.
 */
using System;

using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    class FontLog
    {
        /// <summary>
        /// Belongs to the single instance, so the emptying happens once per process.
        /// </summary>
        private bool emptied = false;

        public static readonly FontLog Instance = new FontLog();

        /// <summary>
        /// The private constructor means only Instance can exist.
        /// </summary>
        private FontLog()
        {
        }

        public void Write(string message)
        {
            if (!emptied)
            {
                Empty();
                emptied = true;
            }

            EvnoTra.FileIO.IOStreamController write_log =
                new EvnoTra.FileIO.FontLogStream();

            write_log.Open("\\fontlog.txt");
            // DateTime.Now.ToString() formats the timestamp with the current culture.
            write_log.Append(message + " [" + DateTime.Now.ToString()
                    + "]" + "\r\n");
            write_log.Dispose();
        }

        /// <summary>
        /// Calling Empty directly does not set emptied, so the first Write will still empty the log
        /// again. It uses Write with an empty string, whereas Write(message) uses Append.
        /// </summary>
        public void Empty()
        {
            EvnoTra.FileIO.IOStreamController write_log =
                new EvnoTra.FileIO.FontLogStream();

            write_log.Open("\\fontlog.txt");
            write_log.Write(string.Empty);
            write_log.Dispose();
        }
    }
}
