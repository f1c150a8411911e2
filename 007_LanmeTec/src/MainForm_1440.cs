/*
 * Sets up the main window of a WinForms tool: after the designer builds the controls, it loads
 * configuration, initializes the UART connection and then attaches every event handler the window
 * uses. Each toolbar button is a panel, a picture and a label, and all three are routed to one
 * shared handler so they behave as a single button. Much of the state comes in four numbered sets
 * (suffix 1 to 4, or 0 to 3) of navigation, link-button and wizard-layout dictionaries. These are
 * mirrored by four search boxes, four command panels and four wizard-center panels that are wired
 * the same way. A hidden tab control, a hidden menu strip and a periodic log timer are also
 * prepared here.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Component;
using LanmeTec.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace LanmeTec
{
	public partial class MainForm_1440 : TForm
	{
		private string runningconfig = "1";

		/// <summary>
		/// Held as an int, unlike runningconfig, which is a string even though it also starts at
		/// the value 1.
		/// </summary>
		private int supportedConfigs = 1;

		private EnmCurrentSize defaultCurrentSizeType = EnmCurrentSize.big;

		private OperationPreset preset = OperationPreset.miniWizard;

		/// <summary>
		/// Log_Data items and a reusable StringBuilder; both start empty rather than null, so they
		/// can be used without checking.
		/// </summary>
		private Queue<Log_Data> queue_log = new Queue<Log_Data>();

		private StringBuilder stringbuilder_log = new StringBuilder();

		private AutoSizeFormHelpers autoSizeFormHelpers = new AutoSizeFormHelpers();

		private List<string> update_pwd_list = new List<string>();

		/// <summary>
		/// First of four numbered sets of string-keyed maps: frame panels, navigation buttons,
		/// initial buttons and lists of navigation keys. Sets 2, 3 and 4 repeat the same four
		/// types.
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
		/// One button list per numbered set, each starting empty.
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
		/// A bare object with no data, suitable only as a lock target.
		/// </summary>
		private object loading_thread_lock = new object();

		/// <summary>
		/// Four MENU_CHILDREN_ITEM instances numbered 0 to 3, each created up front so reading one
		/// before it is reassigned never yields null.
		/// </summary>
		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_0 = new MENU_CHILDREN_ITEM();

		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_1 = new MENU_CHILDREN_ITEM();

		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_2 = new MENU_CHILDREN_ITEM();

		private MENU_CHILDREN_ITEM lastMENU_CHILDREN_ITEM_3 = new MENU_CHILDREN_ITEM();

		/// <summary>
		/// Per numbered set, three string-keyed dictionaries hold Size, Control and Point values:
		/// this one and the next three for sizes, then parents, then points.
		/// </summary>
		private Dictionary<string, Size> dic_wizardcontrols_size_1 = new Dictionary<string, Size>();

		private Dictionary<string, Size> dic_wizardcontrols_size_2 = new Dictionary<string, Size>();

		private Dictionary<string, Size> dic_wizardcontrols_size_3 = new Dictionary<string, Size>();

		private Dictionary<string, Size> dic_wizardcontrols_size_4 = new Dictionary<string, Size>();

		private Dictionary<string, Control> dic_wizardcontrols_parent_1 = new Dictionary<string, Control>();

		private Dictionary<string, Control> dic_wizardcontrols_parent_2 = new Dictionary<string, Control>();

		private Dictionary<string, Control> dic_wizardcontrols_parent_3 = new Dictionary<string, Control>();

		private Dictionary<string, Control> dic_wizardcontrols_parent_4 = new Dictionary<string, Control>();

		private Dictionary<string, Point> dic_wizardcontrols_point_1 = new Dictionary<string, Point>();

		private Dictionary<string, Point> dic_wizardcontrols_point_2 = new Dictionary<string, Point>();

		private Dictionary<string, Point> dic_wizardcontrols_point_3 = new Dictionary<string, Point>();

		private Dictionary<string, Point> dic_wizardcontrols_point_4 = new Dictionary<string, Point>();

		public MainForm_1440()
		{
			// Must run first, because every control referenced below is created by the designer
			// code and would be null before this call.
			InitializeComponent();
			// Builds the window icon from an HICON taken from the logo bitmap resource.
			base.Icon = Icon.FromHandle(LanmeTec.Properties.Resources.Logo.GetHicon());
			// Configuration is loaded and the UART set up before any handler is attached, so
			// neither step can trigger these handlers.
			Load_Configuration();
			UartConnection_Init();
			// Load fires before the form first appears, and Shown fires after it is first
			// displayed.
			base.Load += MainForm_Load;
			base.Shown += MainForm_Shown;
			base.KeyDown += MainForm_KeyDown;
			base.FormClosing += MainForm_FormClosing;
			base.SizeChanged += MainForm_SizeChanged;
			// The panel, picture and label of each toolbar button get the same MouseMove,
			// MouseLeave and Click handlers, so hover and click work anywhere on the button. A new
			// button needs all three controls wired the same way.
			PAN_COM.MouseMove += COM_MouseMove;
			PIC_COM.MouseMove += COM_MouseMove;
			LAB_COM.MouseMove += COM_MouseMove;
			PAN_COM.MouseLeave += COM_MouseLeave;
			PIC_COM.MouseLeave += COM_MouseLeave;
			LAB_COM.MouseLeave += COM_MouseLeave;
			// The COM button reuses the handler named for a menu item rather than having a Click
			// handler of its own.
			PAN_COM.Click += TSMI_COM_WIZARD_Click;
			PIC_COM.Click += TSMI_COM_WIZARD_Click;
			LAB_COM.Click += TSMI_COM_WIZARD_Click;
			PAN_READ_ALL.MouseMove += READ_ALL_MouseMove;
			PIC_READ_ALL.MouseMove += READ_ALL_MouseMove;
			LAB_READ_ALL.MouseMove += READ_ALL_MouseMove;
			PAN_READ_ALL.MouseLeave += READ_ALL_MouseLeave;
			PIC_READ_ALL.MouseLeave += READ_ALL_MouseLeave;
			LAB_READ_ALL.MouseLeave += READ_ALL_MouseLeave;
			PAN_READ_ALL.Click += READ_ALL_Click;
			PIC_READ_ALL.Click += READ_ALL_Click;
			LAB_READ_ALL.Click += READ_ALL_Click;
			PAN_SEND_ALL.MouseMove += SEND_ALL_MouseMove;
			PIC_SEND_ALL.MouseMove += SEND_ALL_MouseMove;
			LAB_SEND_ALL.MouseMove += SEND_ALL_MouseMove;
			PAN_SEND_ALL.MouseLeave += SEND_ALL_MouseLeave;
			PIC_SEND_ALL.MouseLeave += SEND_ALL_MouseLeave;
			LAB_SEND_ALL.MouseLeave += SEND_ALL_MouseLeave;
			PAN_SEND_ALL.Click += SEND_ALL_Click;
			PIC_SEND_ALL.Click += SEND_ALL_Click;
			LAB_SEND_ALL.Click += SEND_ALL_Click;
			PAN_EXPORT.MouseMove += EXPORT_MouseMove;
			PIC_EXPORT.MouseMove += EXPORT_MouseMove;
			LAB_EXPORT.MouseMove += EXPORT_MouseMove;
			PAN_EXPORT.MouseLeave += EXPORT_MouseLeave;
			PIC_EXPORT.MouseLeave += EXPORT_MouseLeave;
			LAB_EXPORT.MouseLeave += EXPORT_MouseLeave;
			PAN_EXPORT.Click += EXPORT_Click;
			PIC_EXPORT.Click += EXPORT_Click;
			LAB_EXPORT.Click += EXPORT_Click;
			PAN_IMPORT.MouseMove += IMPORT_MouseMove;
			PIC_IMPORT.MouseMove += IMPORT_MouseMove;
			LAB_IMPORT.MouseMove += IMPORT_MouseMove;
			PAN_IMPORT.MouseLeave += IMPORT_MouseLeave;
			PIC_IMPORT.MouseLeave += IMPORT_MouseLeave;
			LAB_IMPORT.MouseLeave += IMPORT_MouseLeave;
			PAN_IMPORT.Click += IMPORT_Click;
			PIC_IMPORT.Click += IMPORT_Click;
			LAB_IMPORT.Click += IMPORT_Click;
			PAN_GTC.MouseMove += GTC_MouseMove;
			PIC_GTC.MouseMove += GTC_MouseMove;
			LAB_GTC.MouseMove += GTC_MouseMove;
			PAN_GTC.MouseLeave += GTC_MouseLeave;
			PIC_GTC.MouseLeave += GTC_MouseLeave;
			LAB_GTC.MouseLeave += GTC_MouseLeave;
			PAN_GTC.Click += GTC_Click;
			PIC_GTC.Click += GTC_Click;
			LAB_GTC.Click += GTC_Click;
			PAN_REAL_TIME.MouseMove += REAL_TIME_MouseMove;
			PIC_REAL_TIME.MouseMove += REAL_TIME_MouseMove;
			LAB_REAL_TIME.MouseMove += REAL_TIME_MouseMove;
			PAN_REAL_TIME.MouseLeave += REAL_TIME_MouseLeave;
			PIC_REAL_TIME.MouseLeave += REAL_TIME_MouseLeave;
			LAB_REAL_TIME.MouseLeave += REAL_TIME_MouseLeave;
			// REAL_TIME has its own hover handlers, but its clicks go to TSMI_RTO_Click.
			PAN_REAL_TIME.Click += TSMI_RTO_Click;
			PIC_REAL_TIME.Click += TSMI_RTO_Click;
			LAB_REAL_TIME.Click += TSMI_RTO_Click;
			PAN_MORE.MouseMove += MORE_MouseMove;
			PIC_MORE.MouseMove += MORE_MouseMove;
			LAB_MORE.MouseMove += MORE_MouseMove;
			PAN_MORE.MouseLeave += MORE_MouseLeave;
			PIC_MORE.MouseLeave += MORE_MouseLeave;
			LAB_MORE.MouseLeave += MORE_MouseLeave;
			PAN_MORE.Click += MORE_Click;
			PIC_MORE.Click += MORE_Click;
			LAB_MORE.Click += MORE_Click;
			// Each of the four search boxes has its own handler, one per numbered set.
			SEARCHBOX.SearchChangedEvent += SEARCHBOX_SearchChangedEvent;
			SEARCHBOX2.SearchChangedEvent += SEARCHBOX_2_SearchChangedEvent;
			SEARCHBOX3.SearchChangedEvent += SEARCHBOX_3_SearchChangedEvent;
			SEARCHBOX4.SearchChangedEvent += SEARCHBOX_4_SearchChangedEvent;
			// Each config label and its background panel share a click handler, so the whole tile
			// responds to a click.
			LAB_CONFIG0.Click += LAB_CONFIG0_Click;
			PAN_BG_CONFIG_0.Click += LAB_CONFIG0_Click;
			LAB_CONFIG1.Click += LAB_CONFIG1_Click;
			PAN_BG_CONFIG_1.Click += LAB_CONFIG1_Click;
			LAB_CONFIG2.Click += LAB_CONFIG2_Click;
			PAN_BG_CONFIG_2.Click += LAB_CONFIG2_Click;
			LAB_CONFIG3.Click += LAB_CONFIG3_Click;
			PAN_BG_CONFIG_3.Click += LAB_CONFIG3_Click;
			// An item height of 1 pixel leaves the tab headers practically invisible, so pages can
			// only be switched from code.
			TC_MAIN.ItemSize = new Size(0, 1);
			NativeTabControl1 = new NativeTabControl();
			NativeTabControl2 = new NativeTabControl();
			// Reading TC_MAIN.Handle creates the tab control's window handle if it does not exist
			// yet, and both wrappers are given that same handle.
			NativeTabControl1.AssignHandle(TC_MAIN.Handle);
			NativeTabControl2.AssignHandle(TC_MAIN.Handle);
			// The Home menu strip is created and subscribed here but starts hidden.
			mainmenu_strip = new MainMenuStrip(MainMenu_Type.Home);
			mainmenu_strip.MainMenuItem_Click += mainmenu_strip_MenuItem_Click;
			mainmenu_strip.Visible = false;
			// Every slice picture starts hidden.
			PIC_SLICE_COM.Visible = false;
			PIC_SLICE_READ_ALL.Visible = false;
			PIC_SLICE_SEND_ALL.Visible = false;
			PIC_SLICE_EXPORT.Visible = false;
			PIC_SLICE_IMPORT.Visible = false;
			PIC_SLICE_GTC.Visible = false;
			PIC_SLICE_REAL_TIME.Visible = false;
			PIC_SLICE_MORE.Visible = false;
			// Of the four configure-select panels, only the second is visible at start.
			PAN_CONFIGURE_SELECT1.Visible = false;
			PAN_CONFIGURE_SELECT2.Visible = true;
			PAN_CONFIGURE_SELECT3.Visible = false;
			PAN_CONFIGURE_SELECT4.Visible = false;
			// Rounded-corner painting is attached to all eight toolbar panels, and separator
			// painting to the four line panels.
			PAN_COM.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_READ_ALL.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_SEND_ALL.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_EXPORT.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_IMPORT.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_GTC.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_REAL_TIME.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_MORE.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
			PAN_SEPARATED_LINE1.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;
			PAN_SEPARATED_LINE2.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;
			PAN_SEPARATED_LINE3.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;
			PAN_SEPARATED_LINE4.Paint += PublicHelpers.PAN_SEPARATED_LINE_Paint;
			PAN_STRICKOUT_0.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;
			PAN_STRICKOUT_1.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;
			PAN_STRICKOUT_2.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;
			PAN_STRICKOUT_3.Paint += PublicHelpers.PAN_SEPARATED_TOP_LINE_V2_Paint;
			// The four strikeout panels get their top-line paint handler but start hidden.
			PAN_STRICKOUT_0.Visible = false;
			PAN_STRICKOUT_1.Visible = false;
			PAN_STRICKOUT_2.Visible = false;
			PAN_STRICKOUT_3.Visible = false;
			// Both Scroll and MouseWheel are hooked because a wheel scroll does not raise the
			// panel's Scroll event. Hooking both makes the command-panel handler run for scrollbar
			// and wheel scrolling alike.
			PANEL_COMMAND.Scroll += delegate
			{
				PanelCommand1_Scroll_Event();
			};
			PANEL_COMMAND.MouseWheel += delegate
			{
				PanelCommand1_Scroll_Event();
			};
			// Hovering gives the wizard panel focus, so mouse-wheel input goes to it instead of
			// the previously focused control.
			PANEL_WIZARDCENTER.MouseHover += delegate
			{
				PANEL_WIZARDCENTER.Select();
			};
			// Forces the wizard panel to repaint at once after each scrollbar scroll, and the
			// wheel handler below does the same for wheel scrolling.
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
			// The same scroll, wheel, hover and repaint wiring is repeated for command and wizard
			// panels 2, 3 and 4, each calling its own numbered scroll handler.
			PANEL_COMMAND2.Scroll += delegate
			{
				PanelCommand2_Scroll_Event();
			};
			PANEL_COMMAND2.MouseWheel += delegate
			{
				PanelCommand2_Scroll_Event();
			};
			PANEL_WIZARDCENTER2.MouseHover += delegate
			{
				PANEL_WIZARDCENTER2.Select();
			};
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
			PANEL_COMMAND3.Scroll += delegate
			{
				PanelCommand3_Scroll_Event();
			};
			PANEL_COMMAND3.MouseWheel += delegate
			{
				PanelCommand3_Scroll_Event();
			};
			PANEL_WIZARDCENTER3.MouseHover += delegate
			{
				PANEL_WIZARDCENTER3.Select();
			};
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
			PANEL_COMMAND4.Scroll += delegate
			{
				PanelCommand4_Scroll_Event();
			};
			PANEL_COMMAND4.MouseWheel += delegate
			{
				PanelCommand4_Scroll_Event();
			};
			PANEL_WIZARDCENTER4.MouseHover += delegate
			{
				PANEL_WIZARDCENTER4.Select();
			};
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
			// A System.Timers.Timer is created but not started, since a new timer is disabled. Its
			// Elapsed handler runs on a thread-pool thread, so any code it runs that touches
			// controls must marshal to the UI thread.
			Log_Timer = new System.Timers.Timer();
			// 200000 ms is 200 seconds between ticks, and AutoReset makes the timer keep firing at
			// that interval once enabled.
			Log_Timer.Interval = 200000.0;
			Log_Timer.AutoReset = true;
			Log_Timer.Elapsed += Log_Timer_Elapsed;
			// The same scroll-bar setting, with the same arguments, is applied to all eight
			// scrolling panels: the four command panels and the four wizard centers.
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
