/*
 * Reloads the device configuration when a connected probe reports a different device type or
 * protocol version, and drains queued log entries into the log window and log files.
 * IsSwitchingVersion compares the caller's old values with StaticParams and searches the
 * SystemConfig folder and its immediate subfolders for a matching configuration file. It hands the
 * result to SwitchingManageToolVersion, which parses that file into UCStaticParams.device_obj and
 * rebuilds the command panels, navigation and menus. fun_log runs as an endless loop that dequeues
 * Log_Data items under a lock on queue_log and flushes the shared stringbuilder_log; the log timer
 * flushes the same buffer through sbSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using Communication;
using LanmeTec.Comm;
using System.Threading;
using System.Media;
using System.Drawing.Drawing2D;
using static CommandUC.UCStaticParams;
using SharedClass;
using CefSharp.WinForms;
using static CommandUC.Comm.PublicHelpers;
using System.Security.Cryptography;
using System.IO;
using Newtonsoft.Json.Linq;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Rebuilds only when the login is connected, the probe reports both a device type and a
        /// protocol version, and either one differs from the old value. The project name and
        /// version are read into locals here, before the file search can overwrite
        /// StaticParams.login_projectname, and those locals are what get passed on to
        /// SwitchingManageToolVersion.
        /// </summary>
        public void IsSwitchingVersion(string old_Protocol_Type, string old_Protocol_Root, string old_Protocol_Version, string old_Protocol_Device_Type, string old_login_projectname, string old_login_protocolver)
        {
            // A null probe gives an empty device type, which fails the connected check below, so
            // nothing is switched.
            string Protocol_Device_Type = StaticParams.probe_obj == null ? "" : StaticParams.probe_obj.Device_Type;
            string login_projectname = StaticParams.login_projectname;
            string login_protocolver = StaticParams.login_protocolver;
            if (string.IsNullOrWhiteSpace(old_Protocol_Device_Type))
            {
                // With no old device type from the caller, the loaded configuration's type is
                // used, so the comparison is against what is currently displayed.
                old_Protocol_Device_Type = UCStaticParams.device_obj == null ? "" : UCStaticParams.device_obj.Device_Type;
            }
            if (StaticParams.login_mode == LoginMode.Connected && !string.IsNullOrWhiteSpace(Protocol_Device_Type))
            {
                if (!string.IsNullOrWhiteSpace(login_protocolver))
                {
                    // Example: old version "01" and current "02" starts the search; the same type
                    // and the same version do nothing.
                    if (old_Protocol_Device_Type != Protocol_Device_Type || old_login_protocolver != login_protocolver)
                    {


                        //1. 配置文件名提取
                        string config_version = string.Empty;
                        string set_protocol_config_version = string.Empty;

                        // Resolved against the process working directory, not the executable's
                        // folder.
                        string path_systemconfig = Environment.CurrentDirectory + @"\SystemConfig";
                        List<string> lstfiles = new List<string>();

                        string[] files = System.IO.Directory.GetFiles(path_systemconfig);
                        foreach (var file in files)
                        {
                            lstfiles.Add(file);
                        }

                        var directory = new System.IO.DirectoryInfo(path_systemconfig);

                        // Only one level of subfolders is read. Top-level files were added first,
                        // so they are tried before any subfolder file.
                        var dirs = directory.GetDirectories();

                        foreach (var dir in dirs)
                        {
                            var dirfiles = System.IO.Directory.GetFiles(dir.FullName);

                            foreach (var dirfile in dirfiles)
                            {
                                lstfiles.Add(dirfile);
                            }
                        }

                        // xml_path is a form field. Clearing it lets the fallback test below, and
                        // the later call, see an empty path when no file matches.
                        xml_path = string.Empty;

                        foreach (var item in lstfiles)
                        {
                            var filename = Path.GetFileNameWithoutExtension(item);
                            if (!String.IsNullOrWhiteSpace(item))
                            {
                                if (item.Contains("_A") && filename.Split('_').Length > 3)
                                {
                                    config_version = filename.Split('_')[3];
                                }
                                else
                                {
                                    var a = item.Split('_').LastOrDefault();
                                    if (!String.IsNullOrWhiteSpace(a))
                                    {
                                        config_version = a.Split('.').FirstOrDefault();
                                    }
                                }
                            }

                            set_protocol_config_version = StaticParams.login_protocolver;

                            //根据已连接的协议版本进行全量文件搜索
                            if (!filename.EndsWith("V" + StaticParams.login_protocolver) && !filename.EndsWith("A" + StaticParams.login_protocolver))
                            {
                                if (!filename.Contains("_A") || !filename.Contains("A" + Convert.ToInt32(StaticParams.login_protocolver)))
                                {
                                    continue;
                                }
                            }

                            // The branch device list read from the file lets a file match the
                            // project even when its filename does not contain the project name.
                            var configprojectinfos = XmlClass.ParseBranchDevicesXml(item);

                            // Because && binds tighter than ||, this block runs when the project
                            // name is empty, or when it appears neither in the filename nor among
                            // the branch device names. The filename must then contain
                            // login_devicetype, or the file is skipped.
                            if (string.IsNullOrEmpty(StaticParams.login_projectname)
                                || !filename.Contains(StaticParams.login_projectname)
                                && !(configprojectinfos != null
                                    && configprojectinfos.Count > 0
                                    && configprojectinfos.Exists(w => w.Name == StaticParams.login_projectname)))
                            {
                                if (string.IsNullOrEmpty(StaticParams.login_devicetype) || !filename.Contains(StaticParams.login_devicetype))
                                {
                                    continue;
                                }
                            }
                            if (string.IsNullOrEmpty(StaticParams.login_projectname))
                            {
                                // With no project name yet, the text before the first underscore
                                // of the matched filename becomes the project name.
                                StaticParams.login_projectname = filename.Substring(0, filename.IndexOf("_"));
                            }
                            if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type))
                            {
                                // Only filled when the probe has no protocol type yet. The third
                                // underscore-separated segment is passed to InterceptCharacters
                                // with 1 and 2 for type and root, and the fourth segment is taken
                                // as the version.
                                var array = filename.Split('_');
                                StaticParams.probe_obj.Protocol_Type = new PublicHelpers().InterceptCharacters(array[2], 1);
                                StaticParams.probe_obj.Protocol_Root = new PublicHelpers().InterceptCharacters(array[2], 2);
                                StaticParams.probe_obj.Protocol_Version = array[3];
                            }

                            // The first file passing both tests wins, in directory listing order.
                            xml_path = item;
                            break;
                        }
                        // xml_path is cleared before the search, so the fallback pass runs
                        // only when the first pass found no file.
                        if (string.IsNullOrEmpty(xml_path))
                        {
                            // Same filters as the first pass, except the name-ending test uses the
                            // numeric form of the version. For example, "02" becomes "V2" or "A2",
                            // so files named without leading zeros are still found.
                            foreach (var item in lstfiles)
                            {
                                var filename = Path.GetFileNameWithoutExtension(item);
                                if (!String.IsNullOrWhiteSpace(item))
                                {
                                    if (item.Contains("_A") && filename.Split('_').Length > 3)
                                    {
                                        config_version = filename.Split('_')[3];
                                    }
                                    else
                                    {
                                        var a = item.Split('_').LastOrDefault();
                                        if (!String.IsNullOrWhiteSpace(a))
                                        {
                                            config_version = a.Split('.').FirstOrDefault();
                                        }
                                    }
                                }

                                set_protocol_config_version = StaticParams.login_protocolver;

                                //根据已连接的协议版本(数值)进行全量文件搜索
                                if (!filename.EndsWith("V" + Convert.ToInt32(StaticParams.login_protocolver)) && !filename.EndsWith("A" + Convert.ToInt32(StaticParams.login_protocolver)))
                                {
                                    if (!filename.Contains("_A") || !filename.Contains("A" + Convert.ToInt32(StaticParams.login_protocolver)))
                                    {
                                        continue;
                                    }
                                }

                                var configprojectinfos = XmlClass.ParseBranchDevicesXml(item);

                                if (string.IsNullOrEmpty(StaticParams.login_projectname)
                                    || !filename.Contains(StaticParams.login_projectname)
                                    && !(configprojectinfos != null
                                        && configprojectinfos.Count > 0
                                        && configprojectinfos.Exists(w => w.Name == StaticParams.login_projectname)))
                                {
                                    if (string.IsNullOrEmpty(StaticParams.login_devicetype) || !filename.Contains(StaticParams.login_devicetype))
                                    {
                                        continue;
                                    }
                                }
                                if (string.IsNullOrEmpty(StaticParams.login_projectname))
                                {
                                    StaticParams.login_projectname = filename.Substring(0, filename.IndexOf("_"));
                                }
                                if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type))
                                {
                                    var array = filename.Split('_');
                                    StaticParams.probe_obj.Protocol_Type = new PublicHelpers().InterceptCharacters(array[2], 1);
                                    StaticParams.probe_obj.Protocol_Root = new PublicHelpers().InterceptCharacters(array[2], 2);
                                    StaticParams.probe_obj.Protocol_Version = array[3];
                                }

                                xml_path = item;
                                break;
                            }
                        }

                        lstfiles = null;


                        // The probe fields may have just been filled from the filename. The
                        // project name and version passed are the values captured at entry.
                        // xml_path may still be empty, and then the callee only copies values and
                        // does not reload.
                        if (StaticParams.probe_obj != null)
                        {
                            this.SwitchingManageToolVersion(StaticParams.probe_obj.Protocol_Type, StaticParams.probe_obj.Protocol_Root, StaticParams.probe_obj.Protocol_Version, login_projectname, login_protocolver, xml_path);
                        }


                    }
                }
            }
        }


        /// <summary>
        /// Each non-blank argument is copied into StaticParams, so blank arguments keep the current
        /// values. A reload happens only for a non-blank path, and values read from that file then
        /// override the arguments.
        /// </summary>
        public void SwitchingManageToolVersion(string Protocol_Type, string Protocol_Root, string Protocol_Version, string login_projectname, string login_protocolver, string xml_path_new)
        {
            if (!String.IsNullOrWhiteSpace(login_projectname))
            {
                StaticParams.login_projectname = login_projectname;
            }
            if (!String.IsNullOrWhiteSpace(Protocol_Type))
            {
                StaticParams.probe_obj.Protocol_Type = Protocol_Type;
            }
            if (!String.IsNullOrWhiteSpace(Protocol_Root))
            {
                StaticParams.probe_obj.Protocol_Root = Protocol_Root;
            }
            if (!String.IsNullOrWhiteSpace(Protocol_Version))
            {
                StaticParams.probe_obj.Protocol_Version = Protocol_Version;
            }
            if (!string.IsNullOrWhiteSpace(xml_path_new))
            {
                this.Activate();
                // operation_is_scanninggif is called with 0 and 1 before the reload and with 2
                // after HomeDefault; keep that sequence if steps are moved.
                operation_is_scanninggif(0);
                operation_is_scanninggif(1);

                // device_obj is replaced by the freshly parsed object, and everything below reads
                // this new object.
                UCStaticParams.device_obj = XmlClass.ParseXml(xml_path_new);
                if (UCStaticParams.device_obj != null)
                {
                    if (!String.IsNullOrWhiteSpace(UCStaticParams.device_obj.Project_Name))
                    {
                        StaticParams.login_projectname = UCStaticParams.device_obj.Project_Name;
                    }
                    if (UCStaticParams.device_obj.Protocol_Obj != null && !String.IsNullOrWhiteSpace(UCStaticParams.device_obj.Protocol_Obj.Protocol_Type))
                    {
                        StaticParams.probe_obj.Protocol_Type = UCStaticParams.device_obj.Protocol_Obj.Protocol_Type;
                    }
                    if (UCStaticParams.device_obj.Protocol_Obj != null && !String.IsNullOrWhiteSpace(UCStaticParams.device_obj.Protocol_Obj.Protocol_Root))
                    {
                        StaticParams.probe_obj.Protocol_Root = UCStaticParams.device_obj.Protocol_Obj.Protocol_Root;
                    }
                    if (UCStaticParams.device_obj.Protocol_Obj != null && !String.IsNullOrWhiteSpace(UCStaticParams.device_obj.Protocol_Obj.Protocol_Ver))
                    {
                        StaticParams.probe_obj.Protocol_Version = UCStaticParams.device_obj.Protocol_Obj.Protocol_Ver;
                        // Stored without the "V" prefix, e.g. "V12" becomes "12". This is the form
                        // that IsSwitchingVersion compares and uses in the filename search.
                        StaticParams.login_protocolver = UCStaticParams.device_obj.Protocol_Obj.Protocol_Ver.Replace("V", "");
                    }
                }
                // The four panels are cleared along with their navigation lists, command control
                // dictionaries and frame-panel dictionaries. This way Generate_CommandUC_1 and the
                // bind calls start from empty collections.
                PANEL_COMMAND.Controls.Clear();
                PANEL_COMMAND2.Controls.Clear();
                PANEL_COMMAND3.Controls.Clear();
                PANEL_COMMAND4.Controls.Clear();

                UCStaticParams.list_navigations_1.Clear();
                UCStaticParams.list_navigations_2.Clear();
                UCStaticParams.list_navigations_3.Clear();
                UCStaticParams.list_navigations_4.Clear();

                UCStaticParams.dic_command_uc_1.Clear();
                UCStaticParams.dic_command_uc_2.Clear();
                UCStaticParams.dic_command_uc_3.Clear();
                UCStaticParams.dic_command_uc_4.Clear();

                dic_navigation_framepanel_1.Clear();
                dic_navigation_framepanel_2.Clear();
                dic_navigation_framepanel_3.Clear();
                dic_navigation_framepanel_4.Clear();

                UCStaticParams.Generate_CommandUC_1();
                // The count of configuration sets picks the layout. With one or more, all four
                // bind calls run. With zero, only binds 2 and 1 run and every
                // configuration-related panel, label and picture is hidden. Bind 2 runs before
                // bind 1 in both branches.
                supportedConfigs = UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count();
                if (supportedConfigs > 0)
                {
                    getModeBind_2();
                    getModeBind_1();
                    getModeBind_3();
                    getModeBind_4();
                }
                else
                {
                    getModeBind_2();
                    getModeBind_1();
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
                    PIC_running.Visible = false;
                    PIC_showconfiquration.Visible = false;
                }
                // The menu is bound after the panels and navigation are rebuilt.
                BindMenu();

                // The probe's reported running configuration maps "0" to "3" onto Preset0 to
                // Preset3. A missing key or any other value leaves preset unchanged.
                if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.CURR_RUNNING_CONFIG))
                {
                    runningconfig = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CURR_RUNNING_CONFIG];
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


                HomeDefault();
                operation_is_scanninggif(2);
            }
        }


        #region 日志展示线程
        /// <summary>
        /// Endless worker loop. Each pass takes the lock, dequeues at most one item, writes its
        /// lines and flushes the whole buffer. Every exception is caught and written with
        /// SaveErrorLog under "MT", and the loop carries on, so no exception ends it.
        /// </summary>
        private void fun_log()
        {
            while (true)
            {
                try
                {
                    // Both sleeps below happen while this lock is held, so code that locks
                    // queue_log to enqueue waits out each sleep.
                    lock (queue_log)
                    {
                        if (queue_log != null && queue_log.Count > 0)
                        {
                            Log_Data item = queue_log.Dequeue();
                            if (item != null)
                            {
                                if (!string.IsNullOrWhiteSpace(item.log_context))
                                {
                                    try
                                    {
                                        // Multi-line content is split on '\n', and each non-blank
                                        // line is trimmed and gets its own direction and
                                        // millisecond timestamp prefix. Example: "a\n\nb" yields
                                        // two output lines. The blank line leaves showString
                                        // empty, and appending it adds nothing.
                                        var array = item.log_context.Split('\n');
                                        foreach (var context in array)
                                        {
                                            try
                                            {
                                                string showString = string.Empty;
                                                if (!string.IsNullOrWhiteSpace(context) && !string.IsNullOrEmpty(context.Trim()))
                                                {
                                                    showString = string.Format("[{0}] [{1}]   {2}\r\n", item.log_direction, item.datetime.ToString("yyyy-MM-dd HH:mm:ss:fff"), context.Trim());
                                                }
                                                try
                                                {
                                                    // A failure in the log window is swallowed, so the
                                                    // line still reaches the buffer and the files.
                                                    if (log_form != null && !string.IsNullOrEmpty(showString))
                                                    {
                                                        log_form.Add_RTB(showString);
                                                    }
                                                }
                                                catch (Exception) { }

                                                stringbuilder_log.Append(showString);
                                            }
                                            catch (Exception ex)
                                            {
                                                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                                    }
                                }
                            }

                            try
                            {
                                // Flushed after every dequeued item: the buffer is written to the
                                // log file and the realtime conversion log, then cleared.
                                if (stringbuilder_log.Length > 0)
                                {
                                    PublicHelpers.Save_log(stringbuilder_log, false, true);
                                    new ConversionLogHelper().SaveRealtimeConversionLog(stringbuilder_log, false);
                                    stringbuilder_log.Clear();
                                }
                            }
                            catch (Exception) { }
                            // Sleep, not Delay: Delay's DoEvents on this worker thread took the UI thread's X
                            // events under Mono, and the Log window's AppendText then waited for them for good.
                            Thread.Sleep(3);
                        }
                        else
                        {
                            // With an empty queue the loop polls every 200 ms.
                            Thread.Sleep(200);
                        }
                    }


                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                }

            }
        }

        /// <summary>
        /// The timer flushes from its own thread through sbSave.
        /// </summary>
        private void Log_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            sbSave();
        }

        /// <summary>
        /// Same flush as the loop, with errors swallowed. The buffer is cleared only after both
        /// saves return. If the second save throws, the text stays and is written to both targets
        /// again on the next flush.
        /// </summary>
        private void sbSave()
        {

            try
            {
                if (stringbuilder_log.Length > 0)
                {
                    PublicHelpers.Save_log(stringbuilder_log, false, true);
                    new ConversionLogHelper().SaveRealtimeConversionLog(stringbuilder_log, false);
                    stringbuilder_log.Clear();
                }
            }
            catch (Exception) { }
        }

        #endregion

        /// <summary>
        /// 释放窗体使用的任何资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on the
            // managed-dispose path; the base Dispose is always called after.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
