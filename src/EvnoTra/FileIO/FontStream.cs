/*
 * Ties an IOStreamController to the Lib\Fonts folder next to the executable. PrivateFont builds
 * its font file paths from this stream's FolderPath.
 */
using System.Windows.Forms;

namespace EvnoTra.FileIO
{
    class FontStream : IOStreamController
    {
        public FontStream()
        {
            iostream = new IOStream();
            iostream.OpenLibFolder(Application.StartupPath + @"\Lib\Fonts");
        }

        public override void Open(string file_name)
        {
            iostream.ReadFileInPath(file_name);
        }
    }
}
