/*
 * Runs a TCP or UDP report server on one port behind a window, with the mode and port read from a
 * config file beside the executable on load and written back on closing. Start builds a
 * SuperSocket config, starts the server and a background thread; the server's request callback
 * only queues each body with its session, and the thread drains the queue through Analyse.analyse.
 * Each finished group is routed on the UI thread to a UC view, found by unique ID or by session,
 * or else built with a new side button. Three dictionaries point at the same view, and the side
 * button's click shows it while its right-click menu deletes it from all three.
 */
using CefSharp.WinForms;
using SharedClass;
using ServerPlatform.Comm;
using SuperSocket.SocketBase;
using CloseReason = SuperSocket.SocketBase.CloseReason;
using SuperSocket.SocketBase.Config;
using System.IO;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using ServerPlatform.Properties;
using System.Drawing;

namespace ServerPlatform
{
    public partial class SinglePortServerForm : TForm
    {
        # region Global variables
        /// <summary>
        /// Filled by the server's request callback and drained by report_fun; each Enqueue and
        /// Dequeue is done under queue_lock.
        /// </summary>
        Queue<Received_Group> queue_receivedgroup = new Queue<Received_Group>();
        readonly object queue_lock = new object();
        /// <summary>
        /// Mode and port in use: loaded from the config file, replaced from the controls on each
        /// Start that passes the port check, and saved on closing.
        /// </summary>
        Net_Type net_type;
        int net_port;
        private MyServer report_server;
        /// <summary>
        /// Runs report_fun; started only after the server starts, and aborted on Stop.
        /// </summary>
        Thread report_thread;


        /// <summary>
        /// These three maps hold the same UC for one source; report_fun adds a new view to all
        /// three together, and Delete removes it from all three.
        /// </summary>
        Dictionary<string, UC> dic_uniqueid_uc = new Dictionary<string, UC>();
        Dictionary<MySession, UC> dic_session_uc = new Dictionary<MySession, UC>();
        Dictionary<Button, UC> dic_button_uc = new Dictionary<Button, UC>();
        /// <summary>
        /// Set by every side-button click; Delete compares against it to decide whether the report
        /// panel must be cleared.
        /// </summary>
        Button current_button;// current selected button
        /// <summary>
        /// Remembered on right-click so the context menu's Delete knows which side button to
        /// remove; reset to null after removal.
        /// </summary>
        Button delete_button;
        #endregion

        public SinglePortServerForm()
        {
            // Must run first, since the handlers below attach to controls it creates.
            InitializeComponent();
            this.Icon = Icon.FromHandle(Resources.Logo.GetHicon());
            this.Load += SinglePortServerForm_Load;
            this.Shown += SinglePortServerForm_Shown;
            this.FormClosing += SinglePortServerForm_FormClosing;
            this.BTN_START.Click += BTN_START_Click;
            deleteToolStripMenuItem.Click += deleteToolStripMenuItem_Click;

            // Replaces the designer's placeholder text so the tip starts blank.
            this.LB_TIP.Text = string.Empty;

            this.Text = "Contoso Virtual Platform V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void SinglePortServerForm_Load(object sender, EventArgs e)
        {

            // The same path is overwritten in FormClosing, so settings persist between runs.
            string path = System.Windows.Forms.Application.StartupPath + "\\TestPlatflam.config";
            if (File.Exists(path))
            {
                StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open));
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine().Trim();
                    // Lines look like "Type:TCP" or "Port:8080"; any Type value other than exactly
                    // TCP, such as "Type:Udp", selects UDP.
                    if (line.StartsWith("Type"))
                    {
                        if (line.Replace("Type:", "").Equals("TCP"))
                        {
                            net_type = Net_Type.TCP;
                        }
                        else
                        {
                            net_type = Net_Type.UDP;
                        }
                    }
                    else if (line.StartsWith("Port"))
                    {
                        // int.Parse throws if the text after "Port:" is not an integer.
                        net_port = int.Parse(line.Replace("Port:", ""));
                    }
                }
                sr.Close();
            }
            // Index 0 is "TCP Port" and 1 is "UDP Port" in the designer's item order; Start reads
            // the box back with the same mapping.
            this.CB_TYPE.SelectedIndex = net_type == Net_Type.TCP ? 0 : 1;
            // With no config file net_port keeps its default, so the box shows "0".
            this.TB_PORT.Text = net_port.ToString();
        }
        private void SinglePortServerForm_Shown(object sender, EventArgs e)
        {
        }

        private void SinglePortServerForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // FileMode.Create replaces the old file; the values saved are the last ones accepted
            // by Start, or those loaded if Start was never used.
            StreamWriter sw = new StreamWriter(new FileStream(System.Windows.Forms.Application.StartupPath + "\\TestPlatflam.config", FileMode.Create));
            string type = net_type == Net_Type.TCP ? "TCP" : "UDP";
            sw.WriteLine("Type:" + type);
            sw.WriteLine("Port:" + net_port.ToString());
            sw.Close();

            // Only views still mapped to a side button save their log; deleted views are no longer
            // in this map.
            foreach (UC u in dic_button_uc.Values)
            {
                u.Closing_Save_Log();
            }

        }

        private void BTN_START_Click(object sender, EventArgs e)
        {
            LB_TIP.Text = string.Empty;
            // The button's text is the server state: "Start" means no server is running.
            if (BTN_START.Text.Equals("Start"))
            {
                if (string.IsNullOrEmpty(this.TB_PORT.Text.Trim()))
                {
                    LB_TIP.Text = "Please fill the network port first";
                    return;
                }
                // Only integer form is checked here; "80a" stops with a tip, "8080" goes on.
                if (!int.TryParse(this.TB_PORT.Text.Trim(), out int port))
                {
                    LB_TIP.Text = "Please fill a valid network port";
                    return;
                }

                net_type = this.CB_TYPE.SelectedIndex == 0 ? Net_Type.TCP : Net_Type.UDP;
                net_port = port;

                // A new server is made on each Start, with its events wired before Start so the
                // handlers are in place for the first session.
                report_server = new MyServer();
                report_server.NewRequestReceived += report_server_NewRequestReceived;
                report_server.NewSessionConnected += report_server_NewSessionConnected;
                report_server.SessionClosed += report_server_SessionClosed;

                // This default instance is replaced in both branches below.
                ServerConfig config = new ServerConfig();
                if (net_type == Net_Type.TCP)
                {
                    // TCP: up to 4096 connections, with requests and the receive buffer capped at
                    // 40960.
                    config = new ServerConfig
                    {
                        Mode = SocketMode.Tcp,
                        Port = net_port,
                        MaxConnectionNumber = 4096,
                        MaxRequestLength = 40960,
                        ReceiveBufferSize = 40960
                    };
                }
                else
                {
                    // UDP: up to 100 sessions, command logging on, and idle sessions cleared on a
                    // 600 interval with a 6000 timeout.
                    config = new ServerConfig
                    {
                        Mode = SocketMode.Udp,
                        Port = net_port,
                        LogCommand = true,
                        MaxConnectionNumber = 100,
                        MaxRequestLength = 40960,
                        Name = "Udp Test Socket Server",
                        ClearIdleSession = true,
                        ClearIdleSessionInterval = 600,
                        IdleSessionTimeOut = 6000,
                        SendingQueueSize = 100,
                        ReceiveBufferSize = 40960,
                    };
                }

                // On failure the method returns with the button still reading "Start" and no
                // report thread, so the user can retry.
                if (!report_server.Setup(config))
                {
                    LB_TIP.Text = "Failed to setup the server";
                    return;
                }

                if (!report_server.Start())
                {
                    LB_TIP.Text = "Failed to start the server";
                    return;
                }

                report_thread = new Thread(report_fun);
                // Background, so the thread does not keep the process alive once the form closes.
                report_thread.IsBackground = true;
                report_thread.Name = "ReportThread";
                report_thread.Start();

                this.BTN_START.Text = "Stop";
                // Only the type box is locked while running; the port box stays editable.
                this.CB_TYPE.Enabled = false;
            }
            else
            {
                // The dictionaries and views are kept on Stop, so after a restart a known unique
                // ID or session goes back to its existing view.
                report_server.Stop();
                report_thread.Abort();
                this.BTN_START.Text = "Start";
                CB_TYPE.Enabled = true;
            }
        }

        void report_server_NewSessionConnected(MySession session)
        {
            string s = $"*** (TCP) {session.RemoteEndPoint.ToString()} Connected {DateTime.Now.ToString()}***";
        }

        void report_server_SessionClosed(MySession session, CloseReason value)
        {
            string s = $"*** (TCP) {session.RemoteEndPoint.ToString()} Disconnected {DateTime.Now.ToString()}***";
        }

        void report_server_NewRequestReceived(MySession session, MyRequestInfo requestInfo)
        {
            lock (queue_lock)
            {
                // The callback only locks and enqueues; the item carries the current net_type, the
                // session and the raw body, and parsing is left to report_fun.
                queue_receivedgroup.Enqueue(new Received_Group(net_type, session, requestInfo.Body));
            }
        }

        /// <summary>
        /// Polls the queue forever, taking one item per pass; an empty queue sleeps 1000 ms, so a
        /// lone request may wait up to a second.
        /// </summary>
        void report_fun()
        {
            while (true)
            {
                if (queue_receivedgroup.Count > 0)
                {
                    Received_Group item;
                    lock (queue_lock)
                    {
                        item = queue_receivedgroup.Dequeue();
                    }
                    Report_Group group = Analyse.analyse(item, false);
                    // UNFINISHED groups are not routed, and the loop takes the next item at once.
                    if (group.Report_Status != Report_Status.UNFINISHED)
                    {
                        // Routing runs on the UI thread, as the side list's click, delete and
                        // closing do, so the three dictionaries are never read and changed at once.
                        // It tries the unique ID first, then the session. Only when both miss is a
                        // new view built and added to all three dictionaries.
                        this.Invoke((Action)(() =>
                        {
                            if (dic_uniqueid_uc.Keys.Contains(group.Unique_ID))
                            {
                                dic_uniqueid_uc[group.Unique_ID].Report_Handle(group);
                            }
                            else if (dic_session_uc.Keys.Contains(group.My_Session))
                            {
                                dic_session_uc[group.My_Session].Report_Handle(group);

                            }
                            else
                            {
                                UC u = new UC(group.My_Session, group.Unique_ID);
                                u.Dock = DockStyle.Fill;
                                u.Report_Handle(group);
                                dic_session_uc.Add(group.My_Session, u);
                                dic_uniqueid_uc.Add(group.Unique_ID, u);
                                Button btn = add_link(group.Unique_ID);
                                dic_button_uc.Add(btn, u);
                                BTN_Perform_Click(btn);
                            }
                        }));
                        // The pause after each routed group limits routing to about ten groups per
                        // second.
                        Thread.Sleep(100);
                    }
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Makes a flat side button labelled with the unique ID, wires it to show its view and to
        /// open the delete menu, adds it to the navigation panel and returns it for mapping to its
        /// UC.
        /// </summary>
        Button add_link(string unique_id)
        {
            Button sbtn = new Button();
            sbtn.Height = 23;
            sbtn.ForeColor = Color.White;
            sbtn.BackColor = Color.Transparent;
            sbtn.FlatStyle = FlatStyle.Flat;
            sbtn.FlatAppearance.BorderColor = Color.White;
            sbtn.FlatAppearance.BorderSize = 0;
            sbtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(60, 163, 203);
            sbtn.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            sbtn.Font = new Font("Arial", 9f, FontStyle.Bold);
            sbtn.Dock = DockStyle.Top;
            sbtn.TextAlign = ContentAlignment.MiddleLeft;
            sbtn.Text = unique_id;
            sbtn.Click += command_link_Click;
            sbtn.MouseDown += sbtn_MouseDown;
            // Runs for any mouse button, painting the pressed button in the selection colour.
            sbtn.MouseDown += (object sender, MouseEventArgs e) =>
            {
                (sender as Button).BackColor = Color.FromArgb(60, 163, 203);
                (sender as Button).FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            };
            Add_Navigation(sbtn);
            return sbtn;
        }

        void sbtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right press records the button and opens the menu at the cursor's screen
            // position.
            if (e.Button == MouseButtons.Right)
            {
                Button button = sender as Button;
                delete_button = button;
                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (delete_button != null)
            {
                // The view is found by its button, then located in the other two maps by value;
                // each loop breaks right after Remove, so the foreach never continues over a
                // changed collection.
                UC remove_uc = dic_button_uc[delete_button];
                dic_button_uc.Remove(delete_button);
                foreach (MySession ms in dic_session_uc.Keys)
                {
                    if (dic_session_uc[ms] == remove_uc)
                    {
                        dic_session_uc.Remove(ms);
                        break;
                    }
                }
                foreach (string str in dic_uniqueid_uc.Keys)
                {
                    if (dic_uniqueid_uc[str] == remove_uc)
                    {
                        dic_uniqueid_uc.Remove(str);
                        break;
                    }
                }

                if (current_button == delete_button)
                {
                    PANEL_REPORT.Controls.Clear();     //if you have delete button which you are using,you must close uc window first.
                }
                // Once the button is gone the view is unreachable; a later group with the same ID
                // or session builds a new view.
                PANEL_NAVIGATION.Controls.Remove(delete_button);
                delete_button = null;
            }
        }

        /// <summary>
        /// Marks the clicked side button as current and puts its view alone in the report panel.
        /// </summary>
        void command_link_Click(object sender, EventArgs e)
        {
            Button mbtn = sender as Button;
            mbtn.BackColor = Color.FromArgb(60, 163, 203);
            mbtn.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            current_button = mbtn;
            // With two or more buttons the clicked one grows to size 10 bold, and the rest drop to
            // size 9 with the clicked button's style, which is bold for buttons made by add_link.
            if (dic_button_uc.Count > 1)
            {
                foreach (KeyValuePair<Button, UC> kvp in dic_button_uc)
                {
                    if (kvp.Key == mbtn)
                    {
                        mbtn.Font = new Font(mbtn.Font.FontFamily, 10, FontStyle.Bold);
                    }
                    else
                    {
                        kvp.Key.Font = new Font(mbtn.Font.FontFamily, 9, mbtn.Font.Style);
                    }
                }
            }
            // Only mapped buttons swap the report panel; others just get the highlight.
            if (dic_button_uc.Keys.Contains(mbtn))
            {
                UC u = dic_button_uc[mbtn];
                u.Dock = DockStyle.Fill;
                // Clear also removes panel3, the bottom strip the designer placed in this panel.
                PANEL_REPORT.Controls.Clear();
                PANEL_REPORT.Controls.Add(u);
            }
        }

        delegate void delegateAddBtn(Button obj);
        void Add_Navigation(Button sbtn)
        {
            // GetUnknown rewrites the label before display; from report_fun this runs inside
            // Invoke, so the direct Add branch is taken.
            sbtn.Text = PublicHelpers.GetUnknown(sbtn.Text);
            if (PANEL_NAVIGATION.InvokeRequired)
            {
                delegateAddBtn d = new delegateAddBtn(Add_Navigation);
                PANEL_NAVIGATION.Invoke(d, new object[] {
                    sbtn
                });
            }
            else
            {
                PANEL_NAVIGATION.Controls.Add(sbtn);
            }
        }

        delegate void deleoperBtn(Button obj);
        /// <summary>
        /// Clicks the new side button from code so the new view is shown at once; from report_fun
        /// it is already on the UI thread and calls PerformClick directly.
        /// </summary>
        void BTN_Perform_Click(Button sbtn)
        {
            if (PANEL_REPORT.InvokeRequired)
            {
                deleoperBtn d = new deleoperBtn(BTN_Perform_Click);
                PANEL_REPORT.Invoke(d, new object[] { sbtn });
            }
            else
            {
                sbtn.PerformClick();
            }
        }
    }

}
