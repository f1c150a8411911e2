/*
 * Runs the login dialog, where the user picks a serial port, a device type and a protocol version
 * and enters a device password. Device types and versions come from the names of .xml files in the
 * SystemConfig folder. Login_Load parses them once into list_xmlinfo, and every device-type change
 * reads that list again. Connect hands the port and password to the shared UartConnection, whose
 * After_Connect_Event decides the login. Offline skips the device entirely. Both paths record the
 * outcome in StaticParams and close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;

namespace LanmeTec.AutoSizeAdaptive.ChildForms
{
    public partial class Login : TForm
    {
        #region ... Variables ...
        /// <summary>
        /// Parameterless delegate that FormClose uses to call itself again on the UI thread.
        /// </summary>
        private delegate void dele_common();                                                  // Delegate.
        private Ini ini;                                                                     // Configuration-related classes.
        /// <summary>
        /// Holds one entry per .xml file, so several entries can share a project name with
        /// different versions; that is why both combo boxes skip items they already contain.
        /// </summary>
        private List<XmlInfo> list_xmlinfo = new List<XmlInfo>();                            // Device configuration information for the list.
        private Communication.UartConnection uart_connection = new Communication.UartConnection(); // Serial communication process.
        private OpaqueLayer opaque_layer;
        private MainMenuStrip menu_strip;
        /// <summary>
        /// Value restored when the password box is left blank. It is only assigned in
        /// CB_DEVICETYPE_SelectedIndexChanged, and only while it is still blank.
        /// </summary>
        private string lastpwd = string.Empty;
        private string defaultpwd = "";
        private bool ishidepw;
        private bool ishide = true;
        #endregion

        #region ... Init ...
        /// <summary>
        /// The connection object belongs to the caller and outlives this form. The handler attached
        /// below is therefore detached again in FormClosed.
        /// </summary>
        public Login(Communication.UartConnection _uart_connection, bool isLogout = false)
        {
            InitializeComponent();
            InitializeSizeVariants();
            StaticParams.is_logout = isLogout;
            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Logo.GetHicon());
            this.ControlBox = false;

            this.uart_connection = _uart_connection;                         // Communication process object.
            this.uart_connection.After_Connect_Event += uart_connection_After_Connect_Event;
            // Detached on close, so a later connect (the COM wizard's) reaches no closed dialog.
            this.FormClosed += (sender, e) => this.uart_connection.After_Connect_Event -= uart_connection_After_Connect_Event;

            // The path is built from the current working directory, not the executable's folder.
            // The file is only written by the menu toggles below.
            ini = new Ini(Environment.CurrentDirectory + @"\SysConfiguration.ini");

            // The menu starts hidden; this form only uses its click callback.
            menu_strip = new MainMenuStrip(MainMenu_Type.Login);
            menu_strip.MainMenuItem_Click += menu_strip_MenuItem_Click;
            menu_strip.Visible = false;

            this.BTN_OFFLINE.Click += BTN_OFFLINE_Click;
            this.BTN_TRY.Click += BTN_TRY_Click;

            // Each drop-down re-reads the system's port names, so a port plugged in after load
            // appears. Clearing first keeps names from repeating.
            this.CB_PORT.DropDown += (sender, e) =>
            {
                CB_PORT.Items.Clear();
                CB_PORT.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            };

            this.CB_PORT.SelectedIndexChanged += CB_PORT_SelectedIndexChanged;

            this.CB_DEVICETYPE.SelectedIndexChanged += CB_DEVICETYPE_SelectedIndexChanged;

            this.Load += Login_Load;
            this.SizeChanged += Login_SizeChanged;

            // Pressing the mouse in the box shows the password as plain text until the box loses
            // focus.
            this.TB_PASSWORD.MouseDown += (sender, e) => { this.TB_PASSWORD.PasswordChar = '\0'; };
            this.TB_PASSWORD.Leave += TB_PASSWORD_Leave;

            this.PAN_PASSWORD.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint;
            this.PAN_PASSWORD.Paint += PublicHelpers.PAN_SEPARATED_LINE_V4_Paint;

            this.PAN_LOGIN.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_Paint;
            // Height is set before the centring below, so the centring uses 260 and not the
            // designer value.
            this.PAN_LOGIN.Height = 260;

            this.CB_PORT.FlatStyle = FlatStyle.Standard;
            this.CB_DEVICETYPE.FlatStyle = FlatStyle.Standard;
            this.CB_PROTOCOLVER.FlatStyle = FlatStyle.Standard;

            LanmeTec.Comm.AutoSizeAdaptive.LoginAutoSizeHelpers.SetAutoSizeForm(this);

            // The form's outer size is used and integer division truncates. Example: a 720x512
            // form and a 280x260 panel place the panel at (220, 126).
            this.PAN_LOGIN.Location = new System.Drawing.Point((this.Width - this.PAN_LOGIN.Width) / 2, (this.Height - this.PAN_LOGIN.Height) / 2);
        }
        #endregion

        #region ... Privte Methods ...

        #region ... Form ...

        private void Login_Load(object sender, EventArgs e)
        {
            // The port list is filled once here, and the first port is chosen when any exist.
            CB_PORT.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (CB_PORT.Items.Count > 0) CB_PORT.SelectedIndex = 0;

            // The relative folder is created when missing, and the device list then stays empty.
            string directory_path = "SystemConfig";
            if (!Directory.Exists(directory_path))
            {
                Directory.CreateDirectory(directory_path);
            }
            else
            {
                string[] fileEntries = Directory.GetFiles(directory_path);
                foreach (string fileName in fileEntries)
                {
                    // The extension is lowercased, so ".XML" files are read too.
                    if (Path.GetExtension(fileName).ToLower().Equals(".xml"))
                    {
                        // A file whose name does not split into four parts is still added, with
                        // every field left empty.
                        XmlInfo info = new XmlInfo(Path.GetFileNameWithoutExtension(fileName));
                        list_xmlinfo.Add(info);
                        if (!CB_DEVICETYPE.Items.Contains(info.project_name))
                            CB_DEVICETYPE.Items.Add(info.project_name);
                    }
                }
            }

            // The last successfully connected device type is selected by default.
            if (CB_DEVICETYPE.Items.Count > 0 && !string.IsNullOrEmpty(StaticParams.last_connected_devicetype))
            {
                // The match is on device_type but the selection is by project name, and the first
                // match wins. Setting SelectedItem raises SelectedIndexChanged, which fills the
                // version list.
                foreach (XmlInfo info in list_xmlinfo)
                {
                    if (info.device_type.Equals(StaticParams.last_connected_devicetype))
                    {
                        CB_DEVICETYPE.SelectedItem = info.project_name;
                        break;
                    }
                }
            }
        }

        private void Login_SizeChanged(object sender, EventArgs e)
        {
            // Re-centres the panel on every resize with the same formula as the constructor.
            this.PAN_LOGIN.Location = new System.Drawing.Point((this.Width - this.PAN_LOGIN.Width) / 2, (this.Height - this.PAN_LOGIN.Height) / 2);
        }

        private void TB_PASSWORD_Leave(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry is replaced by lastpwd, so clearing the box does
            // not leave it empty.
            if (string.IsNullOrWhiteSpace(TB_PASSWORD.Text.Trim()))
            {
                TB_PASSWORD.Text = lastpwd;
            }
            TB_PASSWORD.PasswordChar = '*';
        }

        /// <summary>
        /// Right-aligns each item: x is the bounds width minus the text width, clamped to 0. For
        /// example, a 215-wide item with 60-wide text starts at x = 155. Y is centred, then shifted
        /// down by ItemHeight times the item index.
        /// </summary>
        private void ComboBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            var tmp_combobox = sender as System.Windows.Forms.ComboBox;
            string tmp_text = tmp_combobox.Items[e.Index].ToString();
            var tmp_size = e.Graphics.MeasureString(tmp_text, e.Font);
            float tmp_x = 0;              // Item string X coordinate.
            float tmp_y = 0;              // Item string Y coordinate.

            tmp_x = (float)(e.Bounds.Width - tmp_size.Width);
            if (tmp_x < 0) { tmp_x = 0; }

            tmp_y = (float)(e.Bounds.Height - tmp_size.Height) / 2;
            if (tmp_y < 0) { tmp_y = 0; }
            tmp_y += (tmp_combobox.ItemHeight * e.Index);

            e.DrawBackground();
            e.DrawFocusRectangle();
            e.Graphics.DrawString(tmp_text, e.Font, new SolidBrush(e.ForeColor), tmp_x, tmp_y);
        }
        #endregion

        #region ... Click event handler ...

        private void CB_PORT_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CB_DEVICETYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tmp_str = string.Empty;
            // The version list is rebuilt from scratch on each device-type change.
            this.CB_PROTOCOLVER.Items.Clear();
            // Versions are ordered by number once "V" or "v" is removed, so "V10" sorts before
            // "V9". A version that is not a plain integer after stripping, including the empty one
            // from a file name without four parts, sorts as 0.
            foreach (XmlInfo info in list_xmlinfo.OrderByDescending(o => int.TryParse(o.protocol_version.Replace("V", "").Replace("v", ""), out int ver) ? ver : 0))
            {
                // Only entries whose project name equals the combo text are added. They arrive
                // already sorted, so the list keeps that order.
                if (info.project_name == CB_DEVICETYPE.Text && !CB_PROTOCOLVER.Items.Contains(info.protocol_version))
                    CB_PROTOCOLVER.Items.Add(info.protocol_version);
            }
            // The sort is descending, so index 0 holds the highest version number and becomes the
            // default. For example, V10, V9 and v2 are listed in that order.
            if (this.CB_PROTOCOLVER.Items.Count > 0)
                this.CB_PROTOCOLVER.SelectedIndex = 0;

            // The password box is filled from defaultpwd only while lastpwd is blank. lastpwd then
            // takes the same value.
            if (string.IsNullOrWhiteSpace(lastpwd))
            {
                TB_PASSWORD.Text = defaultpwd;
                lastpwd = defaultpwd;
            }

            //Select the last connected port number.
            if (!string.IsNullOrWhiteSpace(tmp_str))
            {
                int i = 0;
                foreach (object item in CB_PORT.Items)
                {
                    if (item.ToString().ToLower() == tmp_str.ToLower())
                    {
                        CB_PORT.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }

        private void BTN_MENU_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the menu before acting on the click. Each toggle flips a StaticParams flag and
        /// saves it as "1" or "0" under the System section of the ini file.
        /// </summary>
        private void menu_strip_MenuItem_Click(MainMenu_Button menu_button, EventArgs e)
        {
            Remove_Menu();
            switch (menu_button)
            {
                case MainMenu_Button.Auto_Scan:
                    StaticParams.is_autoscan_enabled = !StaticParams.is_autoscan_enabled;
                    ini.WriteValue("System", "AutoScan", StaticParams.is_autoscan_enabled ? "1" : "0");
                    break;
                case MainMenu_Button.Auto_Read:
                    StaticParams.is_autoread_enabled = !StaticParams.is_autoread_enabled;
                    ini.WriteValue("System", "AutoRead", StaticParams.is_autoread_enabled ? "1" : "0");
                    break;
                case MainMenu_Button.Quick_Setup:
                    StaticParams.is_quicksetup_enabled = !StaticParams.is_quicksetup_enabled;
                    ini.WriteValue("System", "QuickSetup", StaticParams.is_quicksetup_enabled ? "1" : "0");
                    break;
                case MainMenu_Button.Protocol:
                    MyMessageBox mbb2 = new MyMessageBox(this, false, OperationType.Warning, false, "To be finished", false, "", false);
                    mbb2.ShowDialog();
                    break;
                case MainMenu_Button.Server:
                    // The path is relative to the working directory. The program is started as a
                    // separate process, and a missing file shows a warning instead.
                    string filepath = "CommandUC\\CommandUC.exe";
                    if (!File.Exists(filepath))
                    {
                        MyMessageBox mbb3 = new MyMessageBox(this, false, OperationType.Warning, false, "Program not found", false, "", false);
                        mbb3.ShowDialog();
                    }
                    else
                    {
                        System.Diagnostics.Process.Start(filepath);
                    }
                    break;
                case MainMenu_Button.Update:
                    var update_form = new CheckUpdate(this);
                    update_form.ShowDialog();
                    break;
                case MainMenu_Button.Issue:
                    var issue_form = new ReportIssue(this);
                    issue_form.ShowDialog();
                    break;
                case MainMenu_Button.Settings:
                    MyMessageBox mbb4 = new MyMessageBox(this, false, OperationType.Warning, false, "To be finished", false, "", false);
                    mbb4.ShowDialog();
                    break;
                case MainMenu_Button.About:
                    MyMessageBox mbb6 = new MyMessageBox(this, false, OperationType.Warning, false, "To be finished", false, "", false);
                    mbb6.ShowDialog();
                    break;
                case MainMenu_Button.Help:
                    MyMessageBox mbb5 = new MyMessageBox(this, false, OperationType.Warning, false, "To be finished", false, "", false);
                    mbb5.ShowDialog();
                    break;
                case MainMenu_Button.Device_Info:
                case MainMenu_Button.Log:
                case MainMenu_Button.SendLogs:
                    break;

            }
        }

        /// <summary>
        /// The checks run in order and the first failure shows its message and returns. Only the
        /// port and password go into ProbeArgs; the device type and version must be chosen but are
        /// not sent. Connect's result arrives later through After_Connect_Event, not from this
        /// call.
        /// </summary>
        private void BTN_TRY_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CB_PORT.Text))
            {
                CustomMessageBox cmb = new CustomMessageBox(this, false, OperationType.Warning, "Please select the serial port first");
                cmb.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(CB_DEVICETYPE.Text))
            {
                CustomMessageBox cmb = new CustomMessageBox(this, false, OperationType.Warning, "Please select the device type first");
                cmb.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(CB_PROTOCOLVER.Text))
            {
                CustomMessageBox cmb = new CustomMessageBox(this, false, OperationType.Warning, "Please select the protocol version first");
                cmb.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(TB_PASSWORD.Text))
            {
                CustomMessageBox cmb = new CustomMessageBox(this, false, OperationType.Warning, "The device password cannot be empty");
                cmb.ShowDialog();
                return;
            }

            Communication.ProbeArgs tmp_arg = new Communication.ProbeArgs();
            tmp_arg.Conn_Portname = CB_PORT.Text;       // Serial port number.
            tmp_arg.Device_Password = TB_PASSWORD.Text; // Device passwords.

            this.uart_connection.Connect(tmp_arg);
        }

        /// <summary>
        /// Offline needs a device type and version but neither port nor password.
        /// </summary>
        private void BTN_OFFLINE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CB_DEVICETYPE.Text) || string.IsNullOrEmpty(CB_PROTOCOLVER.Text))
            {
                CustomMessageBox cmb = new CustomMessageBox(this, false, OperationType.Warning, "Please select the device type first");
                cmb.ShowDialog();
                return;
            }

            StaticParams.login_mode = LoginMode.Offline;
            StaticParams.login_projectname = this.CB_DEVICETYPE.Text;
            // Only an uppercase "V" is removed, so "V3" becomes "3" while "v3" stays unchanged.
            StaticParams.login_protocolver = this.CB_PROTOCOLVER.Text.Replace("V", "");
            // A fresh ProbeArgs is stored because there is no device response offline.
            StaticParams.probe_obj = new Communication.ProbeArgs();
            this.Close();
        }

        /// <summary>
        /// Login succeeds only when the status is Ok and the password is correct. The type and
        /// version the device reports are stored, not the combo selections. A failed connection
        /// warns only when Is_Prompt_Message is set and is otherwise silent. The event comes on the
        /// connect thread, so the handler runs again on the UI thread, where its dialogs belong.
        /// </summary>
        private void uart_connection_After_Connect_Event(object sender, Communication.ProbeArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Communication.UartConnection.AfterConnectEventHandle(uart_connection_After_Connect_Event), sender, e);
                return;
            }
            if (e.Conn_Status == Communication.Command_Status.Command_Ok)
            {
                if (e.Is_Correct_Password)
                {
                    StaticParams.login_mode = LoginMode.Connected;
                    StaticParams.login_devicetype = e.Device_Type;
                    StaticParams.login_protocolver = e.Protocol_Version;
                    StaticParams.probe_obj = e;
                    // This point is already on the UI thread after the Invoke above, so FormClose
                    // closes the form directly.
                    FormClose();
                }
                else
                {
                    CustomMessageBox cmb = new CustomMessageBox(this, false, OperationType.Warning, "Password Error");
                    cmb.ShowDialog();
                }
            }
            else
            {
                if (e.Is_Prompt_Message)
                {
                    CustomMessageBox cmb = new CustomMessageBox(this, false, OperationType.Warning, "Failed to connect");
                    cmb.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Closes the overlay and hides the menu; it runs first on every menu click.
        /// </summary>
        private void Remove_Menu()
        {
            this.opaque_layer.Close();
            menu_strip.Visible = false;
        }

        /// <summary>
        /// Invoke is synchronous, so a call from another thread waits until the UI thread has
        /// closed the form.
        /// </summary>
        private void FormClose()
        {
            if (this.InvokeRequired)
            {
                dele_common common = new dele_common(FormClose);
                this.Invoke(common);
            }
            else
            {
                this.Close();
            }
        }

        #endregion

        #endregion

        #region ... Properties ...
        #endregion

        #region ... Public Methods ...
        #endregion

        #region ... Subscriber ...
        #endregion

        #region ... Custom Class ...
        /// <summary>
        /// Fields parsed from a configuration file name of the form
        /// project_devicetype_protocol_version. All of them stay empty unless the name has exactly
        /// four parts.
        /// </summary>
        private class XmlInfo
        {
            public string project_name = string.Empty;
            public string device_type = string.Empty;
            public string protocol_type = string.Empty;
            public string protocol_root = string.Empty;
            public string protocol_version = string.Empty;

            /// <summary>
            /// Initialize xml objects.
            /// </summary>
            /// <param name="filename"></param>
            public XmlInfo(string filename)
            {
                // Splits on underscores. For example, "P_T_X_V2" gives project "P", device type
                // "T" and version "V2", and the third part feeds both protocol_type and
                // protocol_root through InterceptCharacters.
                var tmp_arr = filename.Split('_');
                if (tmp_arr.Length == 4)
                {
                    this.project_name = tmp_arr[0];
                    this.device_type = tmp_arr[1];
                    this.protocol_type = new PublicHelpers().InterceptCharacters(tmp_arr[2], 1);
                    this.protocol_root = new PublicHelpers().InterceptCharacters(tmp_arr[2], 2);
                    this.protocol_version = tmp_arr[3];
                }
            }
        }
        #endregion
    }
}
