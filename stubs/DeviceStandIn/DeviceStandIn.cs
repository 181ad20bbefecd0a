// DeviceStandIn: a stand-in for the audio processor, for running the controller without the
// hardware. It keeps a processor's state (login, live settings, ten preset slots, metering,
// the update modes) and answers the serial protocol the controller speaks, as described in
// shared/notes/device-protocol.md. It talks raw ASCII on stdin/stdout; a start script joins it
// to a pseudo-terminal through socat and a fifo, which hands each option on whole, e.g.
//   mkfifo f; mono DeviceStandIn.exe --date "2008-11-02 10:00:00" <f |
//     socat PTY,link=/dev/ttyUSB77,raw,echo=0 STDIO >f &
//   exec 3<>/dev/ttyUSB77     # hold the slave open while the controller closes and reopens it
// and the controller runs with LD_PRELOAD=stubs/ptyshim/bin/ptyshim.so so Mono can use the pty.
// Nothing is kept on disk: the state lasts as long as the process.
//
// Options (all optional):
//   --revision R          firmware revision shown by "vers" (default 1.290; below 1.288 = old hardware)
//   --date "Y-M-D h:m:s"  firmware date shown by "vers" (default 2009-03-10 14:22:01)
//   --user-password P     "login user" password (default AAAA; CONF changes it)
//   --master-password P   "login master" password (default MASTER_PASSWORD, as the controller sends)
//   --cal-password P      "login cal" password (default CAL_PASSWORD, as the controller sends)
//   --idle-logout S       drop the login after S seconds without a command (default 0 = never)
//   --slot0 NAME          name of preset slot 0 (default lastsaved; lasteasy starts the controller in easy mode)
//   --trace               log every received line to stderr
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    class Param
    {
        public string Name, Default;
        public bool IsInt;
        public double Min, Max;
    }

    class Device
    {
        // name, power-on default, kind (i = integer, d = number with optional s/m/ms), range
        const string Table = @"
            agca 0.50s d 0.10 100     agcag 30.00s d 1 300    agcr 3.00s d 0.10 100   agcrg 60.00s d 1 300
            agcgate -35 d -50 -20     agcmaxg 12 d 0 20       agcmode 1 i 0 8         agcpslop 3 i 0 6
            agcnslop 3 i 0 6          cmpa 10 i 4 18          cmpr 14 i 7 21          cmpon 1 i 0 1
            wblim -3.0 d -30 0        wbgate -25 d -40 -10    wbdrive 10 d 0 25       limmode 2 i 0 2
            wbfa 5.00m d 0.50 100     wbfr 0.50s d 0.01 1     wbsa 1.00s d 0.05 5     wbsr 5.00s d 0.10 50
            wbrg 20.00s d 1 300       hflim -2.0 d -20 0      hfr 1 i 0 2             aesin 0 i 0 1
            aesout -1 d -20 0         dingain 0 d -20 6       halfout 0 i 0 1         rate88 0 i 0 1
            aingain 0 d -8 14         alogout 12 d -6 18      preemp 0 i 0 1          t50us 1 i 0 1
            link 15 i 0 15            hpfilno 1 i 0 4         limknee 0 i 0 1";

        // Factory slots 1-9: a name, then the values that differ from the power-on defaults.
        static readonly string[] Factory =
        {
            "FM      agca 1.00s agcmaxg 15 wbdrive 15 wblim -2.0 hflim -3.0",
            "Studio  agcmode 2 agcmaxg 6 wbdrive 5 limmode 1 cmpon 0 aesout -6",
            "Speech  agca 0.20s agcr 1.00s agcgate -30 cmpa 6 cmpr 9 hpfilno 3",
            "Classic agcmode 0 cmpon 0 wbdrive 2 wblim -1.0 limmode 1 agcmaxg 3",
            "Pop     agcmode 4 wbdrive 18 cmpa 8 cmpr 12 wbfa 2.00m",
            "Rock    agcmode 3 wbdrive 20 wbgate -20 wbsr 2.00s limknee 1",
            "News    agcgate -25 agcmaxg 18 hpfilno 4 t50us 0",
            "Talk    agcmode 5 agcpslop 5 agcnslop 1 halfout 1",
            "Night   agcmode 2 wbdrive 8 link 0 aesout -12 alogout 6",
        };

        const double UpdateSilence = 0.3;     // seconds of quiet that end an update file
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        enum Mode { Normal, Init, Brick, AwaitY }
        enum Conf { None, Old, New, Confirm }

        readonly List<Param> parms = new List<Param>();
        readonly object gate = new object();            // guards all state and every write
        readonly Stream output = Console.OpenStandardOutput();
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly Random rnd = new Random();

        // settings
        string revision = "1.290", date = "2009-03-10 14:22:01";
        readonly Dictionary<string, string> passwords = new Dictionary<string, string>
            { { "user", "AAAA" }, { "master", "MASTER_PASSWORD" }, { "cal", "CAL_PASSWORD" } };
        double idleLogout;
        bool trace;

        // state
        readonly string[] slotNames = new string[10];
        readonly Dictionary<string, string>[] slots = new Dictionary<string, string>[10];
        Dictionary<string, string> live;
        string level;                                   // null = logged out, else user/master/cal
        double lastCommand, lastRx;
        double meterPeriod, nextMeter, lastMeter;       // meterPeriod 0 = meters off
        readonly double[] agcGain = new double[2];
        Conf conf = Conf.None;
        string newPassword;
        Mode mode = Mode.Normal;
        int fileLines, bricksDone;

        static void Main(string[] args)
        {
            new Device(args).Run();
        }

        Device(string[] args)
        {
            string slot0 = "lastsaved";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--trace")
                {
                    trace = true;
                    continue;
                }
                if (i + 1 == args.Length)
                    throw new ArgumentException("missing value for " + args[i]);
                string v = args[i + 1];
                switch (args[i++])
                {
                    case "--revision": revision = v; break;
                    case "--date": date = v; break;
                    case "--user-password": passwords["user"] = v; break;
                    case "--master-password": passwords["master"] = v; break;
                    case "--cal-password": passwords["cal"] = v; break;
                    case "--idle-logout": idleLogout = double.Parse(v, Inv); break;
                    case "--slot0": slot0 = v; break;
                    default: throw new ArgumentException("unknown option " + args[i - 1]);
                }
            }

            string[] t = Table.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < t.Length; i += 5)
                parms.Add(new Param { Name = t[i], Default = t[i + 1], IsInt = t[i + 2] == "i",
                                      Min = double.Parse(t[i + 3], Inv), Max = double.Parse(t[i + 4], Inv) });

            slotNames[0] = slot0;
            slots[0] = parms.ToDictionary(p => p.Name, p => p.Default);
            for (int n = 1; n <= 9; n++)
            {
                string[] f = Factory[n - 1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                slotNames[n] = f[0];
                slots[n] = new Dictionary<string, string>(slots[0]);
                for (int i = 1; i + 1 < f.Length; i += 2)
                    slots[n][f[i]] = f[i + 1];
            }
            live = new Dictionary<string, string>(slots[0]);
        }

        double Now { get { return clock.Elapsed.TotalSeconds; } }
        string Prompt { get { return level == null ? "A/G>" : "A/x>"; } }
        bool OldHardware { get { return double.Parse(revision, Inv) < 1.288; } }

        void Send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        // Reader loop on the main thread; meters and timeouts run on a second thread.
        void Run()
        {
            new Thread(Ticker) { IsBackground = true }.Start();
            Stream input = Console.OpenStandardInput();
            var line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == '\n' || b == 0 || b == 1)
                    continue;
                if (b != '\r')
                {
                    line.Append((char)b);
                    continue;
                }
                string cmd = line.ToString();
                line.Clear();
                if (trace)
                    Console.Error.WriteLine("rx: " + cmd);
                lock (gate)
                {
                    lastRx = Now;
                    Handle(cmd);
                }
            }
        }

        void Ticker()
        {
            while (true)
            {
                Thread.Sleep(5);
                lock (gate)
                {
                    double now = Now;
                    if (meterPeriod > 0 && now >= nextMeter)
                    {
                        Send(MeterLine(now));
                        nextMeter += meterPeriod;
                        if (nextMeter < now)
                            nextMeter = now + meterPeriod;
                    }
                    CheckIdle(now);
                    if ((mode == Mode.Init || mode == Mode.Brick) && fileLines > 0 && now - lastRx >= UpdateSilence)
                        EndOfFile();
                }
            }
        }

        void CheckIdle(double now)
        {
            if (idleLogout > 0 && level != null && mode == Mode.Normal && conf == Conf.None
                && now - lastCommand >= idleLogout)
                level = null;
        }

        void Handle(string cmd)
        {
            switch (mode)
            {
                case Mode.Init:
                case Mode.Brick: UpdateLine(cmd); return;
                case Mode.AwaitY: AwaitYLine(cmd); return;
            }
            CheckIdle(Now);
            lastCommand = Now;
            if (conf != Conf.None)
            {
                ConfLine(cmd);
                return;
            }

            string[] a = cmd.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string verb = a.Length > 0 ? a[0] : "";
            string echo = cmd + "\r\n";
            switch (verb)
            {
                case "":
                    Send(echo + Prompt);
                    break;
                case "m":
                    Meter(a, echo);
                    break;
                case "vers":
                    Send(echo + "$Revision: " + revision + " $ $Date: " + date + " $\r\n" + Prompt);
                    break;
                case "prelist":
                    var list = new StringBuilder(echo);
                    for (int n = 0; n < 10; n++)
                        list.AppendFormat("{0,2} {1,-8}.MCR\r\n", n, slotNames[n]);
                    Send(list + Prompt);
                    break;
                case "show":
                    int s = a.Length == 1 ? 0 : Slot(a[1]);
                    if (s < 0 || a.Length > 2)
                    {
                        Send(echo + "error: slot must be 0-9\r\n" + Prompt);
                        break;
                    }
                    var show = new StringBuilder(echo);
                    foreach (var p in parms)
                        show.Append(p.Name + " " + (s == 0 ? live : slots[s])[p.Name] + "\r\n");
                    Send(show + Prompt);
                    break;
                case "set":
                    Send(echo + Set(cmd, a) + "\r\n" + Prompt);
                    break;
                case "preload":
                    Send(echo + Preload(a) + "\r\n" + Prompt);
                    break;
                case "prewrite":
                    Send(echo + Prewrite(a) + "\r\n" + Prompt);
                    break;
                case "login":
                    bool ok = a.Length == 3 && passwords.ContainsKey(a[1]) && a[2] == passwords[a[1]];
                    level = ok ? a[1] : null;
                    Send(echo + (ok ? "user OK" : "login failed, logged out") + "\r\n" + Prompt);
                    break;
                case "CONF":
                    if (level == null)
                        Send(echo + "error: not logged in\r\n" + Prompt);
                    else
                    {
                        conf = Conf.Old;
                        Send(echo + "Enter old password>");
                    }
                    break;
                case "U":
                    if (level != "cal" || a.Length != 2)
                        Send(echo + "error: needs cal login and an address\r\n" + Prompt);
                    else
                    {
                        // Update mode: silent while the init file arrives (see UpdateLine).
                        mode = Mode.Init;
                        fileLines = 0;
                        bricksDone = 0;
                        meterPeriod = 0;
                        Send(echo);
                    }
                    break;
                default:
                    Send(echo + "error: unknown command\r\n" + Prompt);
                    break;
            }
        }

        void Meter(string[] a, string echo)
        {
            int n = 2;
            if (a.Length == 2 && a[1] == "0")
            {
                meterPeriod = 0;
                Send(echo + Prompt);
            }
            else if (a.Length >= 2 && a[1] == "1" && (a.Length == 2 || (a.Length == 3 && int.TryParse(a[2], NumberStyles.None, Inv, out n))))
            {
                // One line every n x 20 ms; no prompt, the lines follow the echo.
                meterPeriod = Math.Max(1, Math.Min(n, 25)) * 0.020;
                nextMeter = Now + meterPeriod;
                lastMeter = Now;
                Send(echo);
            }
            else
                Send(echo + "error: use m 0 or m 1 N\r\n" + Prompt);
        }

        static int Slot(string text)
        {
            int n;
            return int.TryParse(text, NumberStyles.None, Inv, out n) && n <= 9 ? n : -1;
        }

        string Set(string cmd, string[] a)
        {
            if (a.Length == 1)
                return "usage: set NAME VALUE";
            if (level == null)
                return "error: not logged in";
            if (cmd.Contains("="))
                return "error: bad syntax, parameter unset";
            if (a.Length != 3)
                return "usage: set NAME VALUE";
            string error = CheckValue(a[1], a[2]);
            if (error != null)
                return error;
            live[a[1]] = a[2];
            return "write " + a[1] + " " + a[2];
        }

        // Returns null if the value is acceptable, else an error line (never containing "write").
        string CheckValue(string name, string value)
        {
            Param p = parms.FirstOrDefault(x => x.Name == name);
            if (p == null)
                return "error: unknown parameter";
            double v;
            if (p.IsInt)
            {
                int i;
                if (!int.TryParse(value, NumberStyles.Integer, Inv, out i))
                    return "error: integer expected";
                if (name == "link" && i != 0 && i != 15)
                    return "error: link must be 0 or 15";
                v = i;
            }
            else if (!double.TryParse(StripUnit(value), NumberStyles.Float, Inv, out v))
                return "error: number expected";
            double max = name == "alogout" && OldHardware ? 14 : p.Max;
            if (!(v >= p.Min && v <= max))
                return "error: value out of range";
            return null;
        }

        static string StripUnit(string value)
        {
            if (value.EndsWith("ms"))
                return value.Substring(0, value.Length - 2);
            if (value.EndsWith("s") || value.EndsWith("m"))
                return value.Substring(0, value.Length - 1);
            return value;
        }

        string Preload(string[] a)
        {
            if (level == null)
                return "error: not logged in";
            int n = a.Length == 2 ? Slot(a[1]) : -1;
            if (n < 0)
                return "error: slot must be 0-9";
            live = new Dictionary<string, string>(slots[n]);
            return "preset " + n + " loaded";
        }

        string Prewrite(string[] a)
        {
            if (level == null)
                return "error: not logged in";
            int n = a.Length == 3 ? Slot(a[1]) : -1;
            if (n < 0 || a[2].Length > 9 || !a[2].All(c => char.IsLetterOrDigit(c) || c == '_' || c == '-'))
                return "error: use prewrite 0-9 NAME (up to 9 letters or digits)";
            slots[n] = new Dictionary<string, string>(live);
            slotNames[n] = a[2];
            return "saved " + a[2] + ".MCR";
        }

        // The CONF dialogue: old password, new password, then y/n.
        void ConfLine(string cmd)
        {
            string echo = cmd + "\r\n";
            switch (conf)
            {
                case Conf.Old:
                    if (cmd == passwords["user"])
                    {
                        conf = Conf.New;
                        Send(echo + "Enter new password>");
                    }
                    else
                    {
                        conf = Conf.None;
                        Send(echo + "incorrect password\r\n" + Prompt);
                    }
                    break;
                case Conf.New:
                    newPassword = cmd.Trim();
                    if (newPassword.Length == 0 || newPassword.Contains(" "))
                    {
                        conf = Conf.None;
                        Send(echo + "error: bad password\r\n" + Prompt);
                    }
                    else
                    {
                        conf = Conf.Confirm;
                        Send(echo + "set password " + newPassword + " <y/n>");
                    }
                    break;
                default:
                    conf = Conf.None;
                    if (cmd == "y")
                        passwords["user"] = newPassword;
                    Send(echo + (cmd == "y" ? "password changed" : "password unchanged") + "\r\n" + Prompt);
                    break;
            }
        }

        // Update mode: init lines get no answer, brick lines one "ok" line each. A file ends at
        // an S-record end line (S7/S8/S9) or after UpdateSilence seconds without a line.
        void UpdateLine(string cmd)
        {
            fileLines++;
            bool end = cmd.StartsWith("S7") || cmd.StartsWith("S8") || cmd.StartsWith("S9");
            if (mode == Mode.Brick)
                Send("ok\r\n");
            if (end)
                EndOfFile();
        }

        void EndOfFile()
        {
            if (mode == Mode.Init)
            {
                mode = Mode.Brick;
                fileLines = 0;
                Send("v3\r\n");
            }
            else
            {
                mode = Mode.AwaitY;
                Send("Zgood\r\nOK?");
            }
        }

        void AwaitYLine(string cmd)
        {
            if (cmd == "y")
            {
                bricksDone++;
                fileLines = 0;
                // After the second brick file the update is over: normal mode, logged out.
                mode = bricksDone >= 2 ? Mode.Normal : Mode.Brick;
                if (mode == Mode.Normal)
                    level = null;
                Send("y\r\nv3\r\n");
            }
            else if (cmd == "n")
            {
                mode = Mode.Normal;
                level = null;
                Send("n\r\nupdate cancelled\r\n" + Prompt);
            }
            else
            {
                // More brick lines after a pause: carry on with the same file.
                mode = Mode.Brick;
                UpdateLine(cmd);
            }
        }

        // One meter line: a programme level that drifts with time (with a quiet passage every
        // 30 s), run through the current AGC, compressor and limiter settings.
        string MeterLine(double now)
        {
            double dt = now - lastMeter;
            lastMeter = now;
            bool quiet = now % 30 > 25;
            double prog = -20 + 6 * Math.Sin(now * 2 * Math.PI / 9) + 3 * Math.Sin(now * 2 * Math.PI / 2.3)
                          + (quiet ? -30 : 0) + Num(Int("aesin") == 1 ? "dingain" : "aingain");
            double maxg = Num("agcmaxg"), wblim = Num("wblim");
            var f = new double[14];
            char[] flags = "----".ToCharArray();
            for (int c = 0; c < 2; c++)
            {
                f[c] = prog + (c == 1 ? 1.5 * Math.Sin(now * 2 * Math.PI / 5) : 0) + rnd.NextDouble() - 0.5;
                bool gated = f[c] < Num("agcgate");
                if (gated)
                    flags[c] = 'g';
                double want = Int("agcmode") == 0 ? 0 : gated ? agcGain[c] : Math.Max(-maxg, Math.Min(maxg, -6 - f[c]));
                double tau = Seconds(want < agcGain[c] ? "agca" : "agcr");
                agcGain[c] += (want - agcGain[c]) * Math.Min(1, dt / Math.Max(tau, 0.05));
            }
            if (Int("link") == 15)
                agcGain[0] = agcGain[1] = Math.Min(agcGain[0], agcGain[1]);
            for (int c = 0; c < 2; c++)
            {
                double lvl = f[c] + agcGain[c];
                double comp = Int("cmpon") == 1 ? -Math.Max(0, Math.Min(9, (lvl + 24) * 0.25)) : 0;
                lvl += comp + Num("wbdrive");
                double lim = Int("limmode") == 0 ? 0 : Math.Max(-16.5, Math.Min(0, wblim - lvl));
                if (Int("limmode") == 0)
                    flags[2 + c] = '_';
                f[2 + c] = Math.Min(0, Num("aesout") + lvl + lim - wblim + 0.3 * rnd.NextDouble());
                f[6 + c] = agcGain[c];
                f[8 + c] = comp;
                f[10 + c] = lim;
            }
            return string.Join(" ", f.Select(x => x.ToString("+0.00;-0.00", Inv))) + " " + new string(flags) + "\r\n";
        }

        double Num(string name)
        {
            double v;
            return double.TryParse(StripUnit(live[name]), NumberStyles.Float, Inv, out v) ? v : 0;
        }

        int Int(string name)
        {
            return (int)Num(name);
        }

        double Seconds(string name)
        {
            string v = live[name];
            return v.EndsWith("ms") || v.EndsWith("m") ? Num(name) / 1000 : Num(name);
        }
    }
}
