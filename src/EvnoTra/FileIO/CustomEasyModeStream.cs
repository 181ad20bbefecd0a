/*
 * Ties an IOStreamController to the EasyMode presets folder under the user's Documents, set up
 * through OpenCreateFolder, and opens file names there through WriteNewPath.
 */
using System;

namespace EvnoTra.FileIO
{
    class CustomEasyModeStream : IOStreamController
    {
        public CustomEasyModeStream()
        {
            iostream = new IOStream();
            iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Selrolio Controller\Presets\EasyMode");
        }

        public override void Open(string file_name)
        {
            iostream.WriteNewPath(file_name);
        }
    }
}
