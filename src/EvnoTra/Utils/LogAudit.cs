/*
 * Extracts blocks that run from a "LOG START:" line to a "LOG CLOSE:" line out of raw log text,
 * keeps only the newest maxlogs of them, and serves each block's date label and body by index.
 * Audit must run first. Init strips carriage returns, finds start/close pairs, rebuilds the text
 * from just those blocks with a blank line between them, rescans it, and trims the oldest blocks
 * when there are too many. plist holds start and close offsets into logText, so it has to match
 * the current text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace EvnoTra.Utils
{
    class LogAudit
    {
        #region Fields
        /// <summary>
        /// The maximum number of blocks kept after Audit.
        /// </summary>
        int maxlogs = 8;
        string start = "LOG START:";
        string close = "LOG CLOSE:";
        /// <summary>
        /// Line breaks are handled as "\n" only, which is why Init removes each "\r" before
        /// scanning and LogText restores CRLF for display.
        /// </summary>
        string nline = "\n";

        List<LogFilePointer> plist = new List<LogFilePointer>();
        string logText = string.Empty;
        #endregion
        
        #region Properties
        public int Maxlogs
        {
            get { return maxlogs; }
        }

        public int GetCount
        {
            get { return plist.Count; }
        }

        public string LogText
        {
            get
            {
                if (!string.IsNullOrEmpty(logText))
                {
                    return logText.Replace("\n", "\r\n");
                }
                else return logText;
            }
        }

        #endregion
        
        #region Public Methods

        public void Audit(string text)
        {
            try
            {
                this.logText = Init(text);
            }
            catch (Exception ex)
            {
                // Any parsing failure reaches the caller as a MasterException that wraps the
                // original.
                throw new MasterException("AuditLog.AuditLog", ex);
            }
        }

        public string GetLabelAtIndex(int index)
        {
            string returnString = string.Empty;

            // Indexes here count from the oldest kept block, unlike GetLogAtIndex.
            if (plist.Count > 0 && index < this.plist.Count && index > -1)
            {

                try
                {
                    // Matches a date of two digits, two digits and two to four digits separated by
                    // slashes, followed by an h:mm:ss or hh:mm:ss time. Only the block's start
                    // line is searched, and no match gives an empty label.
                    Regex regex = new Regex(@"\d{2}\/\d{2}\/\d{2,4} \d{1,2}:\d{2}:\d{2}", RegexOptions.None);
                    LogFilePointer p = plist[index];

                    int n = this.logText.IndexOf(nline, p.Start);
                    string date_text = this.logText.Substring(p.Start, n - p.Start);
                    Match m = regex.Match(date_text);
                    if (m.Success)
                    {
                        returnString = m.ToString().Trim();
                    }
                }
                catch (Exception ex)
                {
                    returnString = string.Empty;
                    throw new MasterException("AuditLog.GetLabelAtIndex", ex);
                }
            }

            return returnString;
        }

        public string GetLogAtIndex(int index)
        {
            string returnString = string.Empty;

            if (plist.Count > 0 && index < this.plist.Count && index > -1)
            {
                try
                {
                    // Index 0 maps to the last pointer, so callers get the newest block first;
                    // with 8 blocks, index 2 reads plist[5].
                    index = this.plist.Count - 1 - index;
                    
                    LogFilePointer p = plist[index];
                    // The body starts after the start line's newline and ends at Close - 1, which
                    // drops the newline just before "LOG CLOSE:". Both marker lines are excluded.
                    int s = this.logText.IndexOf(nline, p.Start) + 1;
                    int c = p.Close - 1;

                    string logstring = this.logText.Substring(s, c-s);
                    if (!string.IsNullOrEmpty(logstring))
                    {
                        returnString = logstring.Trim();
                    }
                }
                catch (Exception ex)
                {
                    returnString = string.Empty;
                    throw new MasterException("AuditLog.GetLogAtIndex", ex);
                }
            }

            return returnString;
        }
        #endregion


        #region Private Methods

        private string Init(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
 
            // Removing "\r" before FillPointerArray makes the recorded offsets valid for the
            // stripped text.
            text = text.Replace("\r", string.Empty);
            FillPointerArray(text);

            if (this.plist.Count == 0)
            {
                return string.Empty;
            }

            string returnString = string.Empty;
            int plist_count = this.plist.Count;
            for (int i = 0; i < plist_count; i++)
            {
                LogFilePointer p = this.plist[i];
               
                // Copies from the start marker through the newline that ends the close line,
                // inclusive. Any text between that line and the next block's start is dropped.
                returnString += text.Substring(p.Start, text.IndexOf(nline, p.Close) - p.Start + 1);
                
                if (i < plist_count - 1)
                {
                    returnString += nline;
                }
            }

            text = returnString;
            // The offsets are recomputed because rebuilding the text has shifted each block.
            FillPointerArray(text);

            // Knock off first n (p) logs, if we've > max (n).
            if (this.plist.Count > this.maxlogs)
            {
                // Example: 10 blocks with maxlogs 8 give p = 2. ptr is then the second block, and
                // everything up to the newline ending its close line is removed.
                int p = this.plist.Count - this.maxlogs;
                LogFilePointer ptr = this.plist[p-1];
                int u = text.IndexOf(nline, ptr.Close);

                text = text.Remove(0, u);

                // Trim removes the leading newline left by Remove, and the appended newline keeps
                // the last close line newline-terminated.
                text = text.Trim() + nline;
                // The rebuilt text already has well-formed pairs, so the simpler scan without
                // nested-start handling is used.
                RefillPointerArray(text);

            }

            return text;
        }

        private void FillPointerArray(string text)
        {
            int its_start_idx = -1;
            int its_close_idx = -1;
            int its_newline_idx = 0;
            int start_idx_between = -1;

            if (this.plist.Count > 0)
            {
                this.plist.Clear();
            }


            if (!string.IsNullOrEmpty(text))
            {
                do
                {
                    its_start_idx = text.IndexOf(this.start, its_newline_idx);
                    its_close_idx = text.IndexOf(this.close, its_newline_idx);

                    if (its_start_idx > -1 && its_close_idx > -1)
                    {
                        // check for start keyword between this start and close keywords.
                        while (true)
                        {
                            // When another "LOG START:" appears before the close marker, the
                            // earlier start is treated as unclosed, and the close is paired with
                            // the nearest start before it.
                            int nl = text.IndexOf(this.nline, its_start_idx);
                            start_idx_between = text.IndexOf(this.start, nl);
                            if (start_idx_between != -1 && start_idx_between < its_close_idx)
                            {
                                its_start_idx = start_idx_between;
                                continue;
                            }
                            break;
                        }
                    
                        // A close marker that comes before the current start is skipped by moving
                        // past its line without recording a pair.
                        if (its_close_idx > its_start_idx)
                        {
                            its_newline_idx = text.IndexOf(this.nline, its_close_idx);
                            AddPointers(its_start_idx, its_close_idx);
                        }
                        else
                        {
                            its_newline_idx = text.IndexOf(this.nline, its_close_idx);
                        }
                    }
                }
                while ((its_start_idx > -1) && (its_close_idx > -1) && (its_newline_idx < text.Length));
            }
        }

        private void RefillPointerArray(string text)
        {
            int its_start_idx = -1;
            int its_close_idx = -1;
            int its_newline_idx = 0;

            if (this.plist.Count > 0)
            {
                this.plist.Clear();
            }

            if (!string.IsNullOrEmpty(text))
            {
                do
                {
                    its_start_idx = text.IndexOf(this.start, its_newline_idx);
                    its_close_idx = text.IndexOf(this.close, its_newline_idx);

                    if (its_start_idx > -1 && its_close_idx > -1)
                    {
                        its_newline_idx = text.IndexOf(this.nline, its_close_idx);
                        AddPointers(its_start_idx, its_close_idx);
                    }
                }
                while ((its_start_idx > -1) && (its_close_idx > -1) && (its_newline_idx < text.Length));
            }
        }

        private void AddPointers(int s, int c)
        {
            LogFilePointer p = new LogFilePointer();
            p.Start = s;
            p.Close = c;

            this.plist.Add(p);
        }
        #endregion
    }
}
