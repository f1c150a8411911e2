/*
 * Declares the state of the application's main window: Win32 device-change message constants,
 * three timers, child forms and menu strips, a run of boolean flags and counters, and the control
 * fields that make up its top, left, body and bottom panels. No methods appear here, so every
 * field is shared across the partial class. Until some part of the class assigns them, the
 * reference fields are null and the flags are false, so code that reads them must not assume a
 * form or control already exists.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using CefSharp;
using CommandUC;
using CommandUC.ChildForms;
using Communication;
using Newtonsoft.Json;
using LanmeTec;
using LanmeTec.ChildForms;
using LanmeTec.Controls;
using LanmeTec.Models;
using SharedClass;
using Timer = System.Windows.Forms.Timer;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Matches the Win32 WM_DEVICECHANGE message id. For that message, wParam carries one of
        /// the DBT_ event codes declared below.
        /// </summary>
        public const int WM_DEVICE_CHANGE = 0x219;

        /// <summary>
        /// Windows sends this event when a device is added to or removed from the system. Its
        /// lParam carries no structure to inspect.
        /// </summary>
        public const int DBT_DEVNODES_CHANGED = 7;

        public const int DBT_QUERYCHANGECONFIG = 23;

        public const int DBT_CONFIGCHANGED = 24;

        public const int DBT_CONFIGCHANGECANCELED = 25;

        /// <summary>
        /// 65535 is 0xFFFF.
        /// </summary>
        public const int DBT_USERDEFINED = 65535;

        /// <summary>
        /// Arrival is 0x8000 and removal-complete is 0x8004. For these events, lParam points to a
        /// DEV_BROADCAST_HDR, whose device-type field can be compared with DBT_DEVTYP_VOLUME or
        /// DBT_DEVTYP_PORT.
        /// </summary>
        public const int DBT_DEVICEARRIVAL = 32768;

        public const int DBT_DEVICEQUERYREMOVE = 32769;

        public const int DBT_DEVICEQUERYREMOVEFAILED = 32770;

        public const int DBT_DEVICEREMOVEPENDING = 32771;

        public const int DBT_DEVICE_REMOVE_COMPLETE = 32772;

        public const int DBT_DEVICETYPESPECIFIC = 32773;

        public const int DBT_CUSTOMEVENT = 32774;

        public const int DBT_DEVTYP_VOLUME = 2;

        /// <summary>
        /// Unlike the other constants this one is declared as uint, so comparing it with an int
        /// value needs a cast.
        /// </summary>
        public const uint DBT_DEVTYP_PORT = 3U;

        private Ini ini;

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set, so any handler that touches controls must marshal through Invoke or BeginInvoke.
        /// With the default AutoReset, a handler that runs longer than the interval can overlap the
        /// next call. ReadAll_Timer below is the same type.
        /// </summary>
        private System.Timers.Timer Log_Timer;

        private System.Timers.Timer ReadAll_Timer;

        private OpaqueLayer opaque_layer;

        private MainMenuStrip mainmenu_strip;

        private frmOtherMenuStrip othermenu_strip;

        private ConfigureMenuStrip configuremenu_strip;

        /// <summary>
        /// The type is written with its full namespace, which selects the LanmeTec.Controls type
        /// even if another imported namespace declares the same name.
        /// </summary>
        private LanmeTec.Controls.FrmConfigureMenuStrip frm_configuremenu_strip;

        private Log log_form;

        /// <summary>
        /// The three RealtimeOperation fields hold separate instances of one form type, so each can
        /// be created, shown and closed independently of the others.
        /// </summary>
        private RealtimeOperation RealtimeOperation_form;

        private RealtimeOperation RealtimeOperation_form_gtc;

        private RealtimeOperation RealtimeOperation_form_upgrade;

        private frmHtml _frmHtml;

        private bool mainform_showned;

        private ScanningGif scanninggif;

        private frmMessageAnalysis frmMessageAnalysisForm;

        private bool isHome;

        private bool isConfigSendRead;

        private bool isConfigReadAll;

        private RemoteProjectModel remoteProjectModel;

        private bool isnewmodel;

        private bool iscustomconfig;

        private int asynchronousCompleteCount;

        private bool is_scanninggif;

        private bool is_realtimeoperation;

        private bool is_realtimeoperation_gtc;

        private bool is_realtimeoperation_gtc_zero;

        private bool is_realtimeoperation_upgrade;

        private bool isRebootTerminal;

        private bool isRebootTerminalRemotely;

        private bool isupdatepwd;

        private bool isHasBeenConnected;

        private Thread loading_thread;

        private bool is_quicksetup;

        private int send_command_uc_count;

        private bool isSingleConfigExecute;

        private bool isReadAllExecState;

        private bool isRollBack;

        private bool isATESLP1;

        private bool isExistMultiConfig;

        private UCHome homeUC;

        private PictureBox panelControl_PictureBox_1;

        private PictureBox panelControl_PictureBox_2;

        private PictureBox panelControl_Search;

        private Panel panelControl_Menu;

        private bool isSlowUnfold;

        /// <summary>
        /// Because of the Timer alias, this is a System.Windows.Forms.Timer. Its Tick runs on the
        /// UI thread, so unlike the two System.Timers.Timer fields its handler can resize controls
        /// directly.
        /// </summary>
        private Timer timerUnfold;

        private int targetWidth;

        private NativeTabControl NativeTabControl1;

        private NativeTabControl NativeTabControl2;

        /// <summary>
        /// There are four numbered button slots here and four navigation button/FramePanel pairs
        /// below, the same count as the four wizard/home tab page pairs further down.
        /// </summary>
        private Button last_initial_button_1;

        private Button last_initial_button_2;

        private Button last_initial_button_3;

        private Button last_initial_button_4;

        private Button last_navigation_button_1;

        private FramePanel last_navigation_framepanel_1;

        private Button last_navigation_button_2;

        private FramePanel last_navigation_framepanel_2;

        private Button last_navigation_button_3;

        private FramePanel last_navigation_framepanel_3;

        private Button last_navigation_button_4;

        private FramePanel last_navigation_framepanel_4;

        private UartConnection uart_connection;

        private bool checkFinish1;

        private bool checkFinish2;

        private bool checkFinish3;

        /// <summary>
        /// Components added to this container can be disposed together with the form.
        /// </summary>
        private IContainer components;

        private Panel PAN_MAIN_TOP;

        private Panel PAN_MAIN_LEFT;

        private Panel PAN_MAIN_BODY;

        private Panel PAN_BOTTOM;

        /// <summary>
        /// Each of the nine navigation entries (home, real time, GTC, import, export, send all,
        /// read all, COM and upgrade) is built from five fields: a panel, a head panel, an icon
        /// picture box, a label and a slice picture box.
        /// </summary>
        private PictureBox PIC_SEND_ALL;

        private PictureBox PIC_READ_ALL;

        private PictureBox PIC_COM;

        private PictureBox PIC_HOME;

        private PictureBox PIC_REAL_TIME;

        private PictureBox PIC_GTC;

        private PictureBox PIC_IMPORT;

        private PictureBox PIC_EXPORT;

        private Label LAB_HOME;

        private Label LAB_REAL_TIME;

        private Label LAB_GTC;

        private Label LAB_IMPORT;

        private Label LAB_EXPORT;

        private Label LAB_SEND_ALL;

        private Label LAB_READ_ALL;

        private Label LAB_COM;

        private Panel PAN_HOME;

        private Panel PAN_REAL_TIME;

        private Panel PAN_GTC;

        private Panel PAN_IMPORT;

        private Panel PAN_EXPORT;

        private Panel PAN_SEND_ALL;

        private Panel PAN_READ_ALL;

        private Panel PAN_COM;

        private PictureBox PIC_SLICE_COM;

        private PictureBox PIC_SLICE_GTC;

        private PictureBox PIC_SLICE_IMPORT;

        private PictureBox PIC_SLICE_EXPORT;

        private PictureBox PIC_SLICE_SEND_ALL;

        private PictureBox PIC_SLICE_READ_ALL;

        private PictureBox PIC_SLICE_HOME;

        private PictureBox PIC_SLICE_REAL_TIME;

        private PictureBox PICTURE_UART_STATUS;

        private Label LB_UART_STATUS;

        private Label LB_IMEI;

        private Label LB_SERIAL_PORT_OPENED;

        private Label LAB_RUNNING_CONFIG;

        private Label LAB_SHOW_CONFIG;

        private Panel PAN_CONFIGURE_LIST;

        /// <summary>
        /// The background panels, labels and strike-out panels for the four configuration slots are
        /// numbered from 0, while the separator-line and select panels below are numbered from 1.
        /// Code that matches them by suffix must allow for that offset.
        /// </summary>
        private Panel PAN_BG_CONFIG_0;

        private Panel PAN_BG_CONFIG_1;

        private Panel PAN_BG_CONFIG_3;

        private Panel PAN_BG_CONFIG_2;

        private Label LAB_CONFIG0;

        private Label LAB_CONFIG1;

        private Label LAB_CONFIG2;

        private Label LAB_CONFIG3;

        private Panel PAN_STRICKOUT_0;

        private Panel PAN_STRICKOUT_1;

        private Panel PAN_STRICKOUT_2;

        private Panel PAN_STRICKOUT_3;

        private Panel PAN_SEPARATED_LINE1;

        private Panel PAN_SEPARATED_LINE2;

        private Panel PAN_SEPARATED_LINE3;

        private Panel PAN_SEPARATED_LINE4;

        private Panel PAN_CONFIGURE_SELECT1;

        private Panel PAN_CONFIGURE_SELECT2;

        private Panel PAN_CONFIGURE_SELECT3;

        private Panel PAN_CONFIGURE_SELECT4;

        private Panel PAN_CONFIGURE_BODY;

        private Panel PAN_LEFT_BOTTOM;

        private Label LAB_DRIVING_SMARTER_LOT;

        private Panel PAN_DSI_2;

        private Panel PAN_DSI_1;

        private PictureBox PIC_LEFT_BOTTOM_IMG6;

        private PictureBox PIC_LEFT_BOTTOM_IMG5;

        private PictureBox PIC_LEFT_BOTTOM_IMG4;

        private PictureBox PIC_LEFT_BOTTOM_IMG3;

        private PictureBox PIC_LEFT_BOTTOM_IMG2;

        private PictureBox PIC_LEFT_BOTTOM_IMG1;

        private Panel PAN_NAVIGATION;

        /// <summary>
        /// The eight TabPage fields below form four TP_WIZARD/TP_HOME pairs. Each pair has its own
        /// wizard-center and command panels, search box, navigation panel, and send-all, read-all
        /// and close buttons. The first set has no numeric suffix and the others carry 2 to 4, so a
        /// change to one set usually has to be repeated in the other three.
        /// </summary>
        private TabControl TC_MAIN;

        private TabPage TP_WIZARD;

        private TabPage TP_HOME;

        private TabPage TP_WIZARD2;

        private TabPage TP_HOME2;

        private TabPage TP_WIZARD3;

        private TabPage TP_HOME3;

        private TabPage TP_WIZARD4;

        private TabPage TP_HOME4;

        private Panel PANEL_WIZARDCENTER;

        private Panel PANEL_COMMAND;

        private Panel PANEL_WIZARDCENTER2;

        private Panel PANEL_COMMAND2;

        private Panel PANEL_WIZARDCENTER3;

        private Panel PANEL_COMMAND3;

        private Panel PANEL_WIZARDCENTER4;

        private Panel PANEL_COMMAND4;

        private Panel PAN_LEFT_HEAD;

        private SearchTextBox SEARCHBOX;

        private SearchTextBox SEARCHBOX2;

        private SearchTextBox SEARCHBOX3;

        private SearchTextBox SEARCHBOX4;

        private Panel PAN_NAVIGATION2;

        private Panel PAN_NAVIGATION3;

        private Panel PAN_NAVIGATION4;

        private PictureBox PIC_MAIN_LOG;

        private TButton BTN_WIZARD_CLOSE;

        private TButton BTN_WIZARD_CLOSE2;

        private TButton BTN_WIZARD_SENDALL;

        private TButton BTN_WIZARD_READALL;

        private TButton BTN_WIZARD_SENDALL2;

        private TButton BTN_WIZARD_READALL2;

        private TButton BTN_WIZARD_SENDALL3;

        private TButton BTN_WIZARD_READALL3;

        private TButton BTN_WIZARD_CLOSE3;

        private TButton BTN_WIZARD_SENDALL4;

        private TButton BTN_WIZARD_READALL4;

        private TButton BTN_WIZARD_CLOSE4;

        private Panel PAN_HOME_HEAD;

        private Panel PAN_REAL_TIME_HEAD;

        private Panel PAN_GTC_HEAD;

        private Panel PAN_IMPORT_HEAD;

        private Panel PAN_EXPORT_HEAD;

        private Panel PAN_SEND_ALL_HEAD;

        private Panel PAN_READ_ALL_HEAD;

        private Panel PAN_COM_HEAD;

        private PictureBox PIC_serialport;

        private PictureBox PIC_running;

        private PictureBox PIC_showconfiquration;

        /// <summary>
        /// The upgrade entry uses the same five-field layout as the other navigation entries,
        /// although its fields are declared after the configuration and tab controls.
        /// </summary>
        private PictureBox PIC_UPGRADE;

        private Panel PAN_UPGRADE_HEAD;

        private Panel PAN_UPGRADE;

        private Label LAB_UPGRADE;

        private PictureBox PIC_SLICE_UPGRADE;

        private Label LAB_Versions;
    }
}
