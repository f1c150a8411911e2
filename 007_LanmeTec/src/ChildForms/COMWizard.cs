/*
 * Lets the user pick a serial port, a device model and a protocol version and enter a password,
 * then asks the UART connection passed into the constructor to connect. On load it builds the
 * model list from XML files in the SystemConfig folder and its direct subfolders, and the port
 * list from the system's serial ports. Picking a port can select the model saved for that port,
 * and picking a model refills the versions and the password. The result comes back through
 * After_Connect_Event. On a good login the handler records the session in shared static state and
 * the ini file, then closes the form through FormClose.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using Communication;
using SharedClass;
using SharedClass.Comm;
using SharedClass.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    public partial class COMWizard : TForm
    {
        /// <summary>
        /// The connection the wizard drives; the constructor replaces this instance with the one it
        /// is given and subscribes to that one's After_Connect_Event.
        /// </summary>
        UartConnection uart_connection = new UartConnection();

        /// <summary>
        /// Settings file opened in the process's current working directory; a successful login
        /// rewrites the DeviceType and LastDevice keys of its Devices section.
        /// </summary>
        Ini ini;
        System.Timers.Timer resend_timer;
        /// <summary>
        /// One entry per XML file found on load, in the order found. Both selection handlers read
        /// it to map model names to device types and versions.
        /// </summary>
        List<XmlInfo> list_xmlinfo = new List<XmlInfo>();
        /// <summary>
        /// Set by the first failure result after a Connect click, so later failure events for the
        /// same attempt return at once; BTN_TRY_Click clears it before each new attempt.
        /// </summary>
        bool iserror = false;

        /// <summary>
        /// The handlers are attached here rather than in the designer file, so the wizard's
        /// behaviour depends on this constructor running to the end.
        /// </summary>
        public COMWizard(UartConnection _uart_connection)
        {
            // Must come first, since every control wired below is created inside
            // InitializeComponent.
            this.InitializeComponent();
            CommandUC.Comm.PublicHelpers.SET_FORM_BORDER(this);
            ini = new Ini(Environment.CurrentDirectory + "\\SysConfiguration.ini");
            resend_timer = new System.Timers.Timer();
            resend_timer.Elapsed += this.resend_timer_Elapsed;

            this.Load += COMWizard_Load;
            this.uart_connection = _uart_connection;
            this.uart_connection.After_Connect_Event += this.uart_connection_After_Connect_Event;
            // Detaches from the passed-in connection when the form closes, so later connect
            // results no longer reach this form.
            this.FormClosed += (sender, e) => this.uart_connection.After_Connect_Event -= this.uart_connection_After_Connect_Event;
            this.BTN_TRY_COMWIZARD.Click += this.BTN_TRY_Click;
            this.BTN_CANCEL_COMWIZARD.Click += this.BTN_CANCEL_Click;
            this.CB_COM_COMWIZARD.SelectedIndexChanged += this.CB_PORT_SelectedIndexChanged;
            this.CB_DEVICETYPE.SelectedIndexChanged += this.CB_DEVICETYPE_SelectedIndexChanged;

            // Enter in the form or any of the four inputs clicks Connect through
            // LoginEnter_KeyDown, so any field can submit.
            this.KeyDown += this.LoginEnter_KeyDown;
            this.CB_COM_COMWIZARD.KeyDown += this.LoginEnter_KeyDown;
            this.CB_DEVICETYPE.KeyDown += this.LoginEnter_KeyDown;
            this.CB_PROTOCOLVER.KeyDown += this.LoginEnter_KeyDown;
            this.TB_PASSWORD_COMWIZARD.KeyDown += this.LoginEnter_KeyDown;
        }

        /// <summary>
        /// Holds the fields parsed from one config file name plus the branch models read from that
        /// file.
        /// </summary>
        private class XmlInfo
        {
            public string project_name = string.Empty;
            public string device_type = string.Empty;
            public string protocol_type = string.Empty;
            public string protocol_root = string.Empty;
            public string protocol_version = string.Empty;
            /// <summary>
            /// 该XML文件包含的分支机型信息集合
            /// </summary>
            public List<BranchDeviceModel> branch_device_list = new List<BranchDeviceModel>();
            /// <summary>
            /// Splits the name on '_'. For example, "ABC_X1_R2_V3" gives project "ABC", device type
            /// "X1" and version "V3". A name with fewer than four parts leaves every field empty,
            /// and parts after the fourth are ignored.
            /// </summary>
            public XmlInfo(string filename)
            {
                string[] arr = filename.Split('_');
                if (arr.Length >= 4)
                {
                    project_name = arr[0];
                    device_type = arr[1];
                    string rv = arr[2];
                    // Only an uppercase R is checked. Such a part fills protocol_root alone; any
                    // other third part feeds both protocol_type and protocol_root, with arguments
                    // 1 and 2.
                    if (rv.StartsWith("R"))
                    {
                        protocol_root = new PublicHelpers().InterceptCharacters(rv, 1);
                    }
                    else
                    {
                        protocol_type = new PublicHelpers().InterceptCharacters(arr[2], 1);
                        protocol_root = new PublicHelpers().InterceptCharacters(arr[2], 2);
                    }
                    // Kept with its letters, e.g. "V3"; the model handler strips them for sorting
                    // and display.
                    protocol_version = arr[3];
                }
            }
        }

        /// <summary>
        /// If the folder is missing it is created and nothing is read, which leaves the model list
        /// empty; the port list is still filled below.
        /// </summary>
        private void COMWizard_Load(object sender, System.EventArgs e)
        {
            #region 读取资源文件夹配置文件，生成机型、协议版本，并加载COM口
            string dir = "SystemConfig";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            else
            {
                List<string> ls_file = new List<string>();
                foreach (string itme in Directory.GetFiles(dir))
                {
                    ls_file.Add(itme);
                }
                // Only one level of subfolders is read; files nested deeper are not found.
                DirectoryInfo theFolder = new DirectoryInfo(dir);
                foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                {
                    foreach (string xmlitme in Directory.GetFiles(NextFolder.FullName))
                    {
                        ls_file.Add(xmlitme);
                    }
                }
                foreach (string itme in ls_file)
                {
                    // The extension is lowercased first, so ".XML" files are accepted too.
                    if (Path.GetExtension(itme).ToLower().Equals(".xml"))
                    {
                        XmlInfo info = new XmlInfo(Path.GetFileNameWithoutExtension(itme));
                        // A file that lists branch models adds each distinct, non-blank branch
                        // name instead of its project name. Otherwise the project name is added
                        // once, followed by its multi-mode display name when that mode is on and
                        // the mapping has the project.
                        var childdevicelist = XmlClass.ParseBranchDevicesXml(itme);
                        if (childdevicelist != null && childdevicelist.Count > 0)
                        {
                            // 存在多机型
                            foreach (var dev in childdevicelist)
                            {
                                if (!string.IsNullOrWhiteSpace(dev.Name) && !this.CB_DEVICETYPE.Items.Contains(dev.Name))
                                {
                                    this.CB_DEVICETYPE.Items.Add(dev.Name);
                                }
                            }
                        }
                        else
                        {
                            if (!this.CB_DEVICETYPE.Items.Contains(info.project_name))
                            {
                                this.CB_DEVICETYPE.Items.Add(info.project_name);
                                if (StaticParams.IsEnableSpecialDeviceMG && StaticParams.dic_special_device_mg.ContainsKey(info.project_name))
                                {
                                    this.CB_DEVICETYPE.Items.Add(StaticParams.dic_special_device_mg[info.project_name]);
                                }
                            }
                        }
                        // May be null when the file has no branch list;
                        // CB_DEVICETYPE_SelectedIndexChanged checks for null before using it.
                        info.branch_device_list = childdevicelist;
                        this.list_xmlinfo.Add(info);
                    }
                }
            }
            // Restores the model of the last connection by matching the saved device type, the
            // second part of a file name, and selecting that file's project name. The selection
            // raises CB_DEVICETYPE_SelectedIndexChanged, which fills the versions and the
            // password.
            if (this.CB_DEVICETYPE.Items.Count > 0 && !string.IsNullOrEmpty(StaticParams.last_connected_devicetype))
            {
                foreach (var item in this.list_xmlinfo)
                {
                    if (item.device_type.Equals(StaticParams.last_connected_devicetype))
                    {
                        this.CB_DEVICETYPE.SelectedItem = item.project_name;
                        break;
                    }
                }
            }

            // Selecting a port below raises CB_PORT_SelectedIndexChanged, so a model saved for
            // that port can replace the one restored above.
            string[] arrcomname = SerialPort.GetPortNames();
            Array.Sort(arrcomname, new CustomComparer());
            this.CB_COM_COMWIZARD.Items.AddRange(arrcomname);
            // When the last used port is no longer listed, no port is selected and a Connect click
            // stops at the port warning.
            if (StaticParams.probe_obj != null && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Conn_Portname))
            {
                if (this.CB_COM_COMWIZARD.Items.Count > 0)
                {
                    for (int i = 0; i < this.CB_COM_COMWIZARD.Items.Count; i++)
                    {
                        if (this.CB_COM_COMWIZARD.Items[i].ToString() == StaticParams.probe_obj.Conn_Portname)
                        {
                            this.CB_COM_COMWIZARD.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            else
            {
                if (this.CB_COM_COMWIZARD.Items.Count > 0)
                {
                    this.CB_COM_COMWIZARD.SelectedIndex = 0;
                }
            }
            #endregion
        }

        /// <summary>
        /// Type 0 disables both buttons while a connect attempt is running; any other value enables
        /// them again. That also makes the Enter shortcut do nothing meanwhile, because
        /// PerformClick skips a disabled button.
        /// </summary>
        public void SetEnabled(int type = 0)
        {
            switch (type)
            {
                case 0:
                    this.BTN_TRY_COMWIZARD.Enabled = false;
                    this.BTN_CANCEL_COMWIZARD.Enabled = false;
                    break;
                default:
                    this.BTN_TRY_COMWIZARD.Enabled = true;
                    this.BTN_CANCEL_COMWIZARD.Enabled = true;
                    break;
            }
        }

        private void resend_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// Finds the first saved device whose port equals the chosen port, maps its device type to
        /// the first file with that type, and selects the model with the same project name,
        /// ignoring case. Example: a saved entry for COM3 with type X1 and the file "ABC_X1_R2_V3"
        /// select "ABC". With no match the model is left as it was.
        /// </summary>
        private void CB_PORT_SelectedIndexChanged(object sender, EventArgs e)
        {
            string devtype = string.Empty;
            foreach (var item in StaticParams.list_devicetype_password)
            {
                if (item.Port == this.CB_COM_COMWIZARD.Text)
                {
                    devtype = item.DeviceType;
                    break;
                }
            }
            if (!string.IsNullOrWhiteSpace(devtype))
            {
                XmlInfo xmlInfo = this.list_xmlinfo.Where(w => w.device_type == devtype).FirstOrDefault();
                if (xmlInfo != null)
                {
                    int index = 0;
                    foreach (var item in this.CB_DEVICETYPE.Items)
                    {
                        if (item.ToString().ToLower() == xmlInfo.project_name.ToLower())
                        {
                            this.CB_DEVICETYPE.SelectedIndex = index;
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Password last filled in from a saved device. It is never cleared here, so once set, the
        /// default below is no longer applied on later model changes.
        /// </summary>
        string lastpwd = string.Empty;
        string defaultpwd = "";
        /// <summary>
        /// Matches each file whose project name equals the chosen model, or whose branch list
        /// contains it, after turning a multi-mode display name back into its key. Each match adds
        /// its version once.
        /// </summary>
        private void CB_DEVICETYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CB_PROTOCOLVER.Items.Clear();
            // Versions sort numerically after stripping V, v, A and a, highest first, so "V12"
            // (12) ranks above "V3" (3). A version that is not digits once those letters are gone,
            // such as the empty one from a file name without four parts, sorts as 0.
            var orderList = this.list_xmlinfo.OrderByDescending(o => int.TryParse(o.protocol_version.Replace("V", "").Replace("v", "").Replace("A", "").Replace("a", ""), out int ver) ? ver : 0);
            foreach (var xi in orderList)
            {
                string _deviceType = this.CB_DEVICETYPE.Text;
                // 判断是否是 多制式产品机型
                if (StaticParams.dic_special_device_mg != null && StaticParams.dic_special_device_mg.ContainsValue(_deviceType))
                {
                    _deviceType = StaticParams.dic_special_device_mg.FirstOrDefault(x => x.Value == _deviceType).Key;
                }

                // 可选机型 在组合com文件时，存在多机型，此时采用数组存储后赋值
                if (xi.project_name.Equals(_deviceType)
                    || (xi.branch_device_list != null && xi.branch_device_list.Count > 0 && xi.branch_device_list.Exists(w => w.Name == _deviceType)))
                {
                    // Display form of the version, e.g. "V12" becomes "12"; a version that several
                    // files share is listed once.
                    string version = xi.protocol_version.Replace("V", "").Replace("v", "").Replace("A", "");
                    if (!this.CB_PROTOCOLVER.Items.Contains(version))
                    {
                        this.CB_PROTOCOLVER.Items.Add(version);
                    }
                    // Each matching file with a saved password overwrites the box. Because files
                    // come highest version first, the last match, the lowest version, decides the
                    // password shown.
                    if (StaticParams.list_devicetype_password != null && StaticParams.list_devicetype_password.Exists(w => w.DeviceType == xi.device_type))
                    {
                        var obj = StaticParams.list_devicetype_password.Where(w => w.DeviceType == xi.device_type).FirstOrDefault();
                        if (obj != null)
                        {
                            this.TB_PASSWORD_COMWIZARD.Text = obj.DevicePassword;
                            this.lastpwd = obj.DevicePassword;
                        }
                    }
                }
            }
            // Index 0 is the highest version, given the descending sort above.
            if (this.CB_PROTOCOLVER.Items.Count > 0)
            {
                this.CB_PROTOCOLVER.SelectedIndex = 0;
            }

            // Falls back to defaultpwd only while no saved password has been applied since the
            // form opened.
            if (string.IsNullOrWhiteSpace(this.lastpwd))
            {
                if (!string.IsNullOrWhiteSpace(this.defaultpwd))
                {
                    this.TB_PASSWORD_COMWIZARD.Text = this.defaultpwd;
                }
                this.lastpwd = this.defaultpwd;
            }
        }

        private void LoginEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.BTN_TRY_COMWIZARD.PerformClick();
            }
        }

        /// <summary>
        /// Checks the port, model, version and password in that order; the first empty one shows a
        /// warning and nothing is sent.
        /// </summary>
        private void BTN_TRY_Click(object sender, EventArgs e)
        {
            this.LV_INFO_COMWIZARD.Items.Clear();
            if (string.IsNullOrEmpty(this.CB_COM_COMWIZARD.Text))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "Please select the serial port first").ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(this.CB_DEVICETYPE.Text))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "Please select the device type first").ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(this.CB_PROTOCOLVER.Text))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "Please select the protocol version first").ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(this.TB_PASSWORD_COMWIZARD.Text))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "The device password cannot be empty").ShowDialog();
                return;
            }

            // Buttons stay disabled until After_Connect_Event re-enables them, and iserror is
            // cleared so this attempt's first failure is handled.
            this.SetEnabled();
            this.iserror = false;

            // 多制式机型 处理
            string _deviceType = this.CB_DEVICETYPE.Text;
            // A display name that appears as a value in the multi-mode mapping is turned back into
            // its key, the first pair with that value. The flags set here tell the connect handler
            // to check the model the device reports. With the mode off, the flags keep their
            // earlier values.
            if (StaticParams.IsEnableSpecialDeviceMG)
            {
                if (StaticParams.dic_special_device_mg != null && StaticParams.dic_special_device_mg.ContainsValue(_deviceType))
                {
                    StaticParams.IsSpecialDeviceMG = true;
                    StaticParams.currentSpecialDeviceMG = _deviceType;
                    _deviceType = StaticParams.dic_special_device_mg.FirstOrDefault(x => x.Value == _deviceType).Key;
                }
                else
                {
                    StaticParams.IsSpecialDeviceMG = false;
                    StaticParams.currentSpecialDeviceMG = string.Empty;
                }
            }
            // Held until a successful login copies it to login_projectname, so a failed attempt
            // leaves the current project name unchanged.
            StaticParams.login_projectname_temp = _deviceType;

            // The request carries only the port and password; the chosen model reaches the success
            // path through login_projectname_temp.
            ProbeArgs args = new ProbeArgs();
            args.Conn_Portname = this.CB_COM_COMWIZARD.Text;
            args.Device_Password = this.TB_PASSWORD_COMWIZARD.Text;
            this.uart_connection.Connect(args);
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private delegate void dele_info(string item, string result);
        /// <summary>
        /// Adds an item and result row to the hidden list view. Called from another thread, it
        /// re-enters itself through Invoke and waits for the UI thread to add the row.
        /// </summary>
        private void Add_ItemInfo(string item, string result)
        {
            if (this.LV_INFO_COMWIZARD.InvokeRequired)
            {
                dele_info di = new dele_info(Add_ItemInfo);
                LV_INFO_COMWIZARD.Invoke(di, new object[] { item, result });
            }
            else
            {
                this.LV_INFO_COMWIZARD.Items.Add(new ListViewItem(new string[] { item, result }));
            }
        }

        /// <summary>
        /// Handles three outcomes. A good command with the right password logs in and closes the
        /// form. A good command with a wrong password handles only the first failure and may close
        /// the port. A failed command re-enables the buttons on its first failure only.
        /// </summary>
        private void uart_connection_After_Connect_Event(object sender, ProbeArgs e)
        {
            if (e.Conn_Status == Command_Status.Command_Ok)
            {
                this.SetEnabled(1);
                if (e.Is_Correct_Password)
                {
                    string IMSI = string.Empty;

                    #region 多制式机型
                    // The flags are cleared first, then set again only if the model the device
                    // reports, cut at its first '_' (e.g. "ModelA_2" becomes "ModelA"), is a
                    // display name in the mapping. A name that is not in the mapping warns and
                    // returns before any login state is written, leaving the form open with its
                    // buttons enabled. A missing or blank name skips the check.
                    if (StaticParams.IsEnableSpecialDeviceMG && StaticParams.IsSpecialDeviceMG)
                    {
                        StaticParams.IsSpecialDeviceMG = false;
                        StaticParams.currentSpecialDeviceMG = string.Empty;
                        // 取得机型信息值
                        try
                        {
                            if (e != null && e.Dic_InfoType_Value.Keys.Contains(Info_Type.DeviceTypeName))
                            {
                                IMSI = e.Dic_InfoType_Value[Info_Type.DeviceTypeName];
                            }
                            if (!string.IsNullOrWhiteSpace(IMSI))
                            {
                                // 机型处理 最后标识变动机型 取第一部分
                                IMSI = IMSI.Split('_')[0];
                                // 机型是多制式机型 继续流程
                                if (StaticParams.dic_special_device_mg.ContainsValue(IMSI))
                                {
                                    StaticParams.IsSpecialDeviceMG = true;
                                    StaticParams.currentSpecialDeviceMG = IMSI;    // 当前制式的中文机型
                                }
                                else
                                {
                                    CustomMessageBox box1 = new CustomMessageBox(this, false, OperationType.Warning, "The device model does not match");
                                    box1.ShowDialog();
                                    return;
                                }
                            }
                        }
                        catch (Exception ExpStr)
                        {

                        }
                    }
                    #endregion

                    // From here the login is committed to shared static state; probe_obj keeps
                    // this whole result object, including port and password.
                    StaticParams.login_mode = LoginMode.Connected;
                    StaticParams.login_devicetype = e.Device_Type;//机型
                    StaticParams.login_protocolver = e.Protocol_Version;//协议版本
                    StaticParams.login_projectname = StaticParams.login_projectname_temp;//项目类型


                    StaticParams.IsMTConnected = true;
                    StaticParams.probe_obj = e;
                    UCStaticParams.Device_Password_Original = e.Device_Password;
                    UCStaticParams.Device_Password = e.Device_Password;

                    string pwdtemp = string.Empty;

                    # region New

                    // Read by COMWizard_Load next time to preselect the model.
                    StaticParams.last_connected_devicetype = StaticParams.probe_obj.Device_Type;


                    string SN = string.Empty;
                    string IMEI = string.Empty;
                    string generationVersion = StaticParams.encryption_generation_version;

                    // SN and IMEI stay empty when the device did not report them.
                    try
                    {
                        if (e.Dic_InfoType_Value.Keys.Contains(Info_Type.SN))
                        {
                            SN = e.Dic_InfoType_Value[Info_Type.SN];
                        }
                    }
                    catch (Exception exp1)
                    {

                    }
                    try
                    {
                        if (e.Dic_InfoType_Value.Keys.Contains(Info_Type.IMEI))
                        {
                            IMEI = e.Dic_InfoType_Value[Info_Type.IMEI];
                        }
                    }
                    catch (Exception exp1)
                    {

                    }
                    // A known device type gets the new password on every entry with that type, and
                    // its port, SN and IMEI stay as stored. An unknown type is added as a new
                    // entry with all fields from this connection.
                    if (StaticParams.list_devicetype_password.Exists(t => t.DeviceType == StaticParams.probe_obj.Device_Type))
                    {
                        foreach (var item in StaticParams.list_devicetype_password.Where(w => w.DeviceType == StaticParams.probe_obj.Device_Type).ToArray())
                        {
                            item.DevicePassword = StaticParams.probe_obj.Device_Password;
                        }
                    }
                    else
                    {
                        SystemDeviceInfoModel model = new SystemDeviceInfoModel();
                        model.DeviceType = StaticParams.probe_obj.Device_Type;
                        model.DevicePassword = StaticParams.probe_obj.Device_Password;
                        model.Port = StaticParams.probe_obj.Conn_Portname;
                        model.SN = SN;
                        model.IMEI = IMEI;
                        model.EncryptionGeneration = generationVersion;
                        StaticParams.list_devicetype_password.Add(model);
                    }
                    # endregion


                    // Each entry becomes "type:password:port:SN:IMEI:generation;" with the
                    // password passed through ToDESEncrypt, and all entries are joined into one
                    // value. Whatever reads this key must split on ';' and then ':'.
                    foreach (var item in StaticParams.list_devicetype_password)
                    {
                        pwdtemp += string.Format("{0}:{1}:{2}:{3}:{4}:{5};",
                            item.DeviceType,
                            item.DevicePassword.ToDESEncrypt(),
                            item.Port,
                            item.SN,
                            item.IMEI,
                            item.EncryptionGeneration
                            );
                    }
                    // The whole list is rewritten each time, so entries added or updated earlier
                    // in this session are saved as well.
                    ini.WriteValue("Devices", "DeviceType", pwdtemp);
                    ini.WriteValue("Devices", "LastDevice", StaticParams.probe_obj.Device_Type);
                    FormClose();
                }
                else
                {
                    // Closes the port through User_Close when the last used port is not open, and
                    // again when this result came from a different port than probe_obj's. When
                    // probe_obj is null, only the second check runs, and it closes whenever the
                    // result's port is set.
                    if (iserror) return;
                    iserror = true;
                    if (StaticParams.probe_obj != null && !PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname))
                    {
                        this.uart_connection.User_Close(false, true);
                    }
                    if (StaticParams.probe_obj?.Conn_Portname != e.Conn_Portname)
                    {
                        this.uart_connection.User_Close(false, true);
                    }
                }
            }
            else//验证失败
            {
                // The buttons come back only on the first failure of the attempt; later failure
                // events return straight away.
                if (iserror) return;
                iserror = true;
                this.SetEnabled(1);
            }
        }

        #region 状态控制
        delegate void dele_common();

        private void FormClose()
        {
            // The form can be closed from any thread because the close is run on the UI thread
            // through BeginInvoke: the connect thread goes on to hook the port's DataReceived
            // before the FormClosed handler reads the device (Mono raises FormClosed inside Close).
            if (this.InvokeRequired)
            {
                dele_common di = new dele_common(FormClose);
                this.BeginInvoke(di, new object[] { });
            }
            else
            {
                this.Close();
            }
        }

        #endregion

        bool is_scanninggif;
        ScanningGif scanninggif;
        Thread loading_thread;
        readonly object loading_thread_lock = new object();
        /// <summary>
        /// Type 1 starts a named background thread whose task shows a ScanningGif dialog modally.
        /// The lock is held while the dialog is open, so a second dialog waits until the first
        /// closes. Type 2 closes the dialog and aborts the thread only while is_scanninggif is set,
        /// then clears it. Type 0 sets the flag, and when it was already set it also closes the
        /// dialog and aborts the thread if running. Other values do nothing.
        /// </summary>
        void operation_is_scanninggif(int type = 0)
        {
            switch (type)
            {
                case 0://退出
                    if (!is_scanninggif)
                    {
                        is_scanninggif = true;
                    }
                    else
                    {
                        scanninggif.Close();
                        is_scanninggif = true;
                        if (loading_thread.ThreadState == System.Threading.ThreadState.Running)
                            loading_thread.Abort();
                    }
                    break;
                case 1://运行
                    try
                    {
                        loading_thread = new Thread(() =>
                        {
                            Task.WaitAny(new Task[] { Task.Factory.StartNew(() =>
                            {
                                lock (loading_thread_lock) {
                                    scanninggif = new ScanningGif(this);
                                    scanninggif.ShowDialog();
                                    return;
                                }
                            })});
                        });
                        loading_thread.IsBackground = true;
                        loading_thread.Name = "Thread_LoginLoding";
                        loading_thread.Start();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case 2://关闭
                    try
                    {
                        if (is_scanninggif)
                        {
                            scanninggif.Close();
                            is_scanninggif = false;

                            loading_thread.Abort();
                        }
                    }
                    catch (Exception)
                    {
                        is_scanninggif = false;
                    }
                    break;
            }
        }
    }
}
