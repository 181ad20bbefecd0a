// Stand-in for the DMSoft SkinCrafter .NET skinning library, a Windows-only third-party
// component that can't be had here. It has only the members Selrolio Controller calls and
// skins nothing: every call is accepted and leaves the windows as they are. Its licence call
// takes no key and checks nothing.
namespace DMSoft
{
    public class SkinCrafter
    {
        public static void Init() { }

        public static void Terminate() { }

        public void InitLicenKeys(string name, string company, string email, string key) { }

        public void InitDecoration(bool decorate) { }

        public void LoadSkinFromFile(string file) { }

        public void ApplySkin() { }

        public void DeInitDecoration() { }

        public void DoNotDecorate(int hwnd) { }

        public void DecorateAs(int hwnd, int style) { }

        public void UpdateControl(int hwnd) { }
    }
}
