using System.IO;
using System.Linq;
using EvnoTra.Preset;
using Xunit;

namespace WelroTo.Tests
{
    public class PresetFileTests
    {
        const string Expert = "//-- Preset File: Do Not Edit --//\r\nagca 1.00s\r\nagcag 2.00s\r\nagcr 4.00s\r\n"
            + "agcrg 5.00s\r\nagcgate -40\r\nagcmaxg 12\r\nagcmode 2\r\nagcpslop 3\r\nagcnslop 3\r\ncmpa 10\r\n"
            + "cmpr 14\r\ncmpon 1\r\nlimmode 2\r\nlimknee 0\r\nwblim -1.00\r\nwbgate -20\r\nwbdrive 6\r\n"
            + "wbfa 1.00m\r\nwbfr 0.10s\r\nwbsa 0.20s\r\nwbsr 0.80s\r\nwbrg 3.00s\r\nhflim -3.00\r\nhfr 1\r\n"
            + "aesin 0\r\naesout 0\r\ndingain 0\r\nhalfout 0\r\nrate88 0\r\naingain 0\r\nalogout 12\r\n"
            + "preemp 1\r\nt50us 1\r\nlink 15\r\nhpfilno 2";

        static string Without(string text, string param)
        {
            return string.Join("\r\n", text.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => !l.StartsWith(param + " ")));
        }

        [Fact]
        public void TheProgramLoadsEveryShippedEasyPreset()
        {
            using (Rig rig = new Rig())
            {
                PresetController presets = rig.Get<PresetController>("p_control");
                string[] files = Directory.GetFiles(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Lib/EasyMode"), "*.aef");
                Assert.Equal(9, files.Length);
                Assert.Equal("lasteasy", presets.GetEasyModePreset(0).Name);
                for (int i = 0; i <= files.Length; i++)
                    Assert.False(presets.GetEasyModePreset(i).Empty);
                Assert.Equal(files.Select(f => Path.GetFileNameWithoutExtension(f)).OrderBy(n => n),
                             Enumerable.Range(1, 9).Select(i => presets.GetEasyModePreset(i).Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void AnEasyPresetLackingAParameterIsEmpty()
        {
            string text = File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Lib/EasyMode/EasyMode.def"));
            Assert.False(new EasyModePreset(text).Empty);
            Assert.True(new EasyModePreset(Without(text, "hfr")).Empty);
            Assert.False(new EasyModePreset(Without(text, "limknee")).Empty);
        }

        [Fact]
        public void AnExpertPresetLackingAParameterIsEmpty()
        {
            Assert.False(new ExpertModePreset(Expert).Empty);
            Assert.True(new ExpertModePreset(Without(Expert, "wbrg")).Empty);
            Assert.False(new ExpertModePreset(Without(Expert, "limknee")).Empty);
        }
    }
}
