using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

/*
 * Obmen: exchange with the metering nodes over a serial port (an RS-485 line or a GSM modem).
 *
 * Frame, request and reply alike (multi-byte values little-endian):
 *   [0] node address   [1] function code   [2] N = frame length in bytes, CRC included
 *   request: [3..N-3] arguments
 *   reply:   [3] status (0 done, 1 function not supported by the device, 2 no such data,
 *            3 no such log record), [4..N-3] data
 *   [N-2], [N-1] Modbus CRC-16 (CRC16.MakeCrc16) of bytes 0..N-3, low byte first.
 * A node answers only a frame with its own address and a valid CRC. The reply must begin within
 * timeread ms, and its bytes follow each other within timereceive ms. The caller's buffer is filled
 * in place with the start of the reply frame (as much as fits), a reply with a nonzero status too;
 * when no valid reply comes, byte 3 of the buffer is set to 0xFF.
 *
 * Code  Member                        Request arguments [3..]             Reply data (offsets in the frame)
 * 01    ACECP_ReadDeviceID            -                                   4 device id: 1 US800(2), 2 US800M analog
 *                                                                           board, 3 US800M main board, 4 US800_Axx
 * 02    ACECP_ReadBuildID             -                                   4 major, 5 minor firmware version
 * 03    ACECP_ReadDeviceConfig        3 device id                         4 device id, 5.. device settings
 * 04    ACECP_WriteDeviceConfig       3 device id, 4.. settings (US800M 2 bytes, US800(2)/Axx 9)
 * 05    ACECP_ReadChannelConfig       3 device id, 4 channel              4 device id, 5 channel, 6.. channel settings
 * 06    ACECP_WriteChannelConfig      3 device id, 4 channel, 5.. settings (US800M 130 bytes; analog board 98,
 *                                     or 130 when byte 65, the ray count, is 2; US800(2)/Axx 79)
 * 07    ACECP_ReadChannelMeasures     3 device id, 4 channel, 5 ray set   4 device id, 5 channel, 6.. measures
 *                                     (0 when not given)                  (analog board: 6..11 reserved, 12..)
 * 08    ACECP_ReadChannelTimers       3 device id, 4 channel/ray          4 device id, 5 channel/ray, 6, 10, 14 times
 * 09    ACECP_ReadPortConfig          3 port                              4 device id, 5 port, 6 address, 7..10 baud code
 * 0A    ACECP_WritePortConfig         3 port, 4 address, 5 baud code
 * 0B    ACECP_ReadDeviceDateTime      -                                   4 year-2000, 5 month, 6 day, 7 h, 8 min, 9 s
 * 0C    ACECP_WriteDeviceDateTime     3..8 year-2000, month, day, h, min, s (the computer's clock)
 * 0D    ACECP_ReadDeviceState         3 device id                         4 device id, 5.. state (22 work mode)
 * 0E    ACECP_ReadDiagnosticInfo      -                                   4..115 diagnostics
 * 0F    ACECP_ReadParamNum            3..4 parameter number               4..5 parameter number, 6.. value
 * 10    ACECP_VerifyRAMROMConfigs     -                                   4 0 = settings in RAM equal flash
 * 11    ACECP_ReadArchSystemLogs_Raw  3 chapter, 4 sub, 5..6 record no.   4 chapter, 5 sub, 6..7 record no., 8 record
 *                                                                         length n, 9.. record, then its own CRC
 * 12    ACECP_ExecCmd                 3 command (1 auto-correction, 2 load settings from flash,
 *                                     3 store settings to flash), 4..7 argument
 * 13    ACECP_ExecCmd_CurrentOutput   3 output, 4 mode, 5 point
 * 14    ACECP_ReadSignature           -                                   4..7 signature
 * 20    myLeaveRezhArhiv              -
 * 21    ReadParametrFromU800orEncont  3, 4 parameter number               4.. ASCII text ending in CR
 * 22    myReadArhivParam              3, 4 parameter number               4..7 value (uint)
 * 23    myReadArhivParamEncont        3 group, 4 parameter, 5 archive kind (0 hourly, 1 daily, 2 monthly (day 1),
 *                                     3 integrators),
 *                                     6 year-2000, 7 month, 8 day, 9 hour 4..7 cell (float in group 11, else uint)
 * 24    myReadParamsForCalculation    -                                   4 ed_Q, 5 ed_Arh_M, 6.. 24 floats: max_G1..4,
 *                                                                         arrOf_KF_G[0..3], T1min..T4max, P1min..P4max
 *
 * Modem: AT command lines ending in CR over the same port: ATD<number> (answer CONNECT...), ATH (preceded
 * by "+++" between 1 s pauses while a call is up), AT+CLCC (active calls), AT+CFUN=1,1 (restart).
 * Closing the port does not hang up.
 */
namespace CountersControl
{
    public class Obmen
    {
        public enum ACECP_DeviceID_Values
        {
            MDB_ACECP_DEVICE_ID_US800_2019 = 1,
            MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD = 2,
            MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD = 3,
            MDB_ACECP_DEVICE_ID_US800_AXX = 4
        }

        /// <summary>
        /// Both boards of US800M understand the same three command codes, so the two name families
        /// share the values.
        /// </summary>
        public enum ACECP_ExecCmd_Values
        {
            ACECP_ECCMD_EXECUTE_AUTO_COR = 1,
            ACECP_ECCMD_LOAD_CONFIGURE_FROM_INF_MEMORY = 2,
            ACECP_ECCMD_STORE_CONFIGURE_TO_INF_MEMORY = 3,
            MDB_ACECP_EXECCMD_AUTOCORRECT = 1,
            MDB_ACECP_EXECCMD_FLASHLOAD = 2,
            MDB_ACECP_EXECCMD_FLASHSAVE = 3
        }

        public enum US800_ArchiveChapter_Values
        {
            ARCHIVE_CHAPTER_CONFIG_CHANGES = 0,
            ARCHIVE_CHAPTER_TURNS_ONOFF = 1,
            ARCHIVE_CHAPTER_DATETIME_CHANGES = 2,
            ARCHIVE_CHAPTER_WORKMODE_CHANGES = 3
        }

        private SerialPort port;
        private string sTypeUzel = "";
        private byte bAddress;
        private string sPortName;
        private int iBaudRate = 9600;
        private int iTimeRead = 500;
        private int iTimeReceive = 100;
        private string sError = "";
        private bool bModemConnected;
        /// <summary>
        /// The last reply frame as received, and its length without the CRC (0 when it was not valid).
        /// </summary>
        private byte[] reply = new byte[256];
        private int replyLength;

        public Obmen()
        {
            // Fills the CRC tables that every frame check here and in the log windows relies on.
            CRC16.InitCrc16();
        }

        public string myError { get { return sError; } }
        public byte myAddressProp { get { return bAddress; } }
        public bool ModemConnected { get { return bModemConnected; } }

        #region Порт
        public void mySetupComPort(string typeUzel, byte addr, string portName, int baud, int timeRead)
        {
            mySetupComPort(typeUzel, addr, portName, baud, timeRead, 100);
        }

        /// <summary>
        /// Keeps the settings only; the port is opened by mySerialPortOpen, as many times as needed.
        /// </summary>
        public void mySetupComPort(string typeUzel, byte addr, string portName, int baud, int timeRead, int timeReceive)
        {
            sTypeUzel = typeUzel;
            bAddress = addr;
            sPortName = portName;
            iBaudRate = baud;
            iTimeRead = timeRead;
            iTimeReceive = timeReceive;
        }

        public bool mySerialPortOpen()
        {
            mySerialPortClose();
            try
            {
                port = new SerialPort(sPortName, iBaudRate, Parity.None, 8, StopBits.One);
                port.ReadTimeout = iTimeRead;
                port.WriteTimeout = iTimeRead;
                port.Open();
            }
            catch (Exception e)
            {
                port = null;
                sError = "Ошибка открытия порта " + sPortName + ": " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Safe to call when the port is closed or was never opened.
        /// </summary>
        public void mySerialPortClose()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }
        #endregion

        #region Кадры
        /// <summary>
        /// Sends one request and reads its reply into the reply field. True only for a reply with
        /// a valid CRC, the same address and function, and status 0. A reply with another status is
        /// still kept in the reply field.
        /// </summary>
        private bool myTransact(byte addr, byte func, byte[] args, int timeout)
        {
            string node = "Узел " + addr + (sTypeUzel == "" ? "" : " (" + sTypeUzel + ")");
            byte[] req = new byte[args.Length + 5];
            int n = 0;
            int len = 3;

            replyLength = 0;
            reply[3] = 0xFF;
            req[0] = addr;
            req[1] = func;
            req[2] = (byte)req.Length;
            Array.Copy(args, 0, req, 3, args.Length);
            CRC16.MakeCrc16(req, req.Length - 2, out req[req.Length - 2], out req[req.Length - 1]);
            if (port == null)
            {
                sError = "Порт не открыт";
                return false;
            }
            try
            {
                port.DiscardInBuffer();
                port.Write(req, 0, req.Length);
                port.ReadTimeout = timeout;
                while (n < len)
                {
                    n += port.Read(reply, n, len - n);
                    port.ReadTimeout = iTimeReceive;
                    if (n >= 3)
                    {
                        len = reply[2];
                        if (len < 6)
                        {
                            sError = node + ": неверный ответ";
                            reply[3] = 0xFF;
                            return false;
                        }
                    }
                }
            }
            catch (TimeoutException)
            {
                sError = (n == 0) ? node + " не отвечает" : node + ": ответ неполный";
                reply[3] = 0xFF;
                return false;
            }
            catch (Exception e)
            {
                sError = "Ошибка обмена, " + node + ": " + e.Message;
                reply[3] = 0xFF;
                return false;
            }
            if (!CRC16.CheckCrc16(reply, len - 2) || reply[0] != addr || reply[1] != func)
            {
                sError = node + (CRC16.CheckCrc16(reply, len - 2) ? ": неверный ответ" : ": ошибка контрольной суммы ответа");
                reply[3] = 0xFF;
                return false;
            }
            replyLength = len - 2;
            switch (reply[3])
            {
                case 0: sError = ""; return true;
                case 1: sError = node + ": функция не поддерживается"; break;
                case 2: sError = node + ": нет таких данных"; break;
                case 3: sError = node + ": нет такой записи"; break;
                default: sError = node + ": ошибка " + reply[3]; break;
            }
            return false;
        }

        /// <summary>
        /// A request to the node set up by mySetupComPort; the reply frame is copied into buf in
        /// place (as much as fits), on failure too.
        /// </summary>
        private bool myRequest(byte func, byte[] args, byte[] buf)
        {
            bool ok = myTransact(bAddress, func, args, iTimeRead);
            if (buf != null)
            {
                Array.Copy(reply, 0, buf, 0, Math.Min(buf.Length, Math.Max(replyLength + 2, 4)));
            }
            return ok;
        }

        /// <summary>
        /// Payload length of a configuration write; the callers always pass a 256-byte array.
        /// </summary>
        private static int myConfigLength(bool channel, byte[] payload, ACECP_DeviceID_Values dev)
        {
            switch (dev)
            {
                case ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_MAINCPU_BOARD:
                    return channel ? 130 : 2;
                case ACECP_DeviceID_Values.MDB_ACECP_DEVICE_ID_US800M_ANALOG_BOARD:
                    return channel ? (payload[65] == 2 ? 130 : 98) : 2;
                default:
                    return channel ? 79 : 9;
            }
        }

        private static byte[] myJoin(byte[] head, byte[] payload, int length)
        {
            byte[] args = new byte[head.Length + length];
            Array.Copy(head, args, head.Length);
            Array.Copy(payload, 0, args, head.Length, length);
            return args;
        }
        #endregion

        #region ACECP
        public bool ACECP_ReadDeviceID(byte addr, out byte devTypeId)
        {
            devTypeId = 0;
            if (!myTransact(addr, 0x01, new byte[0], iTimeRead)) return false;
            devTypeId = reply[4];
            // Left for the link test, which shows this text when the id is not the expected one.
            sError = "Узел " + addr + ": код типа устройства " + devTypeId;
            return true;
        }

        public bool ACECP_ReadBuildID(byte addr, out uint major, out uint minor)
        {
            major = 0;
            minor = 0;
            if (!myTransact(addr, 0x02, new byte[0], iTimeRead)) return false;
            major = reply[4];
            minor = reply[5];
            return true;
        }

        public bool ACECP_ReadDeviceConfig(ref byte[] buf, ACECP_DeviceID_Values dev)
        {
            return myRequest(0x03, new byte[] { (byte)dev }, buf);
        }

        public bool ACECP_WriteDeviceConfig(byte[] payload, ACECP_DeviceID_Values dev)
        {
            return myRequest(0x04, myJoin(new byte[] { (byte)dev }, payload, myConfigLength(false, payload, dev)), null);
        }

        public bool ACECP_ReadChannelConfig(byte ch, ref byte[] buf, ACECP_DeviceID_Values dev)
        {
            return myRequest(0x05, new byte[] { (byte)dev, ch }, buf);
        }

        public bool ACECP_WriteChannelConfig(byte ch, ref byte[] payload, ACECP_DeviceID_Values dev)
        {
            return myRequest(0x06, myJoin(new byte[] { (byte)dev, ch }, payload, myConfigLength(true, payload, dev)), null);
        }

        public bool ACECP_ReadChannelMeasures(byte ch, ref byte[] buf, ACECP_DeviceID_Values dev)
        {
            return ACECP_ReadChannelMeasures(ch, 0, ref buf, dev);
        }

        public bool ACECP_ReadChannelMeasures(byte ch, byte set, ref byte[] buf, ACECP_DeviceID_Values dev)
        {
            return myRequest(0x07, new byte[] { (byte)dev, ch, set }, buf);
        }

        /// <summary>
        /// replyLen is the length of the reply frame without its CRC.
        /// </summary>
        public bool ACECP_ReadChannelMeasures(byte ch, ref byte[] buf, ACECP_DeviceID_Values dev, out int replyLen)
        {
            bool ok = ACECP_ReadChannelMeasures(ch, 0, ref buf, dev);
            replyLen = replyLength;
            return ok;
        }

        public bool ACECP_ReadChannelTimers(byte chRay, ref byte[] buf, ACECP_DeviceID_Values dev)
        {
            return myRequest(0x08, new byte[] { (byte)dev, chRay }, buf);
        }

        public bool ACECP_ReadPortConfig(byte port, ref byte[] buf)
        {
            return myRequest(0x09, new byte[] { port }, buf);
        }

        public bool ACECP_WritePortConfig(byte port, byte[] payload)
        {
            return myRequest(0x0A, new byte[] { port, payload[0], payload[1] }, null);
        }

        public bool ACECP_ReadDeviceDateTime(ref byte[] buf)
        {
            return myRequest(0x0B, new byte[0], buf);
        }

        /// <summary>
        /// Sets the device clock to the computer's; the callers pass an empty buffer, which is not used.
        /// </summary>
        public bool ACECP_WriteDeviceDateTime(ref byte[] buf)
        {
            DateTime t = DateTime.Now;
            return myRequest(0x0C, new byte[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second }, null);
        }

        public bool ACECP_ReadDeviceState(ref byte[] buf, ACECP_DeviceID_Values dev)
        {
            return myRequest(0x0D, new byte[] { (byte)dev }, buf);
        }

        public bool ACECP_ReadDiagnosticInfo(ref byte[] buf)
        {
            return myRequest(0x0E, new byte[0], buf);
        }

        public bool ACECP_ReadParamNum(ushort paramNo, ref byte[] buf)
        {
            return myRequest(0x0F, BitConverter.GetBytes(paramNo), buf);
        }

        public bool ACECP_VerifyRAMROMConfigs(ref byte[] buf)
        {
            return myRequest(0x10, new byte[0], buf);
        }

        public bool ACECP_ReadArchSystemLogs_Raw(US800_ArchiveChapter_Values chapter, byte sub, ushort index, ref byte[] buf)
        {
            return myRequest(0x11, new byte[] { (byte)chapter, sub, (byte)index, (byte)(index >> 8) }, buf);
        }

        public bool ACECP_ExecCmd(ACECP_ExecCmd_Values cmd, uint arg)
        {
            return ACECP_ExecCmd(cmd, arg, iTimeRead);
        }

        /// <summary>
        /// timeoutMs is how long the command may take before the reply; it never shortens timeread.
        /// </summary>
        public bool ACECP_ExecCmd(ACECP_ExecCmd_Values cmd, uint arg, int timeoutMs)
        {
            return myTransact(bAddress, 0x12, myJoin(new byte[] { (byte)cmd }, BitConverter.GetBytes(arg), 4), Math.Max(iTimeRead, timeoutMs));
        }

        public bool ACECP_ExecCmd_CurrentOutput(byte output, byte mode, byte point)
        {
            return myRequest(0x13, new byte[] { output, mode, point }, null);
        }

        public bool ACECP_ReadSignature(out uint sig)
        {
            sig = 0;
            if (!myRequest(0x14, new byte[0], null)) return false;
            sig = BitConverter.ToUInt32(reply, 4);
            return true;
        }
        #endregion

        #region US800, Encont, US800-4
        public bool myLeaveRezhArhiv()
        {
            return myRequest(0x20, new byte[0], null);
        }

        /// <summary>
        /// Puts the ASCII reply, CR included, at the start of replyBuf.
        /// </summary>
        public bool ReadParametrFromU800orEncont(byte a, byte b, byte[] replyBuf)
        {
            if (!myRequest(0x21, new byte[] { a, b }, null)) return false;
            Array.Copy(reply, 4, replyBuf, 0, Math.Min(replyBuf.Length, replyLength - 4));
            return true;
        }

        public bool myReadArhivParam(byte a, byte b, out uint value, byte[] raw)
        {
            value = 0;
            if (!myRequest(0x22, new byte[] { a, b }, null)) return false;
            value = BitConverter.ToUInt32(reply, 4);
            Array.Copy(reply, 4, raw, 0, Math.Min(raw.Length, 4));
            return true;
        }

        /// <summary>
        /// One archive cell: value is the cell read as float (group 11), raw the same cell as uint.
        /// </summary>
        public bool myReadArhivParamEncont(byte group, byte param, byte kind, byte yy, byte mm, byte dd, byte hh, out float value, out uint raw)
        {
            value = 0;
            raw = 0;
            if (!myRequest(0x23, new byte[] { group, param, kind, yy, mm, dd, hh }, null)) return false;
            value = BitConverter.ToSingle(reply, 4);
            raw = BitConverter.ToUInt32(reply, 4);
            return true;
        }

        public bool myReadParamsForCalculation(out bool ed_Q, out bool ed_Arh_M, out float max_G1, out float max_G2, out float max_G3, out float max_G4, float[] arrOf_KF_G,
            out float T1min, out float T1max, out float T2min, out float T2max, out float T3min, out float T3max, out float T4min, out float T4max,
            out float P1min, out float P1max, out float P2min, out float P2max, out float P3min, out float P3max, out float P4min, out float P4max)
        {
            bool ok = myRequest(0x24, new byte[0], null);
            float[] f = new float[24];
            if (ok)
            {
                for (int i = 0; i < 24; i++)
                {
                    f[i] = BitConverter.ToSingle(reply, 6 + 4 * i);
                }
                for (int i = 0; i < 4 && i < arrOf_KF_G.Length; i++)
                {
                    arrOf_KF_G[i] = f[4 + i];
                }
            }
            ed_Q = ok && reply[4] != 0;
            ed_Arh_M = ok && reply[5] != 0;
            max_G1 = f[0]; max_G2 = f[1]; max_G3 = f[2]; max_G4 = f[3];
            T1min = f[8]; T1max = f[9]; T2min = f[10]; T2max = f[11]; T3min = f[12]; T3max = f[13]; T4min = f[14]; T4max = f[15];
            P1min = f[16]; P1max = f[17]; P2min = f[18]; P2max = f[19]; P3min = f[20]; P3max = f[21]; P4min = f[22]; P4max = f[23];
            return ok;
        }

        public double myRound(double v)
        {
            return Math.Round(v, 3);
        }

        /// <summary>
        /// The abnormal-situation code of parameter 17: each set bit is one situation, numbered from 1.
        /// </summary>
        public string myGetNS(uint code)
        {
            if (code == 0) return "Нет";
            StringBuilder s = new StringBuilder("НС");
            for (int i = 0; i < 32; i++)
            {
                if ((code & (1u << i)) != 0) s.Append(s.Length == 2 ? " " : ",").Append(i + 1);
            }
            return s.ToString();
        }
        #endregion

        #region GSM-модем
        /// <summary>
        /// Sends an AT command and collects the reply lines until a final result code. Returns
        /// null, with myError set, when none comes within timeout ms.
        /// </summary>
        private string[] myAtCommand(string cmd, int timeout)
        {
            StringBuilder all = new StringBuilder();
            StringBuilder line = new StringBuilder();
            int deadline = Environment.TickCount + timeout;
            if (port == null)
            {
                sError = "Порт не открыт";
                return null;
            }
            try
            {
                port.DiscardInBuffer();
                port.Write(cmd + "\r");
                while (true)
                {
                    port.ReadTimeout = Math.Max(1, deadline - Environment.TickCount);
                    char c = (char)port.ReadByte();
                    if (c != '\r' && c != '\n')
                    {
                        line.Append(c);
                        continue;
                    }
                    string l = line.ToString().Trim();
                    line.Length = 0;
                    if (l.Length == 0 || l == cmd) continue;
                    all.Append(l).Append('\n');
                    if (l == "OK" || l == "ERROR" || l.StartsWith("CONNECT") || l.StartsWith("+CME ERROR") || l == "NO CARRIER"
                        || l == "BUSY" || l == "NO ANSWER" || l == "NO DIALTONE")
                    {
                        return all.ToString().TrimEnd('\n').Split('\n');
                    }
                }
            }
            catch (TimeoutException)
            {
                sError = "Модем не отвечает на " + cmd;
            }
            catch (Exception e)
            {
                sError = "Ошибка обмена с модемом: " + e.Message;
            }
            return null;
        }

        public bool GSM_Connect(string phone)
        {
            string[] r = myAtCommand("ATD" + phone, Math.Max(iTimeRead, 60000));
            if (r == null) return false;
            if (!r[r.Length - 1].StartsWith("CONNECT"))
            {
                sError = "Модем: " + r[r.Length - 1];
                return false;
            }
            bModemConnected = true;
            return true;
        }

        /// <summary>
        /// Hangs up; throws when the modem does not confirm it.
        /// </summary>
        public void GSM_Disconnect()
        {
            if (bModemConnected && port != null)
            {
                // The escape sequence needs a second of silence before and after it.
                Thread.Sleep(1100);
                port.Write("+++");
                Thread.Sleep(1100);
            }
            string[] r = myAtCommand("ATH", iTimeRead);
            if (r == null || r[r.Length - 1] != "OK")
            {
                throw new Exception(r == null ? sError : "Модем: " + r[r.Length - 1]);
            }
            bModemConnected = false;
        }

        public bool GSM_Reboot()
        {
            string[] r = myAtCommand("AT+CFUN=1,1", iTimeRead);
            if (r == null || r[r.Length - 1] != "OK") return false;
            bModemConnected = false;
            return true;
        }

        /// <summary>
        /// Shows the modem's active calls (the caller shows nothing itself).
        /// </summary>
        public void GSM_ConnectionsList()
        {
            string[] r = myAtCommand("AT+CLCC", iTimeRead);
            if (r == null)
            {
                MessageBox.Show(sError, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StringBuilder s = new StringBuilder();
            foreach (string l in r)
            {
                // +CLCC: <id>,<dir>,<stat>,<mode>,<mpty>,"<number>",<type>
                if (l.StartsWith("+CLCC:"))
                {
                    string[] p = l.Substring(6).Split(',');
                    s.Append(p[0].Trim()).Append(": ").Append(p.Length > 5 ? p[5].Trim('"') : "").Append('\n');
                }
            }
            MessageBox.Show(s.Length == 0 ? "Активных соединений нет" : "Активные соединения:\n" + s.ToString(), "Список активных соединений");
        }
        #endregion
    }
}
