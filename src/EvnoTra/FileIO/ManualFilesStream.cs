/*
 * Ties an IOStreamController to the Lib\Manuals folder next to the executable and opens named
 * files there through ReadFileInPath.
 */
namespace EvnoTra.FileIO
{
    class ManualFilesStream : IOStreamController
    {
        public ManualFilesStream()
        {
            iostream = new IOStream();
            iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\Manuals");
        }

        public override void Open(string file_name)
        {
            iostream.ReadFileInPath(file_name);
        }
    }
}
