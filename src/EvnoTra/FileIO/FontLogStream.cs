using System;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// Font loading problems are logged to Selrolio Controller\FontLog under the user's Documents
    /// folder.
    /// </summary>
    class FontLogStream : IOStreamController
    {
        public FontLogStream()
        {
            iostream = new IOStream();
            iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Selrolio Controller\FontLog");
        }

        public override void Open(string filename)
        {
            iostream.WriteFileInPath(filename);
        }
    }
}
