/*
 * Ties an IOStreamController to the Lib\Help folder next to the executable and opens named files
 * there through ReadFileInPath.
 */
using System.Windows.Forms;

namespace EvnoTra.FileIO
{
    class HelpTextStream : IOStreamController
    {
        public HelpTextStream()
        {
            iostream = new IOStream();
            iostream.OpenLibFolder(Application.StartupPath + @"\Lib\Help");
        }

        public override void Open(string file_name)
        {
            iostream.ReadFileInPath(file_name);
        }
    }
}
