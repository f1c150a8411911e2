// Stand-in for the tracking device that 008_Communication's UartConnection talks to over a serial port.
// It owns one end of a pseudo-terminal pair (start.sh makes it with socat) and answers as the device does:
// the AT text protocol (echo, OK, +PROBE, +QRY/+ACK/+NACK that read back what was last written, and for AT@GTC the
// configuration file built from those values), the legacy firmware upgrade (AT+QFCT=0803, 0x55/0x5A handshake,
// 0x33 acks; afterwards it reports the firmware name the image carries), AT+FTP file transfer, and the binary
// upgrade frames of 009_UpgradeProcess (0x2B frames with CRC16).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Device
{
    class Program
    {
        static string device_type = "DEMO", protocol_type = "01", protocol_root = "01", protocol_version = "01";
        static string password = "000000", imei = "860000000000001", firmware = "", hardware = "V1.0";

        static FileStream output;
        static BlockingCollection<byte> input = new BlockingCollection<byte>();
        static int pending = -1;
        static List<byte> line = new List<byte>();
        /// <summary>Parameter values by command name, as last written (GTC: an empty field keeps the held one).
        /// The GTC (get configurations) settings are the device's own from the start: print mode, current
        /// configurations, a 3-minute upload timeout.</summary>
        static Dictionary<string, string> values = new Dictionary<string, string> { { "GTC", "0,,3,,,,," } };

        static readonly ushort[] crc_table = { 0x0000, 0x1021, 0x2042, 0x3063, 0x4084, 0x50a5, 0x60c6, 0x70e7,
                                               0x8108, 0x9129, 0xa14a, 0xb16b, 0xc18c, 0xd1ad, 0xe1ce, 0xf1ef };

        static int Main(string[] args)
        {
            string port = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--port": port = v; break;
                    case "--type": device_type = v; break;
                    case "--protocol": protocol_type = v; break;
                    case "--root": protocol_root = v; break;
                    case "--version": protocol_version = v; break;
                    case "--password": password = v; break;
                    case "--imei": imei = v; break;
                    case "--firmware": firmware = v; break;
                }
            }
            if (port == null)
            {
                Console.Error.WriteLine("usage: Device.exe --port PTY [--type DEMO] [--protocol 01] [--root 01] [--version 01] [--password 000000] [--imei N] [--firmware DEMO_R01A01V01]");
                return 2;
            }
            if (firmware == "")
            {
                firmware = string.Format("{0}_R{1}A01V{2}", device_type, protocol_root, protocol_version);
            }
            output = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            FileStream reader = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                byte[] buf = new byte[4096];
                try
                {
                    int n;
                    while ((n = reader.Read(buf, 0, buf.Length)) > 0)
                    {
                        for (int i = 0; i < n; i++) input.Add(buf[i]);
                    }
                }
                catch (IOException e)
                {
                    Console.Error.WriteLine("read: " + e.Message);
                }
                input.CompleteAdding();
            }) { IsBackground = true }.Start();
            Console.WriteLine("device {0} ({1}) on {2}, password {3}, firmware {4}", device_type, imei, port, password, firmware);

            int b;
            while ((b = Next(Timeout.Infinite)) >= 0)
            {
                if (line.Count == 0 && b == 0x2B)
                {
                    BinaryFrame();
                }
                else if (b == '\r' || b == '\n')
                {
                    if (b == '\r')
                    {
                        int c = Next(100);
                        if (c != '\n') pending = c;
                    }
                    string text = Encoding.ASCII.GetString(line.ToArray());
                    line.Clear();
                    if (text.Length > 0) Line(text);
                }
                else if (line.Count < 1024)
                {
                    line.Add((byte)b);
                }
            }
            return 1;
        }

        /// <summary>Next received byte; -1 after the timeout, or once the other end is gone.</summary>
        static int Next(int timeout)
        {
            if (pending >= 0)
            {
                int p = pending;
                pending = -1;
                return p;
            }
            byte b;
            try
            {
                if (input.TryTake(out b, timeout)) return b;
            }
            catch (InvalidOperationException)
            {
            }
            return -1;
        }

        static void Send(byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        static void Send(string text)
        {
            Console.Write(">> " + text);
            Send(Encoding.ASCII.GetBytes(text));
        }

        static ushort Crc16(IList<byte> buf, int index, int len)
        {
            ushort crc = 0;
            for (int i = index; i < index + len; i++)
            {
                crc = (ushort)((crc << 4) ^ crc_table[(crc >> 12) ^ (buf[i] >> 4)]);
                crc = (ushort)((crc << 4) ^ crc_table[(crc >> 12) ^ (buf[i] & 0x0F)]);
            }
            return crc;
        }

        #region text protocol
        static void Line(string s)
        {
            if (!s.StartsWith("AT", StringComparison.OrdinalIgnoreCase)) return;
            Console.WriteLine("<< " + s);
            Send(s + "\r\n");
            if (s.StartsWith("AT@"))
            {
                Parameter(s);
            }
            else if (s == "AT+MCUCMD=1" || s == "AT+CSUB")
            {
                Send(firmware + "\r\nOK\r\n");
            }
            else if (s == "AT+MCUCMD=17")
            {
                Send(hardware + "\r\nOK\r\n");
            }
            else if (s == "AT+CVER")
            {
                Send(string.Format("Device Software Revision: {0}\r\nDevice Hardware Revision: {1}\r\nOK\r\n", firmware, hardware));
            }
            else if (s == "AT+QFCT=0803")
            {
                Send("OK\r\nmcu_jump_to_bootloader\r\n");
                Bootloader();
            }
            else if (s.StartsWith("AT+FTP="))
            {
                FileTransfer(s.Substring(7).TrimEnd('$').Split(','));
            }
            else
            {
                Send("OK\r\n");
            }
        }

        /// <summary>AT@NAME?pwd,...,cnt$ reads, AT@NAME=pwd,v1,...,vn,cnt$ writes; AT@PROBE?pwd,,cnt$ probes.</summary>
        static void Parameter(string s)
        {
            int q = s.IndexOfAny(new[] { '?', '=' });
            if (q < 0) return;
            string name = s.Substring(3, q - 3);
            string[] f = s.Substring(q + 1).TrimEnd('$').Split(',');
            string count = f[f.Length - 1];
            bool password_ok = f[0] == password;
            if (name == "PROBE")
            {
                // Then its information items as type|value (UartConnection's Info_Type: 1 IMEI, 7 application
                // version, 8 hardware version), which the program's device information shows.
                Send(string.Format("+PROBE:{0},{1},{2},{3},{4},1|{5},7|{6},8|{7},{8}$\r\n", password_ok ? "0" : "1", device_type, protocol_type,
                    protocol_root, protocol_version, imei, firmware, hardware, count));
                return;
            }
            // Fields 1-3 are the base info UartConnection reads; the last three are reserved, send time and count.
            string head = string.Join(",", name, imei, device_type, protocol_version);
            string tail = string.Format(",{0},{1}$\r\n", DateTime.Now.ToString("yyyyMMddHHmmss"), count);
            if (!password_ok)
            {
                // The cause (0: wrong password or parameter) sits four fields from the end.
                Send("+NACK:" + head + ",0," + tail);
            }
            else if (s[q] == '=')
            {
                string written = string.Join(",", f.Skip(1).Take(f.Length - 2));
                if (name == "GTC")
                {
                    string[] held = values[name].Split(','), given = written.Split(',');
                    written = string.Join(",", given.Select((v, i) => v == "" && i < held.Length ? held[i] : v));
                }
                values[name] = written;
                if ((name == "KPS" || name == "CFG") && f.Length > 2 && f[1] != "")
                {
                    password = f[1];
                }
                Send("+ACK:" + head + "," + tail);
                if (name == "GTC" && (f[1] == "0" || f[1] == "1"))
                {
                    Configurations(f[1] == "1", head, tail, written);
                }
            }
            else
            {
                // One record: field 5 is the record count, field 6 the record's first value, values from field 7.
                string held;
                values.TryGetValue(name, out held);
                string record = held == null ? "," : held.Split(',')[0] + "," + held + ",";
                Send("+QRY:" + head + ",,1," + record + tail);
            }
        }
        /// <summary>AT@GTC mode 0 prints the configuration file; mode 1 sends the GTC query response and then
        /// the same file, whose "AT@NAME=...$" lines (the held values, password masked) 007's Read All parses and
        /// whose "CRC" line ends it.</summary>
        static void Configurations(bool query_responses, string head, string tail, string gtc)
        {
            if (query_responses)
            {
                Thread.Sleep(50);
                Send("+QRY:" + head + ",,1," + gtc.Split(',')[0] + "," + gtc + "," + tail);
                Thread.Sleep(200);
            }
            string tab = "    ";
            // Real-time operations (the program's Real-time Operation window) are no configuration.
            string[] operations = { "GTC", "RTO", "UPD", "UPC", "PASSTHRU", "PASSDATA", "PASSCANF" };
            string[] names = values.Keys.Where(k => !operations.Contains(k)).OrderBy(k => k).ToArray();
            StringBuilder file = new StringBuilder();
            file.Append("{\r\n");
            file.AppendFormat("{0}\"DeviceType\": \"{1}\",\r\n", tab, device_type);
            file.AppendFormat("{0}\"ConfigGenerationTime\": \"{1}\",\r\n", tab, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            file.AppendFormat("{0}\"ProtocolVersion\": {1},\r\n", tab, protocol_version);
            file.AppendFormat("{0}\"ConfigurationCommands\":{{\r\n", tab);
            for (int i = 0; i < names.Length; i++)
            {
                file.AppendFormat("{0}{0}\"{1}\": \"AT@{1}={2},{3},FFFF$\"{4}\r\n", tab, names[i], new string('*', password.Length),
                    values[names[i]], i + 1 < names.Length ? "," : "");
            }
            file.AppendFormat("{0}}},\r\n{0}", tab);
            byte[] text = Encoding.ASCII.GetBytes(file.ToString());
            file.AppendFormat("\"CRC\": \"{0:X4}\"\r\n}}\r\n", Crc16(text, 0, text.Length));
            Send(file.ToString());
        }
        #endregion

        #region legacy upgrade and file transfer
        /// <summary>Bootloader after AT+QFCT=0803: handshake, ready byte, then [len_hi len_lo payload] packets until a
        /// pause or an AT line; then the application runs again.</summary>
        static void Bootloader()
        {
            int b;
            do
            {
                b = Next(3000);
                if (b < 0) return; // no handshake: the device restarts into its application
            } while (b != 0x55 && b != 0x5A);
            Send(Enumerable.Repeat((byte)0x33, 100).ToArray());
            Thread.Sleep(300);
            while (Next(0) >= 0) { }
            Send(new byte[] { 0x33 });
            int packets = 0, total = 0;
            List<byte> image = new List<byte>();
            while (true)
            {
                int hi = Next(2000), lo = hi < 0 ? -1 : Next(500);
                if (lo < 0) break;
                if (hi == 'A' && lo == 'T')
                {
                    line.AddRange(new byte[] { (byte)'A', (byte)'T' }); // the host talks AT again: the upgrade is over
                    break;
                }
                int len = hi * 256 + lo, i = 0;
                for (int c; i < len && (c = Next(500)) >= 0; i++) image.Add((byte)c);
                if (i < len) break;
                packets++;
                total += len;
                Send(new byte[] { 0x33 });
            }
            // The program sends the file from byte 128 on, not its header: the new image names its own firmware
            // (e.g. DEMO_R01A01V02, as the file's header does at byte 6), which the device runs and reports from now on.
            Match name = Regex.Match(Encoding.ASCII.GetString(image.ToArray()), Regex.Escape(device_type) + "_R[0-9A-Za-z]+");
            if (name.Success) firmware = name.Value;
            Console.WriteLine("legacy upgrade: {0} packets, {1} bytes, firmware {2}; restarting", packets, total, firmware);
        }

        static int ftp_length;

        /// <summary>AT+FTP=0,type[,name]$ / 1,length$ / 2,packets,size$ (then the raw packets) / 3,crc$.</summary>
        static void FileTransfer(string[] f)
        {
            if (f[0] == "1")
            {
                ftp_length = int.Parse(f[1]);
            }
            else if (f[0] == "2")
            {
                Send("+ACK:READY$\r\n");
                int packets = int.Parse(f[1]), size = int.Parse(f[2]);
                List<byte> data = new List<byte>();
                for (int k = 0; k < packets; k++)
                {
                    int len = Math.Min(size, ftp_length - data.Count);
                    for (int i = 0; i < len; i++)
                    {
                        int b = Next(2000);
                        if (b < 0) return;
                        data.Add((byte)b);
                    }
                    Send("+ACK:READY$\r\n");
                }
                ftp_data = data;
                return;
            }
            else if (f[0] == "3")
            {
                bool ok = ftp_data != null && Crc16(ftp_data, 0, ftp_data.Count).ToString("X4") == f[1].ToUpperInvariant();
                Send(ok ? "+ACK:SUCCESS$\r\n" : "+ACK:FAILED$\r\n");
                return;
            }
            Send("+ACK:READY$\r\n");
        }

        static List<byte> ftp_data;
        #endregion

        #region binary upgrade (009_UpgradeProcess)
        static int sync_code = -1;
        static byte[] header_basic;
        static List<byte> body = new List<byte>();

        /// <summary>2B | msgId | len u16 LE | payload | CRC16 LE over msgId..payload. The 0x2B is already read.</summary>
        static void BinaryFrame()
        {
            List<byte> frame = new List<byte> { 0x2B };
            for (int i = 0; i < 3 || i < 5 + frame[2] + frame[3] * 256; i++)
            {
                int b = Next(1000);
                if (b < 0) return;
                frame.Add((byte)b);
            }
            byte id = frame[1];
            int len = frame.Count - 6;
            bool crc_ok = Crc16(frame, 1, 3 + len) == frame[frame.Count - 2] + frame[frame.Count - 1] * 256;
            Console.WriteLine("<< frame {0:X2}, {1} bytes{2}", id, len, crc_ok ? "" : ", bad CRC");
            if (!crc_ok)
            {
                if (id != 0x11) Frame(0x00, id);
                return;
            }
            byte[] payload = frame.Skip(4).Take(len).ToArray();
            switch (id)
            {
                case 0x11:
                    if (sync_code >= 0 && payload[0] == (byte)(sync_code + 2))
                    {
                        sync_code = -1;
                        Frame(0x01, 0x11);
                    }
                    else
                    {
                        sync_code = payload[0];
                        Frame(0x11, (byte)(sync_code + 1));
                    }
                    break;
                case 0x21:
                    header_basic = payload;
                    Frame(0x01, id);
                    break;
                case 0x31:
                    Frame(0x01, id);
                    // Format progress: type McuFlash, total sections, current section; then the end frame with status 0.
                    for (uint section = 1; section <= 4; section++)
                    {
                        Thread.Sleep(100);
                        List<byte> hbd = new List<byte> { 0x2B, 0x32, 0x09, 0x00, 0x01 };
                        hbd.AddRange(BitConverter.GetBytes(4u));
                        hbd.AddRange(BitConverter.GetBytes(section));
                        hbd.AddRange(BitConverter.GetBytes(Crc16(hbd, 1, 12)));
                        Send(hbd.ToArray());
                    }
                    Frame(0x33, 0x00);
                    break;
                case 0x41:
                    body.Clear();
                    Frame(0x01, id);
                    break;
                case 0x42:
                    body.AddRange(payload.Skip(1));
                    Frame(0x01, id);
                    break;
                case 0x43:
                    // The body must match the length and CRC that the basic header gives.
                    bool ok = header_basic != null && header_basic.Length >= 6
                        && BitConverter.ToUInt32(header_basic, 2) == body.Count
                        && BitConverter.ToUInt16(header_basic, 0) == Crc16(body, 0, body.Count);
                    Console.WriteLine("binary upgrade: {0} bytes, {1}", body.Count, ok ? "ok" : "bad CRC or length");
                    Frame(ok ? (byte)0x01 : (byte)0x00, id);
                    break;
                default:
                    Frame(0x01, id);
                    break;
            }
        }

        /// <summary>A 7-byte reply: 2B | kind | 01 00 | value | CRC16 of bytes 1..4.</summary>
        static void Frame(byte kind, byte value)
        {
            List<byte> reply = new List<byte> { 0x2B, kind, 0x01, 0x00, value };
            reply.AddRange(BitConverter.GetBytes(Crc16(reply, 1, 4)));
            Send(reply.ToArray());
        }
        #endregion
    }
}
