using System;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// Test logger output goes to Selrolio Controller\TestLogger under the user's Documents folder.
    /// </summary>
    class TestLoggerStream : IOStreamController
    {
        public TestLoggerStream()
        {
            iostream = new IOStream();
            iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Selrolio Controller\TestLogger");
        }

        public override void Open(string file_name)
        {
            iostream.WriteFileInPath(file_name);
        }
    }
}
