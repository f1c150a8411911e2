/*
 * Shows one session's traffic in three places: a report tree, a hex pane and an ASCII pane. It
 * also sends text, either over the session or as an MQTT request raised as an event, and buffers
 * log entries that it writes out every five minutes and on close. Received groups enter through
 * Report_Handle, which can be called directly, through Report_Handle_Task on a pool thread, or
 * through Report_Handle_Invoke on the UI thread. Report_Handle files each group in
 * dic_index_report under report_counter and calls BindBody, and sends made through session_send
 * take the same path. BindBody moves to the UI thread, parses the JSON, rebuilds the tree through
 * ReportHelper, replaces both panes and queues an entry in log_list, which the timer thread also
 * reads under a lock.
 */
using Newtonsoft.Json;
using ServerPlatform.ChildForms;
using ServerPlatform.Comm;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace ServerPlatform.Usercontrol
{
    public partial class MainUC_Bottom : UserControl
    {
        /// <summary>
        /// Report_Handle replaces this with each incoming group's session, so later sends go to the
        /// session of the last report shown; the full constructor puts an empty MySession here when
        /// none is given.
        /// </summary>
        private MySession my_session;
        /// <summary>
        /// Report_Handle overwrites this with the group's Unique_ID; BindBody falls back to it as
        /// the IMEI for map updates and log entries.
        /// </summary>
        private string unique_id = string.Empty;
        /// <summary>
        /// These auto flags are copied from the caller on every Report_Handle call, so the most
        /// recent caller's settings win.
        /// </summary>
        private bool auto_hbd;
        private bool auto_sack_tcp;
        private bool auto_sack_udp;
        /// <summary>
        /// When true, BindBody skips drawing the tree and panes and only runs the map operation,
        /// unless the call is marked isview.
        /// </summary>
        private bool auto_lock;
        /// <summary>
        /// 用于索引已上报的消息
        /// </summary>
        private Dictionary<long, Report_Group> dic_index_report = new Dictionary<long, Report_Group>();
        /// <summary>
        /// Next key for dic_index_report, used by received entries and sends alike; Report_Handle
        /// resets it to 0 after clearing everything once it reaches ConstantComm.MAX_ITEM_COUNT.
        /// </summary>
        private long report_counter = 0;
        /// <summary>
        /// Owning view; session_send hands the real transmission to it, and map updates are
        /// forwarded to its mainFormSetMapTrack.
        /// </summary>
        private MainUC mainucform;
        /// <summary>
        /// Entries waiting to be written; BindBody adds to it on the UI thread while
        /// log_timer_Elapsed flushes it on a timer thread, so every access locks on the list
        /// itself.
        /// </summary>
        private List<LogModel> log_list = new List<LogModel>();  //保存的log
        private StringBuilder stringbuilder_log = new StringBuilder();
        /// <summary>
        /// MainUC_Bottom_Load replaces this instance with a new, configured timer before starting
        /// it.
        /// </summary>
        private System.Timers.Timer log_timer = new System.Timers.Timer();

        /// <summary>
        /// Its Elapsed handler, attached in Load, sends list_send entries one after another through
        /// session_send.
        /// </summary>
        private System.Timers.Timer auto_timer = new System.Timers.Timer();
        /// <summary>
        /// btn_Click reads the text to send from this list, indexed by the clicked button's
        /// caption.
        /// </summary>
        private List<TextBox> list_tb = new List<TextBox>();
        private List<CheckBox> list_check = new List<CheckBox>();
        private List<Button> list_btn = new List<Button>();

        /// <summary>
        /// Picks the MQTT path in BTN_SEND_Click and decides whether the topic/QoS row is shown.
        /// </summary>
        private bool CurrentIsMqtt = false;
        /// <summary>
        /// Written as Port into every log entry this control creates.
        /// </summary>
        private string CurrentPortNumber = string.Empty;
        /// <summary>
        /// Together with TrackingData, gates whether parsed map info is forwarded to the owning
        /// view; Report_Handle overwrites both.
        /// </summary>
        private bool RealTimeTrackMap = false;
        private string TrackingData = string.Empty;
        /// <summary>
        /// Set from the UI on each Send click; cleared, with QoS 0, on the non-MQTT path.
        /// </summary>
        private String CurrentTopic = "";
        private Int32 CurrentQualityOfServiceLevel = 0;

        //CommandWindow
        private CommandWindow commandwindow_form;
        //MessageDetail
        private MessageDetail MessageDetail_form;




        /// <summary>
        /// Parameterless constructor: it only wires paint and click handlers, with no session,
        /// owner, tree mouse handlers or default QoS selection.
        /// </summary>
        public MainUC_Bottom()
        {
            InitializeComponent();
            this.TREE_REPORT.ExpandAll();
            // Paint handlers come from the shared PublicHelpers class; panel7 gets two, so both
            // run, in order, on each repaint.
            this.panel6.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_TOP_LINE_Paint;
            this.PAN_ASCII.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_LEFT_RIGHT_LINE_Paint;
            this.panel7.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_TOP_LINE_Paint;
            this.panel7.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_LEFT_LINE_Paint;
            this.panel2.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_RIGHT_LINE_Paint;
            this.panel5.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_LEFT_LINE_Paint;

            this.BTN_SEND.Click += BTN_SEND_Click;
            this.BTN_CMD.Click += BTN_CMD_Click;
        }

        /// <summary>
        /// Full constructor used with a live session; the optional arguments default to a plain
        /// TCP/UDP view with map tracking off.
        /// </summary>
        public MainUC_Bottom(MySession session, string uniqueid, MainUC mainuc, string port = "", bool currentIsMqtt = false, bool real_time_track_map = false, string trackingData = "")
        {
            InitializeComponent();
            // Replacing a null session keeps my_session non-null until the first Report_Handle
            // call swaps it.
            if (session == null)
            {
                session = new MySession();
            }
            this.my_session = session;
            this.unique_id = uniqueid;
            this.mainucform = mainuc;
            this.CurrentPortNumber = port;
            this.CurrentIsMqtt = currentIsMqtt;
            this.RealTimeTrackMap = real_time_track_map;
            this.TrackingData = trackingData;

            this.TREE_REPORT.ExpandAll();

            this.PAN_REPORT.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_TOP_BOTTOM_LINE_Paint;
            this.PAN_TOP1.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_TOP_LINE_Paint;
            this.PAN_TOP2.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_BOTTOM_LINE_Paint;



            this.panel6.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_TOP_LINE_Paint;
            this.panel7.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_TOP_LINE_Paint;
            this.panel7.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_LEFT_LINE_Paint;
            this.panel2.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_RIGHT_LINE_Paint;



            this.panel5.Paint += ServerPlatform.Comm.PublicHelpers.PAN_SEPARATED_LEFT_LINE_Paint;

            this.BTN_SEND.Click += BTN_SEND_Click;
            this.BTN_CMD.Click += BTN_CMD_Click;

            // DoubleClick carries no coordinates, so MouseDown records the point in pi for
            // TREE_REPORT_DoubleClick to use.
            TREE_REPORT.MouseDown += TREE_REPORT_MouseDown;
            TREE_REPORT.DoubleClick += TREE_REPORT_DoubleClick;

            // Index 1 selects the item "1", which makes QoS 1 the default and gives BTN_SEND_Click
            // a non-null SelectedItem to parse.
            CB_QUALITYOFSERVICELEVEL.SelectedIndex = 1;

            // The topic label, box and QoS combo are shown only for MQTT sessions; hiding
            // PAN_TOPIC lets panel13's send box fill its width.
            if (this.CurrentIsMqtt)
            {
                this.label7.Visible = true;
                this.TB_TOPIC.Visible = true;
                this.CB_QUALITYOFSERVICELEVEL.Visible = true;
                this.PAN_TOPIC.Visible = true;
            }
            else
            {
                this.label7.Visible = false;
                this.TB_TOPIC.Visible = false;
                this.CB_QUALITYOFSERVICELEVEL.Visible = false;
                this.PAN_TOPIC.Visible = false;
            }

        }



        /// <summary>
        /// Hides the text boxes attached to the collapsed node's children.
        /// </summary>
        private void TREE_REPORT_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            this.TreeReportChangeTextBoxVisible(e.Node, false);
        }

        /// <summary>
        /// Shows the children's text boxes again and moves them to the children's current
        /// positions.
        /// </summary>
        private void TREE_REPORT_AfterExpand(object sender, TreeViewEventArgs e)
        {
            this.TreeReportChangeTextBoxVisible(e.Node, true);
        }



        /// <summary>
        /// Only direct children are visited, and each child's Tag must be null or a TextBox,
        /// because any other type makes the cast throw; the box is placed at the node's Bounds
        /// location so it lies over the node label.
        /// </summary>
        private void TreeReportChangeTextBoxVisible(TreeNode parentNode, bool visible)
        {
            foreach (TreeNode item in parentNode.Nodes)
            {
                TextBox tb = (TextBox)item.Tag;
                if (tb != null)
                {
                    tb.Location = item.Bounds.Location;
                    tb.Visible = visible;
                }
            }
        }

        /// <summary>
        /// tb 与 TreeNode 绑定的事件
        /// </summary>

        private void TREE_REPORT_TB_TextChanged(object sender, EventArgs e)
        {
            // Two-way pairing: the node's Tag holds the TextBox and the TextBox's Tag holds the
            // node, so typing in the box rewrites the node text.
            TextBox tb = (TextBox)sender;
            TreeNode node = (TreeNode)tb.Tag;
            node.Text = tb.Text;
        }

        private void TREE_REPORT_MouseDown(object sender, MouseEventArgs e)
        {
            // Client coordinates of the tree are stored, which is the space that GetNodeAt
            // expects.
            pi = new Point(e.X, e.Y);
        }

        private void TREE_REPORT_DoubleClick(object sender, EventArgs e)
        {//获得坐标点上的TreeviewNode。
            // GetNodeAt matches the whole row, so the X check also requires the press to fall on
            // the node's label; for example, with Bounds spanning X 40 to 120, a double-click at X
            // 20 opens nothing.
            var point = TREE_REPORT.GetNodeAt(pi);
            if (point != null && pi.X >= point.Bounds.Left && pi.X <= point.Bounds.Right)
            {
                // At most one detail window exists; an open one is refilled and focused, and
                // FormClosed clears the field so the next double-click creates a new window.
                if (MessageDetail_form != null)
                {
                    MessageDetail_form.setMessage(point.Text);
                    MessageDetail_form.Focus();
                }
                else
                {
                    this.MessageDetail_form = new MessageDetail(point.Text);
                    this.MessageDetail_form.FormClosed += delegate (object sender1, FormClosedEventArgs e1) { this.MessageDetail_form = null; };
                    this.MessageDetail_form.Show();
                }
            }
        }

        /// <summary>
        /// Label is null when the user leaves an edit unchanged; any real new label is rejected, so
        /// node text can't be edited in place.
        /// </summary>
        private void TREE_REPORT_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                e.CancelEdit = true;//不允许编辑
            }
        }

        /// <summary>
        /// Load is hooked up in InitializeComponent, so the log timer only runs after the control
        /// has loaded.
        /// </summary>
        private void MainUC_Bottom_Load(object sender, EventArgs e)
        {
            auto_timer.Elapsed += new System.Timers.ElapsedEventHandler(this.auto_timer_Elapsed);

            log_timer = new System.Timers.Timer();//实例化Timer类
            // 300000 ms is five minutes, and AutoReset makes the flush repeat instead of running
            // once.
            log_timer.Interval = 300000;//每五分钟记录一次
            log_timer.AutoReset = true;//是否循环执行
            log_timer.Elapsed += new System.Timers.ElapsedEventHandler(this.log_timer_Elapsed);
            log_timer.Start();
        }

        private void MainUC_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the typed text: MQTT sends need a non-empty topic and go out through the
        /// delegateSendMqtt event, while other sessions go through session_send with logging on.
        /// </summary>
        private void BTN_SEND_Click(object sender, EventArgs e)
        {
            String readyDataToSend = TB_SEND.Text;

            if (CurrentIsMqtt)
            {
                CurrentTopic = this.TB_TOPIC.Text;
                // The combo only holds "0", "1" and "2", so the parse yields 0 to 2; an empty
                // topic ends the click before anything is sent.
                CurrentQualityOfServiceLevel = Int32.Parse(CB_QUALITYOFSERVICELEVEL.SelectedItem.ToString());
                if (String.IsNullOrEmpty(CurrentTopic) == true)
                {
                    return;
                }
            }
            else
            {
                CurrentTopic = String.Empty;
                CurrentQualityOfServiceLevel = 0;
            }

            // Empty text sends nothing, although the topic and QoS fields above have already been
            // updated.
            if (!string.IsNullOrEmpty(readyDataToSend))
            {
                if (CurrentIsMqtt)
                {

                    //本地写Log
                    try
                    {
                        // MQTT sends are written right away as a single-entry list instead of
                        // waiting in log_list; the byte count uses Encoding.Default, so multibyte
                        // characters count for more than their string length.
                        var MqttSendLogList = new List<LogModel>();
                        LogModel log = new LogModel();
                        log.Info = new LogInfoModel();
                        log.Logs = new List<LogsInfoModel>();
                        log.Info.IMEI = unique_id;
                        log.Info.Port = CurrentPortNumber;
                        LogsInfoModel log_sub = new LogsInfoModel();
                        log_sub.Tag = String.Format("***(MQTT)Send   Bytes:{0}   [{1}]   [{2}]***",
                            Encoding.Default.GetBytes(readyDataToSend).Length, DateTime.Now.ToString(), String.Empty);
                        log_sub.Raw = readyDataToSend;
                        log.Logs.Add(log_sub);
                        MqttSendLogList.Add(log);



                        LogHelper.SaveLogJson(MqttSendLogList);
                        LogHelper.SaveLogJsonAppend(MqttSendLogList);
                        LogHelper.SaveLogExcelAppend(MqttSendLogList);

                        MqttSendLogList.Clear();
                    }
                    catch (Exception ex)
                    {
                        // A logging failure is recorded but doesn't stop the send on the next
                        // line.
                        PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                    }

                    send_mqtt_event(CurrentTopic, CurrentQualityOfServiceLevel, readyDataToSend);
                }
                else
                {
                    // issavelog true is passed on to the owning view's session_send.
                    session_send(readyDataToSend, true);
                }
            }
        }

        /// <summary>
        /// Raised by send_mqtt_event; CommandWindow's MQTT requests are chained into it in
        /// BTN_CMD_Click.
        /// </summary>
        public event DelegateSendMqtt delegateSendMqtt;



        /// <summary>
        /// With no subscriber the request is dropped silently.
        /// </summary>
        public void send_mqtt_event(string topic, int qualityOfServiceLevel, string content)
        {
            if (this.delegateSendMqtt != null)
            {
                this.delegateSendMqtt(topic, qualityOfServiceLevel, content);
            }
        }

        /// <summary>
        /// Only one command window exists at a time; while it is open, further clicks do nothing
        /// and don't focus it.
        /// </summary>
        private void BTN_CMD_Click(object sender, EventArgs e)
        {
            if (commandwindow_form == null)
            {
                commandwindow_form = new CommandWindow(this.my_session, unique_id, CurrentPortNumber, CurrentIsMqtt);
                // The window's sends come back through session_send and send_mqtt_event, so they
                // are shown in the tree and logged here like sends made from this control.
                commandwindow_form.mainuc_bottom_session_send += session_send;
                commandwindow_form.FormClosed += delegate (object sender1, FormClosedEventArgs e1) { this.commandwindow_form = null; };

                commandwindow_form.delegateSendMqtt += send_mqtt_event;

                commandwindow_form.Show();
            }
        }

        /// <summary>
        /// 用于接收的消息组装后的操作
        /// </summary>
        /// <param name="report_group"></param>
        /// <param name="main_auto_hbd"></param>
        /// <param name="main_auto_sack_tcp"></param>
        /// <param name="main_auto_sack_udp"></param>
        /// <param name="main_auto_lock"></param>
        /// <returns></returns>
        public async Task Report_Handle_Task(Report_Group report_group, bool main_auto_hbd, bool main_auto_sack_tcp,
            bool main_auto_sack_udp, bool main_auto_lock, bool real_time_track_map = false,
            string trackingData = "", Net_Type net_Type = Net_Type.Unknown)
        {
            // Report_Handle then runs on a pool thread; its UI work is carried to the UI thread by
            // BindBody and the Clear* methods, each of which calls Invoke.
            await Task.Run(() =>
            {
                Report_Handle(report_group, main_auto_hbd, main_auto_sack_tcp, main_auto_sack_udp, main_auto_lock,
                    real_time_track_map, trackingData, net_Type);
            });
        }

        /// <summary>
        /// Has the same signature as Report_Handle_Invoke so Control.Invoke can call it back on the
        /// UI thread.
        /// </summary>
        private delegate void delegateReportHandleInvoke(Report_Group report_group, bool main_auto_hbd,
            bool main_auto_sack_tcp, bool main_auto_sack_udp, bool main_auto_lock, bool real_time_track_map = false,
            string trackingData = "", Net_Type net_Type = Net_Type.Unknown);

        public void Report_Handle_Invoke(Report_Group report_group, bool main_auto_hbd, bool main_auto_sack_tcp,
            bool main_auto_sack_udp, bool main_auto_lock, bool real_time_track_map = false,
            string trackingData = "", Net_Type net_Type = Net_Type.Unknown)
        {
            // Invoke blocks the calling thread until the UI thread has run the whole handler, so
            // the tree and dictionary are only touched there.
            if (this.InvokeRequired)
            {
                //当一个控件的InvokeRequired属性值为真时，说明有一个创建它以外的线程想访问它
                delegateReportHandleInvoke d =
                    new delegateReportHandleInvoke(Report_Handle_Invoke);
                this.Invoke(d, new object[] { report_group, main_auto_hbd, main_auto_sack_tcp,
                    main_auto_sack_udp, main_auto_lock, real_time_track_map, trackingData, net_Type });
            }
            else
            {
                Report_Handle(report_group, main_auto_hbd, main_auto_sack_tcp, main_auto_sack_udp, main_auto_lock,
                    real_time_track_map, trackingData, net_Type);
            }
        }

        /// <summary>
        /// 用于接收的消息组装后的操作
        /// </summary>
        /// <param name="report_group"></param>
        /// <param name="main_auto_hbd"></param>
        /// <param name="main_auto_sack_tcp"></param>
        /// <param name="main_auto_sack_udp"></param>
        /// <param name="main_auto_lock"></param>
        public void Report_Handle(Report_Group report_group, bool main_auto_hbd, bool main_auto_sack_tcp,
            bool main_auto_sack_udp, bool main_auto_lock, bool real_time_track_map = false, string trackingData = "",
            Net_Type net_Type = Net_Type.Unknown)
        {
            // All of these are overwritten by every call, and the session and ID follow the report
            // so that later sends answer the same device.
            this.auto_hbd = main_auto_hbd;
            this.auto_sack_tcp = main_auto_sack_tcp;
            this.auto_sack_udp = main_auto_sack_udp;
            this.auto_lock = main_auto_lock;
            this.RealTimeTrackMap = real_time_track_map;
            this.TrackingData = trackingData;
            this.my_session = report_group.My_Session;
            this.unique_id = report_group.Unique_ID;

            // Checked before adding: once the counter reaches the limit, the tree, both panes and
            // the index are emptied and keys start again at 0; each clear has its own try so one
            // failure doesn't skip the others.
            if (this.report_counter >= ConstantComm.MAX_ITEM_COUNT)//当报告数量大于最大值时,清空报告所有数据项
            {
                try
                {
                    this.ClearTreeReport();
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
                try
                {
                    this.ClearMessage();
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
                try
                {
                    this.ClearMessageASCII();
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
                try
                {
                    this.dic_index_report.Clear();
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
                this.report_counter = 0;
            }

            // Runs once per parsed ASCII entry, and List_log_data needs at least as many items
            // because it is indexed with the same i; every key added in the loop points at the
            // same group object, which ends up holding the last pass's strings.
            for (int i = 0; i < report_group.List_ascii_data.Count; i++)
            {
                try
                {
                    if (report_group.Report_Status == Report_Status.Custom)
                    {
                        // The saved text is the full hex dump, a blank line, and then the parsed
                        // text, or a fixed failure line when the status isn't Custom; BindBody
                        // later splits on that blank line.
                        report_group.Ascii_Save_Data = PublicHelpers.hexsplit(report_group.Hex_Data, 0, report_group.Hex_Data.Length) + "\r\n\r\n" + report_group.List_ascii_data[i];
                    }
                    else
                    {
                        report_group.Ascii_Save_Data = PublicHelpers.hexsplit(report_group.Hex_Data, 0, report_group.Hex_Data.Length) + "\r\n\r\n" + "Failed to ayalyse";
                    }

                    // Frames over 200 bytes are shortened for display to their first and last 10
                    // bytes, so a 300-byte frame shows bytes 0 to 9 and 290 to 299; parsed text of
                    // 1 to 9 characters other than "[]" makes Substring throw, and the catch below
                    // skips that entry.
                    if (report_group.Hex_Data.Length > 200)
                    {
                        if (report_group.Report_Status == Report_Status.Custom)
                        {
                            report_group.Ascii_Show_Data = PublicHelpers.hexsplit(report_group.Hex_Data, 0, 10) + "........................"
                                + PublicHelpers.hexsplit(report_group.Hex_Data, report_group.Hex_Data.Length - 10, 10) + "\r\n\r\n" + ((string.IsNullOrWhiteSpace(report_group.List_ascii_data[i]) || report_group.List_ascii_data[i] == "[]") ? ("") : report_group.List_ascii_data[i].Substring(0, 10)) + ".....................";
                        }
                        else
                        {
                            report_group.Ascii_Show_Data = PublicHelpers.hexsplit(report_group.Hex_Data, 0, 10) + "........................"
                                + PublicHelpers.hexsplit(report_group.Hex_Data, report_group.Hex_Data.Length - 10, 10) + "\r\n\r\n" + "Failed to ayalyse";
                        }
                    }
                    else
                    {
                        report_group.Ascii_Show_Data = report_group.Ascii_Save_Data;
                    }

                    // Set before the dictionary insert, so an exception above leaves the entry
                    // both unindexed and undisplayed.
                    report_group.Log_Data = report_group.List_log_data[i];


                    // Post-increment: with the counter at 5 the entry is stored under key 5 and
                    // the counter becomes 6.
                    this.dic_index_report.Add(this.report_counter++, report_group);

                    string sort = "";
                    try
                    {
                        // If the endpoint can't be read, the address column stays empty instead of
                        // aborting the entry.
                        sort = this.my_session.RemoteEndPoint.ToString();
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }
                    // len is the byte count, which BindBody converts back to an int to rebuild the
                    // hex dump from Hex_Data.
                    this.BindBody("Receive", report_group.Hex_Data.Length.ToString(), report_group.Received_Time.ToString("yyyy-MM-dd HH:mm:ss"),
                                  sort, report_group.Ascii_Save_Data, report_group.Ascii_Show_Data, report_group.Hex_Data,
                                  "", true, port: report_group.Port, net_Type: net_Type);


                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
            }

        }

        /// <summary>
        /// Records an outgoing line in the tree, the panes and the log, and then asks the owning
        /// view to transmit it on the current session.
        /// </summary>
        public void session_send(string context, bool issavelog = false)
        {
            string sendmessage = string.Empty;
            try
            {

                // The shown text gets the CRLF terminator, so the length column below is the
                // character count plus 2; "AT" shows as 4.
                sendmessage = String.Format("{0}\r\n", context);

            }
            catch
            {
                sendmessage = "Failed, this session is disconnected\r\n";
            }
            finally
            {
                string sort = "";
                try
                {
                    sort = this.my_session.RemoteEndPoint.ToString();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                // A null value marks a send in the index; unlike Report_Handle, this path doesn't
                // check MAX_ITEM_COUNT.
                this.dic_index_report.Add(this.report_counter++, null);
                // hex_Data is null and issavelog keeps its default of true, so BindBody fills no
                // hex pane but still queues a log entry.
                this.BindBody("Send", (context.Length + 2).ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), sort, sendmessage, sendmessage, null);
            }

            // Runs after the local display, so the line appears in the tree whether or not the
            // owner's send succeeds.
            mainucform.session_send(context, issavelog, my_session);
        }


        /// <summary>
        /// Mirrors BindBody's parameters so TREE_REPORT.Invoke can call BindBody again on the UI
        /// thread.
        /// </summary>
        private delegate void delegateReportAppend(string type, string len, string time, string addr,
            string text, string text1, byte[] hex_Data, string gvmessage = "", bool issavelog = true, bool isview = false,
            bool isfromimport = false, bool is_real_time_track_map = true, string port = "",
            Net_Type net_Type = Net_Type.Unknown);

        /// <summary>
        /// Central display step: it cuts out the JSON, parses it into ReportModel items, rebuilds
        /// the tree, refills the hex and ASCII panes, triggers map updates and queues a log entry;
        /// each stage has its own try so a failure in one still lets the later ones run.
        /// </summary>
        public void BindBody(string type, string len, string time, string addr, string textsave, string textshow, byte[] hex_Data,
            string gvmessage = "", bool issavelog = true, bool isview = false, bool isfromimport = false,
            bool is_real_time_track_map = true, string port = "", Net_Type net_Type = Net_Type.Unknown)
        {
            // Invoke is synchronous, so a background caller waits until the UI thread has finished
            // the whole method.
            if (this.TREE_REPORT.InvokeRequired)
            {
                delegateReportAppend d = new delegateReportAppend(BindBody);
                this.TREE_REPORT.Invoke(d, new object[] { type, len, time, addr, textsave, textshow,
                    hex_Data, gvmessage, issavelog, isview, isfromimport, is_real_time_track_map, port, net_Type });
            }
            else
            {
                // JSON starts at the first '{' found after position 0; if there is none, or it is
                // the first character, the whole text is used, so "AA BB\r\n\r\n{...}" becomes
                // "{...}".
                string jsontxt = textsave.Substring((textsave.IndexOf('{') > 0 ? textsave.IndexOf('{') : 0));
                string imei = string.Empty;
                // isview forces rendering even when auto_lock is on.
                if (!this.auto_lock || isview)
                {
                    try
                    {
                        string head = "";
                        string message = ""; //取得留存资料的Hex格式数据(如SHBD留存数据已在MainUC_Bottom的Report_Handle方法做处理，故显示的Hex格式数据非原始数据，是经过处理之后的数据)
                        string msgtype = "";
                        if (hex_Data != null)
                        {
                            // Received entries rebuild the dump from the raw bytes; sends pass
                            // null and leave message empty.
                            message = PublicHelpers.hexsplit(hex_Data, 0, Convert.ToInt32(len));
                        }

                        // Imported or viewed entries carry their hex text in gvmessage instead of
                        // bytes.
                        if (string.IsNullOrWhiteSpace(message) && !string.IsNullOrWhiteSpace(gvmessage))
                        {
                            message = gvmessage;
                        }

                        if (!string.IsNullOrWhiteSpace(message))
                        {
                            // head is the first space-separated token of the dump; a token
                            // containing "[" is treated as not a head and cleared.
                            head = message.Split(new[] { ' ' })[0];
                        }
                        if (!String.IsNullOrWhiteSpace(head) && head.IndexOf("[") != -1)
                        {
                            head = String.Empty;
                        }

                        // SACK/SHBD texts are remembered so they can be shown in the ASCII pane
                        // when there is no hex dump.
                        bool is_tcp_udp_message = false;
                        string tcp_udp_text = jsontxt;
                        if (tcp_udp_text.Contains("+SACK:"))
                        {
                            is_tcp_udp_message = true;
                        }
                        else if (tcp_udp_text.Contains("+SHBD:"))
                        {
                            is_tcp_udp_message = true;
                        }

                        bool is_cleared = false;
                        // The tree is cleared instead of rebuilt for SACK/SHBD texts, or for
                        // send/MQTT/TCP/UDP banners that also say Disconnected, and only when the
                        // text contains "$" followed by a blank line; such texts skip parsing, so
                        // msgtype and the IMEI stay empty.
                        if (jsontxt.Contains("+SACK:")
                            || jsontxt.Contains("+SHBD:")
                            || ((jsontxt.Contains("Send CMD:")
                            || jsontxt.Contains("Send MQTT CMD:")
                            || jsontxt.Contains("*** MQTT")
                            || jsontxt.Contains("***(MQTT)")
                            || jsontxt.Contains("*** (TCP)")
                            || jsontxt.Contains("***(TCP)")
                            || jsontxt.Contains("*** (UDP)")
                            || jsontxt.Contains("***(UDP)"))
                            && jsontxt.Contains("Disconnected")))
                        {
                            if (jsontxt.Contains("$\r\n\r\n"))
                            {
                                try
                                {
                                    this.TREE_REPORT.Nodes.Clear();
                                }
                                catch (Exception)
                                {
                                }
                                is_cleared = true;
                            }
                        }

                        if (!is_cleared)
                        {
                            List<ReportModel> reports = new List<ReportModel>();

                            // Starts as an empty model, so GenerateTreeView still gets a CRC
                            // object when GetCrcCheck throws.
                            CrcCheckModel crcCheck = new CrcCheckModel();
                            try
                            {
                                crcCheck = new SharedPublicHelper().GetCrcCheck(jsontxt);
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                // Wrapping in brackets lets one object or comma-separated objects
                                // parse as a list, so {"a":1} becomes [{"a":1}]; if parsing
                                // throws, reports stays the empty list created above.
                                if (!jsontxt.StartsWith("["))
                                {
                                    jsontxt = "[" + jsontxt;
                                }
                                if (!jsontxt.EndsWith("]"))
                                {
                                    jsontxt = jsontxt + "]";
                                }
                                reports = JsonConvert.DeserializeObject<List<ReportModel>>(jsontxt);

                                try
                                {
                                    if (reports != null && reports.Count > 0)
                                    {
                                        foreach (var obj in reports)
                                        {
                                            // Reports that keep their records under Body are moved
                                            // up so the tree code only needs Records.
                                            if ((obj.Records == null || obj.Records.Count <= 0) && obj.Body != null)
                                            {
                                                obj.Records = obj.Body.Records;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            catch (Exception)
                            {

                            }

                            try
                            {
                                // Runs even when nothing was parsed, so head and message can still
                                // produce the tree.
                                GenerateTreeView(reports, gvmessage, head, isfromimport, message, is_real_time_track_map,
                                                    crcCheckInfo: crcCheck, net_Type: net_Type);
                            }
                            catch (Exception)
                            {

                            }

                            try
                            {
                                if (reports != null && reports.Count > 0)
                                {
                                    // The first report with a query/response/ack type sets msgtype
                                    // and ends the scan; until then the first non-blank IMEI seen
                                    // is kept.
                                    foreach (var item in reports)
                                    {
                                        if (item.MessageType == "QRY" || item.MessageType == "RESP"
                                            || item.MessageType == "QueryReponse"
                                            || item.MessageType == "ACK" || item.MessageType == "NACK")
                                        {
                                            msgtype = item.MessageType;
                                            break;
                                        }
                                        else
                                        {
                                            if (string.IsNullOrWhiteSpace(imei))
                                            {
                                                imei = item.IMEI;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        try
                        {
                            // Controls.Remove and Clear don't dispose the removed controls, so
                            // each old pane TextBox is removed and disposed explicitly; the Clear
                            // below is a second pass.
                            while (this.PAN_MESSAGE.Controls.Count > 0)
                            {
                                Control ctl = this.PAN_MESSAGE.Controls[0];
                                this.PAN_MESSAGE.Controls.Remove(ctl);
                                ctl.Dispose();
                                ctl = null;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            this.PAN_MESSAGE.Controls.Clear();
                        }
                        catch (Exception)
                        {

                        }

                        try
                        {
                            while (this.PAN_ASCII.Controls.Count > 0)
                            {
                                Control ctl = this.PAN_ASCII.Controls[0];
                                this.PAN_ASCII.Controls.Remove(ctl);
                                ctl.Dispose();
                                ctl = null;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            this.PAN_ASCII.Controls.Clear();
                        }
                        catch (Exception)
                        {
                        }

                        // Panes are refilled only when there is a hex dump or a SACK/SHBD text;
                        // otherwise they stay empty after the clearing above.
                        if (!string.IsNullOrWhiteSpace(message))
                        {
                            string message_text = string.Empty;
                            if (!string.IsNullOrWhiteSpace(message))
                            {
                                // Response-type messages are decoded from hex to text; other dumps
                                // are laid out 16 tokens per line, so 20 bytes give one line of 16
                                // and a line of 4.
                                if (msgtype == "QRY" || msgtype == "RESP"
                                        || msgtype == "QueryReponse"
                                        || msgtype == "ACK" || msgtype == "NACK")
                                {
                                    message_text = StaticPublicHelpers.HexToStr(message);
                                }
                                else
                                {
                                    var arry = message.Split(' ');
                                    int count = 0;
                                    foreach (string item in arry)
                                    {
                                        count++;
                                        message_text += item + " ";
                                        if (count == 16)
                                        {
                                            message_text += Environment.NewLine;
                                            count = 0;
                                        }
                                    }
                                }
                            }

                            // The ASCII pane is used when the message type, or the laid-out text,
                            // names a query/response/ack.
                            if ((msgtype == "QRY" || msgtype == "RESP"
                                        || msgtype == "QueryReponse"
                                        || msgtype == "ACK" || msgtype == "NACK") ||
                                (!string.IsNullOrWhiteSpace(message_text) &&
                                (message_text.Contains("+" + "QRY") || message_text.Contains("+" + "RESP")
                                        || message_text.Contains("+" + "QueryReponse")
                                        || message_text.Contains("+" + "ACK") || message_text.Contains("+" + "NACK"))))
                            {
                                try
                                {
                                    this.MessageTextASCII(message_text.Trim());
                                }
                                catch (Exception ex)
                                {
                                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                                }
                            }
                            else
                            {
                                // Any other frame goes to the hex pane, and if its bytes decode to
                                // text starting with +QRY, +RESP, +ACK or +NACK it is also shown
                                // in the ASCII pane.
                                try
                                {
                                    this.MessageTextHex(message_text.Trim());
                                }
                                catch (Exception ex)
                                {
                                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                                }
                                try
                                {
                                    string msgtext = StaticPublicHelpers.HexToStr(message);
                                    if (!String.IsNullOrWhiteSpace(msgtext))
                                    {
                                        //取得返回值中含+QRY、+RESP、+ACK、+NACK者，并显示于ASCII窗口中
                                        if (msgtext.StartsWith("+QRY") ||
                                            msgtext.StartsWith("+RESP") || msgtext.StartsWith("+ACK") ||
                                            msgtext.StartsWith("+NACK"))
                                        {
                                            try
                                            {
                                                this.MessageTextASCII(msgtext.Trim());
                                            }
                                            catch (Exception ex)
                                            {
                                                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (is_tcp_udp_message)
                        {
                            try
                            {
                                this.MessageTextASCII(tcp_udp_text.Trim());
                            }
                            catch (Exception ex)
                            {
                                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    // Locked mode: nothing is parsed or drawn, and because imei is still empty at
                    // this point the control's unique_id is passed.
                    RealTimeMapOperation(jsontxt, is_real_time_track_map,
                        (!string.IsNullOrWhiteSpace(imei) ? imei : this.unique_id), net_Type: net_Type);
                }

                // Log entries get the control's ID when no IMEI was parsed.
                if (string.IsNullOrWhiteSpace(imei) && !string.IsNullOrWhiteSpace(this.unique_id))
                {
                    imei = this.unique_id;
                }

                if (issavelog)
                {
                    var saving_message = textsave.Trim();
                    // Blank texts and imported entries are not logged again.
                    if (!string.IsNullOrWhiteSpace(saving_message) && !isfromimport)
                    {
                        try
                        {
                            //尝试时区转换
                            saving_message =
                            SharedPublicHelper.ReplaceJsonValue(saving_message, "GeneratedTime", null, false, false, 2);
                            saving_message =
                            SharedPublicHelper.ReplaceJsonValue(saving_message, "TriggeredTime", null, false, false, 2);
                            saving_message =
                            SharedPublicHelper.ReplaceJsonValue(saving_message, "UTCTime", null, false, false, 2);
                            saving_message =
                            SharedPublicHelper.ReplaceJsonValue(saving_message, "UTC", null, false, false, 2);
                            saving_message =
                            SharedPublicHelper.ReplaceJsonValue(saving_message, "Time", null, false, false, 2);
                            saving_message = SharedPublicHelper.ReplaceJsonValue(saving_message, "IgnitionOnTime",
                                null, false, false, 2);
                            saving_message = SharedPublicHelper.ReplaceJsonValue(saving_message, "IgnitionOffTime",
                                null, false, false, 2);

                            //时区转换结束
                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                        }
                        try
                        {
                            // The first blank line splits raw from parsed: "AA BB\r\n\r\n{..}"
                            // gives Raw "AA BB" and Parsed "[{..}]" reformatted; without a blank
                            // line Raw is the whole text and Parsed is null, and parts after the
                            // second are dropped.
                            string[] saving_parts = saving_message.Split(new[] { "\r\n\r\n" }, StringSplitOptions.None);
                            string parsed_json = null;
                            if (saving_parts.Length > 1)
                            {
                                parsed_json = saving_parts[1];
                                if (!parsed_json.StartsWith("["))
                                {
                                    parsed_json = "[" + parsed_json;
                                }
                                if (!parsed_json.EndsWith("]"))
                                {
                                    parsed_json = parsed_json + "]";
                                }
                            }
                            // The lock keeps this add from running during a timer flush on another
                            // thread; the Tag looks like "***Send   Bytes:4   [time]
                            // [address]***".
                            lock (log_list) log_list.Add(new LogModel
                            {
                                Info = new LogInfoModel
                                {
                                    IMEI = imei,
                                    Port = CurrentPortNumber
                                },
                                Logs = new List<LogsInfoModel>
                                {
                                    new LogsInfoModel
                                    {
                                        Tag =
                                    string.Format("***{0}   Bytes:{1}   [{2}]   [{3}]***", type, len, time, addr),
                                        Raw = (saving_parts.Length > 0 ? saving_parts[0] : null),
                                        Parsed = (parsed_json != null ? StringHelper.ConvertJsonString(parsed_json, true) : null)
                                    }
                                }
                            });
                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                        }
                    }
                }
            }
        }





        /// <summary>
        /// 用于消息的十六进制显示
        /// </summary>
        /// <param name="message"></param>

        private delegate void delegateReportMessageTextHex(string message);

        /// <summary>
        /// Adds a new filling TextBox each time, so callers must empty PAN_MESSAGE first, as
        /// BindBody does, or earlier boxes stay stacked underneath.
        /// </summary>
        public void MessageTextHex(string message)
        {
            if (this.PAN_MESSAGE.InvokeRequired)
            {
                //Invoke不能获得返回值
                delegateReportMessageTextHex d = new delegateReportMessageTextHex(MessageTextHex);
                this.PAN_MESSAGE.Invoke(d, new object[] { message });
            }
            else
            {
                TextBox tb = new TextBox();
                tb.Dock = DockStyle.Fill;
                tb.Multiline = true;
                tb.Text = message;
                tb.BorderStyle = BorderStyle.None;
                tb.ScrollBars = ScrollBars.Both;
                // The shared context menu gives every pane box the Copy command.
                tb.ContextMenuStrip = this.contextMenuStrip1;
                this.PAN_MESSAGE.Controls.Add(tb);
            }
        }

        /// <summary>
        /// 用于消息的ASCII显示
        /// </summary>
        /// <param name="message"></param>

        private delegate void delegateReportMessageTextASCII(string message);

        /// <summary>
        /// Same as MessageTextHex but for PAN_ASCII, with the same need to clear the panel first.
        /// </summary>
        public void MessageTextASCII(string message)
        {
            if (this.PAN_ASCII.InvokeRequired)
            {
                //Invoke不能获得返回值
                delegateReportMessageTextASCII d = new delegateReportMessageTextASCII(MessageTextASCII);
                this.PAN_ASCII.Invoke(d, new object[] { message });
            }
            else
            {
                TextBox tb = new TextBox();
                tb.Dock = DockStyle.Fill;
                tb.Multiline = true;
                tb.Text = message;
                tb.BorderStyle = BorderStyle.None;
                tb.ScrollBars = ScrollBars.Both;
                tb.ContextMenuStrip = this.contextMenuStrip1;
                this.PAN_ASCII.Controls.Add(tb);
            }
        }




        /// <summary>
        /// 用于虚拟节点树的生成
        /// </summary>
        /// <param name="list"></param>
        /// <param name="gvmessage"></param>
        /// <param name="head"></param>
        /// <param name="isfromimport"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public void GenerateTreeView(List<ReportModel> list, string gvmessage, string head, bool isfromimport = false, string message = "", bool is_real_time_track_map = true,
            string port = "", CrcCheckModel crcCheckInfo = null, string imei = "", Net_Type net_Type = Net_Type.Unknown)
        {
            // Tree building is done by ReportHelper on this control's tree with its own tracking
            // settings; a map update goes to the owner only when tracking is on, tracking data is
            // set, the call allows it and the result Tag is a MapInfoModel.
            OperationResult result = SharedClass.Helpers.ReportHelper
                .GenerateTreeView(this.TREE_REPORT, list, gvmessage, head, isfromimport, message, is_real_time_track_map, this.RealTimeTrackMap, this.TrackingData
                , port: port, crcCheckInfo: crcCheckInfo);
            if (result.IsSuccess)
            {
                if (this.RealTimeTrackMap && !string.IsNullOrWhiteSpace(this.TrackingData) && is_real_time_track_map && result.Tag != null)
                {
                    if (result.Tag is MapInfoModel)
                    {
                        this.mainucform.mainFormSetMapTrack(result.Tag as MapInfoModel, imei, net_Type);
                    }
                }
            }
        }

        public void RealTimeMapOperation(string content, bool is_real_time_track_map = true, string imei = "",
            Net_Type net_Type = Net_Type.Unknown)
        {
            // Used when rendering is locked: only map info is derived from the content, and it is
            // forwarded under the same four conditions as in GenerateTreeView.
            OperationResult result = ReportHelper.RealTimeMapOperation(content, is_real_time_track_map, this.auto_lock, this.RealTimeTrackMap, this.TrackingData);
            if (result.IsSuccess)
            {
                if (this.RealTimeTrackMap && !string.IsNullOrWhiteSpace(this.TrackingData) && is_real_time_track_map && result.Tag != null)
                {
                    if (result.Tag is MapInfoModel)
                    {
                        this.mainucform.mainFormSetMapTrack(result.Tag as MapInfoModel, imei, net_Type);
                    }
                }
            }
        }

        public delegate void DelegateClearMessage();
        public delegate void DelegateClearMessageASCII();
        public delegate void DelegateClearTreeReport();
        /// <summary>
        /// CommandWindow's delegateSendMqtt uses this same signature, so send_mqtt_event can be
        /// attached to it directly.
        /// </summary>
        public delegate void DelegateSendMqtt(String topic, Int32 qualityOfServiceLevel, String content);

        /// <summary>
        /// Number of complete passes made through list_send by the auto timer.
        /// </summary>
        int auto_counter;
        /// <summary>
        /// Target number of passes; 0 or less means the timer never stops itself.
        /// </summary>
        int auto_count;
        /// <summary>
        /// Index of the next list_send entry to send.
        /// </summary>
        int send_index = 0;
        /// <summary>
        /// Last mouse-down point on the tree, read by TREE_REPORT_DoubleClick.
        /// </summary>
        Point pi;
        /// <summary>
        /// 用于树状图节点的清理
        /// </summary>

        private void ClearTreeReport()
        {
            // Report_Handle calls this from pool threads too, so the clear is run on the tree's
            // own thread.
            if (this.TREE_REPORT.InvokeRequired)
            {
                //Invoke不能获得返回值
                DelegateClearTreeReport d =
                    new DelegateClearTreeReport(ClearTreeReport);
                this.TREE_REPORT.Invoke(d, new object[] { });
            }
            else
            {
                this.TREE_REPORT.Nodes.Clear();
            }
        }

        /// <summary>
        /// 用于消息面板的清理
        /// </summary>

        private void ClearMessage()
        {
            if (this.PAN_MESSAGE.InvokeRequired)
            {
                //Invoke不能获得返回值
                DelegateClearMessage d = new DelegateClearMessage(ClearMessage);
                this.PAN_MESSAGE.Invoke(d, new object[] { });
            }
            else
            {
                this.PAN_MESSAGE.Controls.Clear();
            }
        }

        /// <summary>
        /// 用于消息面板的清理
        /// </summary>

        private void ClearMessageASCII()
        {
            // PAN_MESSAGE and PAN_ASCII are created on the same thread in InitializeComponent, so
            // testing one and invoking on the other gives the same result.
            if (this.PAN_MESSAGE.InvokeRequired)
            {
                //Invoke不能获得返回值
                DelegateClearMessageASCII d = new DelegateClearMessageASCII(ClearMessageASCII);
                this.PAN_ASCII.Invoke(d, new object[] { });
            }
            else
            {
                this.PAN_ASCII.Controls.Clear();
            }
        }


        private void btn_Click(object sender, EventArgs e)
        {
            // The button caption is the index into list_tb, so caption "2" sends list_tb[2].Text;
            // a non-numeric caption or an index out of range throws.
            int i = int.Parse((sender as Button).Text);
            session_send(list_tb[i].Text);
        }

        private void auto_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Sends the current entry, then wraps to 0 after the last one and counts a pass; with
            // 3 entries and auto_count 2, six sends are made before the timer stops.
            session_send(list_send[send_index++]);
            if (send_index == list_send.Count)
            {
                send_index = 0;
                auto_counter++;
                if (auto_count > 0)
                {
                    if (auto_counter == auto_count)
                    {
                        auto_timer.Stop();
                    }
                }
            }
        }

        private void CHECK_AUTO_CheckedChanged(object sender, EventArgs e)
        {
        }

        List<string> list_send = new List<string>();

        /// <summary>
        /// Writes pending entries when the view closes; the list is emptied only when SaveLogJson
        /// returns a blank message, so otherwise the same entries are written again at the next
        /// flush.
        /// </summary>
        public void Closing_Save_Log()
        {
            try
            {
                // The lock is held for all three file writes, so a BindBody call adding an entry
                // waits until they finish.
                lock (log_list)
                if (log_list.Count > 0)
                {
                    var message = LogHelper.SaveLogJson(log_list);
                    LogHelper.SaveLogJsonAppend(log_list);
                    LogHelper.SaveLogExcelAppend(log_list);
                    if (string.IsNullOrWhiteSpace(message))
                    {
                        log_list.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        /// <summary>
        /// Same flush as Closing_Save_Log, run every five minutes on a timer thread.
        /// </summary>
        private void log_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                lock (log_list)
                if (log_list.Count > 0)
                {
                    var message = LogHelper.SaveLogJson(log_list);
                    LogHelper.SaveLogJsonAppend(log_list);
                    LogHelper.SaveLogExcelAppend(log_list);
                    if (string.IsNullOrWhiteSpace(message))
                    {
                        log_list.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (sender == null) return;
            // SourceControl is the pane TextBox the menu was opened over, because the menu is
            // shared by every pane box; other controls are ignored.
            var textbox = this.contextMenuStrip1.SourceControl as TextBox;
            if (textbox == null) return;
            if (e.ClickedItem.Name == "copyToolStripMenuItem")
            {
                // The whole box is copied, not just the user's selection.
                textbox.SelectAll();
                textbox.Copy();
            }
        }

    }
}
