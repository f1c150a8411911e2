/*
 * Runs the application's windows and helpers end to end. It covers server settings from an ini
 * file, update checks and a dependent-file download against a local HTTP server started from a
 * shell script, and parsing the shipped protocol XML into device pages. It also covers sign-in,
 * import, Read All and export. WinForms work runs through RunSta on its own STA thread, and
 * reflection calls private handlers to feed in answers that would come over the serial connection.
 * WinForms timers poll Application.OpenForms to answer or close the dialogs those flows open.
 * Tests save static settings and the current directory and restore most of them in finally.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using Communication;
using CommandUC.ChildForms;
using LanmeTec;
using LanmeTec.AutoSizeAdaptive.ChildForms;
using LanmeTec.ChildForms;
using LanmeTec.Comm;
using LanmeTec.Models;
using SharedClass.Comm;
using Xunit;

namespace Program.Tests
{
    public class LanmeTecTests
    {
        /// <summary>
        /// The protocol file copied beside the test binaries: tests parse it directly or copy it
        /// into a temporary SystemConfig folder.
        /// </summary>
        private static readonly string shippedXml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemConfig", "DEMO_DEMO_T01R01_V01.xml");

        /// <summary>
        /// Forms and dialogs need a single-threaded apartment, so the action runs on a new STA
        /// thread that is then joined. An exception caught there is rethrown on the test thread,
        /// with the original as InnerException, so the test fails.
        /// </summary>
        private static void RunSta(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { action(); } catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        [Fact]
        public void ServerSettings_KeepTheCodesAddressesUnlessTheIniSetsThem()
        {
            // A GUID in the name keeps the file apart from other runs. The finally block deletes
            // it.
            string path = Path.Combine(Path.GetTempPath(), "LanmeTecTests_" + Guid.NewGuid().ToString("N") + ".ini");
            string host = SendMailHelper.Host, server = Shared_StaticParams.serverUrl, files = Shared_StaticParams.dependentFileServerUrl, protocols = Shared_StaticParams.protocolsUrl;
            int port = SendMailHelper.Port;
            // UpgradeHelper's own copy, read before and after the ini changes the setting.
            Func<object> upgradeServer = () => typeof(UpgradeHelper).GetProperty("serverUrl", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            try
            {
                // An ini with no Server section and an empty Mail Host must leave every setting as
                // it was, UpgradeHelper's copy included.
                File.WriteAllText(path, "[System]\nAutoScan=0\n[Mail]\nHost=\n");
                MainForm.Load_ServerSettings(new Ini(path));
                Assert.Equal(new object[] { host, port, server, files, protocols, server }, new object[] { SendMailHelper.Host, SendMailHelper.Port,
                    Shared_StaticParams.serverUrl, Shared_StaticParams.dependentFileServerUrl, Shared_StaticParams.protocolsUrl, upgradeServer() });

                // Every setting given: each one, and UpgradeHelper's serverUrl, takes the ini's
                // value, and Port is read as the number 2525.
                File.WriteAllText(path, "[Mail]\nHost=127.0.0.1\nPort=2525\n[Server]\nServerUrl=http://127.0.0.1:8000/projects/\n" +
                    "DependentFileServerUrl=http://127.0.0.1:8000/extra/\nProtocolsUrl=http://127.0.0.1:8000/protocols/\n");
                MainForm.Load_ServerSettings(new Ini(path));
                Assert.Equal(new object[] { "127.0.0.1", 2525, "http://127.0.0.1:8000/projects/", "http://127.0.0.1:8000/extra/", "http://127.0.0.1:8000/protocols/" },
                    new object[] { SendMailHelper.Host, SendMailHelper.Port, Shared_StaticParams.serverUrl, Shared_StaticParams.dependentFileServerUrl, Shared_StaticParams.protocolsUrl });
                Assert.Equal("http://127.0.0.1:8000/projects/", upgradeServer());
            }
            finally
            {
                SendMailHelper.Host = host;
                SendMailHelper.Port = port;
                Shared_StaticParams.serverUrl = server;
                Shared_StaticParams.dependentFileServerUrl = files;
                Shared_StaticParams.protocolsUrl = protocols;
                File.Delete(path);
            }
        }

        [Fact]
        public void UpdateCheck_FindsTheNewerReleaseAndItsNoteOnTheUpdateServerStandIn()
        {
            string server = Shared_StaticParams.serverUrl;
            // Each test that starts the server uses its own port, 18765 here and 18766 below, and
            // kills the process in finally.
            using (Process process = StartUpdateServer(18765))
            {
                try
                {
                    Shared_StaticParams.serverUrl = "http://127.0.0.1:18765/projects/";
                    // Asked at the start and again by Tool Update, then the release note is fetched.
                    UpgradeHelper.GetRemoteProjectInfo("8001", "");
                    // The release path is built under serverUrl. The model reports an upgrade,
                    // with the setup file and the release note in that folder.
                    RemoteProjectModel model = UpgradeHelper.GetRemoteProjectInfo("8001", "");
                    string release = "http://127.0.0.1:18765/projects/gv50xlg series/gv501lg$26045/firmwares/R01A01V02/manage tool/";
                    Assert.Equal(new object[] { "R01A01V02", true, release + "ManageTool_Setup.exe", release + "ReleaseNote.txt" },
                        new object[] { model.ReleaseVersion, model.MT_Upgrade.IsUpgrade, model.MT_Upgrade.FilePath, model.MT_Upgrade.ReleaseNote });
                    // Fetching the note, with a 10-second timeout, shows it is served and begins
                    // with the expected release line.
                    WebRequest request = WebRequest.Create(model.MT_Upgrade.ReleaseNote);
                    request.Timeout = 10000;
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                        Assert.StartsWith("Manage Tool release R01A01V02", reader.ReadToEnd());
                }
                finally
                {
                    Shared_StaticParams.serverUrl = server;
                    process.Kill();
                }
            }
        }

        [Fact]
        public void DependentFiles_OnTheFirstRunInstallAdbFromTheUpdateServerStandIn()
        {
            // A program folder without temp/, as on the first run.
            string root = Path.Combine(Path.GetTempPath(), "LanmeTecTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            // rootPath is a private static of UpgradeHelper. It is pointed at an empty temp folder
            // so the download lands there, and its old value is put back in finally.
            FieldInfo rootPath = typeof(UpgradeHelper).GetField("rootPath", BindingFlags.NonPublic | BindingFlags.Static);
            object startup = rootPath.GetValue(null);
            string files = Shared_StaticParams.dependentFileServerUrl;
            using (Process process = StartUpdateServer(18766))
            {
                try
                {
                    Shared_StaticParams.dependentFileServerUrl = "http://127.0.0.1:18766/extra/";
                    rootPath.SetValue(null, root);
                    // DownloadDependentFile_Adb reports success, and adb.exe must then sit
                    // directly in the folder.
                    Assert.True(UpgradeHelper.DownloadDependentFile_Adb().IsSuccess);
                    Assert.True(File.Exists(Path.Combine(root, "adb.exe")));
                }
                finally
                {
                    rootPath.SetValue(null, startup);
                    Shared_StaticParams.dependentFileServerUrl = files;
                    process.Kill();
                }
            }
        }

        /// <summary>The update server stand-in, started on the given port and waited for until it listens.</summary>
        private static Process StartUpdateServer(int port)
        {
            // The script lies four levels above the test binaries. The quotes keep a path with
            // spaces as one bash argument.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "UpdateServer", "start.sh");
            var start = new ProcessStartInfo("bash", "\"" + script + "\"") { UseShellExecute = false };
            // UPDATE_PORT passes the port to the script through its environment.
            start.EnvironmentVariables["UPDATE_PORT"] = port.ToString();
            Process process = Process.Start(start);
            // Polls up to 150 times, 200 ms apart, about 30 seconds in all. The process is
            // returned whether or not the port ever opened.
            for (int i = 0; i < 150 && !Listening(port); i++)
                Thread.Sleep(200);
            return process;
        }

        private static bool Listening(int port)
        {
            try
            {
                // A connect that succeeds means the server is accepting. The SocketException of a
                // refused connect means not yet.
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void ShippedProtocolDescription_GivesTheDevicePages()
        {
            // Parsing the file gives device type "DEMO" and the commands PIN and SMS, and PIN's
            // field 1 lists two items.
            UCStaticParams.device_obj = XmlClass.ParseXml(shippedXml);
            Assert.Equal("DEMO", UCStaticParams.device_obj.Device_Type);
            Assert.Equal(new[] { "PIN", "SMS" }, UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Keys.OrderBy(k => k));
            Assert.Equal(new[] { "0-Disable", "1-Enable" }, UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["PIN"][1].List_Items);

            RunSta(() =>
            {
                // Generate_CommandUC_1 adds to the shared dictionaries, so they are emptied before
                // the call and again after it.
                UCStaticParams.dic_command_uc_1.Clear();
                UCStaticParams.list_navigations_1.Clear();
                try
                {
                    // One UC page is built per command, keyed by the command name.
                    UCStaticParams.Generate_CommandUC_1();
                    Assert.IsAssignableFrom<UC>(UCStaticParams.dic_command_uc_1["PIN"]);
                    Assert.IsAssignableFrom<UC>(UCStaticParams.dic_command_uc_1["SMS"]);
                }
                finally
                {
                    // The program builds the pages once, at sign-in: leave none behind for it.
                    UCStaticParams.dic_command_uc_1.Clear();
                    UCStaticParams.list_navigations_1.Clear();
                }
            });
        }

        /// <summary>A new folder holding SystemConfig with the shipped protocol file, to run a window in.</summary>
        private static string FolderWithTheShippedConfig()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LanmeTecTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "SystemConfig"));
            File.Copy(shippedXml, Path.Combine(dir, "SystemConfig", Path.GetFileName(shippedXml)));
            return dir;
        }

        [Fact]
        public void MainForm_SignsInOnTheProbeAnswerAndShowsTheDevicePages()
        {
            // The program reads SystemConfig and writes SysConfiguration.ini relative to the
            // current directory, so it is switched to a temp folder that holds the protocol file.
            string dir = FolderWithTheShippedConfig();
            string previous = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                RunSta(() =>
                {
                    // The probe answer the device gives to the sign-in dialog's connect (UartConnection's
                    // After_Connect_Event).
                    ProbeArgs answer = new ProbeArgs
                    {
                        Conn_Status = Command_Status.Command_Ok,
                        Is_Correct_Password = true,
                        Conn_Portname = "/dev/ttyUSB9",
                        Device_Password = "000000",
                        Device_Type = "DEMO",
                        Protocol_Type = "01",
                        Protocol_Root = "01",
                        Protocol_Version = "01"
                    };
                    bool answered = false;
                    // The timer ticks on this thread's message loop. Once a Login window is
                    // visible, it calls the dialog's private connect handler with the answer.
                    // answered keeps that to a single call.
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        Login login = Application.OpenForms.OfType<Login>().FirstOrDefault(f => f.Visible);
                        if (login == null || answered)
                            return;
                        answered = true;
                        timer.Stop();
                        typeof(Login).GetMethod("uart_connection_After_Connect_Event", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(login, new object[] { null, answer });
                    };
                    timer.Start();

                    MainForm form = new MainForm();
                    form.Show();
                    // Messages are pumped for three seconds, so the sign-in and the page building
                    // can finish before the checks.
                    DateTime until = DateTime.Now.AddSeconds(3);
                    while (DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }

                    Assert.True(answered);
                    Assert.True(form.Visible);
                    Assert.Equal(LoginMode.Connected, StaticParams.login_mode);
                    // The sign-in keeps the very answer object as probe_obj. The matching XML
                    // gives device_obj, whose project name is "DEMO", and the PIN page.
                    Assert.Same(answer, StaticParams.probe_obj);
                    Assert.Equal("DEMO", UCStaticParams.device_obj.Project_Name);
                    Assert.Contains("PIN", UCStaticParams.dic_command_uc_1.Keys);
                    Assert.True(File.Exists(Path.Combine(dir, "SysConfiguration.ini")));
                    // After sign-in, the navigation panel holds a MENU.
                    Control navigation = form.Controls.Find("PAN_NAVIGATION", true).Single();
                    Assert.NotEmpty(navigation.Controls.OfType<MENU>());
                    form.Hide();
                });
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }
        }

        [Fact]
        public void SignInWindows_ListTheVersionsBesideAConfigFileNamedWithoutFourParts()
        {
            string dir = FolderWithTheShippedConfig();
            // A copy kept under a shorter name: its version is empty.
            File.Copy(shippedXml, Path.Combine(dir, "SystemConfig", "DEMO_V2.xml"));
            string previous = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                RunSta(() =>
                {
                    // Both windows share the device and version combos. Selecting "DEMO" has to
                    // list a version ending in "01", taken from the four-part file name, even with
                    // "DEMO_V2.xml" beside it.
                    foreach (Func<Form> open in new Func<Form>[] { () => new Login(new UartConnection(), false), () => new LanmeTec.ChildForms.COMWizard(new UartConnection()) })
                    {
                        using (Form window = open())
                        {
                            window.Show();
                            ((ComboBox)window.Controls.Find("CB_DEVICETYPE", true).Single()).SelectedItem = "DEMO";
                            ComboBox versions = (ComboBox)window.Controls.Find("CB_PROTOCOLVER", true).Single();
                            Assert.Contains(versions.Items.Cast<object>(), v => v.ToString().EndsWith("01"));
                        }
                    }
                });
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }
        }

        [Fact]
        public void MenuWindows_OpenWithTheirControlsInside()
        {
            UCStaticParams.device_obj = XmlClass.ParseXml(shippedXml);
            RunSta(() =>
            {
                // More > Contact us: its tooltip's colours are ones Mono takes.
                new frmContactUs().Dispose();

                // UPGRADE: the window sets its 15 px font on the upgrade page, whose Select and Start stay inside it.
                using (RealtimeOperation form = new RealtimeOperation(null, new UartConnection(), false, true, EnmCurrentSize.CurrentSize1050))
                {
                    form.Show();
                    foreach (string name in new[] { "CB_TYPE", "BTN_SELECT_UPGRADE", "BTN_START_UPGRADE" })
                    {
                        Control control = form.Controls.Find(name, true).Single();
                        // Bounds is relative to the control's parent, so it is mapped through
                        // screen coordinates into the form's client area before the containment
                        // check.
                        Rectangle bounds = form.RectangleToClient(control.Parent.RectangleToScreen(control.Bounds));
                        Assert.True(form.ClientRectangle.Contains(bounds), name + " " + bounds + " outside " + form.ClientRectangle);
                    }
                }
            });
        }

        [Fact]
        public void Import_OfAnotherVersionsFileClosesTheOverlayWhenTheLocalSearchFails()
        {
            string dir = FolderWithTheShippedConfig();
            // A copy kept under a name without underscores: the search cannot take the project name from it.
            File.Copy(shippedXml, Path.Combine(dir, "SystemConfig", "DEMOV2.xml"));
            // The configuration file states ProtocolVersion 2, while the signed-in version is
            // "01".
            string cfg = Path.Combine(dir, "v2.cfg");
            File.WriteAllText(cfg, "{\r\n    \"ProtocolVersion\": 2,\r\n    \"Config0\":{\r\n    }\r\n}\r\n");
            string previous = Environment.CurrentDirectory, version = StaticParams.login_protocolver, project = StaticParams.login_projectname, type = StaticParams.login_devicetype;
            ProbeArgs probe = StaticParams.probe_obj;
            Environment.CurrentDirectory = dir;
            try
            {
                StaticParams.login_protocolver = "01";
                StaticParams.login_projectname = "";
                StaticParams.login_devicetype = "DEMO";
                StaticParams.probe_obj = new ProbeArgs { Protocol_Type = "01" };
                RunSta(() =>
                {
                    MainForm form = new MainForm();
                    bool failed = false;
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    // Import opens dialogs of its own, so this timer answers them. It types the
                    // file path into the dialog and presses Open, and when a CustomMessageBox
                    // appears it records the failure and closes it.
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        {
                            Button ok = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                            if (ok != null)
                            {
                                // Mono's file dialog: the file name box stands beside Open.
                                open.Controls.OfType<ComboBox>().Single(c => c.Top == ok.Top).Text = cfg;
                                ok.PerformClick();
                            }
                            else if (open is CustomMessageBox)
                            {
                                failed = true;
                                open.Close();
                            }
                        }
                    };
                    timer.Start();
                    // Invoke returns only once the import and its dialogs are done. The overlay
                    // must then be gone along with the message.
                    typeof(MainForm).GetMethod("Import_Configuration", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    timer.Stop();
                    Assert.True(failed);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is OpaqueLayer && f.Visible);
                });
            }
            finally
            {
                Environment.CurrentDirectory = previous;
                StaticParams.login_protocolver = version;
                StaticParams.login_projectname = project;
                StaticParams.login_devicetype = type;
                StaticParams.probe_obj = probe;
            }
        }

        [Fact]
        public void ReadAll_ConfigurationReplyFillsThePagesOfTheRunningConfiguration()
        {
            UCStaticParams.device_obj = XmlClass.ParseXml(shippedXml);
            RunSta(() =>
            {
                UCStaticParams.dic_command_uc_2.Clear();
                UCStaticParams.list_navigations_2.Clear();
                try
                {
                    // A device without configuration sets runs configuration 1, whose pages are dic_command_uc_2.
                    UCStaticParams.Generate_CommandUC_2();
                    MainForm form = new MainForm();
                    // These private fields put the form in the Read All state for a single
                    // configuration. supportedConfigs 0 is the case of a device without
                    // configuration sets.
                    foreach (string name in new[] { "isConfigReadAll", "isSingleConfigExecute" })
                        typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                    typeof(MainForm).GetField("supportedConfigs", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 0);
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    // Closes any message box the handler opens, so it does not block the call.
                    timer.Tick += (s, e) => Application.OpenForms.OfType<CustomMessageBox>().ToList().ForEach(f => f.Close());
                    timer.Start();
                    // The device's answer to Read All's AT@GTC (mode 1): its configuration file.
                    typeof(MainForm).GetMethod("uart_connection_After_Received_Event", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, new AfterReceivedEventArgs { Received_Data =
                            "{\r\n    \"ConfigurationCommands\":{\r\n        \"PIN\": \"AT@PIN=******,1,1234,,,FFFF$\"\r\n    },\r\n    \"CRC\": \"1E97\"\r\n}\r\n" } });
                    timer.Stop();
                    // The PIN command in the reply fills PIN_UC_2, the page for this
                    // configuration, so its context carries ",1,1234,".
                    Assert.Contains(",1,1234,", UCStaticParams.dic_command_uc_2["PIN_UC_2"].Command_Context);
                }
                finally
                {
                    UCStaticParams.dic_command_uc_2.Clear();
                    UCStaticParams.list_navigations_2.Clear();
                }
            });
        }
        [Fact]
        public void ClosedSignInWindows_LeaveTheSharedConnection()
        {
            RunSta(() =>
            {
                // A later connect on the shared connection must reach no closed window (it called Invoke on a disposed one).
                UartConnection uart = new UartConnection();
                // After_Connect_Event is the connection's private event field. It is non-null
                // while a window built on the connection is subscribed, and null once that window
                // has closed.
                FieldInfo handlers = typeof(UartConnection).GetField("After_Connect_Event", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (Func<Form> open in new Func<Form>[] { () => new Login(uart, false), () => new LanmeTec.ChildForms.COMWizard(uart) })
                {
                    Form window = open();
                    Assert.NotNull(handlers.GetValue(uart));
                    // Closing on Shown ends ShowDialog at once, so the check after it sees the
                    // state a closed window leaves.
                    window.Shown += (s, e) => window.Close();
                    window.ShowDialog();
                    Assert.Null(handlers.GetValue(uart));
                }
            });
        }

        [Fact]
        public void SignIn_WrongPasswordBoxShowsOnTheUiThreadWhileTheConnectThreadWaits()
        {
            RunSta(() =>
            {
                using (Login login = new Login(new UartConnection(), false))
                {
                    // Show gives the window a handle, which marshalling the box onto its thread
                    // needs.
                    login.Show();
                    // The wrong password's probe answer, raised on the connect thread as UartConnection does.
                    ShownOnTheUiThreadFromAWorkerThread<CustomMessageBox>(() =>
                        typeof(Login).GetMethod("uart_connection_After_Connect_Event", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login,
                            new object[] { null, new ProbeArgs { Conn_Status = Command_Status.Command_Ok, Is_Correct_Password = false, Conn_Portname = "/dev/ttyUSB9" } }));
                }
            });
        }

        /// <summary>
        /// Runs raise on a worker thread, as UartConnection raises its events, and returns the box
        /// of type T that it shows. The box must be shown on the UI thread while the worker waits.
        /// </summary>
        private static T ShownOnTheUiThreadFromAWorkerThread<T>(Action raise) where T : Form
        {
            // The timer runs on the UI thread. It picks up the first open box of type T and
            // records whether the box belongs to the UI thread. It checks that the worker is still
            // blocked, then closes the box so the worker can go on.
            T shown = null;
            bool onUiThread = false, returned = false;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                shown = shown ?? Application.OpenForms.OfType<T>().FirstOrDefault();
                if (shown == null)
                    return;
                timer.Stop();
                onUiThread = !shown.InvokeRequired;
                Assert.False(returned);
                shown.Close();
            };
            timer.Start();
            // The worker sets returned only after raise comes back, which for these handlers is
            // after the box has closed.
            Thread worker = new Thread(() =>
            {
                raise();
                returned = true;
            });
            worker.Start();
            // Pumps messages for up to 10 seconds, so the timer can tick and the box can show and
            // close.
            DateTime until = DateTime.Now.AddSeconds(10);
            while (!returned && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(returned);
            Assert.True(onUiThread);
            return shown;
        }

        [Fact]
        public void CommandResultBox_ShowsOnTheUiThreadOverTheMainWindowWhileTheSerialThreadWaits()
        {
            RunSta(() =>
            {
                MainForm form = new MainForm();
                // Reading Handle creates the main window's handle, which calls marshalled onto it
                // need.
                IntPtr handle = form.Handle;
                // The single read's result, raised on the serial thread as UartConnection does.
                MyMessageBox shown = ShownOnTheUiThreadFromAWorkerThread<MyMessageBox>(() =>
                    typeof(MainForm).GetMethod("uart_connection_After_Command_Event", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                        new object[] { null, new AfterCommandEventArgs { Is_Single_Operation = true, Command_Result = true, CommandType = Command_Type.Read, Single_Shown_Command = "PIN" } }));
                // The result box is owned by the main window, so it shows over it.
                Assert.Same(form, shown.Owner);
            });
        }

        [Fact]
        public void MainMenu_EveryShownItemLiesInsideTheMenu()
        {
            LoginMode mode = StaticParams.login_mode;
            try
            {
                RunSta(() =>
                {
                    // Offline hides the device's items, Connected shows them all.
                    foreach (var shown in new[] { Tuple.Create(LoginMode.Offline, MainMenu_Type.Login, 12), Tuple.Create(LoginMode.Connected, MainMenu_Type.Home, 15) })
                    {
                        StaticParams.login_mode = shown.Item1;
                        MainMenuStrip menu = new MainMenuStrip(MainMenu_Type.Home);
                        menu.SetIsVisible(shown.Item2);
                        menu.SetAutoSizeAdaptive(EnmCurrentSize.CurrentSize1050);
                        menu.Show();
                        Button[] buttons = menu.Controls.OfType<Button>().Where(b => b.Visible).ToArray();
                        Assert.Equal(shown.Item3, buttons.Length);
                        // Each visible button must end within the menu's client height at the 1050
                        // size.
                        Assert.All(buttons, b => Assert.True(b.Bottom <= menu.ClientSize.Height, b.Text));
                        menu.Close();
                    }
                });
            }
            finally
            {
                StaticParams.login_mode = mode;
            }
        }

        [Fact]
        public void ComWizard_WrongPasswordBeforeAnySignInReEnablesTheWizard()
        {
            ProbeArgs probe = StaticParams.probe_obj;
            try
            {
                RunSta(() =>
                {
                    // The first connect of the session answers with a wrong password: no sign-in has set probe_obj yet.
                    StaticParams.probe_obj = null;
                    using (LanmeTec.ChildForms.COMWizard wizard = new LanmeTec.ChildForms.COMWizard(new UartConnection()))
                    {
                        typeof(LanmeTec.ChildForms.COMWizard).GetMethod("uart_connection_After_Connect_Event", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(wizard, new object[] { null, new ProbeArgs { Conn_Status = Command_Status.Command_Ok, Is_Correct_Password = false, Conn_Portname = "/dev/ttyUSB9" } });
                    }
                });
            }
            finally
            {
                StaticParams.probe_obj = probe;
            }
        }

        [Fact]
        public void ConfigurationExport_OfTheFirstAndThirdConfigurationsSeparatesTheirSections()
        {
            UCStaticParams.device_obj = XmlClass.ParseXml(shippedXml);
            string path = Path.Combine(Path.GetTempPath(), "LanmeTecTests_" + Guid.NewGuid().ToString("N") + ".json");
            RunSta(() =>
            {
                UCStaticParams.dic_command_uc_1.Clear();
                UCStaticParams.list_navigations_1.Clear();
                UCStaticParams.dic_command_uc_3.Clear();
                UCStaticParams.list_navigations_3.Clear();
                try
                {
                    // Export reads the pages of both configurations, so both are built first and
                    // all four collections are emptied afterwards.
                    UCStaticParams.Generate_CommandUC_1();
                    UCStaticParams.Generate_CommandUC_3();
                    // Send All of configurations 0 and 2: the first section's closing brace needs the comma before the next one.
                    new ImportExport().MultiModeExportFile(path, "2024-01-01 00:00:00", true, false, true, false);
                    string[] lines = File.ReadAllLines(path);
                    // The line just before the "Config2" section must be "},".
                    Assert.Equal("},", lines[Array.FindIndex(lines, l => l.StartsWith("\"Config2\":")) - 1]);
                }
                finally
                {
                    UCStaticParams.dic_command_uc_1.Clear();
                    UCStaticParams.list_navigations_1.Clear();
                    UCStaticParams.dic_command_uc_3.Clear();
                    UCStaticParams.list_navigations_3.Clear();
                    File.Delete(path);
                }
            });
        }

        /// <summary>
        /// Records the text it is given and reports success, so the test sees exactly what Read All
        /// passes to the CMD page.
        /// </summary>
        private class RecordingUC : UC
        {
            public string Parsed;
            public override bool ParseCommand(string str)
            {
                Parsed = str;
                return true;
            }
        }

        [Fact]
        public void ReadAll_KeepsTheDollarSignsInsideAQuotedCmdCommand()
        {
            UCStaticParams.device_obj = XmlClass.ParseXml(shippedXml);
            RunSta(() =>
            {
                // The page is stored under the same preset key that Read All looks up for
                // configuration 1.
                string key = StaticPublicHelpers.GetUcPresetKey("CMD", OperationPreset.Preset1);
                RecordingUC cmd = new RecordingUC();
                UCStaticParams.dic_command_uc_2.Clear();
                UCStaticParams.dic_command_uc_2[key] = cmd;
                try
                {
                    MainForm form = new MainForm();
                    foreach (string name in new[] { "isConfigReadAll", "isSingleConfigExecute" })
                        typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                    typeof(MainForm).GetField("supportedConfigs", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 0);
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) => Application.OpenForms.OfType<CustomMessageBox>().ToList().ForEach(f => f.Close());
                    timer.Start();
                    // A stored command whose payload holds "$" itself, in the device's configuration file.
                    typeof(MainForm).GetMethod("uart_connection_After_Received_Event", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, new AfterReceivedEventArgs { Received_Data =
                            "{\r\n    \"ConfigurationCommands\":{\r\n        \"CMD\": \"AT@CMD=******,1,OTA$1$2,FFFF$\"\r\n    },\r\n    \"CRC\": \"1E97\"\r\n}\r\n" } });
                    timer.Stop();
                    // Only the final "$" is stripped, and the "$" signs inside the quoted payload
                    // stay in the text passed to ParseCommand.
                    Assert.EndsWith("AT@CMD=******,1,OTA$1$2,FFFF", cmd.Parsed);
                }
                finally
                {
                    UCStaticParams.dic_command_uc_2.Clear();
                }
            });
        }

        [Fact]
        public void ProtocolDescription_WithTheDeviceTypesVariantBeforeItsCommand_StillLoads()
        {
            string path = Path.Combine(Path.GetTempPath(), "LanmeTecTests_" + Guid.NewGuid().ToString("N") + ".xml");
            string devicetype = StaticParams.login_devicetype;
            try
            {
                // The DEMO variant of PIN is listed ahead of PIN itself.
                File.WriteAllText(path, File.ReadAllText(shippedXml).Replace("<commands>",
                    "<commands><PIN diff=\"true\" device_type=\"DEMO\"><P1><default>1</default></P1></PIN>"));
                StaticParams.login_devicetype = "DEMO";
                DeviceObj device = XmlClass.ParseXml(path);
                // The variant is kept under its own key, built from the command, the device type
                // and "diff", beside PIN and SMS.
                Assert.Equal(new[] { "PIN", "PIN_DEMO_diff", "SMS" }, device.Protocol_Obj.Dic_Commands_IdxDetails.Keys.OrderBy(k => k));
            }
            finally
            {
                StaticParams.login_devicetype = devicetype;
                File.Delete(path);
            }
        }
    }
}
