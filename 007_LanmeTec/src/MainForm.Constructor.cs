/*
 * Sets up the main window and the state the rest of the partial class shares. The constructor
 * first builds the designer controls, then sets the icon and caption layout and records the
 * Windows version flag and the assembly version in static holders. It calls Load_Configuration and
 * UartConnection_Init, then attaches handlers to the toolbar items, search boxes, configuration
 * selectors and the four wizard panel sets. The fields hold log buffers, navigation dictionaries,
 * search keyword lists and saved wizard control sizes, parents and positions, mostly in four
 * parallel copies. The four Automatic… routines are called last, after all event wiring is in
 * place.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Component;
using CommandUC.Models;
using LanmeTec.Controls;
using SharedClass.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Log_Data = CommandUC.Comm.Log_Data;
using Point = System.Drawing.Point;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        private AutoSizeFormHelpers autoSizeFormHelpers = new AutoSizeFormHelpers();
        /// <summary>
        /// Queue keeps Log_Data entries in first-in, first-out order; Dequeue on an empty queue
        /// throws InvalidOperationException, so readers must check Count first.
        /// </summary>
        private Queue<Log_Data> queue_log = new Queue<Log_Data>();
        private StringBuilder stringbuilder_log = new StringBuilder();
        private List<string> update_pwd_list = new List<string>();
        private EnmCurrentSize defaultCurrentSizeType = EnmCurrentSize.CurrentSize1050;
        private List<int> configMoreList = new List<int>();
        private string configSendReadTempPath = string.Empty;
        /// <summary>
        /// The two OperationPreset fields start at different values, Preset1 here and Preset0
        /// below, so code reading one must not assume it matches the other.
        /// </summary>
        private OperationPreset operationPresetRead = OperationPreset.Preset1;
        private string resultRead = string.Empty;
        private List<UC> outUCList = new List<UC>();
        private OperationPreset preset = OperationPreset.Preset0;
        /// <summary>
        /// runningconfig is a string starting at "1" while supportedConfigs is an int starting at
        /// 1, so any comparison between them needs a conversion.
        /// </summary>
        private string runningconfig = "1";
        private int supportedConfigs = 1;
        /// <summary>
        /// Sixteen dictionaries follow in four groups, suffixed _1 to _4, each group holding
        /// string-keyed FramePanels, two Button maps and string lists; Dictionary.Add throws on a
        /// duplicate key while the indexer silently overwrites, so refilling a group must clear it
        /// or use the indexer.
        /// </summary>
        private Dictionary<string, FramePanel> dic_navigation_framepanel_1 = new Dictionary<string, FramePanel>();
        private Dictionary<string, Button> dic_navigation_linkbutton_1 = new Dictionary<string, Button>();
        private Dictionary<string, Button> dic_initial_linkbutton_1 = new Dictionary<string, Button>();
        private Dictionary<string, List<string>> dic_initial_navigations_1 = new Dictionary<string, List<string>>();
        private Dictionary<string, FramePanel> dic_navigation_framepanel_2 = new Dictionary<string, FramePanel>();
        private Dictionary<string, Button> dic_navigation_linkbutton_2 = new Dictionary<string, Button>();
        private Dictionary<string, Button> dic_initial_linkbutton_2 = new Dictionary<string, Button>();
        private Dictionary<string, List<string>> dic_initial_navigations_2 = new Dictionary<string, List<string>>();
        private Dictionary<string, FramePanel> dic_navigation_framepanel_3 = new Dictionary<string, FramePanel>();
        private Dictionary<string, Button> dic_navigation_linkbutton_3 = new Dictionary<string, Button>();
        private Dictionary<string, Button> dic_initial_linkbutton_3 = new Dictionary<string, Button>();
        private Dictionary<string, List<string>> dic_initial_navigations_3 = new Dictionary<string, List<string>>();
        private Dictionary<string, FramePanel> dic_navigation_framepanel_4 = new Dictionary<string, FramePanel>();
        private Dictionary<string, Button> dic_navigation_linkbutton_4 = new Dictionary<string, Button>();
        private Dictionary<string, Button> dic_initial_linkbutton_4 = new Dictionary<string, Button>();
        private Dictionary<string, List<string>> dic_initial_navigations_4 = new Dictionary<string, List<string>>();
        private string xml_path = string.Empty;
        /// <summary>
        /// Four parallel button lists, one per numbered set, matching the four SEARCHBOX,
        /// PANEL_COMMAND and BTN_WIZARD_* groups wired in the constructor.
        /// </summary>
        private List<Button> btn_down_1_list = new List<Button>();
        private List<Button> btn_down_2_list = new List<Button>();
        private List<Button> btn_down_3_list = new List<Button>();
        private List<Button> btn_down_4_list = new List<Button>();
        private ToolTip toolconntip = new ToolTip();
        private string updatepwd = "";
        private string updatedevicename = "";
        private string oldlastpwd = string.Empty;
        /// <summary>
        /// These six object instances carry no data, so only their reference identity matters;
        /// reassigning one while another thread uses it as a lock target would let a second thread
        /// in.
        /// </summary>
        private object loading_thread_lock = new object();
        private object threadDownloadDependentFile_CefSharp = new object();
        private object threadDownloadDependentFile_Adb = new object();
        private object threadDownloadDependentFile_FlashToolsCLI = new object();
        private object threadDeleteMiddlewareFile = new object();
        private object threadAutomaticOperation = new object();
        /// <summary>
        /// searchKeyWordCount starts at 5 and sits beside four keyword lists, one per numbered set;
        /// the lists start empty.
        /// </summary>
        private int searchKeyWordCount = 5;
        private List<string> searchKeyWordList1 = new List<string>();
        private List<string> searchKeyWordList2 = new List<string>();
        private List<string> searchKeyWordList3 = new List<string>();
        private List<string> searchKeyWordList4 = new List<string>();
        /// <summary>
        /// These four items are numbered _0 to _3 while most other per-set fields use _1 to _4, so
        /// the set with suffix _1 pairs with lastMENU_CHILDREN_ITEM_0; mixing the two numbering
        /// schemes shifts every index by one.
        /// </summary>
        private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_0 = new MENU_CHILDREN_ITEM();
        private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_1 = new MENU_CHILDREN_ITEM();
        private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_2 = new MENU_CHILDREN_ITEM();
        private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_3 = new MENU_CHILDREN_ITEM();
        private string last_navigation1 = string.Empty;
        private string last_navigation2 = string.Empty;
        private string last_navigation3 = string.Empty;
        private string last_navigation4 = string.Empty;
        private string last_navigation_parent1 = string.Empty;
        private string last_navigation_parent2 = string.Empty;
        private string last_navigation_parent3 = string.Empty;
        private string last_navigation_parent4 = string.Empty;
        private List<PanelControlMenuModel> panelControlMenuList = new List<PanelControlMenuModel>();
        /// <summary>
        /// Both flags start true and stepSize starts at 60.
        /// </summary>
        private bool isUnfold = true;
        private bool isMenuLeave = true;
        private int stepSize = 60;
        /// <summary>
        /// The size, parent and point dictionaries together let a control's Size, parent Control
        /// and Location be recorded under a string key, one group per numbered set, so a moved
        /// control can later be put back.
        /// </summary>
        private Dictionary<string, Size> dic_wizardcontrols_size_1 = new Dictionary<string, Size>();
        private Dictionary<string, Size> dic_wizardcontrols_size_2 = new Dictionary<string, Size>();
        private Dictionary<string, Size> dic_wizardcontrols_size_3 = new Dictionary<string, Size>();
        private Dictionary<string, Size> dic_wizardcontrols_size_4 = new Dictionary<string, Size>();
        private Dictionary<string, Control> dic_wizardcontrols_parent_1 = new Dictionary<string, Control>();
        private Dictionary<string, Control> dic_wizardcontrols_parent_2 = new Dictionary<string, Control>();
        private Dictionary<string, Control> dic_wizardcontrols_parent_3 = new Dictionary<string, Control>();
        private Dictionary<string, Control> dic_wizardcontrols_parent_4 = new Dictionary<string, Control>();
        /// <summary>
        /// Point here resolves to System.Drawing.Point through the alias in the using list, which
        /// keeps it from clashing with any Point type in the imported CommandUC or LanmeTec
        /// namespaces.
        /// </summary>
        private Dictionary<string, Point> dic_wizardcontrols_point_1 = new Dictionary<string, Point>();
        private Dictionary<string, Point> dic_wizardcontrols_point_2 = new Dictionary<string, Point>();
        private Dictionary<string, Point> dic_wizardcontrols_point_3 = new Dictionary<string, Point>();
        private Dictionary<string, Point> dic_wizardcontrols_point_4 = new Dictionary<string, Point>();
        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public MainForm()
        {
            // Must run first: every control named below is created here, and attaching a handler
            // to one before this call would throw NullReferenceException.
            InitializeComponent();
            //加载LOGO
            Icon = Icon.FromHandle(Properties.Resources.Logo.GetHicon());
            //显示更多菜单
            MoreMenuIsHide = false;
            //设定隐藏标题
            ShowTitle = false;
            //设置自定义标题栏高度
            SetCustomCaptionHeight(20, 5, 4);
            //判断Windows版本
            Communication.StaticReference.IsWindowsLowerThan8 = SharedPublicHelper.GetIsWindowsLowerThan8();
            //取得配置信息
            Load_Configuration();
            //初始化串口连接
            UartConnection_Init();
            //MT版本号赋值
            CommandUC.UCStaticParams.MT_Version = new SharedClass.Models.VersionModel()
            {
                Major = Assembly.GetExecutingAssembly().GetName().Version.Major,
                Minor = Assembly.GetExecutingAssembly().GetName().Version.Minor,
                Build = Assembly.GetExecutingAssembly().GetName().Version.Build
            };
            //画面事件绑定
            Load += new EventHandler(MainForm_Load);
            // Load is raised once before the form is first displayed and Shown once after it first
            // appears; attaching in the constructor guarantees both handlers see that first
            // display.
            Shown += new EventHandler(MainForm_Shown);
            KeyDown += new KeyEventHandler(MainForm_KeyDown);
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            SizeChanged += new EventHandler(MainForm_SizeChanged);
            MouseDown += new MouseEventHandler(MainForm_MouseDown);

            // Each toolbar item is made of four controls: a head panel, a body panel, a picture
            // and a label. All four get the same MouseMove, MouseLeave and Click handlers so the
            // item behaves as one button wherever the pointer is.
            PAN_COM_HEAD.MouseMove += new MouseEventHandler(COM_MouseMove);//串口-通信参数
            PAN_COM.MouseMove += new MouseEventHandler(COM_MouseMove);
            PIC_COM.MouseMove += new MouseEventHandler(COM_MouseMove);
            LAB_COM.MouseMove += new MouseEventHandler(COM_MouseMove);
            // Moving from one of the four controls to another raises MouseLeave on the first and
            // MouseMove on the second, so the leave and move handlers can fire back to back within
            // a single item and must tolerate that.
            PAN_COM_HEAD.MouseLeave += new EventHandler(COM_MouseLeave);
            PAN_COM.MouseLeave += new EventHandler(COM_MouseLeave);
            PIC_COM.MouseLeave += new EventHandler(COM_MouseLeave);
            LAB_COM.MouseLeave += new EventHandler(COM_MouseLeave);
            // The click for this item goes to TSMI_COM_WIZARD_Click rather than a COM_ named
            // handler, so changes to that handler affect these four controls as well as anything
            // else bound to it.
            PAN_COM_HEAD.Click += new EventHandler(TSMI_COM_WIZARD_Click);
            PAN_COM.Click += new EventHandler(TSMI_COM_WIZARD_Click);
            PIC_COM.Click += new EventHandler(TSMI_COM_WIZARD_Click);
            LAB_COM.Click += new EventHandler(TSMI_COM_WIZARD_Click);

            // Same four-control pattern for the read-all item, with handlers named READ_ALL_*.
            PAN_READ_ALL_HEAD.MouseMove += new MouseEventHandler(READ_ALL_MouseMove);//读取所有 READ ALL
            PAN_READ_ALL.MouseMove += new MouseEventHandler(READ_ALL_MouseMove);
            PIC_READ_ALL.MouseMove += new MouseEventHandler(READ_ALL_MouseMove);
            LAB_READ_ALL.MouseMove += new MouseEventHandler(READ_ALL_MouseMove);
            PAN_READ_ALL_HEAD.MouseLeave += new EventHandler(READ_ALL_MouseLeave);
            PAN_READ_ALL.MouseLeave += new EventHandler(READ_ALL_MouseLeave);
            PIC_READ_ALL.MouseLeave += new EventHandler(READ_ALL_MouseLeave);
            LAB_READ_ALL.MouseLeave += new EventHandler(READ_ALL_MouseLeave);
            PAN_READ_ALL_HEAD.Click += new EventHandler(READ_ALL_Click);
            PAN_READ_ALL.Click += new EventHandler(READ_ALL_Click);
            PIC_READ_ALL.Click += new EventHandler(READ_ALL_Click);
            LAB_READ_ALL.Click += new EventHandler(READ_ALL_Click);

            // Same four-control pattern for the send-all item, with handlers named SEND_ALL_*.
            PAN_SEND_ALL_HEAD.MouseMove += new MouseEventHandler(SEND_ALL_MouseMove);//发送所有 SEND ALL
            PAN_SEND_ALL.MouseMove += new MouseEventHandler(SEND_ALL_MouseMove);
            PIC_SEND_ALL.MouseMove += new MouseEventHandler(SEND_ALL_MouseMove);
            LAB_SEND_ALL.MouseMove += new MouseEventHandler(SEND_ALL_MouseMove);
            PAN_SEND_ALL_HEAD.MouseLeave += new EventHandler(SEND_ALL_MouseLeave);
            PAN_SEND_ALL.MouseLeave += new EventHandler(SEND_ALL_MouseLeave);
            PIC_SEND_ALL.MouseLeave += new EventHandler(SEND_ALL_MouseLeave);
            LAB_SEND_ALL.MouseLeave += new EventHandler(SEND_ALL_MouseLeave);
            PAN_SEND_ALL_HEAD.Click += new EventHandler(SEND_ALL_Click);
            PAN_SEND_ALL.Click += new EventHandler(SEND_ALL_Click);
            PIC_SEND_ALL.Click += new EventHandler(SEND_ALL_Click);
            LAB_SEND_ALL.Click += new EventHandler(SEND_ALL_Click);

            // Export uses the same four-control pattern, split into separate move, leave and click
            // blocks.
            PAN_EXPORT_HEAD.MouseMove += new MouseEventHandler(EXPORT_MouseMove);//导出 EXPORT
            PAN_EXPORT.MouseMove += new MouseEventHandler(EXPORT_MouseMove);
            PIC_EXPORT.MouseMove += new MouseEventHandler(EXPORT_MouseMove);
            LAB_EXPORT.MouseMove += new MouseEventHandler(EXPORT_MouseMove);

            PAN_EXPORT_HEAD.MouseLeave += new EventHandler(EXPORT_MouseLeave);
            PAN_EXPORT.MouseLeave += new EventHandler(EXPORT_MouseLeave);
            PIC_EXPORT.MouseLeave += new EventHandler(EXPORT_MouseLeave);
            LAB_EXPORT.MouseLeave += new EventHandler(EXPORT_MouseLeave);

            PAN_EXPORT_HEAD.Click += new EventHandler(EXPORT_Click);
            PAN_EXPORT.Click += new EventHandler(EXPORT_Click);
            PIC_EXPORT.Click += new EventHandler(EXPORT_Click);
            LAB_EXPORT.Click += new EventHandler(EXPORT_Click);

            // Same four-control pattern for the import item.
            PAN_IMPORT_HEAD.MouseMove += new MouseEventHandler(IMPORT_MouseMove);//导入 IMPORT
            PAN_IMPORT.MouseMove += new MouseEventHandler(IMPORT_MouseMove);
            PIC_IMPORT.MouseMove += new MouseEventHandler(IMPORT_MouseMove);
            LAB_IMPORT.MouseMove += new MouseEventHandler(IMPORT_MouseMove);
            PAN_IMPORT_HEAD.MouseLeave += new EventHandler(IMPORT_MouseLeave);
            PAN_IMPORT.MouseLeave += new EventHandler(IMPORT_MouseLeave);
            PIC_IMPORT.MouseLeave += new EventHandler(IMPORT_MouseLeave);
            LAB_IMPORT.MouseLeave += new EventHandler(IMPORT_MouseLeave);
            PAN_IMPORT_HEAD.Click += new EventHandler(IMPORT_Click);
            PAN_IMPORT.Click += new EventHandler(IMPORT_Click);
            PIC_IMPORT.Click += new EventHandler(IMPORT_Click);
            LAB_IMPORT.Click += new EventHandler(IMPORT_Click);

            // The GTC item uses fully qualified delegate types and this., which bind exactly the
            // same handlers as the shorter form used elsewhere.
            PAN_GTC_HEAD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GTC_MouseMove);//GTC
            PAN_GTC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GTC_MouseMove);
            PIC_GTC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GTC_MouseMove);
            LAB_GTC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GTC_MouseMove);
            PAN_GTC_HEAD.MouseLeave += new System.EventHandler(this.GTC_MouseLeave);
            PAN_GTC.MouseLeave += new System.EventHandler(this.GTC_MouseLeave);
            PIC_GTC.MouseLeave += new System.EventHandler(this.GTC_MouseLeave);
            LAB_GTC.MouseLeave += new System.EventHandler(this.GTC_MouseLeave);
            PAN_GTC_HEAD.Click += new System.EventHandler(this.GTC_Click);
            PAN_GTC.Click += new System.EventHandler(this.GTC_Click);
            PIC_GTC.Click += new System.EventHandler(this.GTC_Click);
            LAB_GTC.Click += new System.EventHandler(this.GTC_Click);

            PAN_REAL_TIME_HEAD.MouseMove += new MouseEventHandler(REAL_TIME_MouseMove);//实时监控 REAL TIME
            PAN_REAL_TIME.MouseMove += new MouseEventHandler(REAL_TIME_MouseMove);
            PIC_REAL_TIME.MouseMove += new MouseEventHandler(REAL_TIME_MouseMove);
            LAB_REAL_TIME.MouseMove += new MouseEventHandler(REAL_TIME_MouseMove);
            PAN_REAL_TIME_HEAD.MouseLeave += new EventHandler(REAL_TIME_MouseLeave);
            PAN_REAL_TIME.MouseLeave += new EventHandler(REAL_TIME_MouseLeave);
            PIC_REAL_TIME.MouseLeave += new EventHandler(REAL_TIME_MouseLeave);
            LAB_REAL_TIME.MouseLeave += new EventHandler(REAL_TIME_MouseLeave);
            // The real-time item's click is bound to TSMI_RTO_Click rather than a REAL_TIME_
            // handler, while its hover handlers keep the REAL_TIME_ naming.
            PAN_REAL_TIME_HEAD.Click += new EventHandler(TSMI_RTO_Click);
            PAN_REAL_TIME.Click += new EventHandler(TSMI_RTO_Click);
            PIC_REAL_TIME.Click += new EventHandler(TSMI_RTO_Click);
            LAB_REAL_TIME.Click += new EventHandler(TSMI_RTO_Click);

            // Same four-control pattern for the home item.
            PAN_HOME_HEAD.MouseMove += new MouseEventHandler(HOME_MouseMove);//主界面 HOME
            PAN_HOME.MouseMove += new MouseEventHandler(HOME_MouseMove);
            PIC_HOME.MouseMove += new MouseEventHandler(HOME_MouseMove);
            LAB_HOME.MouseMove += new MouseEventHandler(HOME_MouseMove);
            PAN_HOME_HEAD.MouseLeave += new EventHandler(HOME_MouseLeave);
            PAN_HOME.MouseLeave += new EventHandler(HOME_MouseLeave);
            PIC_HOME.MouseLeave += new EventHandler(HOME_MouseLeave);
            LAB_HOME.MouseLeave += new EventHandler(HOME_MouseLeave);
            PAN_HOME_HEAD.Click += new EventHandler(HOME_Click);
            PAN_HOME.Click += new EventHandler(HOME_Click);
            PIC_HOME.Click += new EventHandler(HOME_Click);
            LAB_HOME.Click += new EventHandler(HOME_Click);

            // Same four-control pattern for the upgrade item; it is the last of the nine toolbar
            // items wired here.
            PAN_UPGRADE_HEAD.MouseMove += new MouseEventHandler(UPGRADE_MouseMove);//固件升级 UPGRADE
            PAN_UPGRADE.MouseMove += new MouseEventHandler(UPGRADE_MouseMove);
            PIC_UPGRADE.MouseMove += new MouseEventHandler(UPGRADE_MouseMove);
            LAB_UPGRADE.MouseMove += new MouseEventHandler(UPGRADE_MouseMove);
            PAN_UPGRADE_HEAD.MouseLeave += new EventHandler(UPGRADE_MouseLeave);
            PAN_UPGRADE.MouseLeave += new EventHandler(UPGRADE_MouseLeave);
            PIC_UPGRADE.MouseLeave += new EventHandler(UPGRADE_MouseLeave);
            LAB_UPGRADE.MouseLeave += new EventHandler(UPGRADE_MouseLeave);
            PAN_UPGRADE_HEAD.Click += new EventHandler(UPGRADE_Click);
            PAN_UPGRADE.Click += new EventHandler(UPGRADE_Click);
            PIC_UPGRADE.Click += new EventHandler(UPGRADE_Click);
            LAB_UPGRADE.Click += new EventHandler(UPGRADE_Click);

            //SEARCHBOX 搜索
            SEARCHBOX.SearchChangedEvent += new SearchTextBox.SearchChangedEventHandle(SEARCHBOX_SearchChangedEvent);
            // SEARCHBOX (no number) maps to SEARCHBOX_SearchChangedEvent, and the numbered boxes
            // map to the handlers with _2_ to _4_, one handler per box.
            SEARCHBOX2.SearchChangedEvent += new SearchTextBox.SearchChangedEventHandle(SEARCHBOX_2_SearchChangedEvent);
            SEARCHBOX3.SearchChangedEvent += new SearchTextBox.SearchChangedEventHandle(SEARCHBOX_3_SearchChangedEvent);
            SEARCHBOX4.SearchChangedEvent += new SearchTextBox.SearchChangedEventHandle(SEARCHBOX_4_SearchChangedEvent);

            // Both the label and its background panel of each configuration slot call the same
            // LAB_CONFIGn_Click, so a click anywhere on the slot selects it; slots are numbered 0
            // to 3.
            LAB_CONFIG0.Click += new System.EventHandler(this.LAB_CONFIG0_Click);
            PAN_BG_CONFIG_0.Click += new System.EventHandler(this.LAB_CONFIG0_Click);
            LAB_CONFIG1.Click += new System.EventHandler(this.LAB_CONFIG1_Click);
            PAN_BG_CONFIG_1.Click += new System.EventHandler(this.LAB_CONFIG1_Click);
            LAB_CONFIG2.Click += new System.EventHandler(this.LAB_CONFIG2_Click);
            PAN_BG_CONFIG_2.Click += new System.EventHandler(this.LAB_CONFIG2_Click);
            LAB_CONFIG3.Click += new System.EventHandler(this.LAB_CONFIG3_Click);
            PAN_BG_CONFIG_3.Click += new System.EventHandler(this.LAB_CONFIG3_Click);

            // Each of the six bottom-left pictures has its own click handler, numbered to match.
            PIC_LEFT_BOTTOM_IMG1.Click += new System.EventHandler(this.PIC_LEFT_BOTTOM_IMG1_Click);
            PIC_LEFT_BOTTOM_IMG2.Click += new System.EventHandler(this.PIC_LEFT_BOTTOM_IMG2_Click);
            PIC_LEFT_BOTTOM_IMG3.Click += new System.EventHandler(this.PIC_LEFT_BOTTOM_IMG3_Click);
            PIC_LEFT_BOTTOM_IMG4.Click += new System.EventHandler(this.PIC_LEFT_BOTTOM_IMG4_Click);
            PIC_LEFT_BOTTOM_IMG5.Click += new System.EventHandler(this.PIC_LEFT_BOTTOM_IMG5_Click);
            PIC_LEFT_BOTTOM_IMG6.Click += new System.EventHandler(this.PIC_LEFT_BOTTOM_IMG6_Click);
            // A tab item height of one pixel collapses the tab header strip so it takes almost no
            // space; the width value is only applied in fixed-size tab layouts.
            TC_MAIN.ItemSize = new Size(0, 1);
            NativeTabControl1 = new NativeTabControl();
            // Reading TC_MAIN.Handle creates the tab control's window handle on the spot if it
            // does not exist yet, so the handle is available here in the constructor.
            NativeTabControl1.AssignHandle(this.TC_MAIN.Handle);
            NativeTabControl2 = new NativeTabControl();
            // The second wrapper is attached to the same TC_MAIN handle as the first, not to a
            // different control.
            NativeTabControl2.AssignHandle(this.TC_MAIN.Handle);
            mainmenu_strip = new MainMenuStrip(MainMenu_Type.Home);
            mainmenu_strip.MainMenuItem_Click += this.mainmenu_strip_MenuItem_Click;
            // The menu strip is created with the Home type and its item-click event subscribed,
            // but it starts hidden.
            mainmenu_strip.Visible = false;
            // All nine slice pictures, one per toolbar item, start hidden.
            PIC_SLICE_COM.Visible = false;//通信参数
            PIC_SLICE_READ_ALL.Visible = false;//读取所有
            PIC_SLICE_SEND_ALL.Visible = false;//发送所有
            PIC_SLICE_EXPORT.Visible = false;//导出导航
            PIC_SLICE_IMPORT.Visible = false;//导入
            PIC_SLICE_GTC.Visible = false;//GTC
            PIC_SLICE_REAL_TIME.Visible = false;//实时监控
            PIC_SLICE_HOME.Visible = false;//主页
            PIC_SLICE_UPGRADE.Visible = false;//固件升级

            // Of the four configure-select panels only the second starts visible.
            PAN_CONFIGURE_SELECT1.Visible = false;
            PAN_CONFIGURE_SELECT2.Visible = true;
            PAN_CONFIGURE_SELECT3.Visible = false;
            PAN_CONFIGURE_SELECT4.Visible = false;

            // All four separator panels share one static paint helper, so a change to
            // PublicHelpers.PAN_SEPARATED_LINE_Paint changes every separator.
            PAN_SEPARATED_LINE1.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_Paint);
            PAN_SEPARATED_LINE2.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_Paint);
            PAN_SEPARATED_LINE3.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_Paint);
            PAN_SEPARATED_LINE4.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_Paint);

            // The bottom panel uses the bottom-line paint helper, and the four strike-out panels
            // share the top-line helper.
            PAN_BOTTOM.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_BOTTOM_LINE_V2_Paint);
            PAN_STRICKOUT_0.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint);
            PAN_STRICKOUT_1.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint);
            PAN_STRICKOUT_2.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint);
            PAN_STRICKOUT_3.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint);

            // The strike-out panels get their paint handlers above but start hidden, so nothing is
            // drawn until they are shown.
            PAN_STRICKOUT_0.Visible = false;
            PAN_STRICKOUT_1.Visible = false;
            PAN_STRICKOUT_2.Visible = false;
            PAN_STRICKOUT_3.Visible = false;
            //向导
            BTN_WIZARD_SENDALL.Visible = false;
            //向导1
            BTN_WIZARD_CLOSE.Click += (sender, e) => { Home_Display(true); };
            // All four READALL buttons share BTN_WIZARD_READALL_Click, and all four SENDALL
            // buttons share BTN_WIZARD_SENDALL_Click; the handlers receive the clicked button as
            // sender.
            BTN_WIZARD_READALL.Click += new EventHandler(this.BTN_WIZARD_READALL_Click);
            // This handler is attached even though BTN_WIZARD_SENDALL was hidden just above; only
            // the first set's send button is hidden here, and those of sets 2 to 4 keep their
            // designer visibility.
            BTN_WIZARD_SENDALL.Click += new EventHandler(this.BTN_WIZARD_SENDALL_Click);
            //向导滚动效果
            PANEL_COMMAND.Scroll += (sender, e) => { PanelCommand1_Scroll_Event(); };
            // Scroll and MouseWheel are both hooked because wheel scrolling of a scrollable panel
            // does not reliably raise Scroll, so hooking both makes each set's
            // PanelCommandN_Scroll_Event run for bar drags and wheel turns alike.
            PANEL_COMMAND.MouseWheel += (sender, e) => { PanelCommand1_Scroll_Event(); };
            // Hovering selects the panel, giving it focus so that wheel messages, which go to the
            // focused control, scroll this panel.
            PANEL_WIZARDCENTER.MouseHover += (sender, e) => { PANEL_WIZARDCENTER.Select(); };
            // On each scroll or wheel step the panel and its children are invalidated and
            // repainted at once instead of waiting for the next paint cycle.
            PANEL_WIZARDCENTER.Scroll += (sender, e) => { PANEL_WIZARDCENTER.Refresh(); PANEL_WIZARDCENTER.Invalidate(); PANEL_WIZARDCENTER.Update(); };
            PANEL_WIZARDCENTER.MouseWheel += (sender, e) => { PANEL_WIZARDCENTER.Refresh(); PANEL_WIZARDCENTER.Invalidate(); PANEL_WIZARDCENTER.Update(); };
            //向导2
            BTN_WIZARD_CLOSE2.Click += (sender, e) => { Home_Display(true); };
            // The second wizard set repeats the first set's wiring with its own buttons and
            // panels.
            BTN_WIZARD_READALL2.Click += new EventHandler(this.BTN_WIZARD_READALL_Click);
            BTN_WIZARD_SENDALL2.Click += new EventHandler(this.BTN_WIZARD_SENDALL_Click);
            //向导滚动效果
            PANEL_COMMAND2.Scroll += (sender, e) => { PanelCommand2_Scroll_Event(); };
            PANEL_COMMAND2.MouseWheel += (sender, e) => { PanelCommand2_Scroll_Event(); };
            PANEL_WIZARDCENTER2.MouseHover += (sender, e) => { PANEL_WIZARDCENTER2.Select(); };
            PANEL_WIZARDCENTER2.Scroll += (sender, e) => { PANEL_WIZARDCENTER2.Refresh(); PANEL_WIZARDCENTER2.Invalidate(); PANEL_WIZARDCENTER2.Update(); };
            PANEL_WIZARDCENTER2.MouseWheel += (sender, e) => { PANEL_WIZARDCENTER2.Refresh(); PANEL_WIZARDCENTER2.Invalidate(); PANEL_WIZARDCENTER2.Update(); };
            //向导3
            BTN_WIZARD_CLOSE3.Click += (sender, e) => { Home_Display(true); };
            // The third wizard set repeats the same wiring.
            BTN_WIZARD_READALL3.Click += new EventHandler(this.BTN_WIZARD_READALL_Click);
            BTN_WIZARD_SENDALL3.Click += new EventHandler(this.BTN_WIZARD_SENDALL_Click);
            //向导滚动效果
            PANEL_COMMAND3.Scroll += (sender, e) => { PanelCommand3_Scroll_Event(); };
            PANEL_COMMAND3.MouseWheel += (sender, e) => { PanelCommand3_Scroll_Event(); };
            PANEL_WIZARDCENTER3.MouseHover += (sender, e) => { PANEL_WIZARDCENTER3.Select(); };
            PANEL_WIZARDCENTER3.Scroll += (sender, e) => { PANEL_WIZARDCENTER3.Refresh(); PANEL_WIZARDCENTER3.Invalidate(); PANEL_WIZARDCENTER3.Update(); };
            PANEL_WIZARDCENTER3.MouseWheel += (sender, e) => { PANEL_WIZARDCENTER3.Refresh(); PANEL_WIZARDCENTER3.Invalidate(); PANEL_WIZARDCENTER3.Update(); };
            //向导4
            BTN_WIZARD_CLOSE4.Click += (sender, e) => { Home_Display(true); };
            // The fourth wizard set repeats the same wiring.
            BTN_WIZARD_READALL4.Click += new EventHandler(this.BTN_WIZARD_READALL_Click);
            BTN_WIZARD_SENDALL4.Click += new EventHandler(this.BTN_WIZARD_SENDALL_Click);
            //向导滚动效果
            PANEL_COMMAND4.Scroll += (sender, e) => { PanelCommand4_Scroll_Event(); };
            PANEL_COMMAND4.MouseWheel += (sender, e) => { PanelCommand4_Scroll_Event(); };
            PANEL_WIZARDCENTER4.MouseHover += (sender, e) => { PANEL_WIZARDCENTER4.Select(); };
            PANEL_WIZARDCENTER4.Scroll += (sender, e) => { PANEL_WIZARDCENTER4.Refresh(); PANEL_WIZARDCENTER4.Invalidate(); PANEL_WIZARDCENTER4.Update(); };
            PANEL_WIZARDCENTER4.MouseWheel += (sender, e) => { PANEL_WIZARDCENTER4.Refresh(); PANEL_WIZARDCENTER4.Invalidate(); PANEL_WIZARDCENTER4.Update(); };
            //日志定时
            Log_Timer = new System.Timers.Timer();
            // The interval is in milliseconds: 200000 ms is 200 seconds between Elapsed events.
            Log_Timer.Interval = 200000;       //200秒执行1次
            // Creating the timer does not start it; Enabled stays false until Start is called or
            // Enabled is set to true.
            Log_Timer.AutoReset = true;     //每到指定时间都触发Elapsed事件（true），还是只触发1次（false）
            // With no SynchronizingObject set, Elapsed is raised on a thread-pool thread, so
            // Log_Timer_Elapsed must marshal any control access back to the UI thread.
            Log_Timer.Elapsed += new System.Timers.ElapsedEventHandler(Log_Timer_Elapsed);
            // The lambda forwards the top panel's MouseDown arguments unchanged to
            // PanTop_MouseDown.
            PAN_MAIN_TOP.MouseDown += (sender, e) => { PanTop_MouseDown(sender, e); };
            // These three calls and the one after them come last, after every control and handler
            // is in place.
            AutomaticDownloadDependentFile_CefSharp();
            AutomaticDownloadDependentFile_Adb();
            AutomaticDownloadDependentFile_FlashToolsCLI();
            // This is the last statement of the constructor.
            AutomaticDeleteMiddlewareFile();//自动删除中间文件
        }
        #endregion
    }
}
