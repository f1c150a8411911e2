/*
 * Declares the main form's shared state and builds its event wiring in the constructor. Most state
 * comes in four parallel sets with suffixes _1 to _4: navigation dictionaries, button lists, and
 * caches of the size, parent and location of wizard controls. The menu-item records are numbered
 * _0 to _3 instead. The constructor must call InitializeComponent first, then loads configuration
 * and sets up the UART link. It then attaches handlers to the designer controls: the eight
 * vertical navigation buttons, four search boxes, four configuration tiles and eight scrollable
 * panels. It also hides the tab headers and overlays and prepares a periodic log timer without
 * starting it.
 */
#region
using CefSharp;
using CefSharp.WinForms;
using CommandUC;
using CommandUC.Comm;
using CommandUC.Component;
using CommandUC.Enum;
using Communication.Client;
using Newtonsoft.Json;
using LanmeTec.Component;
using LanmeTec.Controls;
using LanmeTec.Learn.UartCommunication;
using SharedClass.Torvanor;
using SharedClass.Win32;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Timers;
using System.Web;
using System.Windows.Forms;

#endregion

namespace LanmeTec
{
	public partial class MainForm_1920 : TForm
	{
		/// <summary>
		/// 日志队列
		/// </summary>
		private readonly Queue<Log_Data> queue_log = new Queue<Log_Data>();

		/// <summary>
		/// 日志输出
		/// </summary>
		private readonly StringBuilder stringbuilder_log = new StringBuilder();

		/// <summary>
		/// 密码持久化缓存
		/// </summary>
		private readonly List<string> update_pwd_list = new List<string>();

		//--------#endregion 功能开关 End--------

		#region 公共变量定义

		/// <summary>
		///     默认显示的窗口类型
		/// </summary>
		private EnmCurrentSize defaultCurrentSizeType = EnmCurrentSize.Lokit;

		private OperationPreset preset = OperationPreset.LiteStandard;

		//定义当前通讯的配置文件 2020/5/20 
		private string runningconfig = "1";

		/// <summary>
		///由于CAT1/2G/3G共用界面（也就是配置界面4个窗口），需要记录当前设备支持的配置个数（在打开设备时赋值）
		/// </summary>
		private int supportedConfigs = 1;

		//--------#endregion 窗体生成方法 End--------
		//窗体初始化 End
		//----------------------------------------------------------------------------------------------

		//子界面导航数据集合
		private Dictionary<string, FramePanel> dic_navigation_framepanel_1 =
			new Dictionary<string, FramePanel>();

		/// <summary>
		/// Dictionaries ending in _1 form one set keyed by string. The sets ending in _2, _3 and _4
		/// repeat the same shape, so code working on one numbered set must use the fields with that
		/// same suffix.
		/// </summary>
		private Dictionary<string, Button> dic_navigation_linkbutton_1 =
			new Dictionary<string, Button>();

		/// <summary>
		/// Held apart from dic_navigation_linkbutton_1, so putting a button in one of these two
		/// maps does not add it to the other.
		/// </summary>
		private Dictionary<string, Button> dic_initial_linkbutton_1 = new Dictionary<string, Button>();

		/// <summary>
		/// Maps a string key to a list of strings. The list is reference-typed, so editing a list
		/// already stored here changes the stored entry directly.
		/// </summary>
		private Dictionary<string, List<string>> dic_initial_navigations_1 =
			new Dictionary<string, List<string>>();


		/// <summary>
		/// Second numbered set, mirroring the _1 fields above.
		/// </summary>
		private Dictionary<string, FramePanel> dic_navigation_framepanel_2 =
			new Dictionary<string, FramePanel>();

		private Dictionary<string, Button> dic_navigation_linkbutton_2 =
			new Dictionary<string, Button>();

		private Dictionary<string, Button> dic_initial_linkbutton_2 = new Dictionary<string, Button>();

		private Dictionary<string, List<string>> dic_initial_navigations_2 =
			new Dictionary<string, List<string>>();


		/// <summary>
		/// Third numbered set, same shape as the first.
		/// </summary>
		private Dictionary<string, FramePanel> dic_navigation_framepanel_3 =
			new Dictionary<string, FramePanel>();

		private Dictionary<string, Button> dic_navigation_linkbutton_3 =
			new Dictionary<string, Button>();

		private Dictionary<string, Button> dic_initial_linkbutton_3 = new Dictionary<string, Button>();

		private Dictionary<string, List<string>> dic_initial_navigations_3 =
			new Dictionary<string, List<string>>();


		/// <summary>
		/// Fourth numbered set, same shape as the first.
		/// </summary>
		private Dictionary<string, FramePanel> dic_navigation_framepanel_4 =
			new Dictionary<string, FramePanel>();

		private Dictionary<string, Button> dic_navigation_linkbutton_4 =
			new Dictionary<string, Button>();

		private Dictionary<string, Button> dic_initial_linkbutton_4 = new Dictionary<string, Button>();

		private Dictionary<string, List<string>> dic_initial_navigations_4 =
			new Dictionary<string, List<string>>();

		/// <summary>
		/// Starts as string.Empty rather than null, so string methods called on it before it is
		/// assigned do not throw.
		/// </summary>
		private string xml_path = string.Empty;

		#region 初始化左侧导航

		/// <summary>
		/// One button list per numbered set. Each starts empty, not null, so it can be enumerated
		/// or added to at once.
		/// </summary>
		private List<Button> btn_down_1_list = new List<Button>();

		private List<Button> btn_down_2_list = new List<Button>();

		private List<Button> btn_down_3_list = new List<Button>();

		private List<Button> btn_down_4_list = new List<Button>();

		#endregion

		/// <summary>
		/// 设备屏蔽窗口提示
		/// </summary>
		private ToolTip toolconntip = new ToolTip();

		/// <summary>
		///     全局密码记录变量
		/// </summary>
		private string updatepwd = "";

		/// <summary>
		///     设备型号记录变量
		/// </summary>
		private string updatedevicename = "";

		/// <summary>
		///     上次填写密码
		/// </summary>
		private string oldlastpwd = string.Empty;


		/// <summary>
		/// 加载缓存锁
		/// </summary>
		private readonly object loading_thread_lock = new object();

		#region 菜单情况切换 Begin

		/// <summary>
		/// These four records are numbered 0 to 3, unlike the 1-to-4 suffixes elsewhere. Each
		/// starts as a new instance, so reading its members before the first assignment does not
		/// hit a null reference.
		/// </summary>
		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_0 = new MENU_CHILDREN_ITEM();

		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_1 = new MENU_CHILDREN_ITEM();

		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_2 = new MENU_CHILDREN_ITEM();

		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_3 = new MENU_CHILDREN_ITEM();

		#endregion

		#region V1.6.0 窗体界面弹性布局(暂时只支持950*565->1500*1080的现有缩放) Begin

		/// <summary>
		///     大小变化参数
		/// </summary>
		private readonly AutoSizeFormHelpers autoSizeFormHelpers = new AutoSizeFormHelpers();

		/// <summary>
		/// 继电器控件大小缓存
		/// </summary>
		private Dictionary<string, Size> dic_wizardcontrols_size_1 = new Dictionary<string, Size>();

		/// <summary>
		/// The size, parent and point caches with the same suffix are three separate maps keyed by
		/// string. A control's size, parent and location are all known only if its key was added to
		/// each of the three.
		/// </summary>
		private Dictionary<string, Size> dic_wizardcontrols_size_2 = new Dictionary<string, Size>();

		private Dictionary<string, Size> dic_wizardcontrols_size_3 = new Dictionary<string, Size>();

		private Dictionary<string, Size> dic_wizardcontrols_size_4 = new Dictionary<string, Size>();

		/// <summary>
		/// 继电器控件父控件记录
		/// </summary>
		private Dictionary<string, Control> dic_wizardcontrols_parent_1 = new Dictionary<string, Control>();

		/// <summary>
		/// Parent caches for sets 2 to 4, matching the size caches above.
		/// </summary>
		private Dictionary<string, Control> dic_wizardcontrols_parent_2 = new Dictionary<string, Control>();
		private Dictionary<string, Control> dic_wizardcontrols_parent_3 = new Dictionary<string, Control>();
		private Dictionary<string, Control> dic_wizardcontrols_parent_4 = new Dictionary<string, Control>();

		/// <summary>
		/// 继电器控件坐标记录
		/// </summary>
		private Dictionary<string, Point> dic_wizardcontrols_point_1 = new Dictionary<string, Point>();

		/// <summary>
		/// Location caches for sets 2 to 4. Point is a struct, so a value read from here is a copy,
		/// and changing it does not change the stored entry.
		/// </summary>
		private Dictionary<string, Point> dic_wizardcontrols_point_2 = new Dictionary<string, Point>();
		private Dictionary<string, Point> dic_wizardcontrols_point_3 = new Dictionary<string, Point>();
		private Dictionary<string, Point> dic_wizardcontrols_point_4 = new Dictionary<string, Point>();

		#endregion

		#endregion

		/// <summary>
		/// Runs once per form. Everything here finishes before Load and Shown can be raised,
		/// because those events only occur when the form is shown.
		/// </summary>
		public MainForm_1920()
		{
			// Creates every designer control referenced below. Any subscription moved above this
			// call would dereference a control field that is still null.
			InitializeComponent();

			// Builds the window icon from a native icon handle created from the embedded Logo
			// bitmap.
			Icon = Icon.FromHandle(Properties.Resources.Logo.GetHicon());

			//载入配置文件
			Load_Configuration();

			// Runs after Load_Configuration inside the constructor, so it completes before any of
			// the form events attached below can fire.
			UartConnection_Init();


			//加载事件
			Load += MainForm_Load;
			//显示事件
			Shown += MainForm_Shown;
			//键盘事件
			KeyDown += MainForm_KeyDown;
			//退出事件
			FormClosing += MainForm_FormClosing;
			//大小变化
			SizeChanged += MainForm_SizeChanged;

			//竖直导航栏菜单
			#region 竖直导航栏菜单按钮 COM 事件

			PAN_COM.MouseMove += COM_MouseMove;
			// Each navigation button is a panel with a picture and a label on top. WinForms raises
			// mouse events on the child control under the pointer, not on its parent, so all three
			// must carry the same handler.
			PIC_COM.MouseMove += COM_MouseMove;
			LAB_COM.MouseMove += COM_MouseMove;

			// When the pointer moves from the panel onto its picture or label, the panel raises
			// MouseLeave, so this handler can run while the pointer is still inside the button.
			PAN_COM.MouseLeave += COM_MouseLeave;
			PIC_COM.MouseLeave += COM_MouseLeave;
			LAB_COM.MouseLeave += COM_MouseLeave;

			// The COM triple reuses TSMI_COM_WIZARD_Click rather than a handler of its own. The
			// REAL_TIME triple below does the same with TSMI_RTO_Click.
			PAN_COM.Click += TSMI_COM_WIZARD_Click;
			PIC_COM.Click += TSMI_COM_WIZARD_Click;
			LAB_COM.Click += TSMI_COM_WIZARD_Click;

			#endregion

			#region 竖直导航栏菜单按钮 READ_ALL 事件

			// READ_ALL follows the same three-control pattern: hover, leave and click are each
			// bound to the panel, picture and label.
			PAN_READ_ALL.MouseMove += READ_ALL_MouseMove;
			PIC_READ_ALL.MouseMove += READ_ALL_MouseMove;
			LAB_READ_ALL.MouseMove += READ_ALL_MouseMove;

			PAN_READ_ALL.MouseLeave += READ_ALL_MouseLeave;

			PIC_READ_ALL.MouseLeave += READ_ALL_MouseLeave;

			LAB_READ_ALL.MouseLeave += READ_ALL_MouseLeave;


			PAN_READ_ALL.Click += READ_ALL_Click;
			PIC_READ_ALL.Click += READ_ALL_Click;
			LAB_READ_ALL.Click += READ_ALL_Click;

			#endregion

			#region 竖直导航栏菜单按钮 SEND_ALL 事件

			// SEND_ALL uses the same pattern with its own three handlers.
			PAN_SEND_ALL.MouseMove += SEND_ALL_MouseMove;
			PIC_SEND_ALL.MouseMove += SEND_ALL_MouseMove;
			LAB_SEND_ALL.MouseMove += SEND_ALL_MouseMove;

			PAN_SEND_ALL.MouseLeave += SEND_ALL_MouseLeave;

			PIC_SEND_ALL.MouseLeave += SEND_ALL_MouseLeave;

			LAB_SEND_ALL.MouseLeave += SEND_ALL_MouseLeave;


			PAN_SEND_ALL.Click += SEND_ALL_Click;
			PIC_SEND_ALL.Click += SEND_ALL_Click;
			LAB_SEND_ALL.Click += SEND_ALL_Click;

			#endregion

			#region 竖直导航栏菜单按钮 EXPORT 事件

			// EXPORT uses the same pattern with its own three handlers.
			PAN_EXPORT.MouseMove += EXPORT_MouseMove;
			PIC_EXPORT.MouseMove += EXPORT_MouseMove;
			LAB_EXPORT.MouseMove += EXPORT_MouseMove;

			PAN_EXPORT.MouseLeave += EXPORT_MouseLeave;
			PIC_EXPORT.MouseLeave += EXPORT_MouseLeave;
			LAB_EXPORT.MouseLeave += EXPORT_MouseLeave;

			PAN_EXPORT.Click += EXPORT_Click;
			PIC_EXPORT.Click += EXPORT_Click;
			LAB_EXPORT.Click += EXPORT_Click;

			#endregion

			#region 竖直导航栏菜单按钮 IMPORT 事件

			// IMPORT uses the same pattern with its own three handlers.
			PAN_IMPORT.MouseMove += IMPORT_MouseMove;
			PIC_IMPORT.MouseMove += IMPORT_MouseMove;
			LAB_IMPORT.MouseMove += IMPORT_MouseMove;

			PAN_IMPORT.MouseLeave += IMPORT_MouseLeave;
			PIC_IMPORT.MouseLeave += IMPORT_MouseLeave;
			LAB_IMPORT.MouseLeave += IMPORT_MouseLeave;

			PAN_IMPORT.Click += IMPORT_Click;
			PIC_IMPORT.Click += IMPORT_Click;
			LAB_IMPORT.Click += IMPORT_Click;

			#endregion

			#region 竖直导航栏菜单按钮 GTC 事件

			// GTC uses the same pattern with its own three handlers.
			PAN_GTC.MouseMove += GTC_MouseMove;
			PIC_GTC.MouseMove += GTC_MouseMove;
			LAB_GTC.MouseMove += GTC_MouseMove;

			PAN_GTC.MouseLeave += GTC_MouseLeave;
			PIC_GTC.MouseLeave += GTC_MouseLeave;
			LAB_GTC.MouseLeave += GTC_MouseLeave;

			PAN_GTC.Click += GTC_Click;
			PIC_GTC.Click += GTC_Click;
			LAB_GTC.Click += GTC_Click;

			#endregion

			#region 竖直导航栏菜单按钮 REAL_TIME 事件

			PAN_REAL_TIME.MouseMove += REAL_TIME_MouseMove;
			PIC_REAL_TIME.MouseMove += REAL_TIME_MouseMove;
			LAB_REAL_TIME.MouseMove += REAL_TIME_MouseMove;

			PAN_REAL_TIME.MouseLeave += REAL_TIME_MouseLeave;
			PIC_REAL_TIME.MouseLeave += REAL_TIME_MouseLeave;
			LAB_REAL_TIME.MouseLeave += REAL_TIME_MouseLeave;

			PAN_REAL_TIME.Click += TSMI_RTO_Click;
			PIC_REAL_TIME.Click += TSMI_RTO_Click;
			LAB_REAL_TIME.Click += TSMI_RTO_Click;

			#endregion

			#region 竖直导航栏菜单按钮 MORE 事件

			// MORE is the last of the eight navigation triples wired in this way.
			PAN_MORE.MouseMove += MORE_MouseMove;
			PIC_MORE.MouseMove += MORE_MouseMove;
			LAB_MORE.MouseMove += MORE_MouseMove;

			PAN_MORE.MouseLeave += MORE_MouseLeave;
			PIC_MORE.MouseLeave += MORE_MouseLeave;
			LAB_MORE.MouseLeave += MORE_MouseLeave;

			PAN_MORE.Click += MORE_Click;
			PIC_MORE.Click += MORE_Click;
			LAB_MORE.Click += MORE_Click;

			#endregion

			//筛选
			SEARCHBOX.SearchChangedEvent += SEARCHBOX_SearchChangedEvent;

			// The first search box has no suffix and pairs with SEARCHBOX_SearchChangedEvent.
			// Boxes 2 to 4 each get a separate handler.
			SEARCHBOX2.SearchChangedEvent += SEARCHBOX_2_SearchChangedEvent;
			SEARCHBOX3.SearchChangedEvent += SEARCHBOX_3_SearchChangedEvent;
			SEARCHBOX4.SearchChangedEvent += SEARCHBOX_4_SearchChangedEvent;

			//REL1 START
			LAB_CONFIG0.Click += LAB_CONFIG0_Click;
			// The label and its background panel share one handler, so a click anywhere on a
			// configuration tile reaches the same code. The tiles are numbered 0 to 3.
			PAN_BG_CONFIG_0.Click += LAB_CONFIG0_Click;

			LAB_CONFIG1.Click += LAB_CONFIG1_Click;
			PAN_BG_CONFIG_1.Click += LAB_CONFIG1_Click;

			LAB_CONFIG2.Click += LAB_CONFIG2_Click;
			PAN_BG_CONFIG_2.Click += LAB_CONFIG2_Click;

			LAB_CONFIG3.Click += LAB_CONFIG3_Click;
			PAN_BG_CONFIG_3.Click += LAB_CONFIG3_Click;

			//隐藏TAB控件显示栏
			TC_MAIN.ItemSize = new Size(0, 1);

			//TabControlExt自绘Tabpage 2020/5/21
			NativeTabControl1 = new NativeTabControl();
			// Reading TC_MAIN.Handle below forces the native tab window to be created if it does
			// not exist yet.
			NativeTabControl2 = new NativeTabControl();
			NativeTabControl1.AssignHandle(TC_MAIN.Handle); //捕获TabControl TAS栏消息事件。有点类似javascrit事件代理的概念					
			// Both wrappers are attached to the same TC_MAIN handle. As NativeWindow subclasses,
			// each one sits in that window's message chain.
			NativeTabControl2.AssignHandle(TC_MAIN.Handle);

			//设置主菜单栏为不显示
			mainmenu_strip = new MainMenuStrip(MainMenu_Type.Home);

			//注册事件
			mainmenu_strip.MainMenuItem_Click += mainmenu_strip_MenuItem_Click;
			// The strip's click event is subscribed even though the strip starts hidden, so its
			// items stay routed if it is shown later.
			mainmenu_strip.Visible = false;

			//设置禁用（取消覆盖）
			PIC_SLICE_COM.Visible = false;
			// All eight slice overlays, one per navigation button, start hidden.
			PIC_SLICE_READ_ALL.Visible = false;
			PIC_SLICE_SEND_ALL.Visible = false;
			PIC_SLICE_EXPORT.Visible = false;
			PIC_SLICE_IMPORT.Visible = false;
			PIC_SLICE_GTC.Visible = false;
			PIC_SLICE_REAL_TIME.Visible = false;
			PIC_SLICE_MORE.Visible = false;
			//竖直导航栏菜单 End

			//用于记录是否当前选择的是 配置0/1/2/3
			PAN_CONFIGURE_SELECT1.Visible = false;
			// Exactly one of the four selection markers starts visible, and it is the second one.
			PAN_CONFIGURE_SELECT2.Visible = true;
			PAN_CONFIGURE_SELECT3.Visible = false;
			PAN_CONFIGURE_SELECT4.Visible = false;
			//REL1 END

			//Panel绘图
			PAN_COM.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			// One shared static painter draws rounded corners for all eight navigation panels.
			PAN_READ_ALL.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_SEND_ALL.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_EXPORT.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_IMPORT.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_GTC.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_REAL_TIME.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_MORE.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;

			// The four separator panels share a single line painter.
			PAN_SEPARATED_LINE1.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;
			PAN_SEPARATED_LINE2.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;
			PAN_SEPARATED_LINE3.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;
			PAN_SEPARATED_LINE4.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;

			// These panels get a top-line painter but are hidden just below, so the painter only
			// runs once one is made visible.
			PAN_STRICKOUT_0.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;
			PAN_STRICKOUT_1.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;
			PAN_STRICKOUT_2.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;
			PAN_STRICKOUT_3.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;

			//配置图标样式2
			PAN_STRICKOUT_0.Visible = false;
			PAN_STRICKOUT_1.Visible = false;
			PAN_STRICKOUT_2.Visible = false;
			PAN_STRICKOUT_3.Visible = false;

			//panel控件界面下拉时候 滚动信息插入

			PANEL_COMMAND.Scroll += delegate { PanelCommand1_Scroll_Event(); };
			// MouseWheel is hooked as well as Scroll because wheel scrolling of a Panel is not
			// reported through its Scroll event.
			PANEL_COMMAND.MouseWheel += delegate { PanelCommand1_Scroll_Event(); };
			//竖直滚动控件效果优化
			PANEL_WIZARDCENTER.MouseHover += delegate { PANEL_WIZARDCENTER.Select(); };
			// Forces a synchronous repaint of the panel and its children on every scroll step.
			// Refresh already invalidates and paints; the Invalidate and Update pair then does it
			// again.
			PANEL_WIZARDCENTER.Scroll += delegate
			{
				PANEL_WIZARDCENTER.Refresh();
				PANEL_WIZARDCENTER.Invalidate();
				PANEL_WIZARDCENTER.Update();
			};
			PANEL_WIZARDCENTER.MouseWheel += delegate
			{
				PANEL_WIZARDCENTER.Refresh();
				PANEL_WIZARDCENTER.Invalidate();
				PANEL_WIZARDCENTER.Update();
			};

			// Set 2 repeats the scroll wiring of set 1, calling its own
			// PanelCommand2_Scroll_Event.
			PANEL_COMMAND2.Scroll += delegate { PanelCommand2_Scroll_Event(); };
			PANEL_COMMAND2.MouseWheel += delegate { PanelCommand2_Scroll_Event(); };
			//竖直滚动控件2 2020/5/24
			PANEL_WIZARDCENTER2.MouseHover += delegate { PANEL_WIZARDCENTER2.Select(); };
			PANEL_WIZARDCENTER2.Scroll += delegate
			{
				PANEL_WIZARDCENTER2.Refresh();
				PANEL_WIZARDCENTER2.Invalidate();
				PANEL_WIZARDCENTER2.Update();
			};
			PANEL_WIZARDCENTER2.MouseWheel += delegate
			{
				PANEL_WIZARDCENTER2.Refresh();
				PANEL_WIZARDCENTER2.Invalidate();
				PANEL_WIZARDCENTER2.Update();
			};

			// Set 3 repeats the same scroll wiring with PanelCommand3_Scroll_Event.
			PANEL_COMMAND3.Scroll += delegate { PanelCommand3_Scroll_Event(); };
			PANEL_COMMAND3.MouseWheel += delegate { PanelCommand3_Scroll_Event(); };
			//竖直滚动控件优化 2020/5/24
			PANEL_WIZARDCENTER3.MouseHover += delegate { PANEL_WIZARDCENTER3.Select(); };
			PANEL_WIZARDCENTER3.Scroll += delegate
			{
				PANEL_WIZARDCENTER3.Refresh();
				PANEL_WIZARDCENTER3.Invalidate();
				PANEL_WIZARDCENTER3.Update();
			};
			PANEL_WIZARDCENTER3.MouseWheel += delegate
			{
				PANEL_WIZARDCENTER3.Refresh();
				PANEL_WIZARDCENTER3.Invalidate();
				PANEL_WIZARDCENTER3.Update();
			};

			// Set 4 repeats the same scroll wiring with PanelCommand4_Scroll_Event.
			PANEL_COMMAND4.Scroll += delegate { PanelCommand4_Scroll_Event(); };
			PANEL_COMMAND4.MouseWheel += delegate { PanelCommand4_Scroll_Event(); };
			//竖直滚动控件优化4 2020/5/24
			PANEL_WIZARDCENTER4.MouseHover += delegate { PANEL_WIZARDCENTER4.Select(); };
			PANEL_WIZARDCENTER4.Scroll += delegate
			{
				PANEL_WIZARDCENTER4.Refresh();
				PANEL_WIZARDCENTER4.Invalidate();
				PANEL_WIZARDCENTER4.Update();
			};
			PANEL_WIZARDCENTER4.MouseWheel += delegate
			{
				PANEL_WIZARDCENTER4.Refresh();
				PANEL_WIZARDCENTER4.Invalidate();
				PANEL_WIZARDCENTER4.Update();
			};

			//日志200s 保存一次
			Log_Timer = new System.Timers.Timer();
			// 200000 ms equals 200 seconds. A System.Timers.Timer is created disabled, so nothing
			// fires until it is started elsewhere.
			Log_Timer.Interval = 200000;
			// With AutoReset true, the timer fires every 200 seconds instead of once. With no
			// SynchronizingObject set, Elapsed runs on a thread-pool thread rather than the UI
			// thread.
			Log_Timer.AutoReset = true;
			Log_Timer.Elapsed += Log_Timer_Elapsed;


			// The same SetScrollBar arguments are applied to all eight scrollable panels: the four
			// command panels and the four wizard-center panels.
			CustomShowScrollBar.SetScrollBar(PANEL_COMMAND, 3, 0);
			CustomShowScrollBar.SetScrollBar(PANEL_COMMAND2, 3, 0);
			CustomShowScrollBar.SetScrollBar(PANEL_COMMAND3, 3, 0);
			CustomShowScrollBar.SetScrollBar(PANEL_COMMAND4, 3, 0);
			CustomShowScrollBar.SetScrollBar(PANEL_WIZARDCENTER, 3, 0);
			CustomShowScrollBar.SetScrollBar(PANEL_WIZARDCENTER2, 3, 0);
			CustomShowScrollBar.SetScrollBar(PANEL_WIZARDCENTER3, 3, 0);
			CustomShowScrollBar.SetScrollBar(PANEL_WIZARDCENTER4, 3, 0);
		}
	}
}
