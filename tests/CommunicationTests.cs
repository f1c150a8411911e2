/*
 * Runs three integration tests. The serial test links two pseudo-terminals with socat and answers
 * AT commands from a scripted far end. The transfer test checks that an OTA header is left out of
 * the size. The Bluetooth test drives a BluetoothHelper whose WinForms controls live on their own
 * UI thread. Events are gathered into BlockingCollections and taken with timeouts, so a missing
 * event fails the assertion instead of hanging the test.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Communication;
using Communication.Bluetooth;
using Xunit;

namespace Program.Tests
{
    public class CommunicationTests
    {
        // Mono's SerialPort.Open sets DTR/RTS, which a pseudo-terminal refuses: that one call is mapped to a no-op.
        [DllImport("__Internal")]
        static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        /// <summary>
        /// The static constructor runs once, before any test in this class, so the mapping is in
        /// place before the first SerialPort.Open.
        /// </summary>
        static CommunicationTests()
        {
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libMonoPosixHelper.so", "getpid");
        }

        [Fact]
        public void Connect_ThenCommandReadWrite_AndNackFails()
        {
            // With process id 4242, this gives /tmp/commtest4242A for UartConnection and
            // /tmp/commtest4242B for the simulated device.
            string a = "/tmp/commtest" + Process.GetCurrentProcess().Id + "A", b = a.TrimEnd('A') + "B";
            var socat = Process.Start("socat", $"pty,raw,echo=0,link={a} pty,raw,echo=0,link={b}");
            try
            {
                // This waits at most 50 × 100 ms = 5 s for socat to create both links.
                for (int i = 0; i < 50 && !(File.Exists(a) && File.Exists(b)); i++) Thread.Sleep(100);
                // Setting NewLine to CRLF makes ReadLine split the incoming commands on "\r\n".
                var far = new SerialPort(b, 115200) { NewLine = "\r\n" };
                far.Open();
                var replies = new Dictionary<string, string>
                {
                    { "PROBE", "+PROBE:0,DEMO,01,02,03,1|860000000000001,END$" },
                    { "RD", "+QRY:RD,860000000000001,DEMO,0102,42,0001$" },
                    { "WR", "+ACK:WR,860000000000001,DEMO,0102,0002$" },
                    { "WX", "+NACK:WX,7,a,b,0003$" },
                };
                // The far-end thread is a background thread, so it cannot keep the test process
                // alive. It ends when ReadLine or the dictionary lookup throws, for example after
                // far.Close or on an AT@ name with no canned reply.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            string line = far.ReadLine();
                            // For AT@ lines, the letters after "AT@" pick the reply;
                            // "AT@RD=000000,0000$" gives "RD".
                            if (line.StartsWith("AT+")) far.Write(line + "\r\nOK\r\n"); // echo + OK
                            else if (line.StartsWith("AT@")) far.Write(replies[new string(line.Skip(3).TakeWhile(char.IsLetter).ToArray())] + "\r\n");
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();

                var uart = new UartConnection();
                var events = new BlockingCollection<object>();
                uart.After_Connect_Event += (s, e) => events.Add(e);
                uart.After_Read_Event += (s, e) => { events.Add(e); return true; };
                uart.After_Command_Event += (s, e) => events.Add(e);

                uart.Connect(new ProbeArgs { Conn_Portname = a, Device_Password = "000000" });
                // The probe result is expected as the first event, within 20 s.
                Assert.True(events.TryTake(out object o, 20000));
                var probe = (ProbeArgs)o;
                Assert.Equal(Command_Status.Command_Ok, probe.Conn_Status);
                Assert.Equal("DEMO", probe.Device_Type);
                Assert.Equal("860000000000001", probe.Dic_InfoType_Value[Info_Type.IMEI]);

                // Two commands are sent in one batch. The events are expected in order: a read
                // event carrying the RD reply, then a single command-finished event.
                uart.Command(new List<Command>
                {
                    new Command { command = "RD", shown_command = "RD", command_type = Command_Type.Read, list_context = { "AT@RD=000000,0000$" } },
                    new Command { command = "WR", shown_command = "WR", command_type = Command_Type.SpecialSend, list_context = { "AT@WR=000000,5,0000$" } },
                });
                Assert.True(events.TryTake(out o, 20000));
                Assert.StartsWith("+QRY:RD,860000000000001,DEMO,0102,42", ((AfterReadEventArgs)o).Read_String);
                Assert.True(events.TryTake(out o, 20000));
                var done = (AfterCommandEventArgs)o;
                Assert.True(done.Command_Result);
                Assert.Equal("860000000000001", done.IMEI);
                Assert.Empty(done.List_Failed_Items);

                // The canned "+NACK:WX,7,..." reply should fail the batch, list WX as failed and
                // carry 7 as the cause.
                uart.Command(new List<Command> { new Command { command = "WX", shown_command = "WX", command_type = Command_Type.SpecialSend, list_context = { "AT@WX=000000,5,0000$" } } });
                Assert.True(events.TryTake(out o, 20000));
                done = (AfterCommandEventArgs)o;
                Assert.False(done.Command_Result);
                Assert.Equal(new[] { "WX" }, done.List_Failed_Items);
                Assert.Equal(7, done.Command_Result_Cause);
                uart.User_Close();
                far.Close();
            }
            finally
            {
                // socat is killed in the finally block so it does not outlive a failed assertion.
                socat.Kill();
            }
        }

        // An OTA header is cut off before the transfer: its size and CRC count only the data behind it.
        [Fact]
        public void Transfer_FileWithOtaHeader_CountsOnlyTheData()
        {
            string path = Path.GetTempFileName();
            // The file holds the JSON header text followed by 600 bytes of value 1, so only those
            // 600 bytes should be counted.
            File.WriteAllBytes(path, System.Text.Encoding.ASCII.GetBytes("{\"MagicNumber\":\"2009300590\"}").Concat(Enumerable.Repeat((byte)1, 600)).ToArray());
            try
            {
                var uart = new UartConnection();
                var maxima = new List<int>();
                uart.After_Transfer_Event += (s, e) => maxima.Add(e.Progress_Maximum);
                uart.Transfer(path, "1");
                // Only the first transfer event is checked: its maximum must equal the data length
                // without the header.
                Assert.Equal(600, maxima[0]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Bluetooth_SearchConnectWriteReceive()
        {
            Form form = null;
            ListView list = null;
            var shown = new ManualResetEventSlim();
            // The WinForms controls need an STA thread running a message loop. The Shown event
            // tells the test thread that the form is ready.
            var ui = new Thread(() =>
            {
                form = new Form();
                list = new ListView();
                form.Controls.Add(list);
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.Wait(10000));
            // OnUi runs a function on the UI thread through Control.Invoke and returns its result.
            T OnUi<T>(Func<T> f) => (T)form.Invoke(f);

            var helper = new BluetoothHelper();
            helper.SetListView(list);
            helper.SetRichTextBox(OnUi(() => new RichTextBox { Parent = form }));
            helper.SetLabelConnection(OnUi(() => new Label { Parent = form }));
            helper.SetUTF8Result(OnUi(() => new TextBox { Parent = form }));
            var received = new BlockingCollection<byte[]>();
            helper.After_Bluetooth_Received_Event += (s, e) => received.Add(e.Received_Data_Byte);
            helper.Init();

            helper.Search();
            // This polls for at most 100 × 50 ms = 5 s for the search to list a device.
            for (int i = 0; i < 100 && OnUi(() => list.Items.Count) == 0; i++) Thread.Sleep(50);
            Assert.Equal("Simulated BLE Device", OnUi(() => list.Items[0].Text));
            OnUi(() => list.Items[0].Selected = true);
            helper.pair();
            helper.Write(null, new byte[] { 1, 2, 3 });
            Assert.True(received.TryTake(out byte[] answer, 10000));
            Assert.Equal(new byte[] { 1, 2, 3 }, answer);
            // Closing the form ends Application.Run, which lets the UI thread finish.
            form.Invoke(new Action(form.Close));
        }
    }
}
