/*
 * Drives the main window from startup to exit for a device reached over a serial link. Load first
 * shows a scan or login dialog and reflects the resulting connection in the status bar. It then
 * finds a SystemConfig XML whose name matches the device's protocol version and project name or
 * device type, parses it and builds up to four preset command pages. The device's running
 * configuration then picks the active preset and opens either the quick-setup wizard or the home
 * view. Shown closes the loading animation that Load started and, with auto-read on a connected
 * device, reads the active preset's commands. The fields is_scanninggif, loading_thread and
 * mainform_showned link Load, Shown and FormClosing, and FormClosing uses mainform_showned to tell
 * an aborted startup from a normal exit.
 */
using CommandUC;
using CommandUC.Comm;
using Communication;
using LanmeTec.Comm.AutoSizeAdaptive;
using LanmeTec.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanmeTec
{
    public partial class MainForm_1440 : TForm
    {
        /// <summary>
        /// Load runs its regions in order because the login or scan dialog must finish first: the
        /// login mode, protocol version, project name, device type and probe object read by every
        /// later step are only consulted after it closes.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            #region 登录窗口

            // Both dialogs are modal, so Load blocks here until the user finishes connecting and
            // only then reads StaticParams.login_mode.
            if (CommandUC.Comm.StaticParams.is_autoscan_enabled)
            {
                Scan scan = new Scan(uart_connection);
                scan.ShowDialog();
            }
            else
            {
                Login Login = new Login(uart_connection, false);
                Login.ShowDialog();
            }
            #endregion
            #region 初始化连接图标

            // The login mode picks one of three outcomes: Exit closes the form, Connected fills
            // the status bar through SetConnectedInfo, and any other mode shows the disconnected
            // state with NA placeholders for IMEI and port.
            switch (CommandUC.Comm.StaticParams.login_mode)
            {
                //退出
                case CommandUC.Comm.LoginMode.Exit:
                    this.Close();
                    break;
                //连接成功
                case CommandUC.Comm.LoginMode.Connected:
                    {
                        // SetConnectedInfo runs while isHasBeenConnected is still false, so it
                        // attaches the status-picture click handler this once; the flag then stops
                        // a later call from attaching it again.
                        SetConnectedInfo();
                        isHasBeenConnected = true;
                    }
                    break;
                //连接失败
                default:
                    {
                        PICTURE_UART_STATUS.Image = Resources.Connected;
                        toolconntip.SetToolTip(this.PICTURE_UART_STATUS, "Connect");

                        PICTURE_UART_STATUS.Image = Resources.link_failure;
                        LB_UART_STATUS.Text = "Disonnected";
                        LB_IMEI.Text = "IMEI:NA";
                        LB_SERIAL_PORT_OPENED.Text = "Serial port opened:NA";
                    }
                    break;
            }
            #endregion
            #region 加载界面

            // Type 0 arms the loading flag, closing an animation already on screen. Type 1 then
            // starts the background thread that shows the ScanningGif while the pages below are
            // built. Shown later closes it with type 2.
            operation_is_scanninggif(0);
            operation_is_scanninggif(1);
            #endregion
            #region 判断是否有该型号

            // The lookup makes two passes: first the raw protocol version string, then its integer
            // form. A device reporting "05" can therefore still match a file ending in "V5".
            string _xmlversion = string.Empty;
            string _protocolver = string.Empty;
            SearchXmlPath(false, ref _xmlversion, ref _protocolver);
            if (string.IsNullOrEmpty(xml_path))
            {
                SearchXmlPath(true, ref _xmlversion, ref _protocolver);
            }
            // When neither pass found a file, the version taken from the last file scanned is
            // compared with the device's version to word the error. For example, a file
            // "..._V12.xml" gives 12, and a device reporting "10" yields mismatch 1, the
            // firmware-too-old message.
            if (string.IsNullOrEmpty(xml_path))
            {
                int _mismatch = 0;
                if (!string.IsNullOrWhiteSpace(_xmlversion) && !string.IsNullOrWhiteSpace(_protocolver))
                {
                    int _xmlver = 0;
                    int _devicever = 0;
                    try
                    {
                        // A parse failure leaves the affected value at 0. A zero _xmlver blocks
                        // both mismatch branches, so the generic not-found message is used.
                        _xmlver = Convert.ToInt32(_xmlversion.Replace("V", "").Replace("v", ""));
                        _devicever = Convert.ToInt32(_protocolver);
                    }
                    catch (Exception) { }
                    if (_xmlver > _devicever && _xmlver > 0)
                    {
                        _mismatch = 1;
                    }
                    else if (_devicever > _xmlver && _xmlver > 0)
                    {
                        _mismatch = 2;
                    }
                }
                string _msg;
                if (_mismatch == 1)
                {
                    _msg = "The firmware of the device is too old. Please use offline upgrade first";
                }
                else if (_mismatch == 2)
                {
                    _msg = "The configuration file is old. Update the configuration file first";
                }
                else
                {
                    _msg = "No corresponding *.xml file found";
                }
                // The error box is modal, and the form is closed once the user dismisses it.
                new CustomMessageBox(this, false, CommandUC.Comm.OperationType.Error, _msg, -1).ShowDialog();
                this.Close();
            }
            #endregion
            #region 初始化主窗体导航数据并加载界面

            // The original and the working password both start as the password the probe read at
            // login.
            CommandUC.UCStaticParams.Device_Password_Original = CommandUC.Comm.StaticParams.probe_obj.Device_Password;
            CommandUC.UCStaticParams.Device_Password = CommandUC.Comm.StaticParams.probe_obj.Device_Password;
            // The parsed XML becomes the shared device object that Generate_CommandUC_1 and the
            // later preset generators use. The four subscriptions route the command controls'
            // send, read, link and click events back to this form.
            CommandUC.UCStaticParams.device_obj = XmlClass.ParseXml(xml_path);
            CommandUC.UCStaticParams.Generate_CommandUC_1();
            CommandUC.UCStaticParams.CommandSendEvent += StaticParam_CommandSendEvent;
            CommandUC.UCStaticParams.CommandReadEvent += StaticParam_CommandReadEvent;
            CommandUC.UCStaticParams.LinkCommandClickEvent += StaticParam_LinkCommandClickEvent;
            CommandUC.UCStaticParams.UCClickEvent += UCStaticParams_UCClickEvent;

            // getModeBind_2 builds preset 1 at once on the UI thread. With auto-read on a connected
            // device, presets 2 and 3 are also built at once so Shown can read them. Otherwise
            // FuncMode3 and 4, like FuncMode1, build them about 1.7 s later through BeginInvoke,
            // so those pages may fill in after Shown has run.
            supportedConfigs = CommandUC.UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count();
            // Dic_Sets holds the presets the XML defines. With none, only the base pages and
            // preset 1 are built, and the configure list, its backgrounds, separators and config
            // labels are hidden.
            if (supportedConfigs > 0)
            {
                getModeBind_2();
                // FuncMode1 builds the base page set through getModeBind_1 about 1.7 s later, back
                // on the UI thread.
                FuncMode1();
                if (CommandUC.Comm.StaticParams.is_autoread_enabled && CommandUC.Comm.StaticParams.login_mode == LoginMode.Connected)
                {
                    getModeBind_3();
                    getModeBind_4();
                }
                else
                {
                    FuncMode3();
                    FuncMode4();
                }
            }
            else
            {
                getModeBind_2();
                FuncMode1();
                PAN_CONFIGURE_LIST.Visible = false;
                PAN_BG_CONFIG_0.Visible = false;
                PAN_BG_CONFIG_1.Visible = false;
                PAN_BG_CONFIG_2.Visible = false;
                PAN_BG_CONFIG_3.Visible = false;
                PAN_SEPARATED_LINE1.Visible = false;
                PAN_SEPARATED_LINE2.Visible = false;
                PAN_SEPARATED_LINE3.Visible = false;
                LAB_RUNNING_CONFIG.Visible = false;
                LAB_SHOW_CONFIG.Visible = false;
            }
            #endregion
            #region 设置标题与读写配置

            //设置窗体标题
            setWindowsText(false);

            //指定窗体打开时的位置;
            this.CenterInfo = string.Empty;
            IsCOMWizard();
            BindMenu();
            #endregion
            #region 获取系统配置生成对应界面

            // A RunningConfig of "0" to "3" maps to Preset0 to Preset3; any other value leaves
            // preset unchanged. The same string is parsed for ConfigChange below.
            if (CommandUC.Comm.StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.RunningConfig))
            {
                runningconfig = CommandUC.Comm.StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.RunningConfig];
                switch (runningconfig)
                {
                    case "0":
                        preset = OperationPreset.Preset0;
                        break;
                    case "1":
                        preset = OperationPreset.Preset1;
                        break;
                    case "2":
                        preset = OperationPreset.Preset2;
                        break;
                    case "3":
                        preset = OperationPreset.Preset3;
                        break;
                }
            }

            // Quick setup applies the running config and opens the wizard. Int32.Parse needs an
            // integer string, and when RunningConfig was absent, runningconfig keeps whatever the
            // field held before.
            if (CommandUC.Comm.StaticParams.is_quicksetup_enabled)//快速设置
            {
                is_quicksetup = true;
                ConfigChange(Int32.Parse(runningconfig));
                Wizard_Display();
            }
            else
            {//非快速设置
                is_quicksetup = false;
                // Each assignment to SelectedIndex changes the tab and raises the tab control's
                // selection handling. Of tabs 1, 3, 5 and 7, the running preset n skips tab 2n+1
                // and visits the other three in order; running config "2", for example, visits 1,
                // 3 and 7 and skips 5.
                switch (runningconfig)
                {
                    case "0":
                        this.TC_MAIN.SelectedIndex = 3;
                        this.TC_MAIN.SelectedIndex = 5;
                        this.TC_MAIN.SelectedIndex = 7;
                        break;
                    case "1":
                        this.TC_MAIN.SelectedIndex = 1;
                        this.TC_MAIN.SelectedIndex = 5;
                        this.TC_MAIN.SelectedIndex = 7;
                        break;
                    case "2":
                        this.TC_MAIN.SelectedIndex = 1;
                        this.TC_MAIN.SelectedIndex = 3;
                        this.TC_MAIN.SelectedIndex = 7;
                        break;
                    case "3":
                        this.TC_MAIN.SelectedIndex = 1;
                        this.TC_MAIN.SelectedIndex = 3;
                        this.TC_MAIN.SelectedIndex = 5;
                        break;
                }
                ConfigChange(Int32.Parse(runningconfig));
                Home_Display(false);
            }
            setRunningConfigTips();  //设置运行配置提示信息
            setCurrRunningConfigTips();  //设置当前加载的配置提示信息
            #endregion
            // Labels and backgrounds for presets the XML lacks are disabled. With 2 configs, for
            // example, 2 and 3 are turned off while 0 and 1 stay usable. Case 0 keeps 1 enabled,
            // matching the preset 1 pages built even without sets. Case 4, or any count above 4,
            // changes nothing.
            switch (supportedConfigs)
            {
                case 0:
                    {
                        LAB_CONFIG0.Enabled = false;
                        LAB_CONFIG2.Enabled = false;
                        LAB_CONFIG3.Enabled = false;
                        PAN_BG_CONFIG_0.Enabled = false;
                        PAN_BG_CONFIG_2.Enabled = false;
                        PAN_BG_CONFIG_3.Enabled = false;
                    }
                    break;
                case 1:
                    {
                        LAB_CONFIG1.Enabled = false;
                        LAB_CONFIG2.Enabled = false;
                        LAB_CONFIG3.Enabled = false;
                        PAN_BG_CONFIG_1.Enabled = false;
                        PAN_BG_CONFIG_2.Enabled = false;
                        PAN_BG_CONFIG_3.Enabled = false;
                    }
                    break;
                case 2:
                    {
                        LAB_CONFIG2.Enabled = false;
                        LAB_CONFIG3.Enabled = false;
                        PAN_BG_CONFIG_2.Enabled = false;
                        PAN_BG_CONFIG_3.Enabled = false;
                    }
                    break;
                case 3:
                    {
                        LAB_CONFIG3.Enabled = false;
                        PAN_BG_CONFIG_3.Enabled = false;
                    }
                    break;
                case 4:
                    break;
            }
            // Auto-sizing runs last so it scales every control created and shown above.
            MainFormAutoSizeHelpers.SetAutoSizeForm(this);
        }

        /// <summary>
        /// 按协议版本查找对应的配置文件
        /// </summary>
        private void SearchXmlPath(bool is_numeric_version, ref string _xmlversion, ref string _protocolver)
        {
            // Every file in SystemConfig under the working directory is checked, and the loop
            // stops at the first match in the order Directory.GetFiles returns. When several files
            // match, that order decides which one wins.
            foreach (string _filepath in Directory.GetFiles(System.Environment.CurrentDirectory + @"\SystemConfig"))
            {
                string _filename = Path.GetFileNameWithoutExtension(_filepath);
                if (!string.IsNullOrWhiteSpace(_filepath))
                {
                    // Every scanned file, matching or not, overwrites _xmlversion with the text
                    // between the path's last underscore and the next dot. A failed search
                    // therefore leaves the last listed file's version; "A_B_C_V12.xml" yields
                    // "V12".
                    string _lastpart = _filepath.Split('_').LastOrDefault();
                    if (!string.IsNullOrWhiteSpace(_lastpart))
                    {
                        _xmlversion = _lastpart.Split('.').FirstOrDefault();
                    }
                }
                _protocolver = CommandUC.Comm.StaticParams.login_protocolver;
                // With login_protocolver "07", the first pass wants a name ending "V07" and the
                // numeric pass "V7". A non-numeric version makes Convert.ToInt32 throw a
                // FormatException on the numeric pass.
                string _suffix = "V" + (is_numeric_version
                    ? Convert.ToInt32(CommandUC.Comm.StaticParams.login_protocolver).ToString()
                    : CommandUC.Comm.StaticParams.login_protocolver);
                if (!_filename.EndsWith(_suffix))
                {
                    continue;
                }
                // A file matches only if a non-empty project name or device type appears in its
                // name. With both empty, no file is accepted.
                bool _matched = (!string.IsNullOrEmpty(CommandUC.Comm.StaticParams.login_projectname) && _filename.Contains(CommandUC.Comm.StaticParams.login_projectname)) ||
                                (!string.IsNullOrEmpty(CommandUC.Comm.StaticParams.login_devicetype) && _filename.Contains(CommandUC.Comm.StaticParams.login_devicetype));
                if (!_matched)
                {
                    continue;
                }
                // When login supplied no project name, it is taken from the chosen file name up to
                // its first underscore.
                if (string.IsNullOrEmpty(CommandUC.Comm.StaticParams.login_projectname))
                {
                    CommandUC.Comm.StaticParams.login_projectname = _filename.Substring(0, _filename.IndexOf("_"));
                }
                // Protocol fields are set only while still empty. The third underscore-separated
                // part gives type and root through InterceptCharacters with 1 and 2, and the
                // fourth part becomes Protocol_Version, so the name needs at least four parts,
                // such as "A_B_C_V5".
                if (string.IsNullOrEmpty(CommandUC.Comm.StaticParams.probe_obj.Protocol_Type))
                {
                    string[] _parts = _filename.Split('_');
                    CommandUC.Comm.StaticParams.probe_obj.Protocol_Type = new CommandUC.Comm.PublicHelpers().InterceptCharacters(_parts[2], 1);
                    CommandUC.Comm.StaticParams.probe_obj.Protocol_Root = new CommandUC.Comm.PublicHelpers().InterceptCharacters(_parts[2], 2);
                    CommandUC.Comm.StaticParams.probe_obj.Protocol_Version = _parts[3];
                }
                // xml_path is set only on a match, so a search that finds nothing leaves it
                // unchanged for Load's empty check.
                xml_path = _filepath;
                break;
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Type 2 closes the loading animation from Load and clears is_scanninggif.
            // mainform_showned then tells FormClosing that startup completed.
            operation_is_scanninggif(2);
            mainform_showned = true;
            // With auto-read on a connected device, the running preset's controls are read:
            // Preset0 uses dic_command_uc_1 through Preset3 using dic_command_uc_4. A new modal
            // ScanningGif follows, so the rest of Shown waits until it closes.
            if (CommandUC.Comm.StaticParams.is_autoread_enabled && CommandUC.Comm.StaticParams.login_mode == LoginMode.Connected)
            {
                is_scanninggif = true;
                switch (preset)
                {
                    case OperationPreset.Preset0:
                        {
                            Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_1.Values.ToList(), false, false);
                        }
                        break;
                    case OperationPreset.Preset1:
                        {
                            Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_2.Values.ToList(), false, false);
                        }
                        break;
                    case OperationPreset.Preset2:
                        {
                            Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_3.Values.ToList(), false, false);
                        }
                        break;
                    case OperationPreset.Preset3:
                        {
                            Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_4.Values.ToList(), false, false);
                        }
                        break;
                }

                scanninggif = new LanmeTec.ScanningGif(this);
                scanninggif.ShowDialog();
            }

            // PANEL_COMMAND_MouseClick is attached to the direct children of the four command
            // panels present at this moment. Pages that FuncMode3 or FuncMode4 add later are not
            // included.
            foreach (object item in this.PANEL_COMMAND.Controls)
            {
                ((Control)item).MouseClick += new System.Windows.Forms.MouseEventHandler(PANEL_COMMAND_MouseClick);
            }

            foreach (object item in this.PANEL_COMMAND2.Controls)
            {
                ((Control)item).MouseClick += new System.Windows.Forms.MouseEventHandler(PANEL_COMMAND_MouseClick);
            }

            foreach (object item in this.PANEL_COMMAND3.Controls)
            {
                ((Control)item).MouseClick += new System.Windows.Forms.MouseEventHandler(PANEL_COMMAND_MouseClick);
            }

            foreach (object item in this.PANEL_COMMAND4.Controls)
            {
                ((Control)item).MouseClick += new System.Windows.Forms.MouseEventHandler(PANEL_COMMAND_MouseClick);
            }
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+L opens at most one log window. log_form holds the open instance, and its
            // FormClosed handler clears it so the next Ctrl+L creates a new one.
            if (e.KeyCode == Keys.L && e.Control)
            {
                if (log_form == null)
                {
                    log_form = new Log(uart_connection, CommandUC.UCStaticParams.device_obj.Log_Obj.List_Channels, default(EnmCurrentSize));
                    log_form.FormClosed += (sender1, e1) =>
                    {
                        log_form = null;
                    };
                    log_form.Show();
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // If Shown never ran, for example because Load closed the form on Exit or a
                // missing XML, the process ends at once without saving the log or asking for
                // confirmation.
                if (!mainform_showned)
                {
                    Environment.Exit(0);
                    return;
                }
            }
            catch (Exception) { }
            string _errmsg = "";
            try
            {
                // Pending log text is saved, then the process exits and is killed, so on success
                // the confirmation below is never reached.
                if (stringbuilder_log.Length > 0)
                {
                    Save_log(stringbuilder_log, false);
                }
                Application.Exit();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                return;
            }
            catch (Exception _ex)
            {
                // Only an exception whose message contains the access-denied text is handled; any
                // other is rethrown. The handled case makes the prompt below ask whether to exit
                // anyway.
                if (_ex.Message.Contains("访问被拒绝"))
                {
                    _errmsg = "访问被拒绝";
                }
                else
                {
                    throw;
                }
            }
            // Yes ends the process. Any other answer sets e.Cancel and keeps the form open.
            if (new CustomMessageBox(this, true, CommandUC.Comm.OperationType.Success, _errmsg != "" ? "Log access denied, whether to continue to exit the manage tool?" : "Exit the manage tool?", -1).ShowDialog() == DialogResult.Yes)
            {
                e.Cancel = false;
                Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Controls are rescaled on every size change. The menu is rebuilt only when
            // GetCurrentSizeType reports a different EnmCurrentSize category than the stored one.
            MainFormAutoSizeHelpers.SetAutoSizeForm(this);
            EnmCurrentSize new_defaultCurrentSizeType = StaticPublicHelpers.GetCurrentSizeType(this);//获取当前界面类型
            if (defaultCurrentSizeType != new_defaultCurrentSizeType)
            {
                defaultCurrentSizeType = new_defaultCurrentSizeType;
                BindMenu();
            }
        }

        /// <summary>
        /// Three modes share is_scanninggif, scanninggif and loading_thread. Mode 0 arms the flag,
        /// closing a shown animation and aborting its thread. Mode 1 shows the animation from a
        /// background thread, and mode 2 closes it and clears the flag. Any other value does
        /// nothing.
        /// </summary>
        private void operation_is_scanninggif(int type = 0)
        {
            switch (type)
            {
                case 0: //sync
                    {
                        if (!is_scanninggif)
                        {
                            is_scanninggif = true;
                        }
                        else
                        {
                            scanninggif.Close();
                            is_scanninggif = true;
                            if(loading_thread.ThreadState == ThreadState.Running)
                            {
                                loading_thread.Abort();
                            }
                        }
                    }
                    break;
                case 1:
                    {
                        try
                        {
                            // The dialog is shown from a task that loading_thread waits on, so its
                            // modal loop runs off the UI thread while Load keeps building pages.
                            // If mode 2 has already cleared the flag, its Shown handler closes it
                            // at once. loading_thread_lock lets only one such dialog be created at
                            // a time.
                            loading_thread = new Thread(() =>
                            {
                                Task.WaitAny(Task.Factory.StartNew(() =>
                                {
                                    lock (loading_thread_lock)
                                    {
                                        scanninggif = new ScanningGif(this);
                                        scanninggif.Shown += (s, e) => { if (!is_scanninggif) ((Form)s).Close(); };
                                        scanninggif.ShowDialog();
                                    }
                                }));
                            });
                            loading_thread.IsBackground = true;
                            loading_thread.Name = "Thread_LoadLoding";
                            loading_thread.Start();
                        }
                        catch (Exception) { }
                    }
                    break;
                case 2:
                    {
                        try
                        {
                            // Closing happens only while the flag is set. If closing throws, the
                            // flag is still cleared, so a dialog that appears afterwards closes
                            // itself in its Shown handler.
                            if (is_scanninggif)
                            {
                                scanninggif.Close();
                                is_scanninggif = false;
                                loading_thread.Abort();
                            }
                        }
                        catch (Exception) { is_scanninggif = false; }
                    }
                    break;
                default:
                    break;
            }
        }


        private void setWindowsText(bool is_change = false)
        {

        }

        /// <summary>
        /// 连接成功之后
        /// </summary>
        private void SetConnectedInfo()
        {
            // The disconnect click handler is attached only while isHasBeenConnected is false,
            // which keeps repeated calls from stacking handlers. fun_log then starts on a
            // background STA thread. If that thread fails to start, the error is logged and
            // Log_Timer starts anyway.
            CommandUC.Comm.StaticParams.last_connected_devicetype = CommandUC.Comm.StaticParams.probe_obj.Device_Type;
            PICTURE_UART_STATUS.Image = Resources.Connected;
            toolconntip.SetToolTip(PICTURE_UART_STATUS, "Disconnect");
            if (!isHasBeenConnected)
            {
                this.PICTURE_UART_STATUS.Click += new EventHandler(SERIAL_PORT_STATUS_OPERATION_Click);
            }
            if (CommandUC.Comm.StaticParams.login_mode == LoginMode.Connected)
            {
                isHasBeenConnected = true;
            }
            PICTURE_UART_STATUS.Image = Resources.line;
            LB_UART_STATUS.Text = "Connected";
            // The IMEI label shows "NA" when the probe reported no IMEI value.
            LB_IMEI.Text = "IMEI:" + (CommandUC.Comm.StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.IMEI) ? CommandUC.Comm.StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI] : "NA");
            LB_SERIAL_PORT_OPENED.Text = "Serial port opened:" + CommandUC.Comm.StaticParams.probe_obj.Conn_Portname;
            try
            {
                Thread threadcloselog = new Thread(new ThreadStart(fun_log)) { IsBackground = true, Name = "LogThread", ApartmentState = ApartmentState.STA };
                threadcloselog.Start();
            }
            catch (Exception ex)
            {
                CommandUC.Comm.PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            Log_Timer.Start();
        }



        /// <summary>
        /// A 1.7 s Delay runs on a pool thread through the delegate's BeginInvoke. The callback
        /// then uses Control.BeginInvoke to return to the UI thread and call ModeBindMehod1. The
        /// year passed along is ignored there.
        /// </summary>
        public void FuncMode1()
        {
            Func<int> ss = new Func<int>(() =>
            {
                CommandUC.Comm.StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback back = new AsyncCallback(x =>
            {
                var _year = ss.EndInvoke(x);
                //执行完成之后，调用这个方法
                ModeBind1 updateprogressbarcallback = new ModeBind1(ModeBindMehod1);       //实例化新建的委托，将线程方法添加进去
                this.BeginInvoke(updateprogressbarcallback, _year.ToString());      //调用异步方法
            });
            ss.BeginInvoke(back, null);
        }
        /// <summary>
        /// Same delayed pattern as FuncMode1, ending in getModeBind_2 on the UI thread.
        /// </summary>
        public void FuncMode2()
        {
            Func<int> ss = new Func<int>(() =>
            {
                CommandUC.Comm.StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback back = new AsyncCallback(x =>
            {
                var _year = ss.EndInvoke(x);
                //执行完成之后，调用这个方法
                ModeBind2 updateprogressbarcallback = new ModeBind2(ModeBindMehod2);       //实例化新建的委托，将线程方法添加进去
                this.BeginInvoke(updateprogressbarcallback, _year.ToString());      //调用异步方法
            });
            ss.BeginInvoke(back, null);
        }

        /// <summary>
        /// Same delayed pattern, ending in getModeBind_3. Load uses it when preset 2 need not be
        /// ready before Shown.
        /// </summary>
        public void FuncMode3()
        {
            Func<int> ss = new Func<int>(() =>
            {
                CommandUC.Comm.StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback back = new AsyncCallback(x =>
            {
                var _year = ss.EndInvoke(x);
                //执行完成之后，调用这个方法
                ModeBind3 updateprogressbarcallback = new ModeBind3(ModeBindMehod3);       //实例化新建的委托，将线程方法添加进去
                this.BeginInvoke(updateprogressbarcallback, _year.ToString());      //调用异步方法
            });
            ss.BeginInvoke(back, null);
        }

        /// <summary>
        /// Same delayed pattern, ending in getModeBind_4, used as FuncMode3 is.
        /// </summary>
        public void FuncMode4()
        {
            Func<int> ss = new Func<int>(() =>
            {
                CommandUC.Comm.StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            });
            AsyncCallback back = new AsyncCallback(x =>
            {
                var _year = ss.EndInvoke(x);
                //执行完成之后，调用这个方法
                ModeBind4 updateprogressbarcallback = new ModeBind4(ModeBindMehod4);       //实例化新建的委托，将线程方法添加进去
                this.BeginInvoke(updateprogressbarcallback, _year.ToString());      //调用异步方法
            });
            ss.BeginInvoke(back, null);
        }

        /// <summary>
        /// These handlers ignore their message and build the matching page set; through FuncModeN
        /// they run on the UI thread.
        /// </summary>
        public void ModeBindMehod1(string message)
        {
            getModeBind_1();
        }

        public void ModeBindMehod2(string message)
        {
            getModeBind_2();
        }
        public void ModeBindMehod3(string message)
        {
            getModeBind_3();
        }
        public void ModeBindMehod4(string message)
        {
            getModeBind_4();
        }

        private void getModeBind_1()
        {
            // Navigation keys are grouped by their first character in list order, so "A1" and "A2"
            // both go under "A". Substring(0, 1) throws on an empty key.
            foreach (string _uctype in CommandUC.UCStaticParams.list_navigations_1)
            {
                string _currentnavigationheading = _uctype.Substring(0, 1);
                if (!dic_initial_navigations_1.Keys.Contains(_currentnavigationheading))
                {
                    dic_initial_navigations_1.Add(_currentnavigationheading, new List<string>());
                }
                dic_initial_navigations_1[_currentnavigationheading].Add(_uctype);
            }    //构建导航栏对应的界面数据


            if (isnewmodel)
            {
                AddCommands();//动态生成界面
            }
            else
            {
                // Each navigation key gets one hidden frame panel in PANEL_COMMAND, tagged 1. A
                // second run would Add the same keys again and throw, so each set may be built
                // only once.
                foreach (var item in CommandUC.UCStaticParams.list_navigations_1)//目前因为性能问题不再使用全部命令生成，而是按照导航栏加载
                {
                    dic_navigation_framepanel_1.Add(item, Add_Framepanel(PANEL_COMMAND, CommandUC.UCStaticParams.dic_navigation_commands[item], item, 1));
                    dic_navigation_framepanel_1[item].Visible = false;//未修改的都先藏起来
                }
            }
            // Each group's list is reversed after building, so "A" ends as "A2", "A1".
            foreach (var item in dic_initial_navigations_1.Keys)
            {
                dic_initial_navigations_1[item].Reverse();
            }
        }

        /// <summary>
        /// preset 1
        /// </summary>
        private void getModeBind_2()
        {
            // This set's command controls are generated before its navigation keys are grouped and
            // framed. Otherwise the steps mirror getModeBind_1, using PANEL_COMMAND2 and tag 2,
            // with the same build-once rule.
            CommandUC.UCStaticParams.Generate_CommandUC_2();
            //逐项生成后生成框架
            foreach (string _uctype in CommandUC.UCStaticParams.list_navigations_2)
            {
                string _currentnavigationheading = _uctype.Substring(0, 1);
                if (!dic_initial_navigations_2.Keys.Contains(_currentnavigationheading))
                {
                    dic_initial_navigations_2.Add(_currentnavigationheading, new List<string>());
                }
                dic_initial_navigations_2[_currentnavigationheading].Add(_uctype);
            }    //构建导航栏对应的界面数据

            if (isnewmodel)
            {
                AddCommands();//动态生成界面
            }
            else
            {
                foreach (var item in CommandUC.UCStaticParams.list_navigations_2)//目前因为性能问题不再使用全部命令生成，而是按照导航栏加载
                {
                    dic_navigation_framepanel_2.Add(item, Add_Framepanel(PANEL_COMMAND2, CommandUC.UCStaticParams.dic_navigation_commands[item], item, 2));
                    dic_navigation_framepanel_2[item].Visible = false;//未修改的都先藏起来
                }
            }
            foreach (var item in dic_initial_navigations_2.Keys)
            {
                dic_initial_navigations_2[item].Reverse();
            }
        }

        /// <summary>
        /// preset 2
        /// </summary>
        private void getModeBind_3()
        {
            // The controls are generated first; the rest mirrors getModeBind_1, using
            // PANEL_COMMAND3 and tag 3, and it also may run only once.
            CommandUC.UCStaticParams.Generate_CommandUC_3();
            //逐项生成后生成框架
            foreach (string _uctype in CommandUC.UCStaticParams.list_navigations_3)
            {
                string _currentnavigationheading = _uctype.Substring(0, 1);
                if (!dic_initial_navigations_3.Keys.Contains(_currentnavigationheading))
                {
                    dic_initial_navigations_3.Add(_currentnavigationheading, new List<string>());
                }
                dic_initial_navigations_3[_currentnavigationheading].Add(_uctype);
            }    //构建导航栏对应的界面数据

            if (isnewmodel)
            {
                AddCommands();//动态生成界面
            }
            else
            {
                foreach (var item in CommandUC.UCStaticParams.list_navigations_3)//目前因为性能问题不再使用全部命令生成，而是按照导航栏加载
                {
                    dic_navigation_framepanel_3.Add(item, Add_Framepanel(PANEL_COMMAND3, CommandUC.UCStaticParams.dic_navigation_commands[item], item, 3));
                    dic_navigation_framepanel_3[item].Visible = false;//未修改的都先藏起来
                }
            }
            foreach (var item in dic_initial_navigations_3.Keys)
            {
                dic_initial_navigations_3[item].Reverse();
            }
        }

        /// <summary>
        /// preset 3
        /// </summary>
        private void getModeBind_4()
        {
            // The controls are generated first; the rest mirrors getModeBind_1, using
            // PANEL_COMMAND4 and tag 4, and it also may run only once.
            CommandUC.UCStaticParams.Generate_CommandUC_4();
            //逐项生成后生成框架
            foreach (string _uctype in CommandUC.UCStaticParams.list_navigations_4)
            {
                string _currentnavigationheading = _uctype.Substring(0, 1);
                if (!dic_initial_navigations_4.Keys.Contains(_currentnavigationheading))
                {
                    dic_initial_navigations_4.Add(_currentnavigationheading, new List<string>());
                }
                dic_initial_navigations_4[_currentnavigationheading].Add(_uctype);
            }    //构建导航栏对应的界面数据

            if (isnewmodel)
            {
                AddCommands();//动态生成界面
            }
            else
            {
                foreach (var item in CommandUC.UCStaticParams.list_navigations_4)//目前因为性能问题不再使用全部命令生成，而是按照导航栏加载
                {
                    dic_navigation_framepanel_4.Add(item, Add_Framepanel(PANEL_COMMAND4, CommandUC.UCStaticParams.dic_navigation_commands[item], item, 4));
                    dic_navigation_framepanel_4[item].Visible = false;//未修改的都先藏起来
                }
            }
            foreach (var item in dic_initial_navigations_4.Keys)
            {
                dic_initial_navigations_4[item].Reverse();
            }
        }

        private void LAB_CONFIG0_Click(object sender, EventArgs e)
        {
            // A click marks the choice as user-made, sets the shared current preset and switches
            // the view. Labels that Load disabled for undefined presets raise no Click.
            iscustomconfig = true;
            CommandUC.UCStaticParams.Current_Operation_Preset = OperationPreset.Preset0;
            ConfigChange(0);
        }

        private void LAB_CONFIG1_Click(object sender, EventArgs e)
        {
            // Same as the preset 0 handler, for preset 1.
            iscustomconfig = true;
            CommandUC.UCStaticParams.Current_Operation_Preset = OperationPreset.Preset1;
            ConfigChange(1);
        }

        private void LAB_CONFIG2_Click(object sender, EventArgs e)
        {
            // Same as the preset 0 handler, for preset 2. It can only fire when the XML defines at
            // least three sets.
            iscustomconfig = true;
            CommandUC.UCStaticParams.Current_Operation_Preset = OperationPreset.Preset2;
            ConfigChange(2);
        }

        private void LAB_CONFIG3_Click(object sender, EventArgs e)
        {
            // Same as the preset 0 handler, for preset 3. It can only fire when all four sets
            // exist.
            iscustomconfig = true;
            CommandUC.UCStaticParams.Current_Operation_Preset = OperationPreset.Preset3;
            ConfigChange(3);
        }
    }
}
