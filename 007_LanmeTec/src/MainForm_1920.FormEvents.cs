/*
 * Runs the main window's lifecycle: at load it shows the scan or login dialog, picks the device's
 * XML configuration file from the SystemConfig folder, builds the command pages for up to four
 * configuration sets and selects the set the device reports as running. When shown, it can read
 * the running set's commands behind a modal loading animation, and on close it saves the pending
 * log and ends the process. A separate background thread shows the loading animation;
 * is_scanninggif and loading_thread are the state shared between that thread and the UI. The page
 * for set 1 is built after a delay through FuncMode1, which marshals back to the UI thread. The
 * other sets' pages are built directly, and all four share the same grouping and panel-building
 * steps.
 */
using CommandUC;
using CommandUC.Comm;
using Communication;
using LanmeTec.Comm.AutoSizeAdaptive;
using LanmeTec.Frm_Related;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace LanmeTec
{
    public partial class MainForm_1920 : TForm
    {
        #region 纯窗体加载方法

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Both dialogs are modal, so everything below runs only after the user finishes
            // scanning or logging in; the dialog leaves its result in StaticParams.login_mode.
            if (StaticParams.is_autoscan_enabled)
            {
                new Scan(uart_connection).ShowDialog();
            }
            else
            {
                new Login(uart_connection).ShowDialog();
            }

            if (StaticParams.login_mode == LoginMode.NONE)
            {
                this.Close();
            }
            else if (StaticParams.login_mode == LoginMode.ALREADY)
            {
                // SetConnectedInfo attaches the status icon's click handler only while
                // isHasBeenConnected is false, so the flag is set after the call.
                SetConnectedInfo();
                isHasBeenConnected = true;
            }
            else
            {
                PICTURE_UART_STATUS.Image = LanmeTec.Properties.Resources.Connected;
                this.toolconntip.SetToolTip(this.PICTURE_UART_STATUS, "Connect");
                PICTURE_UART_STATUS.Image = LanmeTec.Properties.Resources.link_failure;
                LB_UART_STATUS.Text = "Disonnected";
                LB_IMEI.Text = "IMEI:NA";
                LB_SERIAL_PORT_OPENED.Text = "Serial port opened:NA";
            }
            // Case 0 leaves is_scanninggif true, and case 1 then starts the loading animation on
            // its own thread while the configuration is parsed and the pages are built;
            // MainForm_Shown ends it with case 2.
            operation_is_scanninggif(0);
            operation_is_scanninggif(1);
            string projectname_version = string.Empty;
            string packageversion = string.Empty;
            // First pass matches the file name's ending exactly against "V" plus the reported
            // protocol version. The name must also contain the login project name or the device
            // type, whichever is set.
            foreach (string path in Directory.GetFiles(Environment.CurrentDirectory + @"\SystemConfig"))
            {
                string file_name = Path.GetFileNameWithoutExtension(path);
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // Keeps the text between the path's last underscore and the next dot, e.g.
                    // "..._V5.xml" gives "V5". It is overwritten for each file scanned, so after a
                    // full pass it holds the last file's value and is used below to word the
                    // error.
                    string temp = path.Split('_').LastOrDefault();
                    if (!string.IsNullOrWhiteSpace(temp))
                    {
                        projectname_version = temp.Split('.').FirstOrDefault();
                    }
                }
                packageversion = StaticParams.login_protocolver;
                if (file_name.EndsWith("V" + StaticParams.login_protocolver))
                {
                    if ((!string.IsNullOrEmpty(StaticParams.login_projectname) && file_name.Contains(StaticParams.login_projectname)) ||
                        (!string.IsNullOrEmpty(StaticParams.login_devicetype) && file_name.Contains(StaticParams.login_devicetype)))
                    {
                        if (string.IsNullOrEmpty(StaticParams.login_projectname))
                        {
                            // With no project name from login, the text before the file name's
                            // first underscore is taken as the project name.
                            StaticParams.login_projectname = file_name.Substring(0, file_name.IndexOf("_"));
                        }
                        if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type))
                        {
                            // The file name needs at least four underscore-separated parts: part
                            // index 2 supplies the protocol type and root, and part index 3 the
                            // protocol version. A name with fewer parts throws
                            // IndexOutOfRangeException here.
                            string[] pro_version = file_name.Split('_');
                            StaticParams.probe_obj.Protocol_Type = new PublicHelpers().InterceptCharacters(pro_version[2], 1);
                            StaticParams.probe_obj.Protocol_Root = new PublicHelpers().InterceptCharacters(pro_version[2], 2);
                            StaticParams.probe_obj.Protocol_Version = pro_version[3];
                        }
                        xml_path = path;
                        break;
                    }
                }
            }
            if (string.IsNullOrEmpty(xml_path))
            {
                // Second pass, only when the first found nothing: the version goes through an
                // integer conversion first, so leading zeros drop out, e.g. "03" matches a name
                // ending in "V3". A version that is not a plain number makes Convert.ToInt32 throw
                // here.
                foreach (string path in Directory.GetFiles(Environment.CurrentDirectory + @"\SystemConfig"))
                {
                    string file_name = Path.GetFileNameWithoutExtension(path);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        string temp = path.Split('_').LastOrDefault();
                        if (!string.IsNullOrWhiteSpace(temp))
                        {
                            projectname_version = temp.Split('.').FirstOrDefault();
                        }
                    }
                    packageversion = StaticParams.login_protocolver;
                    if (file_name.EndsWith("V" + Convert.ToInt32(StaticParams.login_protocolver).ToString()))
                    {
                        if ((!string.IsNullOrEmpty(StaticParams.login_projectname) && file_name.Contains(StaticParams.login_projectname)) ||
                            (!string.IsNullOrEmpty(StaticParams.login_devicetype) && file_name.Contains(StaticParams.login_devicetype)))
                        {
                            if (string.IsNullOrEmpty(StaticParams.login_projectname))
                            {
                                StaticParams.login_projectname = file_name.Substring(0, file_name.IndexOf("_"));
                            }
                            if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type))
                            {
                                string[] pro_version = file_name.Split('_');
                                StaticParams.probe_obj.Protocol_Type = new PublicHelpers().InterceptCharacters(pro_version[2], 1);
                                StaticParams.probe_obj.Protocol_Root = new PublicHelpers().InterceptCharacters(pro_version[2], 2);
                                StaticParams.probe_obj.Protocol_Version = pro_version[3];
                            }
                            xml_path = path;
                            break;
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(xml_path))
            {
                // Picks the error text by comparing the last scanned file's version number with
                // the device's. For example, a file at V5 and a device at 3 gives 1, "firmware too
                // old". A file at V2 and a device at 3 gives 2, "configuration file old". A zero
                // file version, or a file number that failed to parse, gives the generic message.
                int tipsType = 0;
                if (!string.IsNullOrWhiteSpace(projectname_version) && !string.IsNullOrWhiteSpace(packageversion))
                {
                    int exist_1 = 0;
                    int exist_2 = 0;
                    try
                    {
                        exist_1 = Convert.ToInt32(projectname_version.Replace("V", "").Replace("v", ""));
                        exist_2 = Convert.ToInt32(packageversion);
                    }
                    catch (Exception)
                    {

                    }

                    if (exist_1 > exist_2 && exist_1 > 0)
                    {
                        tipsType = 1;
                    }
                    else if (exist_2 > exist_1 && exist_1 > 0)
                    {
                        tipsType = 2;
                    }
                }
                if (tipsType == 1)
                {
                    new CustomMessageBox(this, false, OperationType.ERROR, "The firmware of the device is too old. Please use offline upgrade first").ShowDialog();
                }
                else if (tipsType == 2)
                {
                    new CustomMessageBox(this, false, OperationType.ERROR, "The configuration file is old. Update the configuration file first").ShowDialog();
                }
                else
                {
                    new CustomMessageBox(this, false, OperationType.ERROR, "No corresponding *.xml file found").ShowDialog();
                }
                this.Close();
            }
            // Both the original and the working password start from the probe's value; the command
            // pages read these copies from UCStaticParams.
            UCStaticParams.Device_Password_Original = StaticParams.probe_obj.Device_Password;
            UCStaticParams.Device_Password = StaticParams.probe_obj.Device_Password;
            // The parsed device model feeds every later step. Set 1's command controls are
            // generated here; the other sets' controls are generated inside getModeBind_2 to _4.
            UCStaticParams.device_obj = XmlClass.ParseXml(xml_path);
            UCStaticParams.Generate_CommandUC_1();
            UCStaticParams.CommandSendEvent += StaticParam_CommandSendEvent;
            UCStaticParams.CommandReadEvent += StaticParam_CommandReadEvent;
            UCStaticParams.LinkCommandClickEvent += StaticParam_LinkCommandClickEvent;
            UCStaticParams.UCClickEvent += UCStaticParams_UCClickEvent;           
            // Counts the sets defined in the XML; the switch near the end of this method uses it
            // to disable selectors for missing sets.
            supportedConfigs = UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count();         
            // The pages of sets 2, 3 and 4 are built synchronously. Set 1 is built about 1.7 s
            // later through FuncMode1. With no sets in the file, only sets 1 and 2 are built and the
            // set selector is hidden.
            if (supportedConfigs > 0)
            {
                getModeBind_2();
                FuncMode1();
                getModeBind_3();
                getModeBind_4();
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
            setWindowsText();
            CenterInfo = string.Empty;
            IsCOMWizard();
            BindMenu();
          
            // Maps the device's running set "0".."3" to PreSet_1..PreSet_4. Any other value, or a
            // missing key, leaves preset and runningconfig at their earlier values.
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.currentconfig))
            {
                runningconfig = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.currentconfig];
                switch (runningconfig)
                {
                    case "0":
                        preset = OperationPreset.PreSet_1;
                        break;
                    case "1":
                        preset = OperationPreset.PreSet_2;
                        break;
                    case "2":
                        preset = OperationPreset.PreSet_3;
                        break;
                    case "3":
                        preset = OperationPreset.PreSet_4;
                        break;
                }
            }
           
            if (StaticParams.is_quicksetup_enabled)
            {
                is_quicksetup = true;               
                // int.Parse throws if runningconfig is not a number.
                ConfigChange(int.Parse(runningconfig));
                Wizard_Display();
            }
            else
            {
                is_quicksetup = false;
                // Selects in turn the odd-indexed tabs 1, 3, 5 and 7, skipping tab 2n+1 for
                // running set n. For example, running set "2" visits 1, 3 and 7. ConfigChange then
                // switches to the running set.
                switch (runningconfig)
                {
                    case "0":
                        TC_MAIN.SelectedIndex = 3;
                        TC_MAIN.SelectedIndex = 5;
                        TC_MAIN.SelectedIndex = 7;
                        break;
                    case "1":
                        TC_MAIN.SelectedIndex = 1;
                        TC_MAIN.SelectedIndex = 5;
                        TC_MAIN.SelectedIndex = 7;
                        break;
                    case "2":
                        TC_MAIN.SelectedIndex = 1;
                        TC_MAIN.SelectedIndex = 3;
                        TC_MAIN.SelectedIndex = 7;
                        break;
                    case "3":
                        TC_MAIN.SelectedIndex = 1;
                        TC_MAIN.SelectedIndex = 3;
                        TC_MAIN.SelectedIndex = 5;
                        break;
                }
                ConfigChange(int.Parse(runningconfig));
                Home_Display();
            }
            setRunningConfigTips();
            setCurrRunningConfigTips();

            // Disables selectors for sets the XML does not define. With 0 sets, the selector for
            // set index 1 stays enabled, matching the set-2 page built above. With 1 set, only
            // index 0 stays. A count above 4 disables nothing.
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
                    {                     
                    }
                    break;
            }

            // Applied last so the scaling sees every control created above.
            MainFormAutoSizeHelpers.SetAutoSizeForm(this);
        }
        #endregion
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Closes the loading animation started in MainForm_Load. mainform_showned tells
            // MainForm_FormClosing whether the window ever appeared.
            operation_is_scanninggif(2);
            mainform_showned = true;
            // Auto-read applies only when the device was already connected at login. It queues
            // reads for the running set's commands and blocks on a modal loading dialog until that
            // dialog is closed.
            if (StaticParams.is_autoread_enabled && StaticParams.login_mode == LoginMode.ALREADY)
            {
                is_scanninggif = true;               
                switch (preset)
                {
                    case OperationPreset.PreSet_1:
                        Generate_Read_Event(UCStaticParams.dic_command_uc_1.Values.ToList());                      
                        break;
                    case OperationPreset.PreSet_2:
                        Generate_Read_Event(UCStaticParams.dic_command_uc_2.Values.ToList());                      
                        break;
                    case OperationPreset.PreSet_3:
                        Generate_Read_Event(UCStaticParams.dic_command_uc_3.Values.ToList());                       
                        break;
                    case OperationPreset.PreSet_4:
                        Generate_Read_Event(UCStaticParams.dic_command_uc_4.Values.ToList());                       
                        break;
                }
                scanninggif = new ScanningGif(this);
                scanninggif.ShowDialog();
            }
            // Hooks only the direct children present in the four command panels at this moment;
            // nested controls and controls added later do not get this handler.
            foreach (Control item in PANEL_COMMAND.Controls)
            {
                item.MouseClick += PANEL_COMMAND_MouseClick;
            }
            foreach (Control item in PANEL_COMMAND2.Controls)
            {
                item.MouseClick += PANEL_COMMAND_MouseClick;
            }
            foreach (Control item in PANEL_COMMAND3.Controls)
            {
                item.MouseClick += PANEL_COMMAND_MouseClick;
            }
            foreach (Control item in PANEL_COMMAND4.Controls)
            {
                item.MouseClick += PANEL_COMMAND_MouseClick;
            }
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+L opens at most one log window. The FormClosed handler clears log_form, so the
            // shortcut works again after the window closes.
            if (e.KeyCode == Keys.L && e.Control && log_form == null)
            {
                log_form = new Log(uart_connection, UCStaticParams.device_obj.Log_Obj.List_Channels);
                log_form.FormClosed += (sender1, e1) => { log_form = null; };
                log_form.Show();
            }
        }

        #region Check the application resources are recycled when the main window is closed
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // If the window never appeared, for example when the load step closed it after a
                // failed login or a missing XML, the process exits at once without saving the log.
                if (!mainform_showned)
                {
                    Environment.Exit(0);
                    return;
                }
            }
            catch (Exception)
            {

            }
            string str = "";
            try
            {             
                // Writes the buffered log before ending. Application.Exit followed by Kill ends
                // the process even if other threads, such as the log or loading threads, are still
                // running.
                if (stringbuilder_log.Length > 0)
                {
                    Save_log(stringbuilder_log);
                }
                Application.Exit();
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {           
                // Only an exception whose message contains this fixed text is handled; any other
                // exception is rethrown. The prompt below is therefore reached only with str set,
                // so it always shows the access-denied wording.
                if (ex.Message.Contains("访问被拒绝"))
                {
                    str = "访问被拒绝";
                }
                else
                {
                    throw;
                }
                string info = "Exit the manage tool?";
                if (str != "")
                {
                    info = "Log access denied, whether to continue to exit the manage tool?";
                }
                // Answering Yes exits the process. Any other answer cancels the close and the
                // window stays open.
                if (new CustomMessageBox(this, true, OperationType.Ask_For, info).ShowDialog() == DialogResult.Yes)
                {
                    e.Cancel = false;
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }     
            }
        }
        #endregion

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Scaling is reapplied on every resize. The menu is rebuilt only when the size
            // category returned by GetCurrentSizeType changes, e.g. when moving between two
            // categories, not on each pixel of resizing.
            MainFormAutoSizeHelpers.SetAutoSizeForm(this);
            EnmCurrentSize currenttype = StaticPublicHelpers.GetCurrentSizeType(this);
            if (defaultCurrentSizeType != currenttype)
            {
                defaultCurrentSizeType = currenttype;
                BindMenu();
            }
        }

        /// <summary>
        /// 是否在加载中
        /// </summary>
        /// <param name="type">0 = 取消加载中 1 = 加载中</param>
        private void operation_is_scanninggif(int type = 0)
        {
             // Case 2 also exists: it closes the dialog, clears is_scanninggif and aborts the
             // loading thread. Any other value does nothing.
             switch (type)
             {
                case 0:
                    // Either branch leaves is_scanninggif true, so a following call with 1 starts
                    // from the "loading" state.
                    if (is_scanninggif)
                    {
                        scanninggif.Close();
                        is_scanninggif = true;
                        if (loading_thread.ThreadState == System.Threading.ThreadState.Running)
                        {
                            loading_thread.Abort();
                        }
                    }
                    else
                    {
                        is_scanninggif = true;
                    }
                    break;
                case 1:
                    {
                        try
                        {
                            // The dialog runs on its own thread so the UI thread can keep loading
                            // while the animation shows. The lock keeps two loading dialogs from
                            // being created and shown at the same time.
                            loading_thread = new Thread(() =>
                            {
                                Task t1 = Task.Factory.StartNew(() =>
                                {
                                    lock (loading_thread_lock)
                                    {
                                        scanninggif = new ScanningGif(this);
                                        // If case 2 cleared the flag before this dialog appeared,
                                        // the dialog closes itself as soon as it is shown instead
                                        // of staying open.
                                        scanninggif.Shown += (s, e) => { if (!is_scanninggif) ((Form)s).Close(); };
                                        scanninggif.ShowDialog();
                                    }
                                });
                                Task.WaitAny(t1);
                            });
                            // A background thread does not keep the process alive after the main
                            // window ends.
                            loading_thread.IsBackground = true;
                            loading_thread.Name = "Thread_LoadLoding";
                            loading_thread.Start();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    break;
                case 2:
                    {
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
                    }
                    break;
                default:
                    break;
            }
        }
        private void setWindowsText(bool is_change = false)
        {
        }
        private void SetConnectedInfo()
        {
            // The tooltip reads "Disconnect" because clicking the icon is the action offered once
            // connected.
            PICTURE_UART_STATUS.Image = LanmeTec.Properties.Resources.Connected;
            this.toolconntip.SetToolTip(this.PICTURE_UART_STATUS, "Disconnect");
            // The click handler is attached only on the first connection, so repeated calls do not
            // stack handlers and run the disconnect action more than once.
            if (!isHasBeenConnected)
            {
                PICTURE_UART_STATUS.Click += SERIAL_PORT_STATUS_OPERATION_Click;
            }
            if (StaticParams.login_mode == LoginMode.ALREADY)
            {
                isHasBeenConnected = true;
            }
            PICTURE_UART_STATUS.Image = LanmeTec.Properties.Resources.line;
            LB_UART_STATUS.Text = "Connected";
            // Shows "NA" when the device reported no IMEI.
            LB_IMEI.Text = "IMEI:" + (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.imeistr) ? StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.imeistr] : "NA");
            LB_SERIAL_PORT_OPENED.Text = "Serial port opened:" + StaticParams.probe_obj.Conn_Portname;
            try
            {
                // Runs fun_log on a background STA thread. A failure to start it is written to the
                // error log and does not stop the rest of this method, so Log_Timer still starts.
                Thread splashThread = new Thread(new ThreadStart(fun_log))
                {
                    IsBackground = true,
                    Name = $@"LogThread",
                    ApartmentState = ApartmentState.STA
                };
                splashThread.Start();
            }
            catch (System.Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            Log_Timer.Start();
        }
        /// <summary>
        /// Waits 1700 ms on a thread-pool thread through delegate BeginInvoke. The completion
        /// callback then uses Control.BeginInvoke to run ModeBindMehod1, and so getModeBind_1, on
        /// the UI thread. The year returned is passed along only as the message argument, which
        /// ModeBindMehod1 ignores.
        /// </summary>
        public void FuncMode1()
        {         
            Func<int> lengthyCalculation = () =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            };
            AsyncCallback completedCallback = x =>
            {
                int result = lengthyCalculation.EndInvoke(x);
                ModeBind1 _notify = new ModeBind1(ModeBindMehod1);
                BeginInvoke(_notify
                    , new object[] { result.ToString() });
            };
            lengthyCalculation.BeginInvoke(completedCallback, null);
        }

        /// <summary>
        /// Same delayed pattern as FuncMode1, building set 2 on the UI thread after 1700 ms.
        /// </summary>
        public void FuncMode2()
        {
            Func<int> lengthyCalculation = () =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            };
            AsyncCallback completedCallback = x =>
            {
                int result = lengthyCalculation.EndInvoke(x);
                ModeBind2 _notify = new ModeBind2(ModeBindMehod2);
                BeginInvoke(_notify
                    , new object[] { result.ToString() });
            };
            lengthyCalculation.BeginInvoke(completedCallback, null);
        }
        /// <summary>
        /// Same delayed pattern as FuncMode1, building set 3 on the UI thread after 1700 ms.
        /// </summary>
        public void FuncMode3()
        {
            Func<int> lengthyCalculation = () =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            };
            AsyncCallback completedCallback = x =>
            {
                int result = lengthyCalculation.EndInvoke(x);
                ModeBind3 _notify = new ModeBind3(ModeBindMehod3);
                BeginInvoke(_notify
                    , new object[] { result.ToString() });
            };
            lengthyCalculation.BeginInvoke(completedCallback, null);
        }
        /// <summary>
        /// Same delayed pattern as FuncMode1, building set 4 on the UI thread after 1700 ms.
        /// </summary>
        public void FuncMode4()
        {
            Func<int> lengthyCalculation = () =>
            {
                StaticPublicHelpers.Delay(1700);
                return DateTime.Now.Year;
            };
            AsyncCallback completedCallback = x =>
            {
                int result = lengthyCalculation.EndInvoke(x);
                ModeBind4 _notify = new ModeBind4(ModeBindMehod4);
                BeginInvoke(_notify
                    , new object[] { result.ToString() });
            };
            lengthyCalculation.BeginInvoke(completedCallback, null);
        }
        /// <summary>
        /// Called on the UI thread through the FuncMode1 callback; the message argument is not
        /// used.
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

        /// <summary>
        /// Relies on Generate_CommandUC_1 having run in MainForm_Load; unlike the other three
        /// builders, it does not generate its commands itself.
        /// </summary>
        private void getModeBind_1()
        {
            // Groups navigation names by their first character, e.g. "A1", "A2", "B1" gives A:[A1,
            // A2] and B:[B1]. An empty navigation name makes Substring throw.
            foreach (var navigation in UCStaticParams.list_navigations_1)
            {
                string ss = navigation.Substring(0, 1);
                if (!dic_initial_navigations_1.Keys.Contains(ss))
                {
                    dic_initial_navigations_1.Add(ss, new List<string>());
                }
                dic_initial_navigations_1[ss].Add(navigation);
            }

            if (isnewmodel)
            {
                AddCommands();
            }
            else
            {
                // Builds one hidden frame panel per navigation in PANEL_COMMAND. Dictionary.Add
                // throws if a navigation name is already a key, for example on a second call.
                foreach (var navigation in UCStaticParams.list_navigations_1)
                {
                    dic_navigation_framepanel_1.Add(navigation, Add_Framepanel(PANEL_COMMAND, UCStaticParams.dic_navigation_commands[navigation], navigation, 1));
                    dic_navigation_framepanel_1[navigation].Visible = false;
                }
            }

            // Reverses each group in place, so the example above ends as A:[A2, A1].
            foreach (var key in dic_initial_navigations_1.Keys)
            {
                dic_initial_navigations_1[key].Reverse();
            }
        }
        /// <summary>
        /// Generates set 2's command controls first. The grouping, panel building and reversal then
        /// follow the same steps as getModeBind_1, using PANEL_COMMAND2.
        /// </summary>
        private void getModeBind_2()
        {
            UCStaticParams.Generate_CommandUC_2();
            foreach (var navigation in UCStaticParams.list_navigations_2)
            {
                string s = navigation.Substring(0, 1);
                if (!dic_initial_navigations_2.Keys.Contains(s))
                {
                    dic_initial_navigations_2.Add(s, new List<string>());
                }
                dic_initial_navigations_2[s].Add(navigation);
            }

            if (isnewmodel)
            {
                AddCommands();
            }
            else
            {
                foreach (var navigation in UCStaticParams.list_navigations_2)
                {
                    dic_navigation_framepanel_2.Add(navigation, Add_Framepanel(PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[navigation], navigation, 2));
                    dic_navigation_framepanel_2[navigation].Visible = false;
                }
            }

            foreach (var key in dic_initial_navigations_2.Keys)
            {
                dic_initial_navigations_2[key].Reverse();
            }
        }
        /// <summary>
        /// Generates set 3's command controls first, then groups, builds panels in PANEL_COMMAND3
        /// and reverses as getModeBind_1 does.
        /// </summary>
        private void getModeBind_3()
        {
            UCStaticParams.Generate_CommandUC_3();
            foreach (var navigation in UCStaticParams.list_navigations_3)
            {
                string sss = navigation.Substring(0, 1);
                if (!dic_initial_navigations_3.Keys.Contains(sss))
                {
                    dic_initial_navigations_3.Add(sss, new List<string>());
                }
                dic_initial_navigations_3[sss].Add(navigation);
            }
            if (isnewmodel)
            {
                AddCommands();
            }
            else
            {
                foreach (var navigation in UCStaticParams.list_navigations_3)
                {
                    dic_navigation_framepanel_3.Add(navigation, Add_Framepanel(PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[navigation], navigation, 3));
                    dic_navigation_framepanel_3[navigation].Visible = false;
                }
            }
            foreach (var key in dic_initial_navigations_3.Keys)
            {
                dic_initial_navigations_3[key].Reverse();
            }
        }
        /// <summary>
        /// Generates set 4's command controls first, then groups, builds panels in PANEL_COMMAND4
        /// and reverses as getModeBind_1 does.
        /// </summary>
        private void getModeBind_4()
        {
            UCStaticParams.Generate_CommandUC_4();
            foreach (var navigation in UCStaticParams.list_navigations_4)
            {
                string ss = navigation.Substring(0, 1);
                if (!dic_initial_navigations_4.Keys.Contains(ss))
                {
                    dic_initial_navigations_4.Add(ss, new List<string>());
                }
                dic_initial_navigations_4[ss].Add(navigation);
            }
            if (isnewmodel)
            {
                AddCommands();
            }
            else
            {
                foreach (var navigation in UCStaticParams.list_navigations_4)
                {
                    dic_navigation_framepanel_4.Add(navigation, Add_Framepanel(PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[navigation], navigation, 4));
                    dic_navigation_framepanel_4[navigation].Visible = false;
                }
            }
            foreach (var key in dic_initial_navigations_4.Keys)
            {
                dic_initial_navigations_4[key].Reverse();
            }
        }

        /// <summary>
        /// Selectors are numbered from 0 while presets are numbered from 1, so selector 0 chooses
        /// PreSet_1 and ConfigChange(0). The preset is set before ConfigChange runs.
        /// </summary>
        private void LAB_CONFIG0_Click(object sender, EventArgs e)
        {
            iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.PreSet_1;
            ConfigChange(0);
        }

        /// <summary>
        /// Selector 1 chooses PreSet_2 and ConfigChange(1), marking the choice as made by the user.
        /// </summary>
        private void LAB_CONFIG1_Click(object sender, EventArgs e)
        {
            iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.PreSet_2;
            ConfigChange(1);
        }

        /// <summary>
        /// Selector 2 chooses PreSet_3 and ConfigChange(2), marking the choice as made by the user.
        /// </summary>
        private void LAB_CONFIG2_Click(object sender, EventArgs e)
        {
            iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.PreSet_3;
            ConfigChange(2);
        }

        /// <summary>
        /// Selector 3 chooses PreSet_4 and ConfigChange(3), marking the choice as made by the user.
        /// </summary>
        private void LAB_CONFIG3_Click(object sender, EventArgs e)
        {
            iscustomconfig = true;
            UCStaticParams.Current_Operation_Preset = OperationPreset.PreSet_4;
            ConfigChange(3);
        }
    }
}
