/*
 * Builds the main form's toolbar behaviour. It loads start-up settings and device passwords from
 * SysConfiguration.ini, runs two housekeeping jobs on background threads, and handles the Connect,
 * Home, Read All, Send All, Export, Import and Upgrade buttons over the shared uart_connection.
 * The connection wizard's close handler sets supportedConfigs, and configMoreList is filled
 * elsewhere; together they decide whether Read All and Send All take the config-set path or go
 * command by command. Read All arms a one-shot 15 s timer that clears the read flags if the read
 * has not finished by then. Both Read All and Send All then block on a modal ScanningGif. BindMenu
 * rebuilds the four navigation panels: it binds the current preset's panel at once and defers the
 * other three to the UI message queue.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using Communication;
using LanmeTec.ChildForms;
using SharedClass.Helpers;
using LanmeTec.Comm;
using System.IO;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Timers;
using System.Media;
using LanmeTec.Controls;
using System.Net.Http;

namespace LanmeTec
{
    /// <summary>
    /// <para>ini -- SysConfiguration.ini 配置文件对象</para>
    /// <para>defaultCurrentSizeType -- 默认主窗体全屏状态类型</para>
    /// <para>opaque_layer -- 不透明图层，遮罩层，子窗体打开时充满全夫窗体</para>
    /// <para>isHome -- 点击功能菜单的首页个标识位</para>
    /// <para>mainmenu_strip -- 功能菜单界面</para>
    /// <para>isConfigSendRead -- 发送配置并获取配置值</para>
    /// <para>isConfigReadAll -- 查询配置</para>
    /// <para>send_command_uc_count -- 发送命令成功（状态结果位），执行查询成功（状态结果位，不计算GTINF）</para>
    /// <para>is_scanninggif -- 读取和发送执行时,弹出的等待时间过长的Gif动画的标识（可用于CustomMessageBox对话框消失前判断是否中断读取和发送）</para>
    /// <para>RealtimeOperation_form_upgrade -- 前台升级窗体</para>
    /// <para>isSingleConfigExecute -- 是否支持查询模组配置（设备命令参数配置）【MT暂支持8201，8202】</para>
    /// <para>supportedConfigs -- 【适配为8201，8202】读取配置文件的配置集个数是否大于0个</para>
    /// <para>is_quicksetup -- 快速设置状态</para>
    /// <para>preset -- 当前模式</para>
    /// <para>ReadAll_Timer -- 执行读取设备信息计时器</para>
    /// <para>uart_connection -- 串口通讯对象</para>
    /// <para>checkFinish1 -- 简易模式切换导航的检测返回标志</para>
    /// <para>checkFinish2 -- 高级模式切换导航的检测返回标志</para>
    /// <para>checkFinish3 -- 云平台模式切换导航的检测返回标志</para>
    /// <para>resultRead -- 前台工具的执行状态</para>
    /// <para>configMoreList -- 查询配置项大于0个的命令</para>
    /// <para>isExistMultiConfig -- 判断是否含有多实例配置集</para>
    /// </summary>
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Runs UpgradeHelper.DownloadDependentFile_FlashToolsCLI on a background thread so the
        /// form stays responsive. The lock on threadDownloadDependentFile_FlashToolsCLI makes
        /// overlapping calls run one after another instead of at the same time.
        /// </summary>
        void AutomaticDownloadDependentFile_FlashToolsCLI()
        {
            try
            {
                // The thread starts one task and waits for it with Task.WaitAny. WaitAny does not
                // rethrow a task's exception, so a failed download ends quietly and does not take
                // the process down.
                Thread thread = new Thread(delegate ()
                {
                    //【确保代码初始执行一次的模式】同一个线程服务+Command（备用）
                    Task.WaitAny(new Task[] { Task.Factory.StartNew(() =>
                     {
                         lock (threadDownloadDependentFile_FlashToolsCLI)
                         {
                             UpgradeHelper.DownloadDependentFile_FlashToolsCLI();
                         }
                     }) }
                      );
                });
                // As a background thread it does not keep the process alive after the main form
                // exits, even if the download is still running.
                thread.IsBackground = true;
                thread.Name = "Thread_DownloadDependentFile_FlashToolsCLI";
                thread.Start();
            }
            catch (Exception ex)
            {
                // Only a failure to create or start the thread reaches this catch. Errors inside
                // the task stay on the task.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        /// <summary>
        /// Works the same way as the dependent-file download above, but runs
        /// UpgradeHelper.DeleteMiddlewareFile. Its own lock object, threadDeleteMiddlewareFile,
        /// serialises overlapping calls.
        /// </summary>
        void AutomaticDeleteMiddlewareFile()
        {
            try
            {
                Thread thread = new Thread(delegate ()
                {
                    //【确保代码初始执行一次的模式】同一个线程服务+Command（备用）
                    Task.WaitAny(new Task[] { Task.Factory.StartNew(() =>
                    {
                        lock (threadDeleteMiddlewareFile)
                        {
                            UpgradeHelper.DeleteMiddlewareFile();
                        }
                    }) }
                      );
                });
                thread.IsBackground = true;
                thread.Name = "Thread_DeleteMiddlewareFile";
                thread.Start();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }
        #region Configuration

        /// <summary>
        /// Called during form start-up. It fills the CommandUC.Comm.StaticParams flags and the
        /// device password list from SysConfiguration.ini in the working directory. If the file is
        /// absent, it writes a default file instead.
        /// </summary>
        private void Load_Configuration()
        {
            // The Ini object is built before the existence check, so the same object reads in the
            // first branch and writes the defaults in the else branch.
            ini = new Ini(System.Environment.CurrentDirectory + "\\SysConfiguration.ini");
            if (System.IO.File.Exists(System.IO.Path.Combine(System.Environment.CurrentDirectory, "SysConfiguration.ini")) == true)
            {
                /* Document
                 * 说明： 对于System字段的配置AutoScan、QuickSetup、 Read、AutoUpgrade，读取报错异常抛出的问题，源头是创建Ini对象的问题，导致文件 句柄 未释放，
                 * 采用递归的方式反复地写配置文件1，2次，规避了Ini类对象写配置值，只写了一个字段，后续无法再写其余的字段的问题
                 * 备注:文件会产生产锁，每次写一次就会导致产锁，要么使用更快的访问方式，使用File直接操作
                 */
                CommandUC.Comm.StaticParams.is_autoscan_enabled = ini.ReadValue("System", "AutoScan", false).Equals("1");
                // Each System flag is on only when its stored value is exactly "1". Any other
                // text, including "true", leaves it off.
                CommandUC.Comm.StaticParams.is_quicksetup_enabled = ini.ReadValue("System", "QuickSetup", false).Equals("1");
                CommandUC.Comm.StaticParams.is_autoread_enabled = ini.ReadValue("System", "AutoRead", false).Equals("1");
                CommandUC.Comm.StaticParams.is_autoupgrade_enabled = ini.ReadValue("System", "AutoUpgrade", false).Equals("1");
                // is_quicksetup keeps a form-level copy of the quick-setup flag, which the rest of
                // MainForm reads.
                is_quicksetup = CommandUC.Comm.StaticParams.is_quicksetup_enabled;
                string json = ini.ReadValue("Devices", "DeviceType", true);//不需要备用，不存在拒绝访问情况
                if (!string.IsNullOrEmpty(json))
                {
                    // DeviceType holds entries separated by ';', each with fields separated by ':'
                    // in the order type, password, port, SN, IMEI, encryption generation. For
                    // example, "A:pw:COM3" gives type A, password pw and port COM3, leaves SN and
                    // IMEI unset, and takes the default encryption generation.
                    string[] devTypePasswordArray = json.Split(';');
                    foreach (string devTypePassword in devTypePasswordArray)
                    {
                        if (!string.IsNullOrWhiteSpace(devTypePassword))
                        {
                            string[] split = devTypePassword.Split(':');
                            // String.Split always returns at least one element, so every non-blank
                            // entry passes this test.
                            if (split.Length > 0)
                            {
                                CommandUC.Models.SystemDeviceInfoModel config = new CommandUC.Models.SystemDeviceInfoModel();
                                config.DeviceType = split[0];
                                config.DevicePassword = split[1];
                                try
                                {
                                    // Port, SN and IMEI are optional trailing fields. An entry
                                    // that stops early throws IndexOutOfRangeException here, which
                                    // is swallowed, so the property keeps its default value.
                                    config.Port = split[2];
                                }
                                catch (Exception) { }
                                try
                                {
                                    config.SN = split[3];
                                }
                                catch (Exception) { }
                                try
                                {
                                    config.IMEI = split[4];
                                }
                                catch (Exception) { }
                                try
                                {
                                    config.EncryptionGeneration = split[5];
                                    // Only generation "1" stores the password DES-encrypted. Here
                                    // it is replaced by the plain text from ToDESDecrypt, and
                                    // other generation values keep the stored text as is.
                                    if (config.EncryptionGeneration == "1")
                                    {
                                        config.DevicePassword = split[1].ToDESDecrypt();
                                    }
                                }
                                catch (Exception)
                                {
                                    // This catch also runs when decryption throws, not only when
                                    // the sixth field is missing. Either way the entry gets the
                                    // application's current encryption_generation_version.
                                    config.EncryptionGeneration = StaticParams.encryption_generation_version;
                                }
                                // Entries are appended, not replaced, so the list gains duplicates
                                // if this method runs again in the same session.
                                CommandUC.Comm.StaticParams.list_devicetype_password.Add(config);
                            }
                        }
                    }
                }
                CommandUC.Comm.StaticParams.last_connected_devicetype = ini.ReadValue("Devices", "LastDevice", false);
                // The mail and server overrides are read only when the file already exists. On a
                // first run the addresses keep the values built into the code.
                Load_ServerSettings(ini);
            }
            else//文件夹下不存在该配置文件
            {
                // The defaults are written one key at a time through the same Ini object; the note
                // above describes the file-locking trouble this path has had.
                ini.WriteValue("System", "AutoScan", "0");
                ini.WriteValue("System", "QuickSetup", "0");
                ini.WriteValue("System", "AutoRead", "1");
                ini.WriteValue("System", "AutoUpgrade", "0");
                CommandUC.Comm.StaticParams.is_autoscan_enabled = false;
                // AutoRead is written as "1" but the in-memory flag stays false. Automatic reading
                // therefore starts only when a later start-up finds the file.
                CommandUC.Comm.StaticParams.is_autoread_enabled = false;
                CommandUC.Comm.StaticParams.is_quicksetup_enabled = false;
                CommandUC.Comm.StaticParams.is_autoupgrade_enabled = false;
                is_quicksetup = false;
            }

            // The path is relative, so SystemConfig is created under the process working
            // directory. It is created whether or not the ini file existed.
            string path = "SystemConfig";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// The mail server and the update server addresses: a key the file sets replaces the address the code
        /// names, a key it leaves out keeps it.
        /// </summary>
        public static void Load_ServerSettings(Ini ini)
        {
            // The local helper returns the current code value whenever the key is missing or
            // empty, which is what keeps the built-in addresses in that case.
            string read(string section, string key, string value)
            {
                string setting = ini.ReadValue(section, key, false);
                return string.IsNullOrEmpty(setting) ? value : setting;
            }
            SendMailHelper.Host = read("Mail", "Host", SendMailHelper.Host);
            // The port passes through int.Parse, so a non-numeric Port entry throws
            // FormatException out of Load_ServerSettings and out of Load_Configuration.
            SendMailHelper.Port = int.Parse(read("Mail", "Port", SendMailHelper.Port.ToString()));
            SharedClass.Comm.Shared_StaticParams.serverUrl = read("Server", "ServerUrl", SharedClass.Comm.Shared_StaticParams.serverUrl);
            SharedClass.Comm.Shared_StaticParams.dependentFileServerUrl = read("Server", "DependentFileServerUrl", SharedClass.Comm.Shared_StaticParams.dependentFileServerUrl);
            SharedClass.Comm.Shared_StaticParams.protocolsUrl = read("Server", "ProtocolsUrl", SharedClass.Comm.Shared_StaticParams.protocolsUrl);
        }
        #endregion

        /// <summary>
        /// 连接设备
        /// </summary>
        private void TSMI_COM_WIZARD_Click(object sender, EventArgs e)
        {
            // The wizard opens only while login_mode is not Connected. Clicking it while connected
            // does nothing else.
            TopMenuBar(2);
            if (CommandUC.Comm.StaticParams.login_mode != CommandUC.Comm.LoginMode.Connected)
            {
                // The opaque layer covers the main form while the modal wizard is up. The
                // FormClosed handler below closes it.
                opaque_layer = new CommandUC.ChildForms.OpaqueLayer(this);
                opaque_layer.Show();
                // The protocol and login details from before the wizard are saved here. After the
                // wizard, IsSwitchingVersion compares them with the new session to see whether the
                // protocol or project changed. A missing probe_obj counts as empty strings.
                var old_Protocol_Type = CommandUC.Comm.StaticParams.probe_obj == null ? "" : CommandUC.Comm.StaticParams.probe_obj.Protocol_Type;
                var old_Protocol_Root = CommandUC.Comm.StaticParams.probe_obj == null ? "" : CommandUC.Comm.StaticParams.probe_obj.Protocol_Root;
                var old_Protocol_Version = CommandUC.Comm.StaticParams.probe_obj == null ? "" : CommandUC.Comm.StaticParams.probe_obj.Protocol_Version;
                var old_Protocol_Device_Type = CommandUC.Comm.StaticParams.probe_obj == null ? "" : CommandUC.Comm.StaticParams.probe_obj.Device_Type;
                var old_login_projectname = CommandUC.Comm.StaticParams.login_projectname;
                var old_login_protocolver = CommandUC.Comm.StaticParams.login_protocolver;

                // The wizard shares the form's uart_connection, so a port it opens is the one
                // every toolbar command uses afterwards.
                Form com_wizard = new ChildForms.COMWizard(uart_connection);
                // FormClosed runs inside ShowDialog before it returns, so all of this state
                // refresh finishes before the click handler itself returns.
                com_wizard.FormClosed += (_sender, _e) =>
                {
                    opaque_layer.Close();
                    COMWizardLogin();
                    Show_PORT_STATUS();
                    mainmenu_strip.Set_Offline_Display(true, 272);
                    mainmenu_strip.SetAutoSizeAdaptive(defaultCurrentSizeType);

                    // supportedConfigs steers both Read All and Send All onto the config-set path
                    // when it is above zero. It is zero when device_obj is not set after the wizard closes.
                    supportedConfigs = UCStaticParams.device_obj == null ? 0 : UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count();
                    // setCurrRunningConfigTips runs after supportedConfigs is updated above, so
                    // the tips reflect the device the wizard just connected.
                    setCurrRunningConfigTips();

                    CommandUC.Comm.StaticPublicHelpers.SynchronizationCommandDisplaysPassword(CommandUC.UCStaticParams.Device_Password);
                    #region 触发读取方式(HomeDefault、READ_ALL)
                    // HomeDefault runs before IsSwitchingVersion, so the home view is rebuilt
                    // before any protocol change is handled.
                    HomeDefault();
                    IsSwitchingVersion(old_Protocol_Type, old_Protocol_Root, old_Protocol_Version, old_Protocol_Device_Type, old_login_projectname, old_login_protocolver);
                    this.Activate();//【必须】检测功能菜单依旧显示状态
                    // Read All starts automatically only when AutoRead is enabled and the wizard
                    // actually left the session Connected. A cancelled wizard skips it.
                    if (CommandUC.Comm.StaticParams.is_autoread_enabled == true
                      && CommandUC.Comm.StaticParams.login_mode == CommandUC.Comm.LoginMode.Connected)
                    {
                        //ReadAll_Click方式自动执行读取
                        operation_is_scanninggif(2);
                        // sender is the form and e is null here. READ_ALL_Click does not use
                        // either, so passing them is harmless.
                        READ_ALL_Click(this, null);
                    }
                    #endregion

                };
                com_wizard.ShowDialog();
            }
        }

        /// <summary>
        /// Home
        /// </summary>
        private void HOME_Click(object sender, EventArgs e)
        {
            TopMenuBar(1);
            isHome = true;

            HomeDefault();
        }

        /// <summary>
        /// Read All
        /// </summary>
        private void READ_ALL_Click(object sender, EventArgs e)
        {
            // Two gates protect the read: the session must be Connected and the serial port must
            // exist and be open. Each failure shows the same warning and returns before any flag
            // is touched.
            if (CommandUC.Comm.StaticParams.login_mode != CommandUC.Comm.LoginMode.Connected)
            {
                new CustomMessageBox(this, false,CommandUC.Comm.OperationType.Warning, "The serial port is disconnected",-1).ShowDialog();
                this.Activate();
                return;
            }

            try
            {
                if (uart_connection.sp == null || uart_connection.sp.IsOpen == false)
                {
                    new CustomMessageBox(this, false, CommandUC.Comm.OperationType.Warning, "The serial port is disconnected",-1).ShowDialog();
                    this.Activate();//【必须】检测功能菜单依旧显示状态
                    return;
                }
            }
            catch (Exception)
            { }

            #region 导出导入功能指定配置集发送读取标识位
            // The three checkFinish flags and isExistMultiConfig are cleared so results left from
            // an earlier export/import run do not affect this read.
            checkFinish1 = false;
            checkFinish2 = false;
            checkFinish3 = false;
            isExistMultiConfig = false;
            #endregion
            is_scanninggif = true;
            isReadAllExecState = false;//快速设置，高级设置登陆按灰
            // This starts true and is cleared for each recognised device type below. Only an
            // unrecognised type forces the config-query path on its own.
            isSingleConfigExecute = true;
            TopMenuBar(3);

            #region 区分8201，8202（①8201，8202的配置参数执行；②不存在配置参数时依旧执行要兼容8201，8202模块，因为配置文件失效时，也需要读取设备配置参数）
            // A type matches if either the probed device or the loaded device_obj reports it. For
            // all eight listed types (8201–8204, 8301–8303, C301) the result is the same:
            // isSingleConfigExecute becomes false.
            if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "8201"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "8201"))
            {
                isSingleConfigExecute = false;
            }
            else if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "8202"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "8202"))
            {
                isSingleConfigExecute = false;
            }
            else if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "8203"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "8203"))//The 8202's configuration item has been finished in code, so there is no need to specifically deal with the 8203.
            {
                isSingleConfigExecute = false;
            }
            else if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "8204"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "8204"))//No configuration item has to be finished in code, so there is no need to specifically deal with the 8204.
            {
                isSingleConfigExecute = false;
            }
            else if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "8301"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "8301"))
            {
                isSingleConfigExecute = false;
            }
            else if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "8302"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "8302"))
            {
                isSingleConfigExecute = false;
            }
            else if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "8303"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "8303"))//The 8202's configuration item has been finished in code, so there is no need to specifically deal with the 8203.
            {
                isSingleConfigExecute = false;
            }
            else if (CommandUC.Comm.StaticParams.probe_obj.Device_Type == "C301"
                || (CommandUC.UCStaticParams.device_obj != null && CommandUC.UCStaticParams.device_obj.Device_Type == "C301"))//The C301's configuration item has been finished in code, so there is no need to specifically deal with the C301.
            {
                isSingleConfigExecute = false;
            }
            #endregion

            #region 判断是否执行配置自动化查询
            // The config path runs when configMoreList is non-empty and the device has config
            // sets, or when the device type is unrecognised. For example, an 8202 with
            // supportedConfigs 0 falls through to the per-preset command list in the else branch.
            if ((configMoreList.Count > 0 && supportedConfigs > 0) || isSingleConfigExecute)
            {
                // isConfigReadAll marks a config read in progress. The timer handler checks it to
                // decide whether a timeout warning is due.
                isConfigReadAll = true;
                //执行GTINF命令读取，且当作最后一个命令，修改设备上下文
                var uc = CommandUC.UCStaticParams.dic_command_uc_2.Values.Where(w => w.Command == "GTC").FirstOrDefault();
                List<Command> list = new List<Command>();
                string text = uc.Command_Context;
                if (!string.IsNullOrWhiteSpace(text))
                {
                    // The context needs at least three comma fields. The third field is emptied:
                    // "a,b,c,d" builds start "a,b,c," and end "a,b,,", giving "a,b,,d". Replace
                    // swaps every occurrence of start, not only the first.
                    string start = text.Split(',')[0] + "," + text.Split(',')[1] + "," + text.Split(',')[2] + ",";
                    string end = text.Split(',')[0] + "," + text.Split(',')[1] + ",,";
                    text = text.Replace(start, end);
                }
                Command cmd = new Command();
                cmd.command_type = Command_Type.Read;
                cmd.command_preset = 1;
                // With no config sets on the device, the command skips the preset step.
                if (supportedConfigs <= 0)
                    cmd.isSkipPreset = true;
                cmd.isSkipCSUB = PublicHelpers.IsSkipCSUB();
                cmd.isSkipSleep = true;
                cmd.shown_command = uc.Command;
                cmd.command = uc.Command;
                cmd.list_context = new List<string>() { text };
                // The 3000 ms per-command timeout is far shorter than the 15 s watchdog below, so
                // a retry or a slow reply still fits inside the watchdog window.
                cmd.command_timeout = 3000;
                cmd.command_count = 1;
                list.Add(cmd);
                //自动化查询用计时器
                ReadAll_Timer = new System.Timers.Timer();
                ReadAll_Timer.Interval = 15000;
                // AutoReset false makes it fire once, 15 s after arming, unless it is stopped
                // before then.
                ReadAll_Timer.AutoReset = false;         //执行一次 false，一直执行true 
                ReadAll_Timer.Enabled = true;
                ReadAll_Timer.Elapsed += new System.Timers.ElapsedEventHandler(ReadAll_Timer_Elapsed);
                ReadAll_Timer.Start();
                // The command list is sent first and the modal ScanningGif is shown afterwards.
                // ShowDialog then blocks this handler until something closes the animation.
                uart_connection.Command(list);
            }
            else
            {
                // Each preset has its own command dictionary: Preset0 uses dic_command_uc_1, and
                // so on up to Preset3 with dic_command_uc_4. An unknown preset falls back to the
                // first dictionary.
                switch (preset)
                {
                    case OperationPreset.Preset0:
                        // Line1
                        Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_1.Values.ToList<CommandUC.UC>(), false, false);
                        break;
                    case OperationPreset.Preset1:
                        // Line2
                        Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_2.Values.ToList<CommandUC.UC>(), false, false);
                        break;
                    case OperationPreset.Preset2:
                        // Line3
                        Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_3.Values.ToList<CommandUC.UC>(), false, false);
                        break;
                    case OperationPreset.Preset3:
                        // Line4
                        Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_4.Values.ToList<CommandUC.UC>(), false, false);
                        break;
                    default:
                        // Line1
                        Generate_Read_Event(CommandUC.UCStaticParams.dic_command_uc_1.Values.ToList<CommandUC.UC>(), false, false);
                        break;
                }
            }
            #endregion
            // A new ScanningGif is created on every click. It stays open until another part of
            // MainForm, or the timer handler, closes it.
            scanninggif = new ScanningGif(this);
            scanninggif.ShowDialog();
        }

        /// <summary>
        /// 执行查询倒计时（异常情况做一个断时处理）
        /// </summary>
        private void ReadAll_Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs once, 15 s after a config read starts. It clears the read results and the
            // import flag, then takes the waiting animation down.
            resultRead = string.Empty;
            CommandUC.UCStaticParams.PublicCurrentFromImport = false;
            try
            {
                // Each cleanup step has its own try, so a failure closing one piece does not stop
                // the others, or the warning, from running.
                ReadAll_Timer.Stop();
            }
            catch (Exception) { }
            try
            {
                ThreadScanninggifClose();
            }
            catch (Exception) { }
            try
            {
                // is_scanninggif stays true while the animation is up. Clearing it here keeps a
                // second close attempt from running.
                if (is_scanninggif == true)//导出导入不执行读取，此时终止线程
                {
                    scanninggif.Close();
                    is_scanninggif = false;
                }
            }
            catch (Exception) { }
            // isReadAllExecState still false means the read never reported completion. The warning
            // appears only when a config read was started, not after a per-command read.
            if (!isReadAllExecState && isConfigReadAll)//快速设置，高级设置登陆不按灰
            {
                //5.3.4a 之前的用于判断，MT模式还存在查询过程中途MT根据设备上下文进行主动准备15s这种情况，没有主动断连，导致超时15s，误认为是连接失败弹窗，故增加逻辑，执行底层用户操作ESLP设置时将标志改为true
                //查询过程中查询完成之后，底层主动执行了用户操作，不会重复at_eslp_1
                if (!isATESLP1)
                {
                    uart_connection.at_eslp_1(true);
                }
                try
                {
                    new CustomMessageBox(this, false, CommandUC.Comm.OperationType.Warning, "Failed to Query All Commands ",-1).ShowDialog();
                }
                catch (Exception) { }
            }
            // The flag is always cleared, so the next Read All starts from a clean state whether
            // or not the read had finished.
            isConfigReadAll = false;
        }

        /// <summary>
        /// Send All
        /// </summary>
        private void SEND_ALL_Click(object sender, EventArgs e)
        {
            // The same two connection gates as Read All run before anything is sent.
            if (CommandUC.Comm.StaticParams.login_mode != CommandUC.Comm.LoginMode.Connected)
            {
                new CustomMessageBox(this, false, CommandUC.Comm.OperationType.Warning, "The serial port is disconnected",-1).ShowDialog();
                this.Activate();
                return;
            }

            try
            {
                if (uart_connection.sp == null || uart_connection.sp.IsOpen == false)
                {
                    new CustomMessageBox(this, false, CommandUC.Comm.OperationType.Warning, "The serial port is disconnected",-1).ShowDialog();
                    this.Activate();//【必须】检测功能菜单依旧显示状态
                    return;
                }
            }
            catch (Exception)
            { }
            is_scanninggif = true;

            // send_command_uc_count is reset before sending. The test at the end of the method
            // therefore sees only commands queued by this click.
            send_command_uc_count = 0;
            bool calibrateutc = false;
            TopMenuBar(4);
            try
            {
                // calibrateutc is set when the device's Qftp file types include value "4". If
                // device_obj or its Qftp data is missing, the exception is logged and calibrateutc
                // stays false.
                List<CommandUC.QftpFileType> LIST_FILE_TYPES = UCStaticParams.device_obj.Qftp_Obj.List_FileTypes;
                if (LIST_FILE_TYPES != null && LIST_FILE_TYPES.Count > 0)
                {
                    if (LIST_FILE_TYPES.Count(c => c.file_value == "4") > 0)
                    {
                        calibrateutc = true;
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }

            // Sending the whole config file is used when config sets apply or when a "4" file type
            // exists. Otherwise each command is sent for the current preset.
            if ((configMoreList.Count > 0 && supportedConfigs > 0) || calibrateutc)
            {
                isConfigSendRead = true;

                #region 导出导入功能指定配置集发送，读取
                var simple = false;
                var regular = false;
                var advanced = false;
                var cloud = false;
                // Values 0 to 3 in configMoreList select the simple, regular, advanced and cloud
                // sets. Distinct removes repeats, and any other value is ignored.
                foreach (var obj in configMoreList.Distinct())
                {
                    if (obj == 0)
                    {
                        simple = true;
                    }
                    else if (obj == 1)
                    {
                        regular = true;
                    }
                    else if (obj == 2)
                    {
                        advanced = true;
                    }
                    else if (obj == 3)
                    {
                        cloud = true;
                    }
                }
                //S5.4.2f，导入的配置值预设页面不为0时，sendall显示的的配置集页面不会存在0
                switch (preset)
                {
                    case OperationPreset.Preset0:
                        simple = true;
                        break;
                    case OperationPreset.Preset1:
                        regular = true;
                        break;
                    case OperationPreset.Preset2:
                        advanced = true;
                        break;
                    case OperationPreset.Preset3:
                        cloud = true;
                        break;
                }
                #endregion 导出导入功能指定配置集发送，读取

                #region 发送指定配置集配置文件
                DateTime localDate = DateTime.Now;
                // Formatting and re-parsing the time drops fractions of a second, so the file name
                // and the header value agree to the second.
                localDate = Convert.ToDateTime(localDate.ToString("yyyy-MM-dd HH:mm:ss"));
                var date = localDate.ToUniversalTime();
                string fileName = date.ToString("yyyyMMddHHmmss");

                // When the probe has no IMEI entry, the IMEI part of the name is "NA". An empty or
                // whitespace IMEI drops that part entirely.
                var IMEI = CommandUC.Comm.StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.IMEI)
                           ? CommandUC.Comm.StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI] : "NA";
                string dir = "MT_Temp\\";
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // The name is project_type_UTCstamp_IMEI.cfg under MT_Temp. For example, project
                // P, type 8202 and IMEI 123 give P_8202_<yyyyMMddHHmmss UTC>_123.cfg.
                var fname = CommandUC.Comm.StaticParams.login_projectname + "_" + CommandUC.Comm.StaticParams.probe_obj.Device_Type
                    + "_" + date.ToString("yyyyMMddHHmmss") + (string.IsNullOrWhiteSpace(IMEI) ? "" : "_" + IMEI) + ".cfg";
                configSendReadTempPath = dir + fname;
                // The selected sets are exported to the temp file first, because Transfer below
                // sends that file and not the in-memory values.
                new LanmeTec.Comm.ImportExport().MultiModeExportFile(configSendReadTempPath,
                    fileName, simple, regular, advanced, cloud);

                #region [Document]将导出的配置文件备份
                try
                {
                    string dirSendAll = "MT_SendAll_Logs\\";
                    if (!Directory.Exists(dirSendAll))
                    {
                        Directory.CreateDirectory(dirSendAll);
                    }
                    dirSendAll = dirSendAll + Path.GetFileName(configSendReadTempPath);
                    // The copy overwrites any backup with the same name. A failure is ignored, so
                    // the backup never blocks the send.
                    File.Copy(configSendReadTempPath, dirSendAll, true);
                }
                catch (Exception) { }
                #endregion


                var SETTYPE = "4";
                // The file is handed to Transfer with SETTYPE "4".
                uart_connection.Transfer(configSendReadTempPath, SETTYPE);
                #endregion 发送指定配置集配置文件
            }
            else
            {
                // Each preset uses its own command dictionary, as in Read All. The first argument
                // here is true, while Read All passes false.
                switch (preset)
                {
                    case OperationPreset.Preset0:
                        // Line1
                        Generate_Send_Event(CommandUC.UCStaticParams.dic_command_uc_1.Values.ToList<CommandUC.UC>(), true, false, false);
                        break;
                    case OperationPreset.Preset1:
                        // Line2
                        Generate_Send_Event(CommandUC.UCStaticParams.dic_command_uc_2.Values.ToList<CommandUC.UC>(), true, false, false);
                        break;
                    case OperationPreset.Preset2:
                        // Line3
                        Generate_Send_Event(CommandUC.UCStaticParams.dic_command_uc_3.Values.ToList<CommandUC.UC>(), true, false, false);
                        break;
                    case OperationPreset.Preset3:
                        // Line4  
                        Generate_Send_Event(CommandUC.UCStaticParams.dic_command_uc_4.Values.ToList<CommandUC.UC>(), true, false, false);
                        break;
                    default:
                        // Line1
                        Generate_Send_Event(CommandUC.UCStaticParams.dic_command_uc_1.Values.ToList<CommandUC.UC>(), true, false, false);
                        break;
                }
            }
            ////正常发送，只有一个正常发送导致的窗口关闭的地方导致的发送未结束不能继续往下走，判断上一次发送是否执行完成
            if ((send_command_uc_count > 0 || configMoreList.Count > 0) || calibrateutc)
            {
                scanninggif = new ScanningGif(this);
                scanninggif.ShowDialog();
            }
            else
            {
                is_scanninggif = false;
            }
        }

        /// <summary>
        /// Export
        /// </summary>
        private void EXPORT_Click(object sender, EventArgs e)
        {
            // Export and Import only record the menu type and pass the work on to the shared
            // configuration helpers.
            TopMenuBar(5);
            Export_Configuration();
        }

        /// <summary>
        /// Import
        /// </summary>
        private void IMPORT_Click(object sender, EventArgs e)
        {
            TopMenuBar(6);
            Import_Configuration();
        }

        /// <summary>
        /// Upgrade
        /// </summary>
        private void UPGRADE_Click(object sender, EventArgs e)
        {
            TopMenuBar(9);

            try
            {
                // Only one upgrade window exists at a time. While it is open, another click just
                // brings it to the front.
                if (RealtimeOperation_form_upgrade == null)
                {
                    CommandUC.Comm.EnmCurrentSize currentSizeType = CommandUC.Comm.StaticPublicHelpers.GetCurrentSizeType(this);
                    // currentSizeType is read first so the upgrade window opens at the same size
                    // mode as the main form.
                    RealtimeOperation_form_upgrade = new CommandUC.ChildForms.RealtimeOperation(this, uart_connection, false, true, currentSizeType); //其他类型事件无法初始化
                    RealtimeOperation_form_upgrade.CustomEvent += OperationCustomEvent;
                    // On close, the handler clears the field so the button can build a fresh
                    // window. It then restores the serial session and resets the upgrade flags.
                    RealtimeOperation_form_upgrade.FormClosed += (sender1, e1) =>
                    {
                        try
                        {
                            RealtimeOperation_form_upgrade.aboot_close();
                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                        }
                        RealtimeOperation_form_upgrade = null;//将 RealtimeOperation_form 设置为 null,再次点击升级按钮，不阻塞，丑陋实现

                        #region [Document] 【注意】Connection = 5 | TCP 默认方式连接状态  5.3.4+ 强制性状态调为【Comm】状态，调回登陆状态，防止影响其他业务，违背注册初始状态）
                        //升级结束也需要恢复先前状态
                        if (StaticParams.login_mode == CommandUC.Comm.LoginMode.Connected)
                        {
                            //只进行升级只涉及Upgrade中ESLP的设置
                            try
                            {
                                // The port is closed and reopened to put the device back in a
                                // normal session after the upgrade. login_mode was just set to
                                // Offline, so the check that follows always passes and reopens the
                                // port.
                                uart_connection.User_Close(true, true);
                                CommandUC.Comm.StaticParams.login_mode = CommandUC.Comm.LoginMode.Offline;
                                if (CommandUC.Comm.StaticParams.login_mode != CommandUC.Comm.LoginMode.Connected)
                                {
                                    uart_connection.User_Open();
                                    CommandUC.Comm.StaticParams.login_mode = CommandUC.Comm.LoginMode.Connected;
                                }
                            }
                            catch (Exception ex)
                            {
                                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                            }
                        }
                        else
                        {
                            try
                            {
                                // If the session was not Connected, the port is reopened only when
                                // PortHelper says the probed port is open. login_mode becomes
                                // Connected only after the serial port reports IsOpen.
                                if (PortHelper.IsPortOpen(CommandUC.Comm.StaticParams.probe_obj.Conn_Portname))
                                {
                                    uart_connection.User_Open();
                                    if (uart_connection.sp.IsOpen)
                                    {
                                        CommandUC.Comm.StaticParams.login_mode = CommandUC.Comm.LoginMode.Connected;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                            }
                        }
                        #endregion

                        #region 标志位复位，这个z值内无法升级的判断问题
                        // IsDownlodProtocol is set back to true and MTUpgradeExtClose runs. Its
                        // errors are ignored so that closing the window always finishes.
                        CommandUC.Comm.StaticParams.IsDownlodProtocol = true;
                        try
                        {
                            new CommandUC.Comm.QFirmwareUpgraderHelper().MTUpgradeExtClose();
                        }
                        catch (Exception) { }
                        #endregion
                    };
                    RealtimeOperation_form_upgrade.Show();
                }
                else
                {
                    RealtimeOperation_form_upgrade.Activate();//升级未关闭，点击升级菜单触发激活操作
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }
        #region Private methods 用于菜单栏部分事件的一些方法
        /// <summary>
        /// TopMenuBar
        /// </summary>
        private void TopMenuBar(int type)
        {
        }
        #endregion

        #region Menu 由进入切换导航设置来决定展示的内容
        /// <summary>
        /// Empties all four navigation panels, then rebuilds them for the current preset. The
        /// active preset's panel is built now and the other three are queued to the UI thread.
        /// </summary>
        public void BindMenu()
        {
            try
            {
                // Each child is removed and disposed. Each panel has its own try, so a failure on
                // one does not stop the others from being emptied.
                foreach (Control c in PAN_NAVIGATION.Controls)
                {
                    this.PAN_NAVIGATION.Controls.Remove(c);
                    c.Dispose();
                }
            }
            catch (Exception) { }
            try
            {
                foreach (Control c in PAN_NAVIGATION2.Controls)
                {
                    this.PAN_NAVIGATION2.Controls.Remove(c);
                    c.Dispose();
                }
            }
            catch (Exception) { }
            try
            {
                foreach (Control c in PAN_NAVIGATION3.Controls)
                {
                    this.PAN_NAVIGATION3.Controls.Remove(c);
                    c.Dispose();
                }
            }
            catch (Exception) { }
            try
            {
                foreach (Control c in PAN_NAVIGATION4.Controls)
                {
                    this.PAN_NAVIGATION4.Controls.Remove(c);
                    c.Dispose();
                }
            }
            catch (Exception) { }
            //避免进入菜单直接触发EXPORT等事件异常
            this.PAN_NAVIGATION.Controls.Clear();
            this.PAN_NAVIGATION2.Controls.Clear();
            this.PAN_NAVIGATION3.Controls.Clear();
            this.PAN_NAVIGATION4.Controls.Clear();
            // Each preset binds its own panel synchronously through ModeBindMenuN and queues the
            // other three through FuncBindMenuN. An unknown preset leaves all four panels empty.
            switch (preset)
            {
                case OperationPreset.Preset0:
                    ModeBindMenu1();
                    FuncBindMenu2();
                    FuncBindMenu3();
                    FuncBindMenu4();
                    break;
                case OperationPreset.Preset1:
                    ModeBindMenu2();
                    FuncBindMenu1();
                    FuncBindMenu3();
                    FuncBindMenu4();
                    break;
                case OperationPreset.Preset2:
                    ModeBindMenu3();
                    FuncBindMenu1();
                    FuncBindMenu2();
                    FuncBindMenu4();
                    break;
                case OperationPreset.Preset3:
                    ModeBindMenu4();
                    FuncBindMenu1();
                    FuncBindMenu2();
                    FuncBindMenu3();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Runs a trivial delegate asynchronously, then posts ModeBindMenu1 to the UI thread with
        /// Control.BeginInvoke. This panel is therefore rebuilt after the current UI work finishes.
        /// Delegate BeginInvoke works only on .NET Framework.
        /// </summary>
        public void FuncBindMenu1()
        {
            Func<int> FuncBindMenu1 = () =>
            {
                return DateTime.Now.Year;
            };
            AsyncCallback p = (x) =>
            {
                // EndInvoke collects the delegate's result, the current year. Its text is passed
                // on as ModeBindMenu1's message argument.
                var result = FuncBindMenu1.EndInvoke(x);
                delegateBindMenuOperation process_value = new delegateBindMenuOperation(ModeBindMenu1);
                // Both arguments are passed explicitly because BeginInvoke with an object array
                // does not fill in optional parameters.
                this.BeginInvoke(process_value, new object[] { result.ToString(), null });
            };
            FuncBindMenu1.BeginInvoke(p, null);
        }
        /// <summary>
        /// Same deferral as FuncBindMenu1, but it rebuilds the second panel through ModeBindMenu2.
        /// </summary>
        public void FuncBindMenu2()
        {
            Func<int> FuncBindMenu2 = () =>
            {
                return DateTime.Now.Year;
            };
            AsyncCallback p = (x) =>
            {
                var result = FuncBindMenu2.EndInvoke(x);
                delegateBindMenuOperation process_value = new delegateBindMenuOperation(ModeBindMenu2);
                this.BeginInvoke(process_value, new object[] { result.ToString(), null });
            };
            FuncBindMenu2.BeginInvoke(p, null);
        }
        /// <summary>
        /// Same deferral as FuncBindMenu1, but it rebuilds the third panel through ModeBindMenu3.
        /// </summary>
        public void FuncBindMenu3()
        {
            Func<int> FuncBindMenu3 = () =>
            {
                return DateTime.Now.Year;
            };
            AsyncCallback p = (x) =>
            {
                var result = FuncBindMenu3.EndInvoke(x);
                delegateBindMenuOperation process_value = new delegateBindMenuOperation(ModeBindMenu3);
                this.BeginInvoke(process_value, new object[] { result.ToString(), null });
            };
            FuncBindMenu3.BeginInvoke(p, null);
        }
        /// <summary>
        /// Same deferral as FuncBindMenu1, but it rebuilds the fourth panel through ModeBindMenu4.
        /// </summary>
        public void FuncBindMenu4()
        {
            Func<int> FuncBindMenu4 = () =>
            {
                return DateTime.Now.Year;
            };
            AsyncCallback p = (x) =>
            {
                var result = FuncBindMenu4.EndInvoke(x);
                delegateBindMenuOperation process_value = new delegateBindMenuOperation(ModeBindMenu4);
                this.BeginInvoke(process_value, new object[] { result.ToString(), null });
            };
            FuncBindMenu4.BeginInvoke(p, null);
        }
        #region 正常（切换一种模式 预处理最沉重的菜单栏UI动画）
        /// <summary>
        /// 切换模式后绑定对应的菜单栏
        /// </summary>
        /// <param name="keyword">搜索功能关键字</param>
        public void ModeBindMenu1(string message = "", List<string> keyword = null)
        {
            // A null keyword, as from BindMenu's deferred calls, means the filter is taken from
            // the panel's search box. A blank box leaves keyword null, so the menu is bound
            // without a filter.
            if (keyword == null)
            {
                var fuzzy_keyword = this.SEARCHBOX.GetSearchTextBoxText();
                if (!string.IsNullOrWhiteSpace(fuzzy_keyword))
                {
                    keyword = list_navigations_keyword(fuzzy_keyword, OperationPreset.Preset0, true);
                }
            }
            // BindMenuOperation gets the panel number twice, here 1 and 1. NavigationResetDisplay
            // then receives only this panel and its last selected entries, with null in the other
            // slots.
            BindMenuOperation(1, 1, message, keyword);

            LanmeTec.Comm.ExtForm.NavigationResetDisplay(this.PAN_NAVIGATION, null, null, null,
                this.last_navigation_parent1, null, null, null,
                this.last_navigation1, null, null, null);
        }
        /// <summary>
        /// Same as ModeBindMenu1, but for panel 2 with SEARCHBOX2 and Preset1.
        /// </summary>
        public void ModeBindMenu2(string message = "", List<string> keyword = null)
        {
            if (keyword == null)
            {
                var fuzzy_keyword = this.SEARCHBOX2.GetSearchTextBoxText();
                if (!string.IsNullOrWhiteSpace(fuzzy_keyword))
                {
                    keyword = list_navigations_keyword(fuzzy_keyword, OperationPreset.Preset1, true);
                }
            }

            BindMenuOperation(2, 2, message, keyword);

            LanmeTec.Comm.ExtForm.NavigationResetDisplay(null, this.PAN_NAVIGATION2, null, null,
                null, this.last_navigation_parent2, null, null,
                null, this.last_navigation2, null, null);
        }
        /// <summary>
        /// Same as ModeBindMenu1, but for panel 3 with SEARCHBOX3 and Preset2.
        /// </summary>
        public void ModeBindMenu3(string message = "", List<string> keyword = null)
        {
            if (keyword == null)
            {
                var fuzzy_keyword = this.SEARCHBOX3.GetSearchTextBoxText();
                if (!string.IsNullOrWhiteSpace(fuzzy_keyword))
                {
                    keyword = list_navigations_keyword(fuzzy_keyword, OperationPreset.Preset2, true);
                }
            }
            BindMenuOperation(3, 3, message, keyword);

            LanmeTec.Comm.ExtForm.NavigationResetDisplay(null, null, this.PAN_NAVIGATION3, null,
                null, null, this.last_navigation_parent3, null,
                null, null, this.last_navigation3, null);
        }
        /// <summary>
        /// Same as ModeBindMenu1, but for panel 4 with SEARCHBOX4 and Preset3.
        /// </summary>
        public void ModeBindMenu4(string message = "", List<string> keyword = null)
        {
            if (keyword == null)
            {
                var fuzzy_keyword = this.SEARCHBOX4.GetSearchTextBoxText();
                if (!string.IsNullOrWhiteSpace(fuzzy_keyword))
                {
                    keyword = list_navigations_keyword(fuzzy_keyword, OperationPreset.Preset3, true);
                }
            }
            BindMenuOperation(4, 4, message, keyword);

            LanmeTec.Comm.ExtForm.NavigationResetDisplay(null, null, null, this.PAN_NAVIGATION4,
                null, null, null, this.last_navigation_parent4,
                null, null, null, this.last_navigation4);
        }
        #endregion
        /// <summary>
        /// BindMenu预处理最沉重的菜单UI动画的代理对象
        /// </summary>
        private delegate void delegateBindMenuOperation(string message = "", List<string> keyword = null);
        #endregion
    }
}
