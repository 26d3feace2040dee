// Stand-in for the IM2730 two-channel measuring instrument, for running and testing the program
// without the device. It serves the instrument's LAN protocol on 127.0.0.1 (commands end in CR LF;
// only commands containing '?' are answered, with one line ending in LF), keeps the settings the
// program sends, and answers every query from that state. Readings come from one simulated part
// per channel, measured at the selected function's frequency.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace InstrumentStub
{
    /// <summary>Settings and state of one measuring channel.</summary>
    public class Channel
    {
        // The part measured: R in series with L, the pair shunted by C.
        public double R, L, C;
        public string Serial, FpgaVersion = "00010002", Temperatures, AdjustDate, CalibrationDate;

        public string Func, Speed, Volt, Cable, Items;
        public int Range, Wave, Valid;
        public bool AutoRange, TrigDelayOn, SyncOn, OpenOn, ShortOn;
        public decimal TrigDelay, SyncWait;
        public List<string> Points;

        // Correction results per frequency of Instrument.Frequencies: open G,B and short R,X.
        public double[] OpenG = new double[9], OpenB = new double[9], ShortR = new double[9], ShortX = new double[9];
        public string OpenDate = "00,00,00,00,00,00", ShortDate = "00,00,00,00,00,00";
        public string CorrectionError = "0";
        public DateTime CorrectionDone;

        public Channel(double r, double l, double c, string serial)
        {
            R = r; L = l; C = c; Serial = serial;
            Temperatures = "35.0,38.5,36.2"; AdjustDate = "24,04,01"; CalibrationDate = "24,04,15";
            Preset();
        }

        public void Preset()
        {
            Func = "1000"; Speed = "MEDIUM"; Volt = "1.0"; Cable = "0.1"; Items = "Z,PH";
            Range = 5; Wave = 1; Valid = 2;
            AutoRange = true; TrigDelayOn = SyncOn = OpenOn = ShortOn = false;
            TrigDelay = SyncWait = 0m;
            Points = Instrument.Frequencies.ToList();
        }
    }

    public class Instrument
    {
        public static readonly string[] Frequencies = { "DC", "120", "1000", "10000", "100000", "200000", "1000000", "2000000", "10000000" };
        static readonly string[] Functions = Frequencies.Concat(new[] { "DPOSITIVE", "DNEGATIVE" }).ToArray();
        static readonly string[] ItemNames = { "Z", "Y", "PH", "CS", "CP", "D", "LS", "LP", "Q", "RS", "G", "RP", "X", "B" };
        static readonly double[] RangeOhms = { 0.1, 1, 10, 100, 1e3, 3e3, 10e3, 100e3, 1e6, 10e6, 100e6 };
        // Long forms of the nodes the program spells in mixed case, and their short forms.
        static readonly Dictionary<string, string> LongNodes = new Dictionary<string, string> {
            { "SYSTEM", "SYST" }, { "TEMPERATURE", "TEMP" }, { "CORRECTION", "CORR" },
            { "DATETIME", "DAT" }, { "WAVE", "WAV" }, { "SHORT", "SHOR" } };
        // Headers that take a channel argument ("CH2" first); the rest are instrument-wide.
        static readonly string[] ChannelHeaders = { "*IDN", "FUNC", "SPEE", "RANG", "TRIG", "WAV", "SSO", "VOLT",
            "FETC", "MEAS", "MON", "READ", "CORR", "SYST:FPGA:TH", "SYST:ADJ", "SYST:CAL" };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // Public state, for tests to read or set.
        public Channel[] Channels = { new Channel(100, 10e-6, 0, "123456781"), new Channel(10e3, 0, 100e-12, "123456782") };
        public Dictionary<uint, uint> Registers = new Dictionary<uint, uint>();
        public List<string> Received = new List<string>();
        public int Esr;
        public string Model = "IM2730", Serial = "123456789", Version = "V1.00", FpgaMain = "00010000", FpgaSub = "00010000";
        public string Mac = "02-00-00-00-27-30";
        public string IpAddress, Mask, Gateway, LineFrequency, ChannelHeader;
        public int ControlPort;
        public TimeSpan ClockOffset = TimeSpan.Zero;
        public int CorrectionMilliseconds = 300;

        readonly object gate = new object();
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;

        public Instrument()
        {
            Reset(true);
            Registers[0x0300100A] = 0x80;   // FPGA debug tool's done flags (bit 0x80)
            Registers[0x0300300A] = 0x80;
            Registers[0x04008008] = 0x10;   // flash status: idle, erased
        }

        public DateTime Now { get { return DateTime.Now + ClockOffset; } }

        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            if (listener != null) listener.Stop();
            lock (clients) foreach (TcpClient c in clients) c.Close();
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            StringBuilder line = new StringBuilder();
            byte[] buf = new byte[1024];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        char ch = (char)buf[i];
                        if (ch == '\r') continue;
                        if (ch != '\n') { line.Append(ch); continue; }
                        string reply = Handle(line.ToString());
                        line.Clear();
                        if (reply == null) continue;
                        byte[] bytes = Encoding.ASCII.GetBytes(reply + "\n");
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            client.Close();
            lock (clients) clients.Remove(client);
        }

        /// <summary>Carries out one command line; returns the reply for a query it carries out, else null.</summary>
        public string Handle(string line)
        {
            lock (gate) return Run(line);
        }

        string Run(string line)
        {
            line = line.Trim();
            if (line == "") return null;
            lock (Received) Received.Add(line);
            bool query = line.Contains("?");

            // Header up to the first space: text glued to it ("*IDN?CH1") makes an unknown header.
            int sp = line.IndexOf(' ');
            string head = sp < 0 ? line : line.Substring(0, sp);
            string args = sp < 0 ? "" : line.Substring(sp + 1).Trim();
            string key = string.Join(":", head.TrimStart(':').TrimEnd('?').ToUpperInvariant().Split(':')
                .Select(node => LongNodes.ContainsKey(node) ? LongNodes[node] : node));

            string[] a = args == "" ? new string[0] : args.Split(',').Select(s => s.Trim()).ToArray();
            bool chArg = a.Length > 0 && (a[0].ToUpperInvariant() == "CH1" || a[0].ToUpperInvariant() == "CH2");
            Channel c = Channels[chArg && a[0].ToUpperInvariant() == "CH2" ? 1 : 0];
            if (chArg) a = a.Skip(1).ToArray();

            try
            {
                if (chArg && !ChannelHeaders.Any(h => key == h || key.StartsWith(h + ":"))) throw new FormatException();
                string reply = Execute(key + (query ? "?" : ""), a, c, chArg);
                return query ? reply ?? "" : null;
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException || e is IndexOutOfRangeException)
            {
                Esr |= 0x20;    // command error; a refused query gets no reply
                return null;
            }
        }

        string Execute(string cmd, string[] a, Channel c, bool chArg)
        {
            switch (cmd)
            {
                case "*IDN?": None(a); return "HIOKI," + Model + "," + (chArg ? c.Serial : Serial) + "," + Version;
                case "*ESR?": None(a); int esr = Esr; Esr = 0; return esr.ToString(Inv);
                case "*CLS": None(a); Esr = 0; return null;
                case "*RST": None(a); Reset(true); return null;
                case "PRES": None(a); Reset(false); return null;
                // *TRG and :ABOR are accepted and ignored in this stub, whereas the real
                // instrument's *TRG triggers a measurement. Here a reading is made only when
                // :READ? or :FETC? is asked.
                case "*TRG": case "ABOR": None(a); return null;

                case "SYST:HEAD:CHAN": ChannelHeader = OnOff(One(a)) ? "ON" : "OFF"; return null;
                case "SYST:HEAD:CHAN?": None(a); return ChannelHeader;
                case "SYST:LFR": LineFrequency = Pick(One(a), "50", "60"); return null;
                case "SYST:LFR?": None(a); return LineFrequency;
                case "SYST:DATE": SetClock(Now.TimeOfDay, Date(a)); return null;
                case "SYST:DATE?": None(a); return Now.ToString("yy,MM,dd", Inv);
                case "SYST:TIME": SetClock(Time(a), Now.Date); return null;
                case "SYST:TIME?": None(a); return Now.ToString("HH,mm,ss", Inv);
                case "SYST:FPGA?": string which = Pick(One(a).ToUpperInvariant(), "MAIN", "SUB"); return which == "MAIN" ? FpgaMain : FpgaSub;
                case "SYST:FPGA:TH?": None(a); return c.FpgaVersion;
                case "SYST:FPGA:TH:TEMP?": None(a); return c.Temperatures;
                case "SYST:ADJ:DATE?": None(a); return c.AdjustDate;
                case "SYST:CAL:DATE?": None(a); return c.CalibrationDate;

                case "SYST:COMM:LAN:IPAD": IpAddress = Address(a); return null;
                case "SYST:COMM:LAN:IPAD?": None(a); return IpAddress;
                case "SYST:COMM:LAN:SMAS": Mask = Address(a); return null;
                case "SYST:COMM:LAN:SMAS?": None(a); return Mask;
                case "SYST:COMM:LAN:GAT": Gateway = Address(a); return null;
                case "SYST:COMM:LAN:GAT?": None(a); return Gateway;
                case "SYST:COMM:LAN:CONT": ControlPort = Int(One(a), 1, 65535); return null;
                case "SYST:COMM:LAN:CONT?": None(a); return ControlPort.ToString(Inv);
                case "SYST:COMM:LAN:UPD": None(a); return null;
                case "SYST:COMM:LAN:MAC?": None(a); return Mac;

                case "FUNC": string f = One(a).ToUpperInvariant(); c.Func = Pick(f == "DPOS" ? "DPOSITIVE" : f == "DNEG" ? "DNEGATIVE" : f, Functions); return null;
                case "FUNC?": None(a); return c.Func;
                case "SPEE": string s = One(a).ToUpperInvariant(); c.Speed = Pick(s == "MED" ? "MEDIUM" : s, "FAST", "MEDIUM", "SLOW", "SLOW2"); return null;
                case "SPEE?": None(a); return c.Speed;
                case "RANG": c.Range = Int(One(a), 1, RangeOhms.Length); return null;
                case "RANG?": None(a); return c.Range.ToString(Inv);
                case "RANG:AUTO": c.AutoRange = OnOff(One(a)); return null;
                case "RANG:AUTO?": None(a); return c.AutoRange ? "ON" : "OFF";
                case "VOLT": c.Volt = Choose(One(a), "0.1", "1.0"); return null;
                case "VOLT?": None(a); return c.Volt;
                case "TRIG:DEL": c.TrigDelay = Dec(One(a), 0m, 0.9999m); return null;
                case "TRIG:DEL?": None(a); return c.TrigDelay.ToString("0.0000", Inv);
                case "TRIG:DEL:STAT": c.TrigDelayOn = OnOff(One(a)); return null;
                case "TRIG:DEL:STAT?": None(a); return c.TrigDelayOn ? "ON" : "OFF";
                case "WAV:NUM": c.Wave = Int(One(a), 1, 100000); return null;
                case "WAV:NUM?": None(a); return c.Wave.ToString(Inv);
                case "SSO": c.SyncOn = OnOff(One(a)); return null;
                case "SSO?": None(a); return c.SyncOn ? "ON" : "OFF";
                case "SSO:WAIT": c.SyncWait = Dec(One(a), 0m, 0.9999m); return null;
                case "SSO:WAIT?": None(a); return c.SyncWait.ToString("0.0000", Inv);
                case "FETC:ITEM": if (a.Length == 0) throw new FormatException(); c.Items = string.Join(",", a.Select(i => Pick(i.ToUpperInvariant(), ItemNames))); return null;
                case "FETC:ITEM?": None(a); return c.Items;
                case "MEAS:VAL": c.Valid = Int(One(a), 0, 255); return null;
                case "MEAS:VAL?": None(a); return c.Valid.ToString(Inv);

                case "READ?":
                    None(a);
                    decimal wait = (c.TrigDelayOn ? c.TrigDelay : 0m) + (c.SyncOn ? c.SyncWait : 0m);
                    if (wait > 0m) Thread.Sleep((int)(wait * 1000m));
                    return Measure(c);
                case "FETC?": None(a); return Measure(c);
                case "MON?": None(a); return Monitor(c);

                case "CORR:CABL": c.Cable = Choose(One(a), "0.1", "0.5"); return null;
                case "CORR:CABL?": None(a); return c.Cable;
                case "CORR:POIN":
                    if (a.Length == 0) throw new FormatException();
                    List<string> points = a.Select(p => Pick(p.ToUpperInvariant(), Frequencies)).ToList();
                    c.Points = Frequencies.Where(points.Contains).ToList();
                    return null;
                case "CORR:POIN?": None(a); return string.Join(",", c.Points);
                case "CORR:OPEN": None(a); Correct(c, true); return null;
                case "CORR:SHOR": None(a); Correct(c, false); return null;
                case "CORR:OPEN:ERR?": case "CORR:SHOR:ERR?":
                    None(a);
                    TimeSpan left = c.CorrectionDone - DateTime.Now;
                    if (left > TimeSpan.Zero) Thread.Sleep(left);
                    return c.CorrectionError;
                case "CORR:OPEN:STAT": c.OpenOn = OnOff(One(a)); return null;
                case "CORR:OPEN:STAT?": None(a); return c.OpenOn ? "ON" : "OFF";
                case "CORR:SHOR:STAT": c.ShortOn = OnOff(One(a)); return null;
                case "CORR:SHOR:STAT?": None(a); return c.ShortOn ? "ON" : "OFF";
                case "CORR:OPEN:DATA?": None(a); return Pairs(c.OpenG, c.OpenB);
                case "CORR:SHOR:DATA?": None(a); return Pairs(c.ShortR, c.ShortX);
                case "CORR:OPEN:DAT?": None(a); return c.OpenDate;
                case "CORR:SHOR:DAT?": None(a); return c.ShortDate;

                case "FACT:SYST:FPGA:WRITE":
                    if (a.Length != 3) throw new FormatException();
                    int bits = Bits(a[0]);
                    uint value = Number(a[2]);
                    if (bits < 32 && value >> bits != 0) throw new FormatException();
                    Registers[Number(a[1])] = value;
                    return null;
                case "FACT:SYST:FPGA:READ?":
                    if (a.Length != 2) throw new FormatException();
                    int width = Bits(a[0]);
                    uint address = Number(a[1]), reg;
                    Registers.TryGetValue(address, out reg);
                    if (address == 0x0300100A || address == 0x0300300A) reg |= 0x80;
                    if (width < 32) reg &= (1u << width) - 1;
                    return "0x" + reg.ToString("X" + width / 4, Inv);
            }
            throw new FormatException();    // unknown command
        }

        /// <summary>*RST (all = true) returns every setting to its default; :PRES only the measuring ones.</summary>
        void Reset(bool all)
        {
            foreach (Channel c in Channels) c.Preset();
            if (!all) return;
            IpAddress = "127,0,0,1"; Mask = "255,255,255,0"; Gateway = "0,0,0,0";
            ControlPort = 3500; LineFrequency = "50"; ChannelHeader = "OFF";
        }

        void Correct(Channel c, bool open)
        {
            DateTime done = DateTime.Now.AddMilliseconds(CorrectionMilliseconds);
            c.CorrectionDone = done;
            c.CorrectionError = c.Points.Count == 0 ? "1" : "0";
            foreach (string p in c.Points)
            {
                int i = Array.IndexOf(Frequencies, p);
                double w = Omega(p);
                if (open) { c.OpenG[i] = OpenResidual(w).Real; c.OpenB[i] = OpenResidual(w).Imaginary; }
                else { c.ShortR[i] = ShortResidual(w).Real; c.ShortX[i] = ShortResidual(w).Imaginary; }
            }
            string stamp = (done + ClockOffset).ToString("yy,MM,dd,HH,mm,ss", Inv);
            if (open) { c.OpenDate = stamp; c.OpenOn = true; } else { c.ShortDate = stamp; c.ShortOn = true; }
        }

        // Fixture residuals: a small series impedance (short) and a small shunt admittance (open).
        static Complex ShortResidual(double w) { return new Complex(0.02, w * 20e-9); }
        static Complex OpenResidual(double w) { return new Complex(1e-9, w * 2e-12); }

        static double Omega(string func)
        {
            double f;
            return double.TryParse(func, NumberStyles.Float, Inv, out f) ? 2 * Math.PI * f : 0;
        }

        /// <summary>Impedance read at the terminals: the part plus the residuals not corrected.</summary>
        static Complex Impedance(Channel c)
        {
            double w = Omega(c.Func);
            Complex z = new Complex(c.R, w * c.L);
            if (c.C > 0 && w > 0) z = 1 / (1 / z + new Complex(0, w * c.C));
            if (!c.ShortOn) z += ShortResidual(w);
            if (!c.OpenOn) z = 1 / (1 / z + OpenResidual(w));
            return z;
        }

        static bool IsDiode(Channel c) { return c.Func.StartsWith("D") && c.Func != "DC"; }

        static double DiodeVolts(Channel c)
        {
            double v = Math.Min(1e-3 * Impedance(c).Magnitude, 2.0);  // 1 mA test current, 2 V limit
            return c.Func == "DNEGATIVE" ? -v : v;
        }

        /// <summary>A :READ?/:FETC? reply: status (mask bit 16) then values (mask bit 2).</summary>
        string Measure(Channel c)
        {
            Complex z = Impedance(c);
            double w = Omega(c.Func), mag = z.Magnitude;
            string status = "0";
            if (!IsDiode(c))
            {
                if (c.AutoRange)
                {
                    int i = Array.FindIndex(RangeOhms, r => mag <= r * 1.2);
                    c.Range = i < 0 ? RangeOhms.Length : i + 1;
                }
                double range = RangeOhms[c.Range - 1];
                if (mag > range * 1.2) status = "7";
                else if (c.Range > 1 && mag < range * 0.01) status = "-7";
            }

            List<string> values = new List<string>();
            if (IsDiode(c)) values.Add(E(DiodeVolts(c)));
            else if (w == 0) values.Add(E(z.Real));
            else
            {
                Complex y = 1 / z;
                foreach (string item in c.Items.Split(','))
                {
                    switch (item)
                    {
                        case "Z": values.Add(E(mag)); break;
                        case "Y": values.Add(E(y.Magnitude)); break;
                        case "PH": values.Add(E(z.Phase * 180 / Math.PI)); break;
                        case "CS": values.Add(E(-1 / (w * z.Imaginary))); break;
                        case "CP": values.Add(E(y.Imaginary / w)); break;
                        case "D": values.Add(E(Math.Abs(z.Real / z.Imaginary))); break;
                        case "LS": values.Add(E(z.Imaginary / w)); break;
                        case "LP": values.Add(E(-1 / (w * y.Imaginary))); break;
                        case "Q": values.Add(E(Math.Abs(z.Imaginary / z.Real))); break;
                        case "RS": values.Add(E(z.Real)); break;
                        case "G": values.Add(E(y.Real)); break;
                        case "RP": values.Add(E(1 / y.Real)); break;
                        case "X": values.Add(E(z.Imaginary)); break;
                        case "B": values.Add(E(y.Imaginary)); break;
                    }
                }
            }

            List<string> fields = new List<string>();
            if ((c.Valid & 16) != 0) fields.Add(status);
            if ((c.Valid & 2) != 0) fields.AddRange(values);
            return string.Join(",", fields);
        }

        /// <summary>A :MON? reply, "V,I": the voltage across the part and the current through it.</summary>
        static string Monitor(Channel c)
        {
            if (IsDiode(c)) return E(DiodeVolts(c)) + "," + E(c.Func == "DNEGATIVE" ? -1e-3 : 1e-3);
            Complex z = Impedance(c);
            double v = double.Parse(c.Volt, Inv) * z.Magnitude / (z + 100).Magnitude;  // 100 ohm source
            return E(v) + "," + E(v / z.Magnitude);
        }

        static string Pairs(double[] first, double[] second)
        {
            return string.Join(",", first.Select((v, i) => E(v) + "," + E(second[i])));
        }

        static string E(double v)
        {
            if (double.IsNaN(v) || double.IsInfinity(v) || Math.Abs(v) >= 9.99999e99) return "9.99999E+99";
            return v.ToString("+0.00000E+00;-0.00000E+00", Inv);
        }

        void SetClock(TimeSpan time, DateTime date) { ClockOffset = date.Date + time - DateTime.Now; }

        static DateTime Date(string[] a)
        {
            if (a.Length != 3) throw new FormatException();
            int y = Int(a[0], 0, 2099);
            if (y < 100) y += 2000; else if (y < 2000) throw new FormatException();
            return new DateTime(y, Int(a[1], 1, 12), Int(a[2], 1, 31));   // a day past the month's end throws
        }

        static TimeSpan Time(string[] a)
        {
            if (a.Length != 3) throw new FormatException();
            return new TimeSpan(Int(a[0], 0, 23), Int(a[1], 0, 59), Int(a[2], 0, 59));
        }

        static string Address(string[] a)
        {
            if (a.Length != 4) throw new FormatException();
            return string.Join(",", a.Select(p => Int(p, 0, 255).ToString(Inv)));
        }

        static void None(string[] a) { if (a.Length != 0) throw new FormatException(); }

        static string One(string[] a)
        {
            if (a.Length != 1) throw new FormatException();
            return a[0];
        }

        static string Pick(string word, params string[] list)
        {
            if (!list.Contains(word)) throw new FormatException();
            return word;
        }

        /// <summary>A number that must equal one of the list's entries; the entry's spelling is kept.</summary>
        static string Choose(string word, params string[] list)
        {
            decimal v = decimal.Parse(word, NumberStyles.Float, Inv);
            string hit = list.FirstOrDefault(e => decimal.Parse(e, Inv) == v);
            if (hit == null) throw new FormatException();
            return hit;
        }

        static bool OnOff(string word)
        {
            switch (word.ToUpperInvariant())
            {
                case "ON": case "1": return true;
                case "OFF": case "0": return false;
            }
            throw new FormatException();
        }

        static int Int(string word, int min, int max)
        {
            int v = int.Parse(word, NumberStyles.Integer, Inv);
            if (v < min || v > max) throw new FormatException();
            return v;
        }

        static decimal Dec(string word, decimal min, decimal max)
        {
            decimal v = decimal.Parse(word, NumberStyles.Float, Inv);
            if (v < min || v > max) throw new FormatException();
            return v;
        }

        static int Bits(string word)
        {
            int bits = Int(word, 8, 32);
            if (bits != 8 && bits != 16 && bits != 32) throw new FormatException();
            return bits;
        }

        /// <summary>A register address or value: "0x" hexadecimal or decimal.</summary>
        static uint Number(string word)
        {
            return word.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? Convert.ToUInt32(word, 16) : uint.Parse(word, NumberStyles.None, Inv);
        }
    }
}
