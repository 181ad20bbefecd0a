/*
 * Ties an IOStreamController to the Lib\DspUpdate\New folder next to the executable and opens
 * named files there through ReadFileInPath.
 */
using System.Windows.Forms;

namespace EvnoTra.FileIO
{
    class NewHardwareDspStream : IOStreamController
    {
        public NewHardwareDspStream()
        {
            iostream = new IOStream();
            iostream.OpenLibFolder(Application.StartupPath + @"\Lib\DspUpdate\New");
        }

        public override void Open(string file_name)
        {
            iostream.ReadFileInPath(file_name);
        }
    }
}
