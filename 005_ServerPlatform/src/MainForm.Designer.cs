using CefSharp.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform
{
    partial class MainForm
    {
        /// <summary>
        /// Creates the controls MainForm.cs declares. Layout, 1050 wide: the head bar (ports, start
        /// buttons, options, encryption, import/export/settings/forwarding, map fold), the status bar
        /// at the bottom, and SC_MAIN: its Panel1 holds the device lists (TCP, UDP) beside the device
        /// grid (PAN_UC_DGV) over the detail panel (PAN_UC_BOTTOM); its Panel2 (600 wide, shown by
        /// PAN_FOLD) holds the map with its source buttons and the settings overlay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Font font = new Font("Arial", 9F);
            Color blue = Color.FromArgb(0, 66, 119);
            this.PAN_CONTENT_HEAD = new Panel();
            this.LAB_TCPPORT = new Label();
            this.TB_TCP_PORT = new TextBox();
            this.BTN_START_TCP = new TButton();
            this.CHECK_MQTT = new CheckBox();
            this.CHECK_SSL = new CheckBox();
            this.CHECK_SACK_TCP = new CheckBox();
            this.CHECK_SHBD = new CheckBox();
            this.CHECK_IPv6 = new CheckBox();
            this.LAB_UDPPORT = new Label();
            this.TB_UDP_PORT = new TextBox();
            this.BTN_START_UDP = new TButton();
            this.CHECK_SACK_UDP = new CheckBox();
            this.CHECK_LOCK = new CheckBox();
            this.BTN_IMPORT_FILE = new TButton();
            this.BTN_IMPORT_FILE_NOT = new TButton();
            this.BTN_EXPORT_FILE = new TButton();
            this.BTN_Setting = new TButton();
            this.BTN_ReportForwarding = new TButton();
            this.label5 = new Label();
            this.CB_DATA_ENCRYPTION_ALGORITHM = new ComboBox();
            this.label6 = new Label();
            this.CB_DATA_ENCRYPTION_KEY_TYPE = new ComboBox();
            this.label7 = new Label();
            this.TB_DATA_ENCRYPTION_KEY = new TextBox();
            this.PIC_Hide_Show = new PictureBox();
            this.PAN_FOLD = new Panel();
            this.LAB_FOLD = new Label();
            this.PAN_HEAD_LINE = new Panel();
            this.PAN_BOTTOM = new Panel();
            this.PICTURE_UART_STATUS = new PictureBox();
            this.LB_UART_STATUS = new Label();
            this.PAN_LINE1 = new Panel();
            this.LAB_BOTTOM_TCP_TIPS = new Label();
            this.PAN_LINE2 = new Panel();
            this.LAB_BOTTOM_UDP_TIPS = new Label();
            this.PAN_LINE3 = new Panel();
            this.LAB_BOTTOM_CURRENT_VIEW = new Label();
            this.PAN_CONTENT = new Panel();
            this.SC_MAIN = new SplitContainer();
            this.splitContainerBody = new SplitContainer();
            this.PAN_TREE_VIEW_LEFT = new Panel();
            this.PAN_TCP = new Panel();
            this.LBL_TCP = new Label();
            this.PAN_TCP_TREE = new Panel();
            this.PAN_UDP = new Panel();
            this.LBL_UDP = new Label();
            this.PAN_UDP_TREE = new Panel();
            this.PAN_LINE7 = new Panel();
            this.splitContainerTop = new SplitContainer();
            this.PAN_REPORT = new Panel();
            this.PAN_UC_DGV = new Panel();
            this.PAN_UC_BOTTOM = new Panel();
            this.PAN_SELECT_MAP = new Panel();
            this.RB_OPENSTREETMAP = new RadioButton();
            this.RB_BAIDU = new RadioButton();
            this.PAN_BTN_SETTINGS = new Panel();
            this.BTN_SETTINGS = new TButton();
            this.ChromiumWB_MAP_MAINFORM = new ChromiumWebBrowser();
            this.PAN_SETTINGS = new Panel();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.LAB_SETTINGS_CLOSE = new Label();
            this.label2 = new Label();
            this.CB_TRACKING_TRACK = new ComboBox();
            this.CHECK_REAL_TIME_TRACK = new CheckBox();
            this.label3 = new Label();
            this.PAN_SETTINGS_LINE_LEFT1 = new Panel();
            this.PAN_SETTINGS_LINE_RIGHT1 = new Panel();
            this.CHECK_SHOW_KML_TRACK = new CheckBox();
            this.label4 = new Label();
            this.TB_KML_FILE = new TextBox();
            this.BTN_KML_FILE = new TButton();
            this.CHECK_StartDate = new CheckBox();
            this.LAB_StartDate = new Label();
            this.DTP_StartDate = new DateTimePicker();
            this.CHECK_EndDate = new CheckBox();
            this.LAB_EndDate = new Label();
            this.DTP_EndDate = new DateTimePicker();
            this.label9 = new Label();
            this.CB_Sort = new ComboBox();
            this.CB_Sort_AscDesc = new ComboBox();
            this.PAN_SETTINGS_LINE_LEFT2 = new Panel();
            this.PAN_SETTINGS_LINE_RIGHT2 = new Panel();
            this.label8 = new Label();
            this.TB_SOURCE_FILE = new TextBox();
            this.BTN_SOURCE_FILE = new TButton();
            this.BTN_GENERATE = new TButton();
            this.LAB_GENERATE_TIPS = new Label();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // PAN_CONTENT_HEAD: two rows of settings and actions
            // 
            this.PAN_CONTENT_HEAD.BackColor = Color.White;
            this.PAN_CONTENT_HEAD.Dock = DockStyle.Top;
            this.PAN_CONTENT_HEAD.Height = 76;
            this.PAN_CONTENT_HEAD.Name = "PAN_CONTENT_HEAD";
            SetLabel(this.LAB_TCPPORT, "LAB_TCPPORT", "TCP Port", 10, 12);
            SetTextBox(this.TB_TCP_PORT, "TB_TCP_PORT", 72, 8, 60);
            SetButton(this.BTN_START_TCP, "BTN_START_TCP", "Start TCP", 138, 6, 80);
            SetCheck(this.CHECK_MQTT, "CHECK_MQTT", "MQTT", 224, 10);
            SetCheck(this.CHECK_SSL, "CHECK_SSL", "SSL", 284, 10);
            SetCheck(this.CHECK_SACK_TCP, "CHECK_SACK_TCP", "SACK", 334, 10);
            SetCheck(this.CHECK_SHBD, "CHECK_SHBD", "SHBD", 394, 10);
            SetCheck(this.CHECK_IPv6, "CHECK_IPv6", "IPv6", 454, 10);
            SetLabel(this.LAB_UDPPORT, "LAB_UDPPORT", "UDP Port", 10, 46);
            SetTextBox(this.TB_UDP_PORT, "TB_UDP_PORT", 72, 42, 60);
            SetButton(this.BTN_START_UDP, "BTN_START_UDP", "Start UDP", 138, 40, 80);
            SetCheck(this.CHECK_SACK_UDP, "CHECK_SACK_UDP", "SACK", 334, 44);
            SetCheck(this.CHECK_LOCK, "CHECK_LOCK", "Lock", 394, 44);
            SetButton(this.BTN_IMPORT_FILE, "BTN_IMPORT_FILE", "Import", 516, 6, 70);
            SetButton(this.BTN_IMPORT_FILE_NOT, "BTN_IMPORT_FILE_NOT", "Import (raw)", 516, 40, 70);
            SetButton(this.BTN_EXPORT_FILE, "BTN_EXPORT_FILE", "Export", 592, 6, 70);
            SetButton(this.BTN_Setting, "BTN_Setting", "Settings", 668, 6, 70);
            SetButton(this.BTN_ReportForwarding, "BTN_ReportForwarding", "Forwarding", 744, 6, 84);
            SetLabel(this.label5, "label5", "Encryption", 454, 46);
            this.CB_DATA_ENCRYPTION_ALGORITHM.Items.AddRange(new object[] { "No Encryption", "AES-256 ECB" });
            this.CB_DATA_ENCRYPTION_ALGORITHM.DropDownStyle = ComboBoxStyle.DropDownList;
            Place(this.CB_DATA_ENCRYPTION_ALGORITHM, "CB_DATA_ENCRYPTION_ALGORITHM", 524, 42, 110);
            SetLabel(this.label6, "label6", "Key Type", 640, 46);
            this.CB_DATA_ENCRYPTION_KEY_TYPE.Items.AddRange(new object[] { "Automatic", "ASCII String", "Hex String" });
            this.CB_DATA_ENCRYPTION_KEY_TYPE.DropDownStyle = ComboBoxStyle.DropDownList;
            Place(this.CB_DATA_ENCRYPTION_KEY_TYPE, "CB_DATA_ENCRYPTION_KEY_TYPE", 698, 42, 100);
            SetLabel(this.label7, "label7", "Key", 804, 46);
            SetTextBox(this.TB_DATA_ENCRYPTION_KEY, "TB_DATA_ENCRYPTION_KEY", 834, 42, 150);
            this.PIC_Hide_Show.Location = new Point(834, 8);
            this.PIC_Hide_Show.Name = "PIC_Hide_Show";
            this.PIC_Hide_Show.Size = new Size(24, 24);
            this.PAN_FOLD.Cursor = Cursors.Hand;
            this.PAN_FOLD.Location = new Point(1004, 6);
            this.PAN_FOLD.Name = "PAN_FOLD";
            this.PAN_FOLD.Size = new Size(28, 28);
            this.LAB_FOLD.Dock = DockStyle.Fill;
            this.LAB_FOLD.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.LAB_FOLD.Name = "LAB_FOLD";
            this.LAB_FOLD.Text = "+";
            this.LAB_FOLD.TextAlign = ContentAlignment.MiddleCenter;
            this.PAN_FOLD.Controls.Add(this.LAB_FOLD);
            this.PAN_HEAD_LINE.Dock = DockStyle.Bottom;
            this.PAN_HEAD_LINE.Height = 2;
            this.PAN_HEAD_LINE.Name = "PAN_HEAD_LINE";
            this.PAN_CONTENT_HEAD.Controls.AddRange(new Control[] { this.LAB_TCPPORT, this.TB_TCP_PORT, this.BTN_START_TCP, this.CHECK_MQTT, this.CHECK_SSL, this.CHECK_SACK_TCP, this.CHECK_SHBD, this.CHECK_IPv6,
                this.LAB_UDPPORT, this.TB_UDP_PORT, this.BTN_START_UDP, this.CHECK_SACK_UDP, this.CHECK_LOCK, this.BTN_IMPORT_FILE, this.BTN_IMPORT_FILE_NOT, this.BTN_EXPORT_FILE, this.BTN_Setting,
                this.BTN_ReportForwarding, this.label5, this.CB_DATA_ENCRYPTION_ALGORITHM, this.label6, this.CB_DATA_ENCRYPTION_KEY_TYPE, this.label7, this.TB_DATA_ENCRYPTION_KEY, this.PIC_Hide_Show,
                this.PAN_FOLD, this.PAN_HEAD_LINE });
            // 
            // PAN_BOTTOM: status bar
            // 
            this.PAN_BOTTOM.BackColor = Color.White;
            this.PAN_BOTTOM.Dock = DockStyle.Bottom;
            this.PAN_BOTTOM.Height = 26;
            this.PAN_BOTTOM.Name = "PAN_BOTTOM";
            this.PICTURE_UART_STATUS.Location = new Point(8, 5);
            this.PICTURE_UART_STATUS.Name = "PICTURE_UART_STATUS";
            this.PICTURE_UART_STATUS.Size = new Size(16, 16);
            SetLabel(this.LB_UART_STATUS, "LB_UART_STATUS", "Ready", 28, 6);
            SetLine(this.PAN_LINE1, "PAN_LINE1", 150);
            SetLabel(this.LAB_BOTTOM_TCP_TIPS, "LAB_BOTTOM_TCP_TIPS", "TCP: stopped", 160, 6);
            SetLine(this.PAN_LINE2, "PAN_LINE2", 400);
            SetLabel(this.LAB_BOTTOM_UDP_TIPS, "LAB_BOTTOM_UDP_TIPS", "UDP: stopped", 410, 6);
            SetLine(this.PAN_LINE3, "PAN_LINE3", 650);
            SetLabel(this.LAB_BOTTOM_CURRENT_VIEW, "LAB_BOTTOM_CURRENT_VIEW", "", 660, 6);
            this.PAN_BOTTOM.Controls.AddRange(new Control[] { this.PICTURE_UART_STATUS, this.LB_UART_STATUS, this.PAN_LINE1, this.LAB_BOTTOM_TCP_TIPS, this.PAN_LINE2, this.LAB_BOTTOM_UDP_TIPS, this.PAN_LINE3, this.LAB_BOTTOM_CURRENT_VIEW });
            // 
            // Device lists (left of SC_MAIN.Panel1)
            // 
            this.PAN_TREE_VIEW_LEFT.AutoScroll = true;
            this.PAN_TREE_VIEW_LEFT.BackColor = Color.White;
            this.PAN_TREE_VIEW_LEFT.Dock = DockStyle.Fill;
            this.PAN_TREE_VIEW_LEFT.Name = "PAN_TREE_VIEW_LEFT";
            SetListHead(this.PAN_TCP, "PAN_TCP", this.LBL_TCP, "LBL_TCP", "TCP");
            SetListHead(this.PAN_UDP, "PAN_UDP", this.LBL_UDP, "LBL_UDP", "UDP");
            this.PAN_TCP_TREE.AutoSize = true;
            this.PAN_TCP_TREE.Dock = DockStyle.Top;
            this.PAN_TCP_TREE.Name = "PAN_TCP_TREE";
            this.PAN_UDP_TREE.AutoSize = true;
            this.PAN_UDP_TREE.Dock = DockStyle.Top;
            this.PAN_UDP_TREE.Name = "PAN_UDP_TREE";
            this.PAN_LINE7.Dock = DockStyle.Right;
            this.PAN_LINE7.Name = "PAN_LINE7";
            this.PAN_LINE7.Width = 2;
            // Docked Top controls stack in reverse order of adding: TCP head, TCP list, UDP head, UDP list.
            this.PAN_TREE_VIEW_LEFT.Controls.AddRange(new Control[] { this.PAN_UDP_TREE, this.PAN_UDP, this.PAN_TCP_TREE, this.PAN_TCP, this.PAN_LINE7 });
            // 
            // Device grid over the detail panel
            // 
            this.PAN_UC_DGV.Dock = DockStyle.Fill;
            this.PAN_UC_DGV.Name = "PAN_UC_DGV";
            this.PAN_REPORT.Controls.Add(this.PAN_UC_DGV);
            this.PAN_REPORT.Dock = DockStyle.Fill;
            this.PAN_REPORT.Name = "PAN_REPORT";
            this.PAN_UC_BOTTOM.Dock = DockStyle.Fill;
            this.PAN_UC_BOTTOM.Name = "PAN_UC_BOTTOM";
            this.splitContainerTop.Dock = DockStyle.Fill;
            this.splitContainerTop.Name = "splitContainerTop";
            this.splitContainerTop.Orientation = Orientation.Horizontal;
            this.splitContainerTop.Panel1.Controls.Add(this.PAN_REPORT);
            this.splitContainerTop.Panel2.Controls.Add(this.PAN_UC_BOTTOM);
            this.splitContainerTop.Size = new Size(860, 560);
            this.splitContainerTop.SplitterDistance = 240;
            this.splitContainerBody.Dock = DockStyle.Fill;
            this.splitContainerBody.FixedPanel = FixedPanel.Panel1;
            this.splitContainerBody.Name = "splitContainerBody";
            this.splitContainerBody.Panel1.Controls.Add(this.PAN_TREE_VIEW_LEFT);
            this.splitContainerBody.Panel2.Controls.Add(this.splitContainerTop);
            this.splitContainerBody.Size = new Size(1050, 560);
            this.splitContainerBody.SplitterDistance = 170;
            // 
            // Map side (SC_MAIN.Panel2)
            // 
            this.PAN_SELECT_MAP.Dock = DockStyle.Top;
            this.PAN_SELECT_MAP.Height = 30;
            this.PAN_SELECT_MAP.Name = "PAN_SELECT_MAP";
            SetRadio(this.RB_OPENSTREETMAP, "RB_OPENSTREETMAP", "OpenStreetMap", 8);
            SetRadio(this.RB_BAIDU, "RB_BAIDU", "Baidu", 130);
            this.PAN_BTN_SETTINGS.Dock = DockStyle.Right;
            this.PAN_BTN_SETTINGS.Name = "PAN_BTN_SETTINGS";
            this.PAN_BTN_SETTINGS.Width = 90;
            SetButton(this.BTN_SETTINGS, "BTN_SETTINGS", "Track", 4, 2, 80);
            this.PAN_BTN_SETTINGS.Controls.Add(this.BTN_SETTINGS);
            this.PAN_SELECT_MAP.Controls.AddRange(new Control[] { this.RB_OPENSTREETMAP, this.RB_BAIDU, this.PAN_BTN_SETTINGS });
            this.ChromiumWB_MAP_MAINFORM.ActivateBrowserOnCreation = false;
            this.ChromiumWB_MAP_MAINFORM.Dock = DockStyle.Fill;
            this.ChromiumWB_MAP_MAINFORM.Location = new Point(0, 30);
            this.ChromiumWB_MAP_MAINFORM.Name = "ChromiumWB_MAP_MAINFORM";
            this.ChromiumWB_MAP_MAINFORM.Size = new Size(600, 530);
            this.ChromiumWB_MAP_MAINFORM.TabIndex = 0;
            // Settings overlay of the map: live tracking, KML/JSON/TXT track file, GNSS -> KML.
            this.PAN_SETTINGS.BackColor = Color.White;
            this.PAN_SETTINGS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PAN_SETTINGS.Location = new Point(190, 32);
            this.PAN_SETTINGS.Name = "PAN_SETTINGS";
            this.PAN_SETTINGS.Size = new Size(404, 330);
            this.PAN_SETTINGS.Visible = false;
            this.panel2.BackColor = blue;
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Height = 26;
            this.panel2.Name = "panel2";
            SetLabel(this.label1, "label1", "Track Settings", 6, 6);
            this.label1.ForeColor = Color.White;
            SetLabel(this.LAB_SETTINGS_CLOSE, "LAB_SETTINGS_CLOSE", "X", 382, 6);
            this.LAB_SETTINGS_CLOSE.Cursor = Cursors.Hand;
            this.LAB_SETTINGS_CLOSE.ForeColor = Color.White;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.LAB_SETTINGS_CLOSE });
            SetLabel(this.label2, "label2", "Tracking", 10, 38);
            this.CB_TRACKING_TRACK.Items.AddRange(new object[] { "Data 81/82 in 50H reports", "Data 81/82 in All reports" });
            Place(this.CB_TRACKING_TRACK, "CB_TRACKING_TRACK", 90, 34, 200);
            SetCheck(this.CHECK_REAL_TIME_TRACK, "CHECK_REAL_TIME_TRACK", "", 300, 36);
            SetLabel(this.label3, "label3", "Real-time track", 320, 38);
            SetLine(this.PAN_SETTINGS_LINE_LEFT1, "PAN_SETTINGS_LINE_LEFT1", 0);
            SetLine(this.PAN_SETTINGS_LINE_RIGHT1, "PAN_SETTINGS_LINE_RIGHT1", 0);
            SetHLine(this.PAN_SETTINGS_LINE_LEFT1, 10, 66);
            SetHLine(this.PAN_SETTINGS_LINE_RIGHT1, 200, 66);
            SetCheck(this.CHECK_SHOW_KML_TRACK, "CHECK_SHOW_KML_TRACK", "", 10, 78);
            SetLabel(this.label4, "label4", "Show track file (KML/JSON/TXT)", 30, 80);
            SetTextBox(this.TB_KML_FILE, "TB_KML_FILE", 10, 104, 290);
            SetButton(this.BTN_KML_FILE, "BTN_KML_FILE", "Browse", 306, 102, 84);
            SetCheck(this.CHECK_StartDate, "CHECK_StartDate", "", 10, 138);
            SetLabel(this.LAB_StartDate, "LAB_StartDate", "From", 30, 140);
            this.DTP_StartDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTP_StartDate.Format = DateTimePickerFormat.Custom;
            Place(this.DTP_StartDate, "DTP_StartDate", 70, 136, 160);
            SetCheck(this.CHECK_EndDate, "CHECK_EndDate", "", 10, 168);
            SetLabel(this.LAB_EndDate, "LAB_EndDate", "To", 30, 170);
            this.DTP_EndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTP_EndDate.Format = DateTimePickerFormat.Custom;
            Place(this.DTP_EndDate, "DTP_EndDate", 70, 166, 160);
            SetLabel(this.label9, "label9", "Sort", 240, 140);
            this.CB_Sort.DropDownStyle = ComboBoxStyle.DropDownList;
            Place(this.CB_Sort, "CB_Sort", 276, 136, 114);
            this.CB_Sort_AscDesc.DropDownStyle = ComboBoxStyle.DropDownList;
            Place(this.CB_Sort_AscDesc, "CB_Sort_AscDesc", 276, 166, 114);
            SetHLine(this.PAN_SETTINGS_LINE_LEFT2, 10, 200);
            this.PAN_SETTINGS_LINE_LEFT2.Name = "PAN_SETTINGS_LINE_LEFT2";
            SetHLine(this.PAN_SETTINGS_LINE_RIGHT2, 200, 200);
            this.PAN_SETTINGS_LINE_RIGHT2.Name = "PAN_SETTINGS_LINE_RIGHT2";
            SetLabel(this.label8, "label8", "GNSS file to KML", 10, 212);
            SetTextBox(this.TB_SOURCE_FILE, "TB_SOURCE_FILE", 10, 236, 290);
            SetButton(this.BTN_SOURCE_FILE, "BTN_SOURCE_FILE", "Browse", 306, 234, 84);
            SetButton(this.BTN_GENERATE, "BTN_GENERATE", "Generate", 306, 268, 84);
            SetLabel(this.LAB_GENERATE_TIPS, "LAB_GENERATE_TIPS", "", 10, 274);
            this.PAN_SETTINGS.Controls.AddRange(new Control[] { this.panel2, this.label2, this.CB_TRACKING_TRACK, this.CHECK_REAL_TIME_TRACK, this.label3, this.PAN_SETTINGS_LINE_LEFT1, this.PAN_SETTINGS_LINE_RIGHT1,
                this.CHECK_SHOW_KML_TRACK, this.label4, this.TB_KML_FILE, this.BTN_KML_FILE, this.CHECK_StartDate, this.LAB_StartDate, this.DTP_StartDate, this.CHECK_EndDate, this.LAB_EndDate, this.DTP_EndDate,
                this.label9, this.CB_Sort, this.CB_Sort_AscDesc, this.PAN_SETTINGS_LINE_LEFT2, this.PAN_SETTINGS_LINE_RIGHT2, this.label8, this.TB_SOURCE_FILE, this.BTN_SOURCE_FILE, this.BTN_GENERATE, this.LAB_GENERATE_TIPS });
            // 
            // SC_MAIN
            // 
            this.SC_MAIN.Dock = DockStyle.Fill;
            this.SC_MAIN.Name = "SC_MAIN";
            this.SC_MAIN.Panel1.Controls.Add(this.splitContainerBody);
            this.SC_MAIN.Panel2.Controls.Add(this.PAN_SETTINGS);
            this.SC_MAIN.Panel2.Controls.Add(this.ChromiumWB_MAP_MAINFORM);
            this.SC_MAIN.Panel2.Controls.Add(this.PAN_SELECT_MAP);
            this.SC_MAIN.Size = new Size(1650, 560);
            this.SC_MAIN.SplitterDistance = 1046;
            this.PAN_SETTINGS.BringToFront();
            this.PAN_CONTENT.Controls.Add(this.SC_MAIN);
            this.PAN_CONTENT.Dock = DockStyle.Fill;
            this.PAN_CONTENT.Name = "PAN_CONTENT";
            // 
            // contextMenuStrip1: right click on a device button
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.contextMenuStrip1.Items.Add(this.deleteToolStripMenuItem);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // MainForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1050, 700);
            this.Controls.Add(this.PAN_CONTENT);
            this.Controls.Add(this.PAN_BOTTOM);
            this.Controls.Add(this.PAN_CONTENT_HEAD);
            this.Font = font;
            this.MinimumSize = new Size(1050, 600);
            this.MoreMenuIsHide = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private static void Place(Control control, string name, int x, int y, int width)
        {
            control.Name = name;
            control.Location = new Point(x, y);
            control.Width = width;
        }

        private static void SetLabel(Label label, string name, string text, int x, int y)
        {
            label.AutoSize = true;
            label.Name = name;
            label.Text = text;
            label.Location = new Point(x, y);
        }

        private static void SetTextBox(TextBox textBox, string name, int x, int y, int width)
        {
            Place(textBox, name, x, y, width);
        }

        private static void SetCheck(CheckBox check, string name, string text, int x, int y)
        {
            check.AutoSize = true;
            check.Name = name;
            check.Text = text;
            check.Location = new Point(x, y);
        }

        private static void SetRadio(RadioButton radio, string name, string text, int x)
        {
            radio.AutoSize = true;
            radio.Name = name;
            radio.Text = text;
            radio.Location = new Point(x, 6);
        }

        private static void SetButton(TButton button, string name, string text, int x, int y, int width)
        {
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, y);
            button.Size = new Size(width, 28);
            button.BackColor = Color.FromArgb(0, 66, 119);
            button.ForeColor = Color.White;
            button.EnterBackColor = Color.FromArgb(11, 82, 138);
            button.HoverBackColor = Color.FromArgb(11, 82, 138);
            button.PressBackColor = Color.FromArgb(0, 50, 90);
            button.Radius = 4;
        }

        private static void SetLine(Panel line, string name, int x)
        {
            line.Name = name;
            line.Location = new Point(x, 4);
            line.Size = new Size(2, 18);
        }

        private static void SetHLine(Panel line, int x, int y)
        {
            line.Location = new Point(x, y);
            line.Size = new Size(190, 2);
        }

        private static void SetListHead(Panel head, string name, Label label, string labelName, string text)
        {
            head.Dock = DockStyle.Top;
            head.Height = 26;
            head.Name = name;
            label.Dock = DockStyle.Fill;
            label.Font = new Font("Arial", 9F, FontStyle.Bold);
            label.Name = labelName;
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
            head.Controls.Add(label);
        }
    }
}
