/*
 * Ties an IOStreamController to the Lib\EasyMode folder next to the executable and opens named
 * files there through ReadFileInPath.
 */
using System.Windows.Forms;

namespace EvnoTra.FileIO
{
    class EasyModeAppStream : IOStreamController
    {
        public EasyModeAppStream()
        {
            iostream = new IOStream();
            iostream.OpenLibFolder(Application.StartupPath + @"\Lib\EasyMode");
        }

        public override void Open(string file_name)
        {
            iostream.ReadFileInPath(file_name);
        }
    }
}
