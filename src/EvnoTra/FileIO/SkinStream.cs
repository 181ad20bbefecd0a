/*
 * Ties an IOStreamController to the Lib\Skins folder next to the executable and opens named files
 * there through ReadFileInPath.
 */
namespace EvnoTra.FileIO
{
    class SkinStream : IOStreamController
    {
        public SkinStream()
        {
            iostream = new IOStream();
            iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\Skins");
        }

        public override void Open(string file_name)
        {
            iostream.ReadFileInPath(file_name);
        }
    }
}
