/*
 * Declares the fields of one part of the main form class: the UART connection, an INI handle, a
 * 100 ms System.Timers.Timer for logging, a transparent overlay, menu-strip helpers, the log
 * window, view-state flags, a loading-thread slot, and the designer control fields. Initialised
 * fields are created when the form is constructed. All other reference fields start as null and
 * all bool flags start as false.
 */
using CommandUC;
using CommandUC.ChildForms;
using Communication;
using LanmeTec.Controls;
using SharedClass;
using SharedClass.logging;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;


namespace LanmeTec
{
    public partial class MainForm_1920 : TForm
    {
        #region 组件和变量初始化
        // UART连接对象
        UartConnection uart_connection = new UartConnection(Global.User_Level);
        /// <summary>
        /// Has no initializer, so it stays null until assigned, and any member access before then
        /// throws NullReferenceException.
        /// </summary>
        private Ini ini;
        // Log_Timer太久没启用的话，第一次启用时会耗时很久(这个现象只在WIN7系统里出现)
        System.Timers.Timer Log_Timer = new System.Timers.Timer(100);
        // 地毯式透明覆盖层
        OpaqueLayer opaque_layer = new OpaqueLayer();
        // 指示框(用来实现菜单栏按钮按下的效果)
        MainMenuStrip mainmenu_strip = new MainMenuStrip();
        /// <summary>
        /// The configure menu strip exists in two forms, this one and the FrmConfigureMenuStrip
        /// instance below it. Both are created together when the form is built.
        /// </summary>
        ConfigureMenuStrip configuremenu_strip = new ConfigureMenuStrip();
        FrmConfigureMenuStrip frm_configuremenu_strip = new LanmeTec.Controls.FrmConfigureMenuStrip();
        /// <summary>
        /// Comes from Log.GetInstance rather than from new, so the Log type decides which instance
        /// this form gets.
        /// </summary>
        Log log_form = Log.GetInstance();
        /// <summary>
        /// Defaults to false, so the form counts as never shown until code sets this flag.
        /// </summary>
        bool mainform_showned = false;  // 主界面出现过
        /// <summary>
        /// Unlike the scanning view below, this view object has no initializer, so it must be
        /// created before use.
        /// </summary>
        RealtimeOperation RealtimeOperation_form;
        ScanningGif scanninggif = new ScanningGif();
        /// <summary>
        /// Both flags are declared on one line and both default to false.
        /// </summary>
        bool isnewmodel, iscustomconfig;    // 是否是新机型；是否是自定义配置
        bool is_scanninggif;            // 用户是否在扫描界面
        bool is_realtimeoperation;      // 用户是否在实时数据界面
        bool isupdatepwd;              // 用户是否修改过密码
        bool isHasBeenConnected;  //线程停止的标志
        /// <summary>
        /// Starts as null, so code that joins or inspects this thread has to handle the case where
        /// it was never created.
        /// </summary>
        Thread loading_thread = null;
        private bool is_quicksetup;  // 用户是否快速配置模式

        /// <summary>
        /// Both native tab controls have no initializer and are null until assigned.
        /// </summary>
        private NativeTabControl NativeTabControl1;
        private NativeTabControl NativeTabControl2;
        /// <summary>
        /// Eight button fields and four frame panels follow, with names numbered 1 to 4. The same
        /// numbering is used by the four wizard/home tab pages, command panels, search boxes and
        /// navigation panels declared below.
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

        #endregion

        #region 界面控件
        private IContainer components;
        private Panel PAN_MAIN_TOP;
        private Panel PAN_MAIN_LEFT;
        private Panel PAN_MAIN_BODY;
        private Panel PAN_BOTTOM;
        /// <summary>
        /// The toolbar controls come in sets of four: a PictureBox, a Label, a Panel and a slice
        /// PictureBox. There are sets for MORE, REAL_TIME, GTC, IMPORT, EXPORT, SEND_ALL, READ_ALL
        /// and COM. PIC_MAIN_LOG has no matching label, panel or slice.
        /// </summary>
        private PictureBox PIC_SEND_ALL;
        private PictureBox PIC_READ_ALL;
        private PictureBox PIC_COM;
        private PictureBox PIC_MAIN_LOG;
        private PictureBox PIC_MORE;
        private PictureBox PIC_REAL_TIME;
        private PictureBox PIC_GTC;
        private PictureBox PIC_IMPORT;
        private PictureBox PIC_EXPORT;
        private Label LAB_MORE;
        private Label LAB_REAL_TIME;
        private Label LAB_GTC;
        private Label LAB_IMPORT;
        private Label LAB_EXPORT;
        private Label LAB_SEND_ALL;
        private Label LAB_READ_ALL;
        private Label LAB_COM;
        private Panel PAN_MORE;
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
        private PictureBox PIC_SLICE_MORE;
        private PictureBox PIC_SLICE_REAL_TIME;
        /// <summary>
        /// The UART status picture and label, the IMEI label and the serial-port label make up the
        /// status area.
        /// </summary>
        private PictureBox PICTURE_UART_STATUS;
        private Label LB_UART_STATUS;
        private Label LB_IMEI;
        private Label LB_SERIAL_PORT_OPENED;
        private Label LAB_RUNNING_CONFIG;
        private Label LAB_SHOW_CONFIG;
        private Panel PAN_CONFIGURE_LIST;
        /// <summary>
        /// Configuration slots 0 to 3 each have a background panel, a label and a strike-out panel.
        /// The separator lines and select panels use the numbers 1 to 4 instead.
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
        /// TC_MAIN holds eight pages declared as four WIZARD/HOME pairs, numbered to match the
        /// panel and search-box fields that follow.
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
        /// <summary>
        /// These three picture boxes keep generic designer names, so their role has to be found
        /// from where they are laid out.
        /// </summary>
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label LAB_Versions;
        #endregion
    }
}
