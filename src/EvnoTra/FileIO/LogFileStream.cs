using System;
using System.Windows.Forms;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// Log files are written under the user's Documents folder, directly in Selrolio Controller.
    /// </summary>
    class LogFileStream : IOStreamController
    {
        public LogFileStream()
        {
            iostream = new IOStream();
            iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Selrolio Controller");
        }

        public override void Open(string filename)
        {
            iostream.WriteFileInPath(filename);
        }
    }
}
