/*
 * Ties an IOStreamController to the error log folder: the constructor sets up the folder, and Open
 * hands file names to WriteFileInPath. Both catch blocks rethrow with a bare throw, which keeps
 * the original stack trace, so every failure reaches the caller unchanged.
 */
using System;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// Error logs go to Selrolio Controller\ErrorLogs under the user's Documents folder.
    /// </summary>
    class ErrorLogStream : IOStreamController
    {
        public ErrorLogStream()
        {
            iostream = new IOStream();
            try
            {
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Selrolio Controller\ErrorLogs");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
