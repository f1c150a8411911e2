using CefSharp;
using CefSharp.WinForms;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Protocol;
using MQTTnet.Server;
using Newtonsoft.Json;
using ServerPlatform.Cache;
using ServerPlatform.ChildForms;
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;
using SharedClass.Comm;
using SharedClass.Helpers;
using SuperSocket.SocketBase;
using CloseReason = SuperSocket.SocketBase.CloseReason;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Prepares the form in a fixed order: ports are parsed before the text boxes are filled,
        /// and the map radio button is checked before its CheckedChanged handler is attached
        /// further down, so the first map is drawn by the direct SettingMapDisplay call below and
        /// the map type is not written back to the ini file during load.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            server_password = "12345678";
            caCertPath = string.Empty;
            // The certificate path is built from the executable's folder, so it follows the
            // install location rather than the current working directory.
            caCertPath = Application.StartupPath + "\\certificate\\server.pfx";

            //开发模式屏蔽
            CHECK_SHBD.Enabled = false;
            // These boxes stay disabled until CHECK_MQTT_CheckedChanged runs with MQTT unticked,
            // which enables them again.
            CHECK_SACK_TCP.Enabled = false;
            CHECK_SACK_UDP.Enabled = false;

            string port_tcp = string.Empty;
            string port_udp = string.Empty;

            // The local copy has the same value as the field; it is only read here to check for
            // the file and open it.
            string config_path = this.config_path;
            if (File.Exists(config_path))
            {
                // Holds the transport from the most recent Type line so the Port line after it
                // goes to that transport; a Port line before any Type line counts as TCP because
                // of this default. Example: the lines "Type:UDP" then "Port:9000" leave
                // net_port_udp at 9000 and the UDP box showing "9000".
                Comm.Net_Type configProtocolType = Comm.Net_Type.TCP;

                // The file is read line by line and closed once the end is reached; lines that
                // start with neither "Type" nor "Port" are ignored.
                System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(config_path, System.IO.FileMode.Open));
                string line = "";
                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine().Trim();

                    if (line.StartsWith("Type"))
                    {
                        // Any Type value other than exactly TCP or UDP leaves configProtocolType
                        // unchanged, so the next Port line goes to whichever transport was
                        // selected before it.
                        if (line.Replace("Type:", "").Equals("TCP"))
                        {
                            this.net_type_tcp = Comm.Net_Type.TCP;
                            configProtocolType = Comm.Net_Type.TCP;
                        }
                        else if (line.Replace("Type:", "").Equals("UDP"))
                        {
                            this.net_type_udp = Comm.Net_Type.UDP;
                            configProtocolType = Comm.Net_Type.UDP;
                        }
                    }
                    else if (line.StartsWith("Port"))
                    {
                        if (configProtocolType == Comm.Net_Type.TCP)
                        {
                            // A blank or non-numeric value is read as 0, so the text box will show
                            // "0" rather than staying empty. The UDP branch below follows the same
                            // rules.
                            int.TryParse(line.Replace("Port:", ""), out net_port_tcp);
                            port_tcp = net_port_tcp.ToString();
                        }
                        else if (configProtocolType == Comm.Net_Type.UDP)
                        {
                            int.TryParse(line.Replace("Port:", ""), out net_port_udp);
                            port_udp = net_port_udp.ToString();
                        }
                    }
                }

                sr.Close();
            }

            // With no config file both strings are still empty, so both port boxes start blank and
            // a Start click will ask for a port.
            this.TB_TCP_PORT.Text = port_tcp;
            this.TB_UDP_PORT.Text = port_udp;

            // The algorithm list is guarded against being empty, while the key-type list is
            // assumed to contain at least one item.
            if (CB_DATA_ENCRYPTION_ALGORITHM.Items.Count > 0)
            {
                this.CB_DATA_ENCRYPTION_ALGORITHM.SelectedIndex = 0;
            }
            this.CB_DATA_ENCRYPTION_KEY_TYPE.SelectedIndex = 0;

            //tcpTimer 设置计时时间
            var tcpTimerInterval = 1 * 1000;
            //tcpTimer 声明计时器实例
            tcpTimer = new System.Timers.Timer(tcpTimerInterval);
            // The timer is only created here; BTN_START_TCP_Click starts it and the Stop branch
            // stops it. Elapsed events of System.Timers.Timer are raised on a thread-pool thread,
            // not the UI thread.
            tcpTimer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)；
            tcpTimer.Elapsed += TcpTimer_Tick;//到达时间的时候执行事件；

            //udpTimer 设置计时时间
            var udpTimerInterval = 1 * 1000;
            //udpTimer 声明计时器实例
            udpTimer = new System.Timers.Timer(udpTimerInterval);
            // Same setup as the TCP timer, with UdpTimer_Tick running once per second while the
            // UDP server is up.
            udpTimer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)；
            udpTimer.Elapsed += UdpTimer_Tick;//到达时间的时候执行事件；

            //加载数据转发配置列表
            SharedClass.Helpers.ForwardConfigHelper.InitClient(null, string.Empty);

            // "0" selects Baidu and "1" selects OpenStreetMap, the same codes that the radio
            // handlers write to the ini file; any other value leaves both unchecked, and then no
            // map is drawn below.
            if (Shared_StaticParams.platform_maptype == "0")
            {
                RB_BAIDU.Checked = true;
            }
            else if (Shared_StaticParams.platform_maptype == "1")
            {
                RB_OPENSTREETMAP.Checked = true;
            }

            #region 多设备分屏

            // Only perform initialization once
            if (!Cef.IsInitialized)
            {
                // CefSharp allows Cef.Initialize only once per process, which is why it sits
                // behind the IsInitialized check; the settings therefore apply only the first time
                // this runs.
                string ApplicationDir = Application.StartupPath;
                var settings = new CefSettings();

                // By default CefSharp will use an in-memory cache, you need to specify a Cache folder to persist data
                settings.CachePath = ApplicationDir + "\\Cache";

                settings.PersistSessionCookies = true;

                settings.LogSeverity = LogSeverity.Disable;           //正式版 设置为Disable，屏蔽警告错误信息
                settings.Locale = "zh-CN";

                settings.CefCommandLineArgs.Add("disable-gpu", "1");                //取消硬件加速

                settings.CefCommandLineArgs.Add("--ignore-urlfetcher-cert-requests", "1");

                // Initialize cef with the provided settings
                Cef.Initialize(settings, performDependencyCheck: false, browserProcessHandler: null);
            }

            // Draws the initial map for whichever radio button the stored map type checked above.
            if (RB_OPENSTREETMAP.Checked)
            {
                SettingMapDisplay(Comm.MapType.OpenStreetMap);
            }
            else if (RB_BAIDU.Checked)
            {
                SettingMapDisplay(Comm.MapType.Baidu);
            }
            #endregion

            #region 设置界面
            // Wiring is wrapped so that a failure here is written to the error log under
            // "Platform" and BindSort below still runs.
            try
            {
                PAN_SETTINGS_LINE_LEFT1.Paint += PAN_SEPARATED_TOP_BOTTOM_LINE_Paint;
                PAN_SETTINGS_LINE_LEFT2.Paint += PAN_SEPARATED_TOP_BOTTOM_LINE_Paint;
                PAN_SETTINGS_LINE_RIGHT1.Paint += PAN_SEPARATED_TOP_BOTTOM_LINE_Paint;
                PAN_SETTINGS_LINE_RIGHT2.Paint += PAN_SEPARATED_TOP_BOTTOM_LINE_Paint;
                BTN_SETTINGS.Click += BTN_SETTINGS_Click;
                LAB_SETTINGS_CLOSE.Click += LAB_SETTINGS_CLOSE_Click;
                BTN_KML_FILE.Click += BTN_KML_FILE_Click;
                BTN_SOURCE_FILE.Click += BTN_SOURCE_FILE_Click;
                BTN_GENERATE.Click += BTN_GENERATE_Click;
                CB_TRACKING_TRACK.TextChanged += CB_TRACKING_TRACK_TextChanged;
                CHECK_REAL_TIME_TRACK.CheckedChanged += CHECK_REAL_TIME_TRACK_CheckedChanged;
                CHECK_SHOW_KML_TRACK.CheckedChanged += CHECK_SHOW_KML_TRACK_CheckedChanged;
                CHECK_StartDate.CheckedChanged += CHECK_StartDate_CheckedChanged;
                LAB_StartDate.Click += LAB_StartDate_CheckedChanged;
                CHECK_EndDate.CheckedChanged += CHECK_EndDate_CheckedChanged;
                LAB_EndDate.Click += LAB_EndDate_CheckedChanged;
                RB_OPENSTREETMAP.CheckedChanged += RB_OPENSTREETMAP_CheckedChanged;
                RB_BAIDU.CheckedChanged += RB_BAIDU_CheckedChanged;

                // This is set after the TextChanged handler is attached, so that handler can run
                // for the initial tracking selection.
                CB_TRACKING_TRACK.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            #endregion

            BindSort();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click anywhere on the form surface toggles the window size through
        /// SetWindowsMaxMin; single clicks do nothing here.
        /// </summary>
        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 2)
            {
                SetWindowsMaxMin();
            }
        }

        /// <summary>
        /// Saves settings in the same "Type:" / "Port:" line format that MainForm_Load parses.
        /// FileMode.Create truncates the file first, so a blank port box drops that transport from
        /// the file. Example: TCP "8080" and UDP blank write only "Type:TCP" and "Port:8080", and
        /// the next load leaves the UDP box empty. Port text is written as typed, so non-numeric
        /// text reloads as 0.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(config_path, System.IO.FileMode.Create));

                string pp_tcp = TB_TCP_PORT.Text.Trim();
                string pp_udp = TB_UDP_PORT.Text.Trim();

                if (!string.IsNullOrWhiteSpace(pp_tcp))
                {
                    sw.WriteLine("Type:TCP");
                    sw.WriteLine("Port:" + pp_tcp);
                }
                if (!string.IsNullOrWhiteSpace(pp_udp))
                {
                    sw.WriteLine("Type:UDP");
                    sw.WriteLine("Port:" + pp_udp);
                }

                sw.Close();

                // Removes the "MAP" cache folder on every close, so map tiles are not kept between
                // runs.
                TxtCache.deleteCacheFolder("MAP");
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }

            #region 程序关闭前保存日志
            // Kept in its own try so the device views still save their logs even when writing the
            // config file failed.
            try
            {
                foreach (MainUC uc in dic_button_uc_tcp.Values)
                {
                    uc.Closing_Save_Log();
                }

                foreach (MainUC uc in dic_button_uc_udp.Values)
                {
                    uc.Closing_Save_Log();
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            #endregion

            // Ends the whole process with exit code 0, including the background report and import
            // threads, so nothing after this handler runs.
            Environment.Exit(0);//程序关闭
        }

        /// <summary>
        /// Copies the selected algorithm into Shared_StaticParams; the "No Encryption" entry is
        /// stored there as an empty string, while the local field keeps the entry's text.
        /// </summary>
        private void CB_DATA_ENCRYPTION_ALGORITHM_TextChanged(object sender, EventArgs e)
        {
            dataEncryptionAlgorithm = this.CB_DATA_ENCRYPTION_ALGORITHM.SelectedItem.ToString();
            if (dataEncryptionAlgorithm == "No Encryption")
            {
                Shared_StaticParams.platform_DataEncryptionAlgorithm = string.Empty;
            }
            else
            {
                Shared_StaticParams.platform_DataEncryptionAlgorithm = dataEncryptionAlgorithm;
            }
        }

        /// <summary>
        /// Mirrors the selected key type into Shared_StaticParams without any mapping.
        /// </summary>
        private void CB_DATA_ENCRYPTION_KEY_TYPE_TextChanged(object sender, EventArgs e)
        {
            dataEncryptionKeyType = this.CB_DATA_ENCRYPTION_KEY_TYPE.SelectedItem.ToString();
            Shared_StaticParams.platform_DataEncryptionKeyType = dataEncryptionKeyType;
        }

        /// <summary>
        /// Every keystroke replaces the shared key with the box's full current text.
        /// </summary>
        private void TB_DATA_ENCRYPTION_KEY_TextChanged(object sender, EventArgs e)
        {
            dataEncryptionKey = this.TB_DATA_ENCRYPTION_KEY.Text;
            Shared_StaticParams.platform_DataEncryptionKey = dataEncryptionKey;
        }

        /// <summary>
        /// MQTT mode runs only on the TCP side, so the UDP port and button plus the heartbeat and
        /// auto-acknowledge boxes are disabled while MQTT is ticked and enabled again when it is
        /// unticked.
        /// </summary>
        private void CHECK_MQTT_CheckedChanged(object sender, EventArgs e)
        {
            if (CHECK_MQTT.Checked)
            {
                this.TB_UDP_PORT.Enabled = false;
                this.BTN_START_UDP.Enabled = false;
                this.CHECK_SHBD.Enabled = false;
                this.CHECK_SACK_TCP.Enabled = false;
                this.CHECK_SACK_UDP.Enabled = false;
            }
            else
            {
                this.TB_UDP_PORT.Enabled = true;
                this.BTN_START_UDP.Enabled = true;
                this.CHECK_SHBD.Enabled = true;
                this.CHECK_SACK_TCP.Enabled = true;
                this.CHECK_SACK_UDP.Enabled = true;
            }
        }

        /// <summary>
        /// These checkbox handlers only copy the checked state into fields that the start code and
        /// the report handlers read.
        /// </summary>
        private void CHECK_IPv6_CheckedChanged(object sender, EventArgs e)
        {
            IPv6 = CHECK_IPv6.Checked;
        }

        private void CHECK_SHBD_CheckedChanged(object sender, EventArgs e)
        {
            auto_hbd = CHECK_SHBD.Checked;
        }

        private void CHECK_SACK_TCP_CheckedChanged(object sender, EventArgs e)
        {
            auto_sack_tcp = CHECK_SACK_TCP.Checked;
        }

        private void CHECK_SACK_UDP_CheckedChanged(object sender, EventArgs e)
        {
            auto_sack_udp = CHECK_SACK_UDP.Checked;
        }

        private void CHECK_LOCK_CheckedChanged(object sender, EventArgs e)
        {
            auto_lock = CHECK_LOCK.Checked;
        }

        /// <summary>
        /// Runs only for the button that became checked, because unchecking the other radio button
        /// also raises its CheckedChanged event; it records the map type, redraws the map and
        /// stores "1" in the ini file.
        /// </summary>
        private void RB_OPENSTREETMAP_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_OPENSTREETMAP.Checked)
            {
                CurrentMapType = Comm.MapType.OpenStreetMap;
                SettingMapDisplay(Comm.MapType.OpenStreetMap);
                SharedPublicHelper.Shared_WriteValue_MapType(ini, "1"); //地图类型：0 百度，1 OpenStreet
            }
        }

        /// <summary>
        /// Baidu counterpart of the OpenStreetMap handler, storing "0" in the ini file.
        /// </summary>
        private void RB_BAIDU_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_BAIDU.Checked)
            {
                CurrentMapType = Comm.MapType.Baidu;
                SettingMapDisplay(Comm.MapType.Baidu);
                SharedPublicHelper.Shared_WriteValue_MapType(ini, "0"); //地图类型：0 百度，1 OpenStreet
            }
        }

        /// <summary>
        /// Can be called from worker threads: when InvokeRequired is true it re-enters itself on
        /// the UI thread through Invoke, which blocks the caller until the UI thread has run it; on
        /// the UI thread it sets both the checkbox and auto_lock to the same value.
        /// </summary>
        public void setCheckLock(bool check)
        {
            if (this.CHECK_LOCK.InvokeRequired)
            {
                DelegateSetCheckLock evnet = setCheckLock;
                this.CHECK_LOCK.Invoke(evnet, new object[] { check });
            }
            else
            {
                auto_lock = this.CHECK_LOCK.Checked = check;
            }
        }

        /// <summary>
        /// Toggles the map pane: expanded width is 1050 + 600 = 1650 pixels with Panel2 visible,
        /// folded width is 1050 with Panel2 collapsed, and the label shows "-" or "+" for the
        /// action the next click will take.
        /// </summary>
        private void PAN_FOLD_Click(object sender, EventArgs e)
        {
            if (is_hide_map)
            {
                this.Width = 1050 + 600;//还原窗体初始大小
                this.LAB_FOLD.Text = "-";
                is_hide_map = false;
                this.SC_MAIN.Panel2Collapsed = false;
            }
            else
            {
                this.Width = 1050;//缩小窗体宽度
                this.LAB_FOLD.Text = "+";
                is_hide_map = true;
                this.SC_MAIN.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Opens the settings dialog modally with empty strings and false as its arguments.
        /// </summary>
        private void BTN_Setting_Click(object sender, EventArgs e)
        {
            frmSetting frmSetting = new frmSetting("", "", false);
            frmSetting.ShowDialog();
        }

        private void BTN_ReportForwarding_Click(object sender, EventArgs e)
        {
            frmForwardConfig frmReportForwardingConfig = new frmForwardConfig();
            frmReportForwardingConfig.ShowDialog();
        }

        private void BTN_START_TCP_Click(object sender, EventArgs e)
        {
			#region Start
			// The button text is the start/stop state: "Start TCP" means stopped, and the text
			// becomes "Stop TCP" only after a successful start, so a failed start leaves the next
			// click trying to start again.
			if (BTN_START_TCP.Text.Contains("Start"))
            {
                if (string.IsNullOrEmpty(this.TB_TCP_PORT.Text.Trim()))
                {
                    MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Please fill the network port first");
                    frm.ShowDialog();
                    return;
                }
                else if (!int.TryParse(this.TB_TCP_PORT.Text.Trim(), out int port))
                {
                    MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Please fill a valid network port");
                    frm.ShowDialog();
                    return;
                }
                else
                {
                    net_type_tcp = Comm.Net_Type.TCP;
                    net_port_tcp = port;

                    CurrentPortNumberTcp = TB_TCP_PORT.Text.Trim();
                    CurrentIsSSL = CHECK_SSL.Checked;

                    // MQTT path: auto-acknowledge is unticked, the encryption controls are locked
                    // because the MQTT broker does not use them, and MqttServer runs on a
                    // background thread instead of a SuperSocket server.
                    if (CHECK_MQTT.Checked)
                    {
                        CHECK_SACK_TCP.Checked = false;
                        CHECK_SACK_UDP.Checked = false;

                        //MQTT禁用数据加密
                        CB_DATA_ENCRYPTION_ALGORITHM.Enabled = false;
                        CB_DATA_ENCRYPTION_KEY_TYPE.Enabled = false;
                        TB_DATA_ENCRYPTION_KEY.Enabled = false;

                        CurrentIsMqtt = true;

                        // The thread starts one task and blocks in WaitAny until it finishes; the
                        // task holds threadLock_mqtt_tcp for as long as MqttServer runs, so any
                        // other code locking the same object waits until then.
                        report_thread_tcp = new Thread(() =>
                        {
                            Task[] tasks = new Task[]
                            {
                                Task.Factory.StartNew(() =>
                                {
                                    lock (threadLock_mqtt_tcp)
                                    {
                                        MqttServer();
                                    }
                                })
                            };
                            Task.WaitAny(tasks); //等待任务结束
                        });
                        report_thread_tcp.IsBackground = true;
                        report_thread_tcp.Name = "ReportThread_MQTT";
                        report_thread_tcp.Start();
                    }
                    else
                    {
                        CurrentIsMqtt = false;

                        // Plain TCP path: both auto-acknowledge boxes are ticked before the server
                        // is built.
                        CHECK_SACK_TCP.Checked = true;
                        CHECK_SACK_UDP.Checked = true;

                        // Event handlers are attached before Setup and Start so that no request,
                        // connection or close raised by the new server is missed.
                        report_server_tcp = new MyServer();
                        report_server_tcp.NewRequestReceived += new RequestHandler<MySession, MyRequestInfo>(report_server_tcp_NewRequestReceived);
                        report_server_tcp.NewSessionConnected += new SessionHandler<MySession>(report_server_tcp_NewSessionConnected);
                        report_server_tcp.SessionClosed += new SessionHandler<MySession, CloseReason>(report_server_tcp_SessionClosed);

                        SuperSocket.SocketBase.Config.ServerConfig ssc = new SuperSocket.SocketBase.Config.ServerConfig();

                        // Allows up to 4096 connections with a 40960-byte receive buffer;
                        // MaxRequestLength of int.MaxValue removes the request size cap.
                        ssc = new SuperSocket.SocketBase.Config.ServerConfig()
                        {
                            Mode = SuperSocket.SocketBase.SocketMode.Tcp,
                            Port = net_port_tcp,
                            MaxConnectionNumber = 4096,
                            MaxRequestLength = int.MaxValue,
                            ReceiveBufferSize = 40960
                        };

                        // "IPv6Any" makes the server listen on every IPv6 address; a null Ip is
                        // left for SuperSocket to fill with its default.
                        if (IPv6)
                        {
                            ssc.Ip = "IPv6Any";
                        }
                        else
                        {
                            ssc.Ip = null;
                        }

                        // On a setup or start failure the handler shows a message and returns
                        // before the counters, timer and button text change, so the UI still reads
                        // as stopped.
                        if (!report_server_tcp.Setup(ssc, null, null, null, null, null))
                        {
                            MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Failed to setup the server");
                            frm.ShowDialog();
                            this.Activate();
                            return;
                        }

                        if (!report_server_tcp.Start())
                        {
                            MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Failed to start the server");
                            frm.ShowDialog();
                            this.Activate();
                            return;
                        }

                        // Same thread-and-task pattern as the MQTT path, running report_fun_tcp
                        // while holding threadLock_tcp.
                        report_thread_tcp = new Thread(() =>
                        {
                            Task[] tasks = new Task[]
                            {
                                Task.Factory.StartNew(() =>
                                {
                                    lock (threadLock_tcp)
                                    {
                                        report_fun_tcp();
                                    }
                                })
                            };
                            Task.WaitAny(tasks); //等待任务结束
                        });
                        report_thread_tcp.IsBackground = true;
                        report_thread_tcp.Name = "ReportThread_TCP";
                        report_thread_tcp.Start();
                    }

                    // Each counter below is raised here and lowered by the Stop branch, and the
                    // matching Update call runs right after each change so it sees the new count.
                    // Example: with TCP and UDP both started, isConnected is 2; stopping TCP
                    // leaves it at 1.
                    BTN_START_TCP.Text = "Stop TCP";
                    this.TB_TCP_PORT.Enabled = false;

                    isEnabledMQTT++; UpdateEnabledMQTT();
                    isEnabledSSL++; UpdateEnabledSSL();
                    isEnabledSHBD++; isEnabledSACK_TCP++; UpdateEnabledSHBD(); UpdateEnabledSACK_TCP();
                    isEnabledIPv6++; UpdateEnabledIPv6();
                    currentViewCount++; CurrentView(false);
                    isConnected++; ShowConnectionStatus();

                    // The start time and a zeroed tcpTimeCount give TcpTimer_Tick a fresh starting
                    // point for this run.
                    this.startTcp = DateTime.Now;
                    tcpTimer.Start();
                    tcpTimeCount = 0;

                    // Publishes the running port and start time for other code that reads
                    // Shared_StaticParams.
                    Shared_StaticParams.platform_tcp_port = net_port_tcp.ToString();
                    Shared_StaticParams.platform_tcp_start_time = DateTime.Now;
                }
            }
            #endregion

            #region Stop
            else
            {
                // The branch is chosen from the MQTT box's state at the time of stopping; the MQTT
                // side disconnects every client, clears retained messages and stops the broker
                // before dropping the reference.
                if (CHECK_MQTT.Checked)
                {
                    if (_mqttServer != null)
                    {
                        #region 关闭mqtt服务
                        //全断开
                        foreach (var session in _mqttServer.GetClientStatusAsync().Result)
                        {
                            session.DisconnectAsync();
                        }
                        //全清空
                        _mqttServer.ClearRetainedApplicationMessagesAsync();
                        //mqtt服务关闭
                        _mqttServer.StopAsync();
                        _mqttServer = null;
                        #endregion
                    }
                    report_thread_tcp.Abort();
                }
                else
                {
                    // Stop is called before Dispose, and any exception from Dispose is ignored so
                    // that the rest of the stop sequence still runs.
                    report_server_tcp.Stop();
                    try
                    {
                        report_server_tcp.Dispose();//销毁服务器
                    }
                    catch (Exception) { }
                    report_thread_tcp.Abort();
                }

                #region common
                // Shared stop steps for both paths: the encryption controls are unlocked again,
                // the port is cleared, the button returns to "Start TCP" and the counters raised
                // at start are lowered.
                CurrentIsMqtt = false;

                //设备启用数据加密
                CB_DATA_ENCRYPTION_ALGORITHM.Enabled = true;
                CB_DATA_ENCRYPTION_KEY_TYPE.Enabled = true;
                TB_DATA_ENCRYPTION_KEY.Enabled = true;

                CurrentPortNumberTcp = "";
                BTN_START_TCP.Text = "Start TCP";
                TB_TCP_PORT.Enabled = true;

                isEnabledMQTT--; UpdateEnabledMQTT();
                isEnabledSSL--; UpdateEnabledSSL();
                isEnabledSHBD--; isEnabledSACK_TCP--; UpdateEnabledSHBD(); UpdateEnabledSACK_TCP();
                isEnabledIPv6--; UpdateEnabledIPv6();
                currentViewCount--; CurrentView(false);
                isConnected--; ShowConnectionStatus();

                tcpTimer.Stop();
                #endregion

                #region 断开tcp连接，保存日志
                // Saves the log of each TCP device view after the server has been stopped.
                foreach (MainUC uc in dic_button_uc_tcp.Values)
                {
                    uc.Closing_Save_Log();
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// UDP counterpart of BTN_START_TCP_Click, with no MQTT path and the same rule that the
        /// button text holds the start/stop state.
        /// </summary>
        private void BTN_START_UDP_Click(object sender, EventArgs e)
        {
            #region Start
            if (BTN_START_UDP.Text.Contains("Start"))
            {
                // With an empty or non-numeric port only the message is shown. Starting is all in
                // the last else branch, so the counters and button text stay unchanged.
                if (string.IsNullOrEmpty(this.TB_UDP_PORT.Text.Trim()))
                {
                    MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Please fill the network port first");
                    frm.ShowDialog();
                }
                else if (!int.TryParse(this.TB_UDP_PORT.Text.Trim(), out int port))
                {
                    MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Please fill a valid network port");
                    frm.ShowDialog();
                }
                else
                {
                    // Only the UDP auto-acknowledge box is ticked here; the TCP one is left as it
                    // is.
                    CHECK_SACK_UDP.Checked = true;

                    net_type_udp = Comm.Net_Type.UDP;
                    net_port_udp = port;

                    CurrentPortNumberUdp = TB_UDP_PORT.Text.Trim();

                    report_server_udp = new MyServer();
                    report_server_udp.NewRequestReceived += new RequestHandler<MySession, MyRequestInfo>(report_server_udp_NewRequestReceived);
                    report_server_udp.NewSessionConnected += new SessionHandler<MySession>(report_server_udp_NewSessionConnected);
                    report_server_udp.SessionClosed += new SessionHandler<MySession, CloseReason>(report_server_udp_SessionClosed);

                    // Allows up to 2000 sessions with command logging, idle-session clearing using
                    // the interval and timeout given here, a sending queue of 10000 and a
                    // 40960-byte receive buffer.
                    var ssc = new SuperSocket.SocketBase.Config.ServerConfig
                    {
                        Mode = SuperSocket.SocketBase.SocketMode.Udp,
                        Port = net_port_udp,
                        LogCommand = true,
                        MaxConnectionNumber = 2000,
                        MaxRequestLength = int.MaxValue,
                        Name = "Udp Test Socket Server",
                        ClearIdleSession = true,
                        ClearIdleSessionInterval = 3000,
                        IdleSessionTimeOut = 60000,
                        SendingQueueSize = 10000,
                        ReceiveBufferSize = 40960
                    };

                    // As on the TCP side, a failed setup or start returns before any counter or
                    // the button text changes.
                    if (!report_server_udp.Setup(ssc, null, null, null, null, null))
                    {
                        MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Failed to setup the server");
                        frm.ShowDialog();
                        this.Activate();
                        return;
                    }

                    if (!report_server_udp.Start())
                    {
                        MyMessageBox frm = new MyMessageBox(this, OperationType.Fail, "Failed to start the server");
                        frm.ShowDialog();
                        this.Activate();
                        return;
                    }

                    // Runs report_fun_udp on a named background thread while holding
                    // threadLock_udp, mirroring the TCP report thread.
                    report_thread_udp = new Thread(() =>
                    {
                        Task[] tasks = new Task[]
                        {
                            Task.Factory.StartNew(() =>
                            {
                                lock (threadLock_udp)
                                {
                                    report_fun_udp();
                                }
                            })
                        };
                        Task.WaitAny(tasks); //等待任务结束
                    });
                    report_thread_udp.IsBackground = true;
                    report_thread_udp.Name = "ReportThread_UDP";
                    report_thread_udp.Start();

                    BTN_START_UDP.Text = "Stop UDP";
                    this.TB_UDP_PORT.Enabled = false;

                    // These counters are the same ones the TCP start raises, so controls shared by
                    // both transports follow how many servers are running.
                    isEnabledMQTT++; UpdateEnabledMQTT();
                    isEnabledSSL++; UpdateEnabledSSL();
                    // This is the UDP counterpart of the TCP counter block. isEnabledSACK_UDP
                    // pairs with UpdateEnabledSACK_UPD.
                    isEnabledSHBD++; isEnabledSACK_UDP++; UpdateEnabledSHBD(); UpdateEnabledSACK_UPD();
                    isEnabledIPv6++; UpdateEnabledIPv6();
                    currentViewCount++; CurrentView(false);
                    isConnected++; ShowConnectionStatus();

                    // The start time and a zeroed udpTimeCount give UdpTimer_Tick a fresh starting
                    // point for this run.
                    this.startUdp = DateTime.Now;
                    udpTimer.Start();
                    udpTimeCount = 0;

                    Shared_StaticParams.platform_udp_port = net_port_udp.ToString();
                    Shared_StaticParams.platform_udp_start_time = DateTime.Now;
                }
            }
            #endregion

            #region Stop
            else
            {
                // Stops and disposes the UDP server, ignoring a Dispose exception, then aborts its
                // report thread.
                report_server_udp.Stop();
                try
                {
                    report_server_udp.Dispose();//销毁服务器
                }
                catch (Exception) { }
                report_thread_udp.Abort();

                #region common
                // Resets the UDP controls and lowers each counter that the start raised, calling
                // its Update method straight after.
                BTN_START_UDP.Text = "Start UDP";
                TB_UDP_PORT.Enabled = true;
                CurrentPortNumberUdp = "";


                isEnabledMQTT--; UpdateEnabledMQTT();
                isEnabledSSL--; UpdateEnabledSSL();
                isEnabledSHBD--; isEnabledSACK_UDP--; UpdateEnabledSHBD(); UpdateEnabledSACK_UPD();
                isEnabledIPv6--; UpdateEnabledIPv6();
                currentViewCount--; CurrentView(false);
                isConnected--; ShowConnectionStatus();

                udpTimer.Stop();
                #endregion

                #region 断开udp连接，保存日志
                // Saves the log of each UDP device view after the UDP server has been stopped.
                foreach (MainUC uc in dic_button_uc_udp.Values)
                {
                    uc.Closing_Save_Log();
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// The import form collects a path, a date range and a decrypt flag; each time it raises
        /// ConfirmEvent those values are passed to import_file.
        /// </summary>
        private void BTN_IMPORT_FILE_Click(object sender, EventArgs e)
        {
            ImportForm frm = new ImportForm();

            frm.ConfirmEvent += new ImportForm.ConfirmEventHandler((path, startDate, endDate, decrypt) =>
            {
                import_file(path, 0, startDate, endDate, decrypt);
            });
            frm.ShowDialog();
        }

        /// <summary>
        /// Quick import of a .json or .txt file without dates or decryption, passed to import with
        /// type 1 on a background thread.
        /// </summary>
        private void BTN_IMPORT_FILE_NOT_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "(*.json;*.txt)|*.json;*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The loading flag and the Loading form are set up before the thread starts;
                    // ShowDialog then blocks this handler on the UI thread until the loading
                    // dialog closes.
                    is_loading = true;
                    frmLoading = new Loading(this);

                    this.import_thread = new Thread(() =>
                    {
                        Task[] tasks = new Task[]
                        {
                            Task.Factory.StartNew(() =>
                            {
                                lock (threadImport)
                                {
                                    import(dialog.FileName, 1, "", "", false);
                                }
                            })
                        };
                        Task.WaitAny(tasks); //等待任务结束
                    });
                    this.import_thread.IsBackground = true;
                    this.import_thread.Name = "Thread_Import";
                    this.import_thread.Start();
                    frmLoading.ShowDialog();
                }
            }
        }

		/// <summary>
		/// A blank path does nothing. Otherwise any earlier import thread is aborted, with its
		/// exceptions ignored, and a new "Thread_Import" thread runs import with type 0 and the
		/// given dates and decrypt flag while holding threadImport.
		/// </summary>
		public void import_file(string fileNames, int import_type = 0, string startDate = "", string endDate = "", bool decrypt = false)
        {
			if (!string.IsNullOrWhiteSpace(fileNames))
			{
				// These are set before the thread starts, and the modal Loading dialog is shown
				// only after Start has been called.
				is_loading = true;
				frmLoading = new Loading(this);

				try
				{
					if (import_thread != null)
					{
						import_thread.Abort();
					}
				}
				catch (Exception)
				{
				}

				this.import_thread = new Thread(() =>
				{
					Task[] tasks = new Task[]
					{
                            Task.Factory.StartNew(() =>
                            {
                                lock (threadImport)
                                {
                                    import(fileNames, 0, startDate, endDate, decrypt);
                                }
                            })
					};
					Task.WaitAny(tasks); //等待任务结束
                });
				this.import_thread.IsBackground = true;
				this.import_thread.Name = "Thread_Import";
				this.import_thread.Start();
				// Blocks this call on the UI thread until the loading dialog is closed.
				frmLoading.ShowDialog();
            }
		}
	}
}
