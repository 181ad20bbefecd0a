/*
 * Ties an IOStreamController to the Lib\DspUpdate\Old folder next to the executable and opens
 * named files there through ReadFileInPath.
 */
using System.Windows.Forms;

namespace EvnoTra.FileIO
{
    class OldHardwareDspStream : IOStreamController
    {
        public OldHardwareDspStream()
        {
            iostream = new IOStream();
            iostream.OpenLibFolder(Application.StartupPath + @"\Lib\DspUpdate\Old");
        }

        public override void Open(string file_name)
        {
            iostream.ReadFileInPath(file_name);
        }
    }
}
