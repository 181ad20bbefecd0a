using System.Windows.Forms;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectReadsTheDevice()
        {
            using (Rig rig = new Rig("--revision 1.250", ModeType.Expert))
            {
                rig.Connect();
                Assert.Equal("DSP Revision: 1.250", rig.Ui(() => rig.Get<Label>("dspRevisionLabel").Text));
                Assert.Equal("FM", rig.Ui(() => rig.Get<Button>("factoryPresetButton1").Text));
                Assert.Equal("0.50s", rig.Ui(() => rig.Get<TextBox>("agcaTextBox").Text));
                Assert.Equal("Status: Connected", rig.Ui(() => rig.Get<Label>("statusLabel").Text));
            }
        }
    }
}
