/*
 * Drives the device server end to end from xUnit. One shared fixture opens the main window on its
 * own STA thread. Each test reaches the window's private controls, fields and handlers by
 * reflection, and sends every UI access to that thread through Invoke or BeginInvoke. Network
 * tests pick a free loopback port, start the server by invoking its start-button handler, act as a
 * device over TCP, UDP or hand-built MQTT packets, and poll until the window lists the device. The
 * start handlers toggle, so tests invoke them a second time, mostly in finally blocks, to stop the
 * server before the next test.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using com.torvanor.parser;
using ServerPlatform;
using ServerPlatform.Comm;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The device server's main window, running on its own UI thread for the job tests. The server's log
    /// writers move the working directory to the parent of the program folder, so these tests run alone
    /// and put the directory back afterwards.
    /// </summary>
    public class ServerPlatformFixture : IDisposable
    {
        /// <summary>
        /// Assigned on the UI thread inside the thread's delegate; the constructor only returns
        /// after the Shown event, so tests never see it unset.
        /// </summary>
        public MainForm Form;
        /// <summary>
        /// Captured at construction, before the window opens and its log writers move the
        /// directory, so Dispose can put it back.
        /// </summary>
        private readonly string directory = Environment.CurrentDirectory;
        private Thread ui;

        /// <summary>Ends the window's UI thread (a second live UI thread stalls later forms under Mono), then puts the directory back.</summary>
        public void Dispose()
        {
            // BeginInvoke queues ExitThread on the UI thread, which ends Application.Run there
            // without this thread waiting on the posted call.
            Form.BeginInvoke(Application.ExitThread);
            // Waits at most ten seconds, then carries on; the thread is a background thread, so it
            // does not keep the process alive.
            ui.Join(10000);
            Environment.CurrentDirectory = directory;
        }

        public ServerPlatformFixture()
        {
            // Set from the Shown handler and waited on below, so the constructor returns only once
            // the window is on screen.
            ManualResetEvent shown = new ManualResetEvent(false);
            // WinForms controls belong to the thread that creates them, so the form is both
            // created and run on this thread.
            ui = new Thread(() =>
            {
                Form = new MainForm();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            }) { IsBackground = true };
            // WinForms needs a single-threaded apartment, and the state must be set before Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Allows up to a minute; if the window never opens, the fixture cannot be built and
            // every test of the collection fails.
            Assert.True(shown.WaitOne(60000), "the main window did not open");
        }
    }

    /// <summary>
    /// Every class tagged with this collection shares one fixture instance and one window, and the
    /// collection is not run in parallel with others.
    /// </summary>
    [CollectionDefinition("ServerPlatform", DisableParallelization = true)]
    public class ServerPlatformCollection : ICollectionFixture<ServerPlatformFixture>
    {
    }

    [Collection("ServerPlatform")]
    public class ServerPlatformTests
    {
        private const string Imei = "866123456789012";
        private readonly MainForm form;

        public ServerPlatformTests(ServerPlatformFixture fixture)
        {
            form = fixture.Form;
        }

        /// <summary>A report frame: 2B 00, length, flags, IMEI, device type, protocol, custom version, count number, CRC-8, '$'.</summary>
        internal static byte[] ReportFrame(string imei, int count)
        {
            // Fixed 22-byte layout: header at 0, total length at 3, eight IMEI bytes at 5 to 12,
            // fixed fields at 13 to 17, count at 18 and 19, CRC at 20, '$' at 21; bytes not set
            // stay zero.
            byte[] frame = new byte[22];
            frame[0] = 0x2B; frame[3] = (byte)frame.Length;
            // A leading "0" makes the fifteen IMEI digits an even sixteen, read two at a time as
            // hex: "866123456789012" becomes 08 66 12 34 56 78 90 12. Input of any other length,
            // or with non-hex characters, makes Substring or Convert throw.
            Array.Copy(Enumerable.Range(0, 8).Select(i => Convert.ToByte(("0" + imei).Substring(i * 2, 2), 16)).ToArray(), 0, frame, 5, 8);
            frame[13] = 0x80; frame[14] = 0x01; frame[16] = 0x01; frame[17] = 0x01;
            // Count in two bytes, high byte first, so 0x12 gives 00 12 and only the low sixteen
            // bits are kept. Acks echo it as four hex digits, "+SACK:0012$", and the parser
            // returns it in decimal, "18".
            frame[18] = (byte)(count >> 8); frame[19] = (byte)count;
            // CRC-8 over bytes 0 to 19, so it must come after every other field is set.
            frame[20] = HexUtil.crc8_calc(frame, 20);
            frame[21] = 0x24;
            return frame;
        }

        /// <summary>A report frame (device type C011, protocol 22) with one 50H record whose data 81 is a fix at lng, lat.</summary>
        internal static byte[] PositionFrame(string imei, int count, double lng, double lat)
        {
            // Builds the body as hex text. "000" plus the IMEI gives eighteen digits: a zero byte,
            // then the eight IMEI bytes, as in bytes 4 to 12 of ReportFrame. The count appears
            // twice as four hex digits. Each coordinate is scaled by a million, rounded and
            // written as eight hex digits, so 114.25 becomes 114250000, "06CF5110"; a negative
            // value comes out in two's complement.
            string hex = "000" + imei + "C011001601001B658F2A00" + count.ToString("X4") + "500180510F55" + ((int)Math.Round(lng * 1e6)).ToString("X8")
                + ((int)Math.Round(lat * 1e6)).ToString("X8") + "658F2A00007B" + count.ToString("X4");
            // Two hex digits per byte; every piece above has an even number of digits.
            byte[] body = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            // The length byte counts the four header bytes, the body, the CRC and the '$', hence
            // body length plus 6.
            byte[] frame = new byte[] { 0x2B, 0x00, 0x00, (byte)(body.Length + 6) }.Concat(body).ToArray();
            return frame.Concat(new[] { HexUtil.crc8_calc(frame, frame.Length), (byte)0x24 }).ToArray();
        }

        /// <summary>
        /// Reads an instance field by exact name, public or not, and falls back to a property of
        /// that name; if neither exists, GetProperty returns null and the call throws.
        /// </summary>
        private static object Member(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return field != null ? field.GetValue(target) : type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Takes the first method whose name and parameter count match, without checking parameter
        /// types; exceptions from the method arrive wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>
        /// Runs the delegate on the window's UI thread, blocks until it returns and passes its
        /// result back. Lambdas given here must yield a value, which is why callers end with an
        /// assignment expression or "return null".
        /// </summary>
        private object Ui(Func<object> action)
        {
            return form.Invoke(action);
        }

        /// <summary>
        /// Invokes a non-public event handler by name with a null sender and empty arguments.
        /// </summary>
        private void Click(string handler)
        {
            Ui(() => Call(form, handler, null, EventArgs.Empty));
        }

        /// <summary>
        /// Polls every 100 ms up to 150 times, about fifteen seconds, and returns the first
        /// non-null result. Null means "not yet", so callers waiting on a condition return "" once
        /// it holds.
        /// </summary>
        private static T WaitFor<T>(Func<T> probe) where T : class
        {
            for (int i = 0; i < 150; i++)
            {
                T value = probe();
                if (value != null) return value;
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        /// <summary>The panel the server shows for a device, once it is listed (a detail panel once it shows the report).</summary>
        private object DevicePanel(string dictionary, string imei)
        {
            // Looks the IMEI up in the named dictionary field of the window on the UI thread,
            // retrying until the device appears.
            object panel = WaitFor(() => Ui(() => ((IDictionary)Member(form, dictionary)).Contains(imei) ? ((IDictionary)Member(form, dictionary))[imei] : null));
            // Names containing "bottom" are the lower device panels; for those it also waits until
            // report_counter, read from the test thread, is above zero.
            return dictionary.Contains("bottom") ? WaitFor(() => (long)Member(panel, "report_counter") > 0 ? panel : null) : panel;
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system choose an unused loopback port; the listener stops
            // at once and only the number is handed on.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string Read(Stream stream)
        {
            byte[] buffer = new byte[1024];
            // One Read returns whatever has arrived, up to 1024 bytes, as UTF-8; the tests expect
            // each ack or command in one read, and the stream's ReadTimeout bounds the wait.
            return Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
        }

        /// <summary>Runs an action that ends in a modal box on the UI thread, answers the box and waits for the action.</summary>
        private string AnswerDialog(Action action, DialogResult answer)
        {
            // BeginInvoke lets the UI thread enter the box's modal loop while this thread goes on;
            // Invoke would block until the box closed.
            IAsyncResult done = form.BeginInvoke(action);
            Form box = WaitFor(() => (Form)Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is CustomMessageBox || f is ServerPlatform.ChildForms.About)));
            // Texts of the box's direct child controls joined by spaces, so callers check with
            // Contains.
            string text = (string)Ui(() => string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
            // Setting DialogResult on a modal form closes it and makes ShowDialog return that
            // answer.
            Ui(() => box.DialogResult = answer);
            // Waits for the action to finish and rethrows any exception it raised.
            form.EndInvoke(done);
            return text;
        }

        /// <summary>Starts the TCP server on a fresh port and has a device send data; returns the port once the device is listed.</summary>
        private int ReportOverTcp(string imei, byte[] data)
        {
            int port = FreePort();
            Ui(() => ((TextBox)Member(form, "TB_TCP_PORT")).Text = port.ToString());
            // This call starts the server; callers invoke the handler again to stop it.
            Click("BTN_START_TCP_Click");
            // The device disconnects once it is listed; the server keeps running.
            using (TcpClient device = new TcpClient("127.0.0.1", port))
            {
                device.GetStream().Write(data, 0, data.Length);
                DevicePanel("dic_uniqueid_uc_bottom_tcp", imei);
            }
            return port;
        }

        private static string FindFile(string pattern)
        {
            // Searches the parent of the program folder and the current directory, both
            // recursively, until a file matches.
            string root = Directory.GetParent(Application.StartupPath).FullName;
            return WaitFor(() => new[] { root, Environment.CurrentDirectory }.SelectMany(d => Directory.GetFiles(d, pattern, SearchOption.AllDirectories)).FirstOrDefault());
        }

        /// <summary>
        /// Waits until an import or track file is done, then closes its loading box (a fast job can end
        /// before the box opens, and a modal box left open disables the main window).
        /// </summary>
        private void CloseLoading()
        {
            // The "" only ends the wait once is_loading turns false.
            WaitFor(() => (bool)Member(form, "is_loading") ? null : "");
            // ToList copies the open loading boxes first, because closing a form removes it from
            // OpenForms while that collection is being walked.
            Ui(() => { Application.OpenForms.OfType<ServerPlatform.ChildForms.Loading>().ToList().ForEach(f => f.Close()); return null; });
        }

        [Fact]
        public void Analyse_ParsesAReportFrame()
        {
            // Parses the frame directly, with no server running and a new session per call.
            Report_Group group = Analyse.analyse(new Received_Group(Net_Type.TCP, new MySession(), ReportFrame(Imei, 0x12)), false);
            Assert.Equal(Report_Status.Custom, group.Report_Status);
            Assert.Equal(Imei, group.Unique_ID);
            Assert.Equal("18", group.Count_Number);
            // A "+RESP:" text that is not a custom frame comes back as UNFINISHED.
            Assert.Equal(Report_Status.UNFINISHED, Analyse.analyse(new Received_Group(Net_Type.TCP, new MySession(), Encoding.ASCII.GetBytes("+RESP:GTX,1$")), false).Report_Status);
        }

        [Fact]
        public void Aes256_EncryptsAndDecryptsWithAsciiAndHexKeys()
        {
            // 64 hex digits, a 32-byte key.
            string hexKey = "000102030405060708090A0B0C0D0E0F101112131415161718191A1B1C1D1E1F";
            byte[] cipher = StaticPublicHelpers.stringEncryptByte("AT@QRY=1$", DataEncryptionAlgorithm.Aes256Encrypt, DataEncryptionKeyType.Hex, hexKey);
            // Helper bytes and provider hex output must match for the same key.
            Assert.Equal(AES256Provider.Encrypt("AT@QRY=1$", hexKey), AES256Provider.byteArray2HexStr(cipher));
            Assert.Equal("AT@QRY=1$", Encoding.UTF8.GetString(StaticPublicHelpers.byteDecryptByte(cipher, DataEncryptionAlgorithm.Aes256Decrypt, DataEncryptionKeyType.Hex, hexKey)));
            byte[] ascii = StaticPublicHelpers.stringEncryptByte("AT@QRY=1$", DataEncryptionAlgorithm.Aes256Encrypt, DataEncryptionKeyType.ASCII, "secret");
            Assert.Equal("AT@QRY=1$", EncryptionDecryptHelper.Aes256Decrypt(ascii, "secret"));
            // With the Automatic key type the decrypt helper returns null instead of plaintext.
            Assert.Null(StaticPublicHelpers.byteDecryptByte(cipher, DataEncryptionAlgorithm.Aes256Decrypt, DataEncryptionKeyType.Automatic, hexKey));
        }

        [Fact]
        public void TxtCache_KeepsPointsPerDeviceUntilDeleted()
        {
            // A random id keeps points from other runs out of this device's cache.
            string imei = Guid.NewGuid().ToString("N");
            ServerPlatform.Cache.TxtCache.setCache(new ServerPlatform.Models.CacheParameterModel { Longitude = "113.1", Latitude = "22.5", CountNumber = "1" }, "MAP", imei);
            ServerPlatform.Cache.TxtCache.setCache(new ServerPlatform.Models.CacheParameterModel { Longitude = "113.2", Latitude = "22.6", CountNumber = "2" }, "MAP", imei);
            // Points come back in the order stored.
            Assert.Equal(new[] { "1", "2" }, ServerPlatform.Cache.TxtCache.getCache("MAP", imei).Select(c => c.CountNumber));
            ServerPlatform.Cache.TxtCache.deleteCache("MAP", imei);
            // After deletion getCache yields an empty sequence.
            Assert.Empty(ServerPlatform.Cache.TxtCache.getCache("MAP", imei));
        }

        [Fact]
        public void MultiplePackets_TwoCoalescedFramesAreSplitAndLoggedUnderTheirPort()
        {
            // A fresh port number gives the log its own folder.
            string port = FreePort().ToString();
            byte[] first = ReportFrame(Imei, 1), second = ReportFrame(Imei, 2);
            // Taken before the call so the day and hour in the expected path match the log's.
            DateTime now = DateTime.Now;
            // Two frames sent back to back must split into two hex strings.
            Assert.Equal(2, new PublicHelpers().GetByteHexList(first.Concat(second).ToArray(), port).Count);
            // A relative path, resolved against the working directory the log writers moved: a
            // folder per day, then per port, then one file per hour.
            string log = Path.Combine("ServerPlatform_MultiplePackets_Logs", now.ToString("yyyyMMdd"), port, now.ToString("yyyyMMddHH") + "_ServerPlatform_MultiplePackets_Log.txt");
            Assert.True(File.Exists(log), log + " was not written");
            // Logged as uppercase hex without separators, the two frames joined by a comma.
            Assert.Contains(BitConverter.ToString(first).Replace("-", "") + "," + BitConverter.ToString(second).Replace("-", ""), File.ReadAllText(log));
        }

        [Fact]
        public void Tcp_ReportIsShownUnderItsImei_AckedAndATypedCommandGoesBack()
        {
            int port = FreePort();
            Ui(() => ((TextBox)Member(form, "TB_TCP_PORT")).Text = port.ToString());
            Click("BTN_START_TCP_Click");
            try
            {
                using (TcpClient device = new TcpClient("127.0.0.1", port))
                {
                    NetworkStream stream = device.GetStream();
                    stream.ReadTimeout = 15000;
                    stream.Write(ReportFrame(Imei, 0x12), 0, 22);
                    Assert.Equal("+SACK:0012$\r\n", Read(stream));

                    object bottom = DevicePanel("dic_uniqueid_uc_bottom_tcp", Imei);
                    // Read on the UI thread, InvokeRequired must be false for the device list
                    // control.
                    Assert.False((bool)Ui(() => ((Control)Member(form, "PAN_TCP_TREE")).InvokeRequired), "the report thread built the device list");
                    Ui(() => ((TextBox)Member(bottom, "TB_SEND")).Text = "AT@QRY=1$");
                    // The typed command goes back over the device's own connection with CRLF
                    // appended.
                    Ui(() => Call(bottom, "BTN_SEND_Click", null, EventArgs.Empty));
                    Assert.Equal("AT@QRY=1$\r\n", Read(stream));
                }
            }
            finally
            {
                // Stops the server even when an assertion failed.
                Click("BTN_START_TCP_Click");
            }
            // The button reads "Start TCP" again once the server has stopped.
            Assert.Equal("Start TCP", Ui(() => ((Button)Member(form, "BTN_START_TCP")).Text));
        }

        [Fact]
        public void Udp_ReportIsShownUnderItsImei_AckedAndATypedCommandGoesBack()
        {
            string imei = "866000000000002";
            int port = FreePort();
            Ui(() => ((TextBox)Member(form, "TB_UDP_PORT")).Text = port.ToString());
            Click("BTN_START_UDP_Click");
            try
            {
                // Port 0 binds the device to any free local port; replies come back to it.
                using (UdpClient device = new UdpClient(0))
                {
                    // Receive throws after fifteen seconds instead of hanging.
                    device.Client.ReceiveTimeout = 15000;
                    IPEndPoint server = new IPEndPoint(IPAddress.Loopback, port);
                    device.Send(ReportFrame(imei, 7), 22, server);
                    // Receive overwrites server with the sender's endpoint.
                    Assert.Equal("+SACK:0007$\r\n", Encoding.UTF8.GetString(device.Receive(ref server)));

                    object bottom = DevicePanel("dic_uniqueid_uc_bottom_udp", imei);
                    Assert.False((bool)Ui(() => ((Control)Member(form, "PAN_UDP_TREE")).InvokeRequired), "the report thread built the device list");
                    Ui(() => ((TextBox)Member(bottom, "TB_SEND")).Text = "AT@QRY=2$");
                    Ui(() => Call(bottom, "BTN_SEND_Click", null, EventArgs.Empty));
                    Assert.Equal("AT@QRY=2$\r\n", Encoding.UTF8.GetString(device.Receive(ref server)));
                }
            }
            finally
            {
                Click("BTN_START_UDP_Click");
            }
        }

        /// <summary>
        /// One header byte, one remaining-length byte, then the parts in order. MQTT's
        /// variable-length encoding fits only lengths under 128 in one byte, so bodies here must
        /// stay below that.
        /// </summary>
        private static byte[] MqttPacket(int header, params byte[][] parts)
        {
            byte[] body = parts.SelectMany(p => p).ToArray();
            return new[] { (byte)header, (byte)body.Length }.Concat(body).ToArray();
        }

        private static byte[] MqttString(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            // Two-byte big-endian length before the UTF-8 bytes: "MQTT" becomes 00 04 4D 51 54 54.
            return new[] { (byte)(bytes.Length >> 8), (byte)bytes.Length }.Concat(bytes).ToArray();
        }

        private static byte[] ReadMqtt(Stream stream)
        {
            // Reads the header and a one-byte remaining length, so only bodies under 128 bytes are
            // handled.
            int header = stream.ReadByte(), length = stream.ReadByte();
            // The result holds the header at index 0 and the body after it, without the length
            // byte: CONNACK 20 02 00 00 comes back as 20 00 00.
            byte[] packet = new byte[length + 1];
            packet[0] = (byte)header;
            // Loops because one Read may return less than the whole body.
            for (int read = 0; read < length;) read += stream.Read(packet, 1 + read, length - read);
            return packet;
        }

        [Fact]
        public void Mqtt_ClientSubscribesPublishesAReportAndReceivesACommand()
        {
            string imei = "866000000000003";
            int port = FreePort();
            Ui(() => { ((TextBox)Member(form, "TB_TCP_PORT")).Text = port.ToString(); return ((CheckBox)Member(form, "CHECK_MQTT")).Checked = true; });
            Click("BTN_START_TCP_Click");
            try
            {
                // Retries until the listener accepts; null on SocketException makes WaitFor try
                // again.
                TcpClient device = WaitFor(() => { try { return new TcpClient("127.0.0.1", port); } catch (SocketException) { return null; } });
                using (device)
                {
                    NetworkStream stream = device.GetStream();
                    stream.ReadTimeout = 15000;
                    // CONNECT: protocol name "MQTT", level 4, flags 2 for a clean session,
                    // keep-alive 60 seconds, the IMEI as client id.
                    byte[] connect = MqttPacket(0x10, MqttString("MQTT"), new byte[] { 4, 2, 0, 60 }, MqttString(imei));
                    stream.Write(connect, 0, connect.Length);
                    Assert.Equal(new byte[] { 0x20, 0, 0 }, ReadMqtt(stream));
                    // SUBSCRIBE with its fixed flags 0x82, packet id 1, the device topic and QoS
                    // 0; SUBACK has header 0x90.
                    byte[] subscribe = MqttPacket(0x82, new byte[] { 0, 1 }, MqttString("dev/" + imei), new byte[] { 0 });
                    stream.Write(subscribe, 0, subscribe.Length);
                    Assert.Equal(0x90, ReadMqtt(stream)[0]);
                    // QoS 0 PUBLISH has no packet id, so the 12-byte topic is followed straight by
                    // the 22-byte frame: 34 bytes, within one length byte.
                    byte[] publish = MqttPacket(0x30, MqttString("dev/report"), ReportFrame(imei, 9));
                    stream.Write(publish, 0, publish.Length);

                    object bottom = DevicePanel("dic_uniqueid_uc_bottom_tcp", imei);
                    // The command is published to the topic typed in the panel, the one the client
                    // subscribed to.
                    Ui(() => ((TextBox)Member(bottom, "TB_TOPIC")).Text = "dev/" + imei);
                    Ui(() => ((TextBox)Member(bottom, "TB_SEND")).Text = "AT@QRY=3$");
                    Ui(() => Call(bottom, "BTN_SEND_Click", null, EventArgs.Empty));
                    byte[] command = ReadMqtt(stream);
                    Assert.Equal(0x30, command[0]);
                    // Decoding from index 2 skips the header and the topic length's high byte; the
                    // text ends with topic then command.
                    Assert.EndsWith("dev/" + imei + "AT@QRY=3$", Encoding.UTF8.GetString(command, 2, command.Length - 2));
                }
            }
            finally
            {
                Click("BTN_START_TCP_Click");
                // MQTT is switched off so later tests get a plain TCP server.
                Ui(() => ((CheckBox)Member(form, "CHECK_MQTT")).Checked = false);
            }
        }

        [Fact]
        public void Forwarding_SavedTargetGetsEveryReport()
        {
            // Acts as the forwarding target; bound first so its port can be saved.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The config form is created on the UI thread and driven through its handlers without
            // being shown: load, fill one TCP target, add, save.
            Ui(() =>
            {
                var config = new ServerPlatform.ChildForms.frmForwardConfig();
                Call(config, "frmForwardConfig_Load", null, EventArgs.Empty);
                ((TextBox)Member(config, "txtName")).Text = "listener";
                ((TextBox)Member(config, "txtIPAddress")).Text = "127.0.0.1";
                ((TextBox)Member(config, "txtPort")).Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                ((ComboBox)Member(config, "cmbProtocol")).SelectedItem = "TCP";
                ((CheckBox)Member(config, "CK_Enable")).Checked = true;
                Call(config, "btnAdd_Click", null, EventArgs.Empty);
                return Call(config, "btnSave_Click", null, EventArgs.Empty);
            });
            try
            {
                // The target must be in the forward file before any report is sent.
                Assert.Contains("<ToIPAddress>127.0.0.1</ToIPAddress>", File.ReadAllText(SharedClass.Helpers.ForwardConfigHelper.GetForwardFilePath()));
                byte[] frame = ReportFrame("866000000000004", 3);
                ReportOverTcp("866000000000004", frame);
                // Blocks until the server connects to the target.
                using (TcpClient forwarded = listener.AcceptTcpClient())
                {
                    byte[] received = new byte[22];
                    forwarded.GetStream().ReadTimeout = 15000;
                    // Reads until all 22 bytes arrive, as one Read may return fewer.
                    for (int read = 0; read < 22;) read += forwarded.GetStream().Read(received, read, 22 - read);
                    Assert.Equal(frame, received);
                }
            }
            finally
            {
                // An empty list stops later reports from being forwarded to this listener.
                SharedClass.Helpers.ForwardConfigHelper.SaveSettingList(new System.Collections.Generic.List<SharedClass.Models.RedirectConfigModel>(), "", true);
                Click("BTN_START_TCP_Click");
                listener.Stop();
            }
        }

        [Fact]
        public void ForwardConfig_DeletingARowOfTheSortedGridRemovesItsTarget()
        {
            string[] names = (string[])Ui(() =>
            {
                var config = new ServerPlatform.ChildForms.frmForwardConfig();
                Call(config, "frmForwardConfig_Load", null, EventArgs.Empty);
                foreach (string name in new[] { "b", "a" })
                {
                    ((TextBox)Member(config, "txtName")).Text = name;
                    ((TextBox)Member(config, "txtIPAddress")).Text = "127.0.0.1";
                    ((TextBox)Member(config, "txtPort")).Text = "9100";
                    Call(config, "btnAdd_Click", null, EventArgs.Empty);
                }
                DataGridView grid = (DataGridView)Member(config, "dgv_Config");
                // After sorting, "a" is grid row 0 but list item 1, so row and list index differ.
                grid.Sort(grid.Columns["Name"], System.ComponentModel.ListSortDirection.Ascending);
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Name"].Value == "a").Index;
                // A left click on a cell of "a"'s row selects it before the delete item runs.
                Call(config, "dv_Config_CellMouseClick", null, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Call(config, "tsmi_Delete_Click", null, EventArgs.Empty);
                // Names are copied out before the form is disposed.
                string[] left = config.SettingList.Select(m => m.Name).ToArray();
                config.Dispose();
                return left;
            });
            Assert.Contains("b", names);
            Assert.DoesNotContain("a", names);
        }

        [Fact]
        public void Settings_AreSavedToTheIni()
        {
            var setting = (ServerPlatform.ChildForms.frmSetting)Ui(() => new ServerPlatform.ChildForms.frmSetting("", "", false));
            Ui(() =>
            {
                // Load fills the controls from the saved settings; values set after it are the
                // ones saved.
                Call(setting, "frmSetting_Load", null, EventArgs.Empty);
                ((NumericUpDown)Member(setting, "NUD_MaxRowsClear")).Value = 321;
                return ((RadioButton)Member(setting, "RB_ExcelLogs_Enable")).Checked = true;
            });
            // The save ends in a confirmation box answered OK.
            Assert.Contains("Save successfully", AnswerDialog(() => Call(setting, "BTN_SAVE_Click", null, EventArgs.Empty), DialogResult.OK));
            // The settings file lives in the program folder, not the moved working directory.
            string ini = File.ReadAllText(Path.Combine(Application.StartupPath, "SysConfiguration_ServerPlatform.ini"));
            Assert.Contains("MaxRowsClear=321", ini);
            Assert.Contains("ExcelLogs=1", ini);
        }

        [Fact]
        public void Import_ReplaysALoggedReportUnderItsImei()
        {
            string imei = "866000000000006";
            string file = Path.Combine(Path.GetTempPath(), imei + "_PlatformLog.txt");
            // One frame per line, uppercase hex bytes separated by spaces, ending in CRLF.
            File.WriteAllText(file, BitConverter.ToString(ReportFrame(imei, 4)).Replace("-", " ") + "\r\n");
            // Posted because the import may show a modal loading box, which would block Invoke.
            form.BeginInvoke((Action)(() => Call(form, "import_file", file, 0, "", "", false)));
            // Non-bottom dictionary, so DevicePanel returns once the device is listed.
            object grid = Member(DevicePanel("dic_uniqueid_uc_tcp", imei), "DGV_REPORT");
            Assert.True((int)Ui(() => ((DataGridView)grid).Rows.Count) > 0);
            // Waits for the import to finish before the next test uses the window.
            CloseLoading();
        }

        [Fact]
        public void Logs_DeviceLogIsExportableAndTheExcelLogIsAnXlsx()
        {
            string imei = "866000000000005";
            // A process-wide static switch; it stays on after this test.
            SharedClass.Comm.Shared_StaticParams.platform_log_save_excel = true;
            int port;
            try
            {
                port = ReportOverTcp(imei, ReportFrame(imei, 5));
            }
            finally
            {
                Click("BTN_START_TCP_Click");
            }
            // Waits for the device's last JSON log under that port before looking for the Excel
            // file.
            WaitFor(() => File.Exists(PublicHelpers.GetSaveLogLastFile(imei, port.ToString(), ".json")) ? "" : null);
            string excel = FindFile(imei + "_PlatformLog.xlsx");
            // Retries while the file is still held, since OpenRead then throws IOException.
            using (var xlsx = WaitFor(() => { try { return System.IO.Compression.ZipFile.OpenRead(excel); } catch (IOException) { return null; } }))
            {
                // An .xlsx is a zip package whose workbook part is xl/workbook.xml.
                Assert.Contains(xlsx.Entries, e => e.FullName == "xl/workbook.xml");
            }
        }

        [Fact]
        public void Kml_GnssBecomesKmlAndAKmlTrackIsDrawn()
        {
            string name = "trk_" + Guid.NewGuid().ToString("N");
            var points = new[] { "113.9", "113.91" }.Select((lng, i) => new ServerPlatform.Models.PlacemarkModel
            {
                Point = new ServerPlatform.Models.CoordinatesModel { coordinatesList = new System.Collections.Generic.List<ServerPlatform.Models.coordinatesModel> { new ServerPlatform.Models.coordinatesModel { Longitude = lng, Latitude = "22.5" } } },
                description = new System.Collections.Generic.List<SharedClass.Models.ModItem> { new SharedClass.Models.ModItem { Name = "Count Number", Value = i.ToString() } }
            }).ToList();
            // The random name keeps these files apart in FindFile's wildcard search.
            KMLHelpers.GenerateGNSS(points, name, false);
            string gnss = FindFile("*" + name + ".gnss");
            Ui(() => ((TextBox)Member(form, "TB_SOURCE_FILE")).Text = gnss);
            Click("BTN_GENERATE_Click");
            Assert.Equal("Success", Ui(() => ((Label)Member(form, "LAB_GENERATE_TIPS")).Text));
            string kml = FindFile("*" + name + ".kml");
            // Points keep their input order through the .gnss and .kml files.
            Assert.Equal(new[] { "113.9", "113.91" }, KMLHelpers.ReadKML(kml).Placemark.Select(p => p.Point.coordinatesList[0].Longitude));

            var map = (CefSharp.WinForms.ChromiumWebBrowser)Member(form, "ChromiumWB_MAP_MAINFORM");
            Ui(() => ((TextBox)Member(form, "TB_KML_FILE")).Text = kml);
            // Posted because checking the box may open a modal loading box, which would block
            // Invoke.
            form.BeginInvoke((Action)(() => ((CheckBox)Member(form, "CHECK_SHOW_KML_TRACK")).Checked = true));
            // Polls the map's Scripts for the call that sets the first point, longitude then
            // latitude.
            Assert.StartsWith("setLocation(113.9, 22.5, ", WaitFor(() => map.Scripts.FirstOrDefault(js => js.StartsWith("setLocation(113.9"))));
            CloseLoading();
            Ui(() => ((CheckBox)Member(form, "CHECK_SHOW_KML_TRACK")).Checked = false);
        }

        [Fact]
        public void Kml_AFileWithoutANamespaceIsRead()
        {
            string kml = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".kml");
            // A root without the KML namespace must still give one placemark.
            File.WriteAllText(kml, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><kml><Document><Placemark><name>1</name><Point><coordinates>113.9,22.5,0</coordinates></Point></Placemark></Document></kml>");
            Assert.Equal("113.9", KMLHelpers.ReadKML(kml).Placemark.Single().Point.coordinatesList[0].Longitude);
        }

        [Fact]
        public void Kml_GeneratingTwiceOnOneDayGivesOneDocument()
        {
            string name = "twice_" + Guid.NewGuid().ToString("N");
            var point = new ServerPlatform.Models.PlacemarkModel
            {
                Point = new ServerPlatform.Models.CoordinatesModel { coordinatesList = new System.Collections.Generic.List<ServerPlatform.Models.coordinatesModel> { new ServerPlatform.Models.coordinatesModel { Longitude = "113.9", Latitude = "22.5" } } }
            };
            KMLHelpers.GenerateGNSS(new[] { point }.ToList(), name, false);
            string gnss = FindFile("*" + name + ".gnss");
            // The first call writes the .kml; the second must also return "Success".
            KMLHelpers.GenerateKML(gnss, name);
            Assert.Equal("Success", KMLHelpers.GenerateKML(gnss, name));
            // Single throws unless exactly one placemark was read, so the second run must not add
            // another.
            Assert.Equal("113.9", KMLHelpers.ReadKML(FindFile("*" + name + ".kml")).Placemark.Single().Point.coordinatesList[0].Longitude);
        }

        /// <summary>The single-port test server's window, shown on the main window's UI thread.</summary>
        private SinglePortServerForm OpenSinglePortServer()
        {
            return (SinglePortServerForm)Ui(() => { SinglePortServerForm single = new SinglePortServerForm(); single.Show(); return single; });
        }

        [Fact]
        public void Start_ANonNumericPortIsRefusedWithAMessage()
        {
            SinglePortServerForm single = OpenSinglePortServer();
            try
            {
                Ui(() => ((TextBox)Member(single, "TB_PORT")).Text = "9x00");
                Ui(() => Call(single, "BTN_START_Click", null, EventArgs.Empty));
                // The form refuses a port with a letter and shows the reason in its tip label.
                Assert.Equal("Please fill a valid network port", Ui(() => ((Label)Member(single, "LB_TIP")).Text));
                Assert.Equal("Start", Ui(() => ((Button)Member(single, "BTN_START")).Text));
            }
            finally
            {
                Ui(() => { single.Close(); return null; });
            }
            Ui(() => ((TextBox)Member(form, "TB_TCP_PORT")).Text = "9x00");
            // On the main window the same refusal is a message box, answered OK.
            Assert.Contains("Please fill a valid network port", AnswerDialog(() => Call(form, "BTN_START_TCP_Click", null, EventArgs.Empty), DialogResult.OK));
            Assert.Equal("Start TCP", Ui(() => ((Button)Member(form, "BTN_START_TCP")).Text));
        }

        [Fact]
        public void SinglePortServer_RightClickDeletesADeviceEntry()
        {
            SinglePortServerForm single = OpenSinglePortServer();
            try
            {
                int port = FreePort();
                Ui(() => ((TextBox)Member(single, "TB_PORT")).Text = port.ToString());
                Ui(() => Call(single, "BTN_START_Click", null, EventArgs.Empty));
                Panel list = (Panel)Member(single, "PANEL_NAVIGATION");
                using (TcpClient device = new TcpClient("127.0.0.1", port))
                {
                    byte[] frame = ReportFrame(Imei, 1);
                    device.GetStream().Write(frame, 0, frame.Length);
                    // Waits for a device entry button to appear after the frame arrives.
                    Button entry = WaitFor(() => (Button)Ui(() => list.Controls.OfType<Button>().FirstOrDefault()));
                    // OnMouseDown is protected, so it is invoked by reflection with the right
                    // button.
                    Ui(() => Call(entry, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                    // PerformClick runs the delete item's Click handlers.
                    Ui(() => { ((ToolStripMenuItem)Member(single, "deleteToolStripMenuItem")).PerformClick(); return null; });
                    Assert.Equal(0, Ui(() => list.Controls.OfType<Button>().Count()));
                    Assert.Equal(0, Ui(() => ((IDictionary)Member(single, "dic_uniqueid_uc")).Count));
                }
            }
            finally
            {
                // Stops the server only while the button reads "Stop", then closes the window.
                Ui(() => { if (((Button)Member(single, "BTN_START")).Text == "Stop") Call(single, "BTN_START_Click", null, EventArgs.Empty); single.Close(); return null; });
            }
        }

        [Fact]
        public void XmlClass_ANewLayoutTypeFieldIsKeyedLikeATypeField()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // Minimal project whose GTC command has a Type3 field and a P1 field, each with a
            // default.
            File.WriteAllText(file, "<Project name=\"DEMO\" device_type=\"DEMO\"><AirProtocol type=\"01\" root=\"01\" ver=\"01\"><Profiles/><Datas/>"
                + "<Commands><GTC><Type3><Default>1</Default></Type3><P1><Default>0</Default></P1></GTC></Commands><Reports/><Updating/><rto/></AirProtocol>"
                + "<QFTP ver=\"1\"><FileType/></QFTP><Log type=\"0\"/></Project>");
            var fields = XmlClass.ParseXml(file).Protocol_Obj.Dic_Commands_IdxDetails["GTC"];
            // Type3 is keyed -3 and P1 keyed 1.
            Assert.Equal("1", fields[-3].Default);
            Assert.Equal("0", fields[1].Default);
        }

        [Fact]
        public void RealTimeTrack_APositionReportIsSetOnTheMap()
        {
            string imei = "866000000000008";
            var map = (CefSharp.WinForms.ChromiumWebBrowser)Member(form, "ChromiumWB_MAP_MAINFORM");
            Ui(() => ((CheckBox)Member(form, "CHECK_REAL_TIME_TRACK")).Checked = true);
            try
            {
                ReportOverTcp(imei, PositionFrame(imei, 8, 114.25, 22.75));
                // setLocation gets longitude then latitude, printed as 114.25 and 22.75.
                Assert.StartsWith("setLocation(114.25, 22.75, ", WaitFor(() => map.Scripts.FirstOrDefault(js => js.StartsWith("setLocation(114.25"))));
            }
            finally
            {
                Ui(() => ((CheckBox)Member(form, "CHECK_REAL_TIME_TRACK")).Checked = false);
                Click("BTN_START_TCP_Click");
            }
        }

        [Fact]
        public void Aes_EncryptedReportIsDecryptedAndListed()
        {
            // 32 ASCII characters give a 32-byte key, so AES-256.
            string imei = "866000000000007", key = "0123456789abcdef0123456789abcdef";
            Ui(() =>
            {
                // Typing A chooses AES-256 ECB, as a user does.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Member(form, "CB_DATA_ENCRYPTION_ALGORITHM"), new object[] { new KeyPressEventArgs('A') });
                ((ComboBox)Member(form, "CB_DATA_ENCRYPTION_KEY_TYPE")).SelectedItem = "ASCII String";
                return ((TextBox)Member(form, "TB_DATA_ENCRYPTION_KEY")).Text = key;
            });
            try
            {
                // AES in ECB mode with the default PKCS7 padding turns the 22-byte frame into 32
                // bytes, the length written below.
                Func<string, string, byte[]> encrypted = (id, withKey) =>
                {
                    using (var aes = System.Security.Cryptography.Aes.Create())
                    {
                        aes.Key = Encoding.ASCII.GetBytes(withKey);
                        aes.Mode = System.Security.Cryptography.CipherMode.ECB;
                        byte[] frame = ReportFrame(id, 6);
                        return aes.CreateEncryptor().TransformFinalBlock(frame, 0, frame.Length);
                    }
                };
                int port = ReportOverTcp(imei, encrypted(imei, key));
                // A report under a wrong key is dropped, and the next one is listed.
                using (TcpClient wrong = new TcpClient("127.0.0.1", port), device = new TcpClient("127.0.0.1", port))
                {
                    // Uppercasing changes the letters a to f, so this frame is under a different
                    // key.
                    wrong.GetStream().Write(encrypted("866000000000017", key.ToUpper()), 0, 32);
                    // Half a second lets the server handle the wrong frame before the good one.
                    Thread.Sleep(500);
                    device.GetStream().Write(encrypted("866000000000027", key), 0, 32);
                    DevicePanel("dic_uniqueid_uc_bottom_tcp", "866000000000027");
                }
                // The device sent under the wrong key is not listed.
                Assert.False((bool)Ui(() => ((IDictionary)Member(form, "dic_uniqueid_uc_tcp")).Contains("866000000000017")));
            }
            finally
            {
                Ui(() => ((ComboBox)Member(form, "CB_DATA_ENCRYPTION_ALGORITHM")).SelectedItem = "No Encryption");
                Click("BTN_START_TCP_Click");
            }
        }

        /// <summary>Clicks the caption's more-menu button (right to left, 25 pixels apart: close, maximise, minimise, more menu).</summary>
        private void OpenMenu()
        {
            // Refresh repaints the window first; the click lands 95 pixels from the right edge and
            // 12 down, in the fourth 25-pixel slot from the right.
            Ui(() => { form.Refresh(); return Call(form, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, form.Width - 95, 12, 0)); });
            // menu_strip is a separate form, visible once the menu is open.
            Assert.True((bool)Ui(() => ((Form)Member(form, "menu_strip")).Visible), "the more-menu button opened no menu");
        }

        [Fact]
        public void Menu_ReportParserAboutAndExit()
        {
            OpenMenu();
            Ui(() => Call(form, "menu_strip_MenuItem_Click", ServerPlatform.Controls.MainMenu_Button.MessageAnalysis, EventArgs.Empty));
            object parser = Member(form, "frmMessageAnalysisForm");
            // The frame as space-separated hex, as typed into the parser.
            Ui(() => ((TextBox)Member(parser, "TB_MESSAGE")).Text = BitConverter.ToString(ReportFrame(Imei, 1)).Replace("-", " "));
            Ui(() => { ((Button)Member(parser, "BTN_ANALYSIS")).PerformClick(); return null; });
            Assert.Contains("\"IMEI\": \"" + Imei + "\"", (string)Ui(() => ((TextBox)Member(parser, "TB_RESULT")).Text));
            Ui(() => { ((Form)parser).Close(); return null; });

            OpenMenu();
            // The About box must show the version.
            Assert.Contains("V1.0.0", AnswerDialog(() => Call(form, "menu_strip_MenuItem_Click", ServerPlatform.Controls.MainMenu_Button.About, EventArgs.Empty), DialogResult.OK));
            OpenMenu();
            // Answering No leaves the window open.
            Assert.Contains("Exit the fabrikam virtual platform?", AnswerDialog(() => Call(form, "menu_strip_MenuItem_Click", ServerPlatform.Controls.MainMenu_Button.Exit, EventArgs.Empty), DialogResult.No));
            Assert.True((bool)Ui(() => form.Visible));
        }

        [Fact]
        public void Logs_EachReportIsAnExcelRow_AlsoAfterASecondFlushToTheSameFile()
        {
            // 3 + 9 + 3 digits give a fifteen-digit IMEI new to each run, so rows from earlier
            // runs do not count.
            string imei = "866" + new Random().Next(100000000, 999999999) + "013";
            SharedClass.Comm.Shared_StaticParams.platform_log_save_excel = true;
            int port = FreePort();
            Ui(() => ((TextBox)Member(form, "TB_UDP_PORT")).Text = port.ToString());
            for (int round = 1; round <= 2; round++)
            {
                Click("BTN_START_UDP_Click");
                try
                {
                    using (UdpClient device = new UdpClient(0))
                    {
                        for (int count = 1; count <= 3; count++)
                        {
                            device.Send(ReportFrame(imei, count), 22, new IPEndPoint(IPAddress.Loopback, port));
                        }
                        object panel = DevicePanel("dic_uniqueid_uc_udp", imei);
                        WaitFor(() => (int)Ui(() => ((ICollection)Member(panel, "log_list")).Count) == 3 ? "" : null);
                    }
                }
                finally
                {
                    Click("BTN_START_UDP_Click");
                }
                // MaxDataRow is the zero-based index of the last row with data; growing by three
                // each round shows the second flush adds to the same file.
                Assert.Equal(3 * round, new Aspose.Cells.Workbook(FindFile(imei + "_PlatformLog.xlsx")).Worksheets[0].Cells.MaxDataRow);
            }
        }

        [Fact]
        public void Logs_TheDeviceViewFlushesItsReportsToTheExportedLog()
        {
            string imei = "866000000000014";
            try
            {
                int port = ReportOverTcp(imei, ReportFrame(imei, 8));
                object panel = DevicePanel("dic_uniqueid_uc_bottom_tcp", imei);
                // The device's link button is the key whose text is the IMEI; the handler is
                // invoked with it as sender.
                Ui(() => Call(form, "command_link_tcp_Click", ((IDictionary)Member(form, "dic_button_uc_bottom_tcp")).Keys.Cast<Button>().First(b => b.Text == imei), EventArgs.Empty));
                WaitFor(() => ((System.Timers.Timer)Member(panel, "log_timer")).Enabled ? "" : null);
                // Calls the timer handler directly instead of waiting its interval; the JSON log
                // must then hold a receive entry.
                Call(panel, "log_timer_Elapsed", null, null);
                Assert.Contains("***Receive", File.ReadAllText(PublicHelpers.GetSaveLogLastFile(imei, port.ToString(), ".json")));
            }
            finally
            {
                Click("BTN_START_TCP_Click");
            }
        }
    }
}
