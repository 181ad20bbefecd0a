using System;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// Expert mode presets are kept in Selrolio Controller\Presets under the user's Documents
    /// folder.
    /// </summary>
    class CustomExpertModeStream : IOStreamController
    {
        public CustomExpertModeStream()
        {
            iostream = new IOStream();
            iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Selrolio Controller\Presets");
        }

        public override void Open(string file_name)
        {
            iostream.WriteNewPath(file_name);
        }
    }
}
