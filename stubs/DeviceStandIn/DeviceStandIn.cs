// Stand-in for the metering devices and the GSM modem on the far end of the program's serial line.
// It opens the serial device given on its command line (the far end of the socat pty pair, see
// stubs/serial-line.sh), loads the devices from a text file (devices.txt, format described there),
// and answers the frames of the program's Obmen class (frame layout and function codes: comment at
// the top of src/Obmen.cs) for the addresses it holds; frames for other addresses get no answer.
// What is written to a device (configs, clock, flash load/save) is kept in memory only. Lines that
// start with "AT" (and the "+++" escape) are answered like a GSM modem. No physics: every value
// comes from the file.
//
// Usage: mono DeviceStandIn.exe <serial device> [devices.txt]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
    /// <summary>
    /// Main turns the data file into Device objects, one per "device" line, gives each a Flash copy
    /// of its config blocks, and then loops Serve on the serial port at 9600 8N1. Serve tells "+++"
    /// and AT lines, which go to Modem and the shared modemCall, apart from binary frames, whose
    /// third byte is the total length and whose last two bytes are the CRC, sent low byte first.
    /// Answer dispatches on the function code and fills the reply from offset 4. Pack and Unpack
    /// walk the text field lists in Layouts, which map fields to and from a device's string blocks.
    /// Any exception or nonzero status cuts the reply to the four header bytes plus the CRC.
    /// </summary>
    class Device
    {
        public byte Address;
        public string Type;
        public Dictionary<string, Dictionary<string, string>> Blocks = new Dictionary<string, Dictionary<string, string>>();
        public Dictionary<string, Dictionary<string, string>> Flash;
        public TimeSpan ClockOffset;
        public Dictionary<string, string> Texts = new Dictionary<string, string>();
        public List<byte[]>[] Logs = { new List<byte[]>(), new List<byte[]>(), new List<byte[]>(), new List<byte[]>() };
        // Encont archives: "kind|yy-mm-dd|hh" -> "group.param" -> value (kind 0 hourly, 1 daily, 2 monthly, 3 integrators)
        public Dictionary<string, Dictionary<string, string>> Archive = new Dictionary<string, Dictionary<string, string>>();

        public Dictionary<string, string> Block(string name)
        {
            Dictionary<string, string> b;
            if (!Blocks.TryGetValue(name, out b))
            {
                b = new Dictionary<string, string>();
                Blocks[name] = b;
            }
            return b;
        }
    }

    static class Program
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] ConfigBlocks = { "devcfg", "ch0", "ch1", "port0", "port1" };
        static readonly Dictionary<string, byte> TypeIds = new Dictionary<string, byte>
        {
            { "US800(2)", 1 }, { "US800M_AB", 2 }, { "US800M", 3 }, { "US800_Axx", 4 }
        };

        // Field lists: "type Name" items in order; "@N" before an item puts it at offset N.
        // Read layouts give offsets in the reply frame, write layouts (".w") in the written payload.
        const string ChM = "d Gain, d Diameter, d PulseWeight, d Calibr4mA, d Calibr20mA, d Viscosity, d Roughness, ";
        const string ChRays = "u8 DeadZone, u8 Averaging, u16 Window, u8 Sensor, u8 Outputs, u8 WorkMode, u8 Rays, "
            + "d Base1, d Offset1, d Cable1, d Corr1, d Base2, d Offset2, d Cable2, d Corr2";
        const string Ch2019 = "d Gain, d Diameter, d Base, d Offset, d Cable, d Corr, d CurrentOffset, d CurrentGain, "
            + "d PulseWeight, u32 OutputControl, u8 GainDegree, u8 DeadZone, u8 Averaging";
        const string Dev2019 = "u32 Window, u8 Sensor, u8 Indicator, u8 Channels, u8 Outputs, u8 WorkMode";
        const string Meas2019 = "@6 f Flow, d Volume, f Strength, u16 Status, u32 WorkTime, f SumFlow";
        const string Diag = "@4 u32 SysTick, f ChnAvgConsumption, f ChnMCP, f ChnPWM, f Calibr1, f Calibr2, f ChnADCAvg, f ChnState, "
            + "f Ray1AvgConsumption, f Ray1RTConsumption, f Ray1CurrTimeF, f Ray1CurrTimeB, f Ray1CurrDT, f Ray1AvgTimeF, f Ray1AvgTimeB, f Ray1AvgDT, f Ray1ADCF, f Ray1ADCB, "
            + "f Ray2AvgConsumption, f Ray2RTConsumption, f Ray2CurrTimeF, f Ray2CurrTimeB, f Ray2CurrDT, f Ray2AvgTimeF, f Ray2AvgTimeB, f Ray2AvgDT, f Ray2ADCF, f Ray2ADCB";

        static readonly Dictionary<string, string> Layouts = new Dictionary<string, string>
        {
            { "US800M:devcfg", "@5 u8 Indicator, u8 Channels" },
            { "US800M:devcfg.w", "u8 Indicator, u8 Channels" },
            { "US800M:ch", "@6 " + ChM + "u16 Voltage, " + ChRays },
            { "US800M:ch.w", ChM + "u16 Voltage, " + ChRays },
            { "US800M:meas0", "@6 f Flow, d Volume, @38 u16 State, u32 WorkTime, u32 WorkTime2, u16 Err1, u16 Err2, u16 Err3, u16 Err4" },
            { "US800M:meas1", "@6 f Flow, @18 d Volume, @30 u16 State, u32 WorkTime, u32 WorkTime2, u16 Err1, u16 Err2" },
            { "US800M_AB:ch", "@6 " + ChM + "f Voltage, " + ChRays },
            { "US800M_AB:ch.w", ChM + "u16 Voltage, " + ChRays },
            { "US800M_AB:meas", "@12 f Flow, i32 VolumeWhole, i16 VolumeThousandths, u32 WorkTime1, u32 WorkTime2, u8 Status" },
            { "US800M_AB:diag", Diag },
            { "US800(2):devcfg", "@5 " + Dev2019 },
            { "US800(2):devcfg.w", Dev2019 },
            { "US800(2):ch", "@6 " + Ch2019 },
            { "US800(2):ch.w", Ch2019 },
            { "US800(2):meas", Meas2019 },
            { "US800_Axx:devcfg", "@5 " + Dev2019 },
            { "US800_Axx:devcfg.w", Dev2019 },
            { "US800_Axx:ch", "@6 " + Ch2019 },
            { "US800_Axx:ch.w", Ch2019 },
            { "US800_Axx:meas", Meas2019 },
            { "US800_Axx:state", "@22 u8 WorkMode" },
            { "*:timers", "@6 f Forward, f Backward, f DeltaT" },
            { "*:port", "@6 u8 Addr, u32 Baud" },
            { "*:param", "@6 u16 Value" },
            { "Encont:calc", "@4 u8 EdQ, u8 EdArhM, f MaxG1, f MaxG2, f MaxG3, f MaxG4, f KF1, f KF2, f KF3, f KF4, "
                + "f T1min, f T1max, f T2min, f T2max, f T3min, f T3max, f T4min, f T4max, "
                + "f P1min, f P1max, f P2min, f P2max, f P3min, f P3max, f P4min, f P4max" }
        };

        static List<Device> devices = new List<Device>();
        static string modemCall;   // the number of the GSM call that is up, or null

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono DeviceStandIn.exe <serial device> [devices.txt]");
                return 2;
            }
            string dataFile = args.Length > 1 ? args[1] : FindDataFile();
            Load(dataFile);
            Console.WriteLine("DeviceStandIn: " + devices.Count + " devices from " + dataFile + " on " + args[0]);
            foreach (Device d in devices)
            {
                Console.WriteLine("  address " + d.Address + ": " + d.Type);
            }
            SerialPort sp = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
            sp.Open();
            Console.WriteLine("listening on " + args[0]);
            while (true)
            {
                Serve(sp);
            }
        }

        static string FindDataFile()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "devices.txt")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return Path.Combine(dir ?? ".", "devices.txt");
        }

        #region Serial line
        static int ReadByte(SerialPort sp, int timeout)
        {
            sp.ReadTimeout = timeout;
            try
            {
                return sp.ReadByte();
            }
            catch (TimeoutException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads one frame or modem line and answers it. A frame broken off for 200 ms is dropped.
        /// </summary>
        static void Serve(SerialPort sp)
        {
            int b0 = ReadByte(sp, SerialPort.InfiniteTimeout);
            int b1 = ReadByte(sp, 200);
            if (b1 < 0) return;
            if (b0 == '+' && b1 == '+')
            {
                if (ReadByte(sp, 500) == '+')
                {
                    Write(sp, Encoding.ASCII.GetBytes("\r\nOK\r\n"), "+++");
                }
                return;
            }
            if ((b0 == 'A' || b0 == 'a') && (b1 == 'T' || b1 == 't'))
            {
                StringBuilder line = new StringBuilder("AT");
                int c;
                while ((c = ReadByte(sp, 1000)) >= 0 && c != '\r' && c != '\n')
                {
                    line.Append((char)c);
                }
                string answer = Modem(line.ToString().Trim().ToUpperInvariant());
                Write(sp, Encoding.ASCII.GetBytes(answer), line.ToString());
                return;
            }
            int len = ReadByte(sp, 200);
            if (len < 5) return;
            byte[] frame = new byte[len];
            frame[0] = (byte)b0;
            frame[1] = (byte)b1;
            frame[2] = (byte)len;
            for (int i = 3; i < len; i++)
            {
                int c = ReadByte(sp, 200);
                if (c < 0)
                {
                    Console.WriteLine("broken frame dropped");
                    return;
                }
                frame[i] = (byte)c;
            }
            if (Crc(frame, len - 2) != BitConverter.ToUInt16(frame, len - 2))
            {
                Console.WriteLine("frame with a wrong CRC ignored");
                return;
            }
            Device d = devices.FirstOrDefault(x => x.Address == frame[0]);
            if (d == null)
            {
                Console.WriteLine(string.Format("addr {0} fn {1:X2}: no such device, silent", frame[0], frame[1]));
                return;
            }
            byte[] data = new byte[250];
            byte status = 0;
            int end = 4;
            try
            {
                end = Answer(d, frame, data, ref status);
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
                status = 2;
            }
            if (status != 0) end = 4;
            byte[] rep = new byte[end + 2];
            Array.Copy(data, rep, end);
            rep[0] = frame[0];
            rep[1] = frame[1];
            rep[2] = (byte)rep.Length;
            rep[3] = status;
            ushort crc = Crc(rep, end);
            rep[end] = (byte)crc;
            rep[end + 1] = (byte)(crc >> 8);
            Write(sp, rep, string.Format("addr {0} fn {1:X2} ({2}) -> status {3}, {4} bytes", frame[0], frame[1], d.Type, status, rep.Length));
        }

        static void Write(SerialPort sp, byte[] data, string log)
        {
            sp.Write(data, 0, data.Length);
            Console.WriteLine(log);
        }

        /// <summary>Modbus CRC-16 (polynomial 0xA001, start 0xFFFF), computed here independently.</summary>
        static ushort Crc(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
                }
            }
            return crc;
        }

        static string Modem(string cmd)
        {
            string r = "OK";
            if (cmd.StartsWith("ATD"))
            {
                string number = cmd.Substring(3).Trim().TrimEnd(';');
                if (number.Length == 0)
                {
                    r = "NO CARRIER";
                }
                else
                {
                    modemCall = number;
                    r = "CONNECT 9600";
                }
            }
            else if (cmd.StartsWith("ATH") || cmd.StartsWith("AT+CFUN=1,1"))
            {
                modemCall = null;
            }
            else if (cmd == "AT+CLCC" && modemCall != null)
            {
                r = "+CLCC: 1,0,0,1,0,\"" + modemCall + "\",129\r\n\r\nOK";
            }
            return "\r\n" + r + "\r\n";
        }
        #endregion

        #region Answers
        /// <summary>
        /// Fills the reply data from offset 4 and returns the reply length without the CRC.
        /// status: 1 the device has no such function, 2 no such data, 3 no such log record.
        /// </summary>
        static int Answer(Device d, byte[] f, byte[] r, ref byte status)
        {
            byte id;
            bool acecp = TypeIds.TryGetValue(d.Type, out id);
            int n = f.Length - 2;
            if (f[1] < 0x20 && f[1] != 0x14 && !acecp)
            {
                status = 1;
                return 4;
            }
            r[4] = id;
            // Config, measure, timer and state requests name a board: another board's gets "no such data".
            if (((f[1] >= 0x03 && f[1] <= 0x08) || f[1] == 0x0D) && f[3] != id)
            {
                status = 2;
                return 4;
            }
            switch (f[1])
            {
                case 0x01:
                    return 5;
                case 0x02:
                    r[4] = byte.Parse(Value(d.Block("build"), "Major"), Inv);
                    r[5] = byte.Parse(Value(d.Block("build"), "Minor"), Inv);
                    return 6;
                case 0x03:
                    return Pack(d, "devcfg", "devcfg", r, ref status);
                case 0x04:
                    return Unpack(d, "devcfg", "devcfg.w", f, 4, n, ref status);
                case 0x05:
                    r[5] = f[4];
                    return Pack(d, "ch" + f[4], "ch", r, ref status);
                case 0x06:
                    return Unpack(d, "ch" + f[4], "ch.w", f, 5, n, ref status);
                case 0x07:
                    r[5] = f[4];
                    return Pack(d, "meas" + f[4], Layout(d.Type, "meas" + f[4]) != null ? "meas" + f[4] : "meas", r, ref status);
                case 0x08:
                    r[5] = f[4];
                    return Pack(d, "timers" + f[4], "timers", r, ref status);
                case 0x09:
                    r[5] = f[3];
                    return Pack(d, "port" + f[3], "port", r, ref status);
                case 0x0A:
                    if (!d.Blocks.ContainsKey("port" + f[3])) { status = 2; return 4; }
                    d.Block("port" + f[3])["Addr"] = f[4].ToString(Inv);
                    d.Block("port" + f[3])["Baud"] = f[5].ToString(Inv);
                    return 4;
                case 0x0B:
                    DateTime t = DateTime.Now + d.ClockOffset;
                    r[4] = (byte)(t.Year - 2000); r[5] = (byte)t.Month; r[6] = (byte)t.Day;
                    r[7] = (byte)t.Hour; r[8] = (byte)t.Minute; r[9] = (byte)t.Second;
                    return 10;
                case 0x0C:
                    d.ClockOffset = new DateTime(2000 + f[3], f[4], f[5], f[6], f[7], f[8]) - DateTime.Now;
                    return 4;
                case 0x0D:
                    return Pack(d, "state", "state", r, ref status);
                case 0x0E:
                    return Pack(d, "diag", "diag", r, ref status);
                case 0x0F:
                    ushort p = BitConverter.ToUInt16(f, 3);
                    r[4] = f[3];
                    r[5] = f[4];
                    return Pack(d, "param" + p, "param", r, ref status);
                case 0x10:
                    r[4] = (byte)(ConfigBlocks.All(b => Same(d.Blocks, d.Flash, b)) ? 0 : 1);
                    return 5;
                case 0x11:
                    return Log(d, f, r, ref status);
                case 0x12:
                    if (f[3] == 1) Console.WriteLine("auto-correction, rays " + BitConverter.ToUInt32(f, 4));
                    if (f[3] == 2) d.Blocks = Copy(d.Flash, d.Blocks);
                    else if (f[3] == 3) d.Flash = Copy(d.Blocks, null);
                    else if (f[3] != 1) status = 2;
                    return 4;
                case 0x13:
                    d.Block("output")["Output"] = f[3].ToString(Inv);
                    d.Block("output")["Mode"] = f[4].ToString(Inv);
                    d.Block("output")["Point"] = f[5].ToString(Inv);
                    return 4;
                case 0x14:
                    string sig;
                    Array.Copy(BitConverter.GetBytes(d.Block("signature").TryGetValue("Value", out sig) ? ParseU32(sig) : 0xAA55F00Fu), 0, r, 4, 4);
                    return 8;
                case 0x20:
                    if (d.Type != "US800") status = 1;
                    return 4;
                case 0x21:
                    string text;
                    if (!d.Texts.TryGetValue(f[3] + "." + f[4], out text)) { status = 2; return 4; }
                    byte[] a = Encoding.ASCII.GetBytes(text + "\r");
                    Array.Copy(a, 0, r, 4, a.Length);
                    return 4 + a.Length;
                case 0x22:
                    string v;
                    if (!d.Block("arh").TryGetValue(f[3] + "." + f[4], out v)) { status = 2; return 4; }
                    Array.Copy(BitConverter.GetBytes(ParseU32(v)), 0, r, 4, 4);
                    return 8;
                case 0x23:
                    return Archive(d, f, r, ref status);
                case 0x24:
                    return Pack(d, "calc", "calc", r, ref status);
            }
            status = 1;
            return 4;
        }

        static string Value(Dictionary<string, string> b, string name)
        {
            string v;
            return b.TryGetValue(name, out v) ? v : "0";
        }

        static uint ParseU32(string s)
        {
            return s.StartsWith("0x") ? uint.Parse(s.Substring(2), NumberStyles.HexNumber, Inv) : uint.Parse(s, Inv);
        }

        static string Layout(string type, string kind)
        {
            string l;
            if (Layouts.TryGetValue(type + ":" + kind, out l) || Layouts.TryGetValue("*:" + kind, out l)) return l;
            return null;
        }

        /// <summary>Walks a field list: calls put(type, name, offset) and returns the end offset.</summary>
        static int Walk(string layout, Action<string, string, int> put)
        {
            int off = 0, end = 0;
            foreach (string item in layout.Split(','))
            {
                string[] w = item.Trim().Split(' ');
                int k = 0;
                if (w[0].StartsWith("@"))
                {
                    off = int.Parse(w[0].Substring(1), Inv);
                    k = 1;
                }
                put(w[k], w[k + 1], off);
                off += Size(w[k]);
                end = Math.Max(end, off);
            }
            return end;
        }

        static int Size(string type)
        {
            switch (type)
            {
                case "u8": return 1;
                case "u16": case "i16": return 2;
                case "d": return 8;
                default: return 4;
            }
        }

        static int Pack(Device d, string block, string kind, byte[] r, ref byte status)
        {
            string layout = Layout(d.Type, kind);
            if (layout == null || !d.Blocks.ContainsKey(block))
            {
                status = layout == null ? (byte)1 : (byte)2;
                return 4;
            }
            Dictionary<string, string> b = d.Blocks[block];
            return Walk(layout, (type, name, off) =>
            {
                double v = double.Parse(Value(b, name), Inv);
                byte[] x;
                switch (type)
                {
                    case "u8": x = new[] { (byte)v }; break;
                    case "u16": x = BitConverter.GetBytes((ushort)v); break;
                    case "i16": x = BitConverter.GetBytes((short)v); break;
                    case "u32": x = BitConverter.GetBytes((uint)v); break;
                    case "i32": x = BitConverter.GetBytes((int)v); break;
                    case "f": x = BitConverter.GetBytes((float)v); break;
                    default: x = BitConverter.GetBytes(v); break;
                }
                Array.Copy(x, 0, r, off, x.Length);
            });
        }

        /// <summary>Stores the fields of a written payload (frame bytes start..n-1) that fit in it.</summary>
        static int Unpack(Device d, string block, string kind, byte[] f, int start, int n, ref byte status)
        {
            string layout = Layout(d.Type, kind);
            if (layout == null || !d.Blocks.ContainsKey(block))
            {
                status = layout == null ? (byte)1 : (byte)2;
                return 4;
            }
            Dictionary<string, string> b = d.Blocks[block];
            Walk(layout, (type, name, off) =>
            {
                int at = start + off;
                if (at + Size(type) > n) return;
                double v;
                switch (type)
                {
                    case "u8": v = f[at]; break;
                    case "u16": v = BitConverter.ToUInt16(f, at); break;
                    case "i16": v = BitConverter.ToInt16(f, at); break;
                    case "u32": v = BitConverter.ToUInt32(f, at); break;
                    case "i32": v = BitConverter.ToInt32(f, at); break;
                    case "f": v = BitConverter.ToSingle(f, at); break;
                    default: v = BitConverter.ToDouble(f, at); break;
                }
                b[name] = v.ToString("R", Inv);
            });
            return 4;
        }

        static bool Same(Dictionary<string, Dictionary<string, string>> a, Dictionary<string, Dictionary<string, string>> b, string block)
        {
            Dictionary<string, string> x, y;
            bool hx = a.TryGetValue(block, out x), hy = b.TryGetValue(block, out y);
            if (!hx || !hy) return hx == hy;
            return x.Count == y.Count && x.All(kv => y.ContainsKey(kv.Key) && double.Parse(y[kv.Key], Inv) == double.Parse(kv.Value, Inv));
        }

        /// <summary>Copies the config blocks of src over dst (a new set when dst is null).</summary>
        static Dictionary<string, Dictionary<string, string>> Copy(Dictionary<string, Dictionary<string, string>> src, Dictionary<string, Dictionary<string, string>> dst)
        {
            Dictionary<string, Dictionary<string, string>> res = dst ?? new Dictionary<string, Dictionary<string, string>>();
            foreach (string name in ConfigBlocks)
            {
                if (src.ContainsKey(name)) res[name] = new Dictionary<string, string>(src[name]);
            }
            return res;
        }

        static int Log(Device d, byte[] f, byte[] r, ref byte status)
        {
            int index = BitConverter.ToUInt16(f, 5);
            if (f[3] > 3 || index >= d.Logs[f[3]].Count)
            {
                status = 3;
                return 4;
            }
            byte[] rec = d.Logs[f[3]][index];
            Array.Copy(f, 3, r, 4, 4);
            r[8] = (byte)(rec.Length - 2);
            Array.Copy(rec, 0, r, 9, rec.Length);
            return 9 + rec.Length;
        }

        static int Archive(Device d, byte[] f, byte[] r, ref byte status)
        {
            if (d.Type != "Encont")
            {
                status = 1;
                return 4;
            }
            string key = string.Format("{0}|{1:00}-{2:00}-{3:00}|{4:00}", f[5], f[6], f[7], f[8], f[5] == 0 ? f[9] : 0);
            Dictionary<string, string> rec;
            string v = "0";
            if (d.Archive.TryGetValue(key, out rec)) rec.TryGetValue(f[3] + "." + f[4], out v);
            v = v ?? "0";
            // Group 11 cells hold floats, the others unsigned integers.
            byte[] x = f[3] == 11 ? BitConverter.GetBytes(float.Parse(v, Inv)) : BitConverter.GetBytes(ParseU32(v));
            Array.Copy(x, 0, r, 4, 4);
            return 8;
        }
        #endregion

        #region Data file
        static void Load(string path)
        {
            Device d = null;
            Dictionary<string, string[]> columns = new Dictionary<string, string[]>();
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(path))
            {
                lineNo++;
                string line = raw;
                int hash = line.IndexOf('#');
                if (hash >= 0) line = line.Substring(0, hash);
                string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                try
                {
                    if (w[0] == "device")
                    {
                        d = new Device { Address = byte.Parse(w[1], Inv), Type = w[2] };
                        devices.Add(d);
                        continue;
                    }
                    switch (w[0])
                    {
                        case "clock":
                            d.ClockOffset = Date(w[1], w[2]) - DateTime.Now;
                            break;
                        case "text":
                            d.Texts[w[1]] = line.Substring(line.IndexOf(w[1]) + w[1].Length).Trim();
                            break;
                        case "log":
                            AddLog(d, w);
                            break;
                        case "columns":
                            columns[w[1]] = w.Skip(2).ToArray();
                            break;
                        case "day":
                        case "hour":
                        case "month":
                        case "total":
                            int kind = Array.IndexOf(new[] { "hour", "day", "month", "total" }, w[0]);
                            int first = w[0] == "hour" ? 3 : 2;
                            // A month is kept as its first day.
                            DateTime date = DateTime.ParseExact(w[0] == "month" ? w[1] + "-01" : w[1], "yyyy-MM-dd", Inv);
                            string key = string.Format("{0}|{1:00}-{2:00}-{3:00}|{4:00}", kind, date.Year - 2000, date.Month, date.Day, kind == 0 ? int.Parse(w[2], Inv) : 0);
                            Dictionary<string, string> rec = new Dictionary<string, string>();
                            string[] cols = columns[w[0]];
                            for (int i = 0; i < cols.Length; i++)
                            {
                                rec[cols[i]] = w[first + i];
                            }
                            d.Archive[key] = rec;
                            break;
                        default:
                            Dictionary<string, string> b = d.Block(w[0]);
                            foreach (string pair in w.Skip(1))
                            {
                                int eq = pair.IndexOf('=');
                                b[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(path + ":" + lineNo + ": " + e.Message, e);
                }
            }
            foreach (Device x in devices)
            {
                x.Flash = Copy(x.Blocks, null);
            }
        }

        static DateTime Date(string date, string time)
        {
            return DateTime.ParseExact(date + " " + time, "yyyy-MM-dd HH:mm:ss", Inv);
        }

        /// <summary>Packed log time: bits 0-5 s, 6-11 min, 12-16 h, 17-21 day, 22-25 month, 26-31 year-2020.</summary>
        static byte[] LogTime(DateTime t)
        {
            uint v = (uint)t.Second | (uint)t.Minute << 6 | (uint)t.Hour << 12 | (uint)t.Day << 17 | (uint)t.Month << 22 | (uint)(t.Year - 2020) << 26;
            return BitConverter.GetBytes(v);
        }

        static void AddLog(Device d, string[] w)
        {
            List<byte> rec = new List<byte>(LogTime(Date(w[2], w[3])));
            int chapter = Array.IndexOf(new[] { "config", "turns", "datetime", "workmode" }, w[1]);
            int next = 4;
            if (chapter == 0)
            {
                for (int i = 0; i < 8; i++) rec.Add(byte.Parse(w[4].Substring(2 * i, 2), NumberStyles.HexNumber, Inv));
                next = 5;
            }
            else if (chapter == 1 || chapter == 2)
            {
                rec.AddRange(LogTime(Date(w[4], w[5])));
                next = 6;
            }
            else if (chapter == 3)
            {
                rec.AddRange(BitConverter.GetBytes(ushort.Parse(w[4], Inv)));
                next = 5;
            }
            else
            {
                throw new Exception("unknown log chapter " + w[1]);
            }
            ushort crc = Crc(rec.ToArray(), rec.Count);
            if (w.Length > next && w[next] == "badcrc") crc ^= 0x5A5A;
            rec.Add((byte)crc);
            rec.Add((byte)(crc >> 8));
            d.Logs[chapter].Add(rec.ToArray());
        }
        #endregion
    }
}
