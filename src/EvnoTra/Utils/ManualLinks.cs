/*
 * Builds a list of manual PDFs from the folder reported by ManualFilesStream and exposes it for
 * enumeration in the order loadPaths added them. Each entry pairs a file's full path with a
 * display name taken from its file name.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    class ManualLinks : IEnumerable
    {
        private WelroTo.MainForm form;
        private ArrayList list = new ArrayList();

        public ManualLinks(WelroTo.MainForm form)
        {
            this.form = form;
        }

        #region Private Methods

        #region loadPaths

        /// <summary>
        /// Returns true after adding one entry per PDF; an empty folder or any exception is logged
        /// and returns false. The list is never cleared, so a second call appends the files again.
        /// </summary>
        public bool loadPaths()
        {
            try
            {
                IOStreamController stream = new ManualFilesStream();
                string path = stream.FolderPath();
                DirectoryInfo di = new DirectoryInfo(path);

                FileInfo[] checkFiles = di.GetFiles("*.pdf");

                if (checkFiles.Length > 0)
                {
                    foreach (FileInfo f in checkFiles)
                    {
                        ManualData data = new ManualData();
                        data.FullName = f.FullName;
                        data.DisplayName = getDisplayName(f.Name);
                        list.Add(data);
                    }
                }
                else
                {
                    throw new Exception("Missing pdf files in Manuals folder");
                }
                return true;
            }
            catch (Exception ex)
            {
                form.blanketErrorReport("ManualLinks.loadPaths [" + ex.GetType().Name + "][" + ex.Message + "] error loading pdf files", ErrorType.StatusLog);
            }
            return false;
        }

        private string getDisplayName(string name)
        {
            try
            {
                // Strips a trailing run that starts with a digit and ends in pdf: "Guide2.1.pdf"
                // becomes "Guide", while "Guide.pdf" has no digit there and stays unchanged.
                // Matching is case-sensitive.
                Regex rule = new Regex("[0-9][0-9.]*pdf$");

                return rule.Replace(name, string.Empty);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < list.Count; i++)
            {
                yield return list[i];
            }
        }

        #endregion
    }
}
