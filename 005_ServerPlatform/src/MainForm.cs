/*
 * Sets up the server platform's main window. It attaches the control events, then trims the MQTT
 * and encryption options to what the protocol XML files under SystemConfig declare, then loads the
 * ini configuration and turns its labeling setting into a map display mode. The constructor fixes
 * that order: designer controls are built, handlers are attached, LoadXMLInfo runs, then
 * Load_Configuration, then the fold picture box is wired. MoreMenuClick and Add_Menu show a
 * drop-down menu over an OpaqueLayer, and Remove_Menu takes it away once an entry is picked. Most
 * fields hold TCP and UDP state side by side, with dictionaries that map a unique id, a session or
 * a sidebar button to its MainUC or MainUC_Bottom control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Aspose.Cells;
using CefSharp;
using CefSharp.WinForms;
using MQTTnet;
using MQTTnet.Protocol;
using MQTTnet.Server;
using Newtonsoft.Json;
using ServerPlatform.ChildForms;
using ServerPlatform.Comm;
using ServerPlatform.Properties;
using ServerPlatform.Usercontrol;
using SharedClass.Comm;
using SharedClass.Helpers;
using SharedClass.Models;
using System.Text.RegularExpressions;
using ServerPlatform.Controls;
using SuperSocket.SocketBase;
using SuperSocket.SocketBase.Protocol;
using SuperSocket.Facility.Protocol;

namespace ServerPlatform
{
    public partial class MainForm : TForm
	{
        #region Common
        /// <summary>
        /// Filled once by Load_Configuration at the end of construction, so it is null while the
        /// constructor's earlier steps and any handlers they trigger are running.
        /// </summary>
        private Shared_Ini ini;

        private ServerPlatform.Comm.Net_Type net_type_tcp = ServerPlatform.Comm.Net_Type.TCP;
        private ServerPlatform.Comm.Net_Type net_type_udp = ServerPlatform.Comm.Net_Type.UDP;

        Object threadLock_tcp = new object();
        Object threadLock_mqtt_tcp = new object();
        Object threadLock_udp = new object();
        Object threadImport = new object();
        Object threadClick = new object();
        Object threadParsing = new object();

        string dataEncryptionAlgorithm = string.Empty;
        string dataEncryptionKeyType = string.Empty;
        string dataEncryptionKey = string.Empty;

        // Port number
        int net_port_tcp;
        int net_port_udp;

        IMqttServer _mqttServer;

        // Main menu
        ServerPlatform.Controls.MainMenuStrip menu_strip;

        /// <summary>
        /// A new layer is made on every menu opening in Add_Menu and closed by Remove_Menu; it
        /// stays null until the menu has been opened once.
        /// </summary>
        OpaqueLayer opaque_layer;

        /// <summary>
        /// Non-null only while a message analysis window is open; its FormClosed handler sets this
        /// back to null, which is how the menu keeps a single instance.
        /// </summary>
        ChildForms.frmMessageAnalysis frmMessageAnalysisForm;

        //Save whenever the unique_id changes TCP
        string unique_id = "";
        string unique_id_udp = "";
        //Save the currently selected unique_id UDP
        string cuur_unique_id = "";
        string cuur_unique_id_udp="";

        //Tracking Data
        string trackingData = string.Empty;

        // Received Group TCP
        Queue<Received_Group> queue_receivedgroup_tcp = new Queue<Received_Group>();

        // Received Group UDP
        Queue<Received_Group> queue_receivedgroup_udp = new Queue<Received_Group>();

        /// <summary>
        /// Handling message quantity and feedback UI control TCP
        /// string: unique_id
        /// MainUC: Information populated into user-controlled
        /// </summary>
        Dictionary<string, MainUC> dic_uniqueid_uc_tcp = new Dictionary<string, MainUC>();

        /// <summary>
        /// Handling message quantity and feedback UI control UDP
        /// string: unique_id
        /// MainUC: Information populated into user-controlled
        /// </summary>
        Dictionary<string, MainUC> dic_uniqueid_uc_udp = new Dictionary<string, MainUC>();

        /// <summary>
        /// 处理Message内容填充到底部用户自控件 TCP
        /// string：unique_id
        /// MainUC_Bottom：信息填充到底部用户自控件
        /// </summary>
        Dictionary<string, MainUC_Bottom> dic_uniqueid_uc_bottom_tcp = new Dictionary<string, MainUC_Bottom>();

        /// <summary>
        /// 处理Message内容填充到底部用户自控件 UDP
        /// string：unique_id
        /// MainUC_Bottom：信息填充到底部用户自控件
        /// </summary>
        Dictionary<string, MainUC_Bottom> dic_uniqueid_uc_bottom_udp = new Dictionary<string, MainUC_Bottom>();

        /// <summary>
        /// 处理报文数量与UI控件反馈 TCP
        /// Bottom：底部底部用户自控件
        /// MainUC：信息填充到用户自控件
        /// </summary>
        Dictionary<MySession, MainUC> dic_session_uc_tcp = new Dictionary<MySession, MainUC>();

        /// <summary>
        /// 处理报文数量与UI控件反馈 UDP
        /// Bottom：底部底部用户自控件
        /// MainUC：信息填充到用户自控件
        /// </summary>
        Dictionary<MySession, MainUC> dic_session_uc_udp = new Dictionary<MySession, MainUC>();

        /// <summary>
        /// 处理报文数量与UI控件反馈 TCP
        /// Bottom：底部底部用户自控件
        /// MainUC：信息填充到用户自控件
        /// </summary>
        Dictionary<MySession, MainUC_Bottom> dic_session_uc_bottom_tcp = new Dictionary<MySession, MainUC_Bottom>();

        /// <summary>
        /// 处理报文数量与UI控件反馈 UDP
        /// Bottom：底部底部用户自控件
        /// MainUC：信息填充到用户自控件
        /// </summary>
        Dictionary<MySession, MainUC_Bottom> dic_session_uc_bottom_udp = new Dictionary<MySession, MainUC_Bottom>();

        /// <summary>
        /// 处理UI页面显示内容
        /// Button：侧边栏按钮
        /// MainUC：信息填充到用户自控件
        /// </summary>
        Dictionary<Button, MainUC> dic_button_uc_tcp = new Dictionary<Button, MainUC>();

        /// <summary>
        /// 处理UI页面显示内容
        /// Button：侧边栏按钮
        /// MainUC：信息填充到用户自控件
        /// </summary>
        Dictionary<Button, MainUC> dic_button_uc_udp = new Dictionary<Button, MainUC>();

        /// <summary>
        /// 处理UI页面显示内容
        /// Button：侧边栏按钮
        /// MainUC_Bottom：底部控件自定义
        /// </summary>
        Dictionary<Button, MainUC_Bottom> dic_button_uc_bottom_tcp = new Dictionary<Button, MainUC_Bottom>();

        /// <summary>
        /// 处理UI页面显示内容
        /// Button：侧边栏按钮
        /// MainUC_Bottom：底部控件自定义
        /// </summary>
        Dictionary<Button, MainUC_Bottom> dic_button_uc_bottom_udp = new Dictionary<Button, MainUC_Bottom>();

        private string CurrentPortNumberTcp = string.Empty;

        private string CurrentPortNumberUdp = string.Empty;
        // current day
        int current_day;

        string dictionary_name;

        private Action<string> _sendReceiveAction;

        // MAP type (default hide maptype:1,show maptype:0)
        int maptype = 1;
        //Whether to enable mqtt
        private int isEnabledMQTT = 0;

        private string CurrentMqttSendCmd = string.Empty;

        //Whether to enable SSL
        private int isEnabledSSL = 0;

        //Enable heartbeat packet response
        private int isEnabledSHBD;
        //Enable Location packet is enabled 
        private int isEnabledSACK_TCP;
        //Enable Location UDP packet is enabled 
        private int isEnabledSACK_UDP=0;

        //Whether to enable IPv6
        private int isEnabledIPv6 = 0;

        //Current Select MapType
        private MapType CurrentMapType = MapType.OpenStreetMap;

        // TCP Datagram capture tool
        MyServer report_server_tcp;

        // UDP Datagram capture tool
        MyServer report_server_udp;

        // TCP Report forwarding Thread
        Thread report_thread_tcp;

        // UDP Report forwarding Thread
        Thread report_thread_udp;

        // Import Thread
        Thread import_thread;

        Thread click_thread;

        Thread loading_thread;

        /// <summary>
        /// Display data page number
        /// </summary>
        int currentViewCount = 0;

        /// <summary>
        /// Whether the connection log information, true enable TCP port listening
        /// </summary>
        int isConnected = 0;

        int current_width_map = 0;

        // Whether automatically sent heartbeat packet
        public bool auto_hbd = false;
        // Whether to send acknowledgment packet
        public bool auto_sack_tcp = false;
        public bool auto_sack_udp = false;
        // Whether to lock recognition
        public bool auto_lock = false;

        /// <summary>
        /// Whether to support IPv6
        /// </summary>
        public bool IPv6 = false;

        /// <summary>
        /// true of the real-time track map false of the recent track map
        /// </summary>
        public bool real_time_track_map = false;

        //最近按钮处理
        Button current_button;

        DateTime startTcp;
        DateTime startUdp;
        #region 全局计时器

        System.Timers.Timer tcpTimer;
        System.Timers.Timer udpTimer;
        

        long tcpTimeCount = 0;

        long udpTimeCount = 0;

        
        #endregion

        #region MQTT
        System.Timers.Timer Log_Timer;
        #endregion

        #region 数量统计
        int tcpTreeCount = 0;

        int udpTreeCount = 0;

        #endregion

        #region 非常规协议
        List<byte[]> abnormalList_tcp = new List<byte[]>();

        List<object> abnormalList_udp = new List<object>();
        #endregion

        // store Connection List On Config
        List<SharedClass.Models.ConnectionModel> connectionList = new List<SharedClass.Models.ConnectionModel>();

        //Save block information
        List<ModItem> lineList = new List<ModItem>();

        #region MQTT配置
        string server_password = string.Empty;

        string caCertPath = string.Empty;

        bool CurrentIsSSL = false;

        bool CurrentIsMqtt = false;
        #endregion

        #region 加载配置
        bool is_loading = false;

        Loading frmLoading = null;
        #endregion

        #region 地图-控制
        /// <summary>
        /// True means the left pane of SC_MAIN is collapsed; it starts false, so the pane starts
        /// shown, and only Hide_Show_Click flips it.
        /// </summary>
        bool currentHideShow = false;

        int count_map = 0;

        bool is_hide_map=true;

        int px_map = 4;
        int py_map = 2;

        int lx_map = 39;
        int ly_map = 2;

        int lineall_height_map = 18;
        #endregion

        #endregion

        #region 地图
        /// <summary>
        /// This literal has more digits than a double holds; it rounds to the same double as
        /// Math.PI.
        /// </summary>
        const double pi = 3.14159265358979324;
        const double a = 6378245.0;
        const double ee = 0.00669342162296594323;

        /// <summary>
        /// Equals pi × 3000 / 180: 3.14159265358979324 × 3000 = 9424.77796…, and dividing by 180
        /// gives 52.35987755982988.
        /// </summary>
        const double x_pi = 52.35987755982988;

        #endregion

        // Config path
        string config_path = Path.Combine(Application.StartupPath, "VirtualPlatform.config");

        #region MQTT Server forwarding 客户端ID
        string cuurClientId = string.Empty;
        #endregion MQTT Server forwarding 客户端ID

        #region Controls
        private System.ComponentModel.IContainer components;
        private Panel PAN_BOTTOM;
        private PictureBox PICTURE_UART_STATUS;
        private Label LB_UART_STATUS;
        private Panel PAN_LINE3;
        private Panel PAN_LINE2;
        private Panel PAN_LINE1;
        private Label LAB_BOTTOM_UDP_TIPS;
        private Label LAB_BOTTOM_TCP_TIPS;
        private Label LAB_BOTTOM_CURRENT_VIEW;
        private Panel PAN_CONTENT_HEAD;
        private TextBox TB_UDP_PORT;
        private TextBox TB_TCP_PORT;
        private Panel PAN_HEAD_LINE;
        private TButton BTN_EXPORT_FILE;
        private TButton BTN_IMPORT_FILE;
        private CheckBox CHECK_MQTT;
        private Panel PAN_FOLD;
        private Label LAB_FOLD;
        private CheckBox CHECK_SACK_TCP;
        private Label LAB_TCPPORT;
        private CheckBox CHECK_SHBD;
        private Label LAB_UDPPORT;
        private TButton BTN_START_UDP;
        private TButton BTN_START_TCP;
        private Panel PAN_LINE7;
        private Panel PAN_CONTENT;
        private SplitContainer SC_MAIN;
        private Panel PAN_REPORT;
        private Panel PAN_UC_DGV;
        private Panel PAN_TREE_VIEW_LEFT;
        private Panel PAN_UC_BOTTOM;
        private Label LBL_TCP;
        private Panel PAN_TCP_TREE;
        private Panel PAN_UDP;
        private Panel PAN_TCP;
        private Panel PAN_UDP_TREE;
        private Label LBL_UDP;
        private CheckBox CHECK_LOCK;
        private SplitContainer splitContainerTop;
        private SplitContainer splitContainerBody;
        private CheckBox CHECK_SSL;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private TButton BTN_SETTINGS;
        private Panel PAN_SETTINGS;
        private Panel panel2;
        private Label label1;
        private Label LAB_SETTINGS_CLOSE;
        private Label label2;
        private ComboBox CB_TRACKING_TRACK;
        private CheckBox CHECK_REAL_TIME_TRACK;
        private Label label3;
        private CheckBox CHECK_SHOW_KML_TRACK;
        private Label label4;
        private TButton BTN_KML_FILE;
        private TextBox TB_KML_FILE;
        private TButton BTN_SOURCE_FILE;
        private TextBox TB_SOURCE_FILE;
        private TButton BTN_GENERATE;
        private Label LAB_GENERATE_TIPS;
        private Panel PAN_SETTINGS_LINE_RIGHT1;
        private Panel PAN_SETTINGS_LINE_LEFT1;
        private Panel PAN_SETTINGS_LINE_RIGHT2;
        private Panel PAN_SETTINGS_LINE_LEFT2;
        private Label label5;
        private ComboBox CB_DATA_ENCRYPTION_ALGORITHM;
        private Label label7;
        private Label label6;
        private TextBox TB_DATA_ENCRYPTION_KEY;
        private ComboBox CB_DATA_ENCRYPTION_KEY_TYPE;
        private Panel PAN_SELECT_MAP;
        private RadioButton RB_BAIDU;
        private RadioButton RB_OPENSTREETMAP;
        private ChromiumWebBrowser ChromiumWB_MAP_MAINFORM;
        private Panel PAN_BTN_SETTINGS;
        private CheckBox CHECK_IPv6;
        private DateTimePicker DTP_StartDate;
        private DateTimePicker DTP_EndDate;
        private Label LAB_EndDate;
        private Label LAB_StartDate;
        private TButton BTN_IMPORT_FILE_NOT;
        private PictureBox PIC_Hide_Show;
        private CheckBox CHECK_EndDate;
        private CheckBox CHECK_StartDate;
        private TButton BTN_Setting;
        private Label label8;
        private CheckBox CHECK_SACK_UDP;
        private TButton BTN_ReportForwarding;
        private Label label9;
        private ComboBox CB_Sort;
        private ComboBox CB_Sort_AscDesc;
        #endregion

        #region UI常规处理
        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            // The designer controls must exist before any of the property settings and event
            // hookups below touch them.
            InitializeComponent();
            this.Icon = Icon.FromHandle(ServerPlatform.Properties.Resources.Logo.GetHicon());
            // A fixed starting width of 1050 pixels, set before the custom border helper runs on
            // the form.
            this.Width = 1050;
            // The right pane starts collapsed, so SC_MAIN opens with the left pane only.
            this.SC_MAIN.Panel2Collapsed = true;
            // The TCP and UDP panels and their tree panels start hidden, whatever the designer
            // set.
            this.PAN_TCP.Visible = false;
            this.PAN_UDP.Visible = false;
            this.PAN_TCP_TREE.Visible = false;
            this.PAN_UDP_TREE.Visible = false;
            this.BTN_IMPORT_FILE_NOT.Visible = false;

            // Puts the fold panel on top of any sibling controls that overlap it, so its clicks
            // reach PAN_FOLD_Click.
            this.PAN_FOLD.BringToFront();
            // Set Form Custom Border
            PublicHelpers.SET_FORM_BORDER(this);

            #region Main Menu
            // The menu strip is created once and kept hidden; Add_Menu shows and places it each
            // time the more-menu image is clicked, and the click event brings the chosen entry
            // back to menu_strip_MenuItem_Click.
            this.menu_strip = new MainMenuStrip();
            this.menu_strip.MainMenuItem_Click += new ServerPlatform.Controls.MainMenuStrip.MainMenuClickEvent(menu_strip_MenuItem_Click);
            this.menu_strip.Visible = false;
            #endregion

            #region Panel Line Draw
            PAN_HEAD_LINE.Paint += new PaintEventHandler(PAN_SEPARATED_HEAD_LINE_Paint);
            PAN_LINE1.Paint += new PaintEventHandler(PAN_SEPARATED_LINE_Paint);
            PAN_LINE2.Paint += new PaintEventHandler(PAN_SEPARATED_LINE_Paint);
            PAN_LINE3.Paint += new PaintEventHandler(PAN_SEPARATED_LINE_Paint);
            PAN_LINE7.Paint += new PaintEventHandler(PAN_SEPARATED_LINE_Paint);
            #endregion

            // The panel and the label on it share one handler, so a click on either folds the same
            // way.
            this.PAN_FOLD.Click += new EventHandler(PAN_FOLD_Click);
            this.LAB_FOLD.Click += new EventHandler(PAN_FOLD_Click);

            // set tcp MQTT Event
            this.CHECK_MQTT.CheckedChanged += CHECK_MQTT_CheckedChanged;

            // set tcp HBD Event
            this.CHECK_SHBD.CheckedChanged += CHECK_SHBD_CheckedChanged;

            // set tcp SACK Event
            this.CHECK_SACK_TCP.CheckedChanged += CHECK_SACK_TCP_CheckedChanged;

            // set udp SACK Event
            this.CHECK_SACK_UDP.CheckedChanged += CHECK_SACK_UDP_CheckedChanged;

            // set Lock Event
            this.CHECK_LOCK.CheckedChanged += CHECK_LOCK_CheckedChanged;

            //set IPv6 Event
            this.CHECK_IPv6.CheckedChanged += CHECK_IPv6_CheckedChanged;

            // These handlers are attached before LoadXMLInfo runs. When LoadXMLInfo selects the
            // first algorithm, this handler can already fire during construction, before
            // Load_Configuration has read the ini. The lists take a choice only (Mono raises no
            // TextChanged for one), so a choice is followed through SelectedIndexChanged.
            this.CB_DATA_ENCRYPTION_ALGORITHM.SelectedIndexChanged += CB_DATA_ENCRYPTION_ALGORITHM_TextChanged;
            this.CB_DATA_ENCRYPTION_KEY_TYPE.SelectedIndexChanged += CB_DATA_ENCRYPTION_KEY_TYPE_TextChanged;
            this.TB_DATA_ENCRYPTION_KEY.TextChanged += TB_DATA_ENCRYPTION_KEY_TextChanged;

            #region Form Event
            this.Text = "Fabrikam Virtual Platform V"+ Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();

            this.Load += new EventHandler(MainForm_Load);
            this.Shown += MainForm_Shown;
            this.MouseDown += new MouseEventHandler(MainForm_MouseDown);
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);

            #endregion

            // The button handlers are attached before LoadXMLInfo and Load_Configuration run, but
            // they can only fire after the constructor returns and the form handles input.
            this.BTN_START_TCP.Click += new EventHandler(BTN_START_TCP_Click);
            this.BTN_START_UDP.Click += new EventHandler(BTN_START_UDP_Click);
            this.BTN_Setting.Click += new EventHandler(BTN_Setting_Click);
            this.BTN_IMPORT_FILE.Click += new EventHandler(BTN_IMPORT_FILE_Click);
            this.BTN_IMPORT_FILE_NOT.Click += new EventHandler(BTN_IMPORT_FILE_NOT_Click);
            this.BTN_EXPORT_FILE.Click += new EventHandler(BTN_EXPORT_FILE_Click);
            this.BTN_ReportForwarding.Click += new EventHandler(BTN_ReportForwarding_Click);
            
            // 加载XML
            LoadXMLInfo();

            // Load Configuration
            Load_Configuration();

            // Runs after configuration loading, so the fold picture box is not clickable through
            // its handlers until the form's settings are in place.
            PictureBoxInit();

            // Hidden last, after everything else has run, so nothing in the loading steps can show
            // it again; its CheckedChanged handler stays attached.
            this.CHECK_SHBD.Visible = false;
        }
        #endregion

        #region 隐藏/显示功能

        /// <summary>
        /// Attaches the click and hover handlers and sets the first image. It starts from the
        /// normal (unfolded-pane) picture because currentHideShow begins false.
        /// </summary>
        private void PictureBoxInit()
        {
            PIC_Hide_Show.Click += Hide_Show_Click;
            PIC_Hide_Show.MouseMove += Hide_Show_MouseMove;
            PIC_Hide_Show.MouseLeave += Hide_Show_MouseLeave;
            PIC_Hide_Show.Image = Resources.panel_control_normal;
            PIC_Hide_Show.Cursor = Cursors.Hand;
            PIC_Hide_Show.SizeMode = PictureBoxSizeMode.Normal;
            PIC_Hide_Show.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        /// <summary>
        /// Flips the pane state and applies it at once. The picture set by SetPanelControl is the
        /// normal variant, so the hover image returns only on the next mouse move.
        /// </summary>
        private void Hide_Show_Click(object sender, EventArgs e)
        {
            currentHideShow = !currentHideShow;
            SetPanelControl();
        }

        /// <summary>
        /// Shows the pressed variant that matches the current state: the unfold picture while the
        /// pane is collapsed, the plain one while it is shown.
        /// </summary>
        private void Hide_Show_MouseMove(object sender, MouseEventArgs e)
        {
            if (currentHideShow)
            {
                PIC_Hide_Show.Image = Resources.panel_control_unfold_pressed;
            }
            else
            {
                PIC_Hide_Show.Image = Resources.panel_control_pressed;
            }
        }

        /// <summary>
        /// Puts back the non-pressed picture for the current state when the pointer leaves,
        /// mirroring Hide_Show_MouseMove.
        /// </summary>
        private void Hide_Show_MouseLeave(object sender, EventArgs e)
        {
            if (currentHideShow)
            {
                PIC_Hide_Show.Image = Resources.panel_control_unfold_normal;
            }
            else
            {
                PIC_Hide_Show.Image = Resources.panel_control_normal;
            }
        }

        /// <summary>
        /// The only place that turns currentHideShow into a layout: true collapses Panel1 of
        /// SC_MAIN, false restores it. Each branch also sets the matching normal picture.
        /// </summary>
        private void SetPanelControl()
        {
            if (currentHideShow)
            {

                this.SC_MAIN.Panel1Collapsed = true;
                PIC_Hide_Show.Image = Resources.panel_control_unfold_normal;
            }
            else
            {
                this.SC_MAIN.Panel1Collapsed = false;
                PIC_Hide_Show.Image = Resources.panel_control_normal;
            }
        }

        #endregion

        #region 菜单处理
        /// <summary>
        /// Read each time the window handle is created. It returns the base parameters with one
        /// extra flag ORed into ExStyle and one into Style, so the base class's flags are kept.
        /// </summary>
        protected override CreateParams CreateParams{
            get{
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                cp.Style |= 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Closes the menu layer first, so the menu is already gone before any child window or
        /// dialog appears. Remove_Menu needs opaque_layer to exist; that holds here because entries
        /// can only be clicked after Add_Menu has shown the menu.
        /// </summary>
        private void menu_strip_MenuItem_Click(MainMenu_Button menu_button, EventArgs e)
        {
            Remove_Menu();

            if (menu_button == MainMenu_Button.MessageAnalysis)
            {
                // If the analysis window is already open, a second pick does nothing; it neither
                // opens another window nor brings the open one forward.
                if (frmMessageAnalysisForm == null)
                {
                    frmMessageAnalysisForm = new ChildForms.frmMessageAnalysis();
                    // Clearing the field on close lets the next pick of the entry create a fresh
                    // window.
                    frmMessageAnalysisForm.FormClosed += (sender1, e1) =>
                    {
                        frmMessageAnalysisForm = null;
                    };
                    frmMessageAnalysisForm.Show();
                }
            }
            else if (menu_button == MainMenu_Button.About)
            {
                ServerPlatform.ChildForms.About about = new ChildForms.About();

                // Shown modally, so the main form takes no input until the About dialog closes.
                about.ShowDialog();
            }
            else if (menu_button == MainMenu_Button.Exit)
            {
                string _message = "Exit the fabrikam virtual platform?";

                // Passes this form as the owner of a Yes/No message box; only Yes closes the main
                // form.
                DialogResult result = new CustomMessageBox(this, true, OperationType.YesNo, _message).ShowDialog();

                if (result == DialogResult.Yes)
                {
                    this.Close();
                }
                else
                {
                    // On No, focus goes back to the main window that was active before the menu
                    // opened.
                    this.Activate();
                }
            }

        }

        /// <summary>
        /// 鼠标左键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void MoreMenuClick(object sender, EventArgs e)
        {
            // Overrides the base form's handler for the more-menu image click and opens the
            // drop-down over this form.
            Add_Menu(this);
        }

        /// <summary>
        /// 添加菜单显示
        /// </summary>
        /// <param name="control"></param>
        private void Add_Menu(Form control)
        {
            // A new layer is made for each opening, and the field is overwritten; Remove_Menu
            // closes whichever layer was made last.
            opaque_layer = new OpaqueLayer(control);

            // Closing the layer in any way hides the menu too, so the menu can't stay visible
            // without its layer.
            opaque_layer.FormClosed += (sender, e) =>
            {
                menu_strip.Visible = false;
            };

            opaque_layer.Show();

            menu_strip.Visible = true;
            // Lines the menu's right edge up with the right edge of the more-menu image, just
            // below the caption and image. For example, an image at x 900 that is 24 wide with a
            // 150-wide menu gives x 774. The point is in form coordinates and PointToScreen
            // converts it to screen coordinates.
            menu_strip.Location = PointToScreen(new Point(MoreMenuImageLocationX + MoreMenuImageWidth - menu_strip.Width, CaptionHeight + MoreMenuImageHeight));
            menu_strip.Show();
            // Mono maps a shown-again window where it was, under the layer made since.
            menu_strip.BringToFront();
        }

        /// <summary>
        /// 移除菜单显示
        /// </summary>
        private void Remove_Menu()
        {
            // Also hides the menu through the layer's FormClosed handler; the next line hides it
            // directly as well.
            opaque_layer.Close();
            menu_strip.Visible = false;
        }
        #endregion

        #region 加载相关XML文件
        /// <summary>
        /// 加载XML文件，并解析
        /// </summary>
        public void LoadXMLInfo()
        {
            try
            {
                // Resolved against the process working directory, not Application.StartupPath as
                // config_path is, so starting the program from another folder changes which
                // SystemConfig is read.
                string path = Path.Combine(System.Environment.CurrentDirectory, "SystemConfig");
                // If the folder is missing, nothing is filtered or hidden and the MQTT and
                // encryption controls keep their designer visibility.
                if (Directory.Exists(path))
                {
                    #region XML对象解析
                    List<string> xmltemplist = new List<string>();
                    // Every file in the folder is taken, whatever its extension.
                    string[] files = Directory.GetFiles(path);
                    if (files != null)
                    {
                        foreach (string file in files)
                        {
                            string xmlstr = string.Empty;
                            string filenamenotxml = Path.GetFileNameWithoutExtension(file);
                            if (!string.IsNullOrWhiteSpace(file))
                            {
                                // Keeps the text after the last underscore in the full path, up to
                                // its first dot. For example, …/SystemConfig/Dev_A1.xml gives
                                // "A1". A path with no underscore gives the whole path up to its
                                // first dot.
                                string fileend = file.Split('_').LastOrDefault();
                                if (!string.IsNullOrWhiteSpace(fileend))
                                {
                                    xmlstr = fileend.Split('.').FirstOrDefault();
                                    xmltemplist.Add(xmlstr);
                                }
                            }
                        }
                    }
                    // The list only controls whether the second pass runs; its entries are not
                    // read again. An empty folder leaves every control as the designer set it.
                    if (xmltemplist != null && xmltemplist.Count > 0)
                    {
                        // These locals are set to true if at least one parsed file declares the
                        // command, so a single file is enough to keep the matching controls
                        // visible.
                        bool isEnabledMQTT = false;
                        bool isEnabledECS = false;
                        foreach (string file in files)
                        {
                            if (file != null)
                            {
                                // A null result skips the file; it counts toward neither MQTT nor
                                // ECS.
                                DeviceObj device_obj = XmlClass.ParseXml(file);
                                if (device_obj!=null)
                                {
                                    if (device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Keys.Contains("MQTT"))
                                    {
                                        isEnabledMQTT = true;
                                    }

                                    if (device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Keys.Contains("ECS"))
                                    {
                                        isEnabledECS = true;

                                        try
                                        {
                                            // Only the first details entry under "ECS" is used,
                                            // and it must have at least one list item before the
                                            // algorithm list is touched.
                                            if (device_obj.Protocol_Obj.Dic_Commands_IdxDetails["ECS"].Values != null&& device_obj.Protocol_Obj.Dic_Commands_IdxDetails["ECS"].Values.Count>0)
                                            {
                                                if (device_obj.Protocol_Obj.Dic_Commands_IdxDetails["ECS"].Values.FirstOrDefault().List_Items.Count>0)
                                                {
                                                    List<string> xmlitems = device_obj.Protocol_Obj.Dic_Commands_IdxDetails["ECS"].Values.FirstOrDefault().List_Items;

                                                    List<string> loadxmlitems = new List<string>();

                                                    // Keeps the combo's existing order and keeps an item
                                                    // when any XML item contains its text as a
                                                    // substring. For example, combo "AES" is kept for an
                                                    // XML item "AES128".
                                                    foreach (var item in this.CB_DATA_ENCRYPTION_ALGORITHM.Items)
                                                    {
                                                        if (xmlitems.Exists(e=>e.Contains(item.ToString())))
                                                        {
                                                            loadxmlitems.Add(item.ToString());
                                                        }
                                                    }

                                                    // The combo is rebuilt from the filtered copy
                                                    // instead of having items removed while it is being
                                                    // walked. With several ECS files, each one filters
                                                    // what the previous ones left, so only the
                                                    // algorithms that every such file supports remain.
                                                    this.CB_DATA_ENCRYPTION_ALGORITHM.Items.Clear();

                                                    foreach (var item in loadxmlitems)
                                                    {
                                                        this.CB_DATA_ENCRYPTION_ALGORITHM.Items.Add(item);
                                                    }

                                                    // If no algorithm matches, the combo is left empty
                                                    // with no selection, and its SelectedIndexChanged
                                                    // handler does not fire.
                                                    if (this.CB_DATA_ENCRYPTION_ALGORITHM.Items.Count > 0)
                                                    {
                                                        this.CB_DATA_ENCRYPTION_ALGORITHM.SelectedIndex = 0;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                                        }
                                    }
                                }
                            }
                        }
                        // The MQTT and SSL boxes are hidden together when no file declares MQTT.
                        if (!isEnabledMQTT)
                        {
                            this.CHECK_MQTT.Visible = false;
                            this.CHECK_SSL.Visible = false;
                        }
                        // All six encryption controls (three labels, two combos and the key box)
                        // are hidden when no file declares ECS; the algorithm list keeps whatever
                        // it had.
                        if (!isEnabledECS)
                        {
                            this.label5.Visible = false;
                            this.CB_DATA_ENCRYPTION_ALGORITHM.Visible = false;
                            this.label6.Visible = false;
                            this.CB_DATA_ENCRYPTION_KEY_TYPE.Visible = false;
                            this.label7.Visible = false;
                            this.TB_DATA_ENCRYPTION_KEY.Visible = false;
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        #endregion

        /// <summary>
        /// Load Configuration
        /// </summary>
        private void Load_Configuration()
        {
            // Load Configuration Information
            ini = new SharedPublicHelper().Shared_LoadConfiguration("", "SysConfiguration_ServerPlatform.ini");

            // Read from a static field after the ini has been loaded. "0" sets the map display to
            // ALL and "1" to Single.
            var maplabeling = Shared_StaticParams.platform_MapLabelingType;
            if (maplabeling == "0")
            {
                ConstantComm.MapShowType = EnmMapShowType.ALL;
            }
            else if(maplabeling == "1")
            {
                ConstantComm.MapShowType = EnmMapShowType.Single;
            }
        }
    }
}
