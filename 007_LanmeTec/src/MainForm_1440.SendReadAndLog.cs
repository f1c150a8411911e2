/*
 * Turns the form's command controls into batches of device commands, hands them to the serial
 * connection, and runs the logging that records the traffic. Generate_Send_Event and
 * Generate_Read_Event keep only the controls that belong to the active preset's command dictionary
 * and are enabled, then build one Command per control. The send path also rewrites the password in
 * "AT@cmd=pwd," prefixes and records a pending password change in isupdatepwd, updatepwd,
 * oldlastpwd and update_pwd_list, which UpdatePwd later applies. A background loop, fun_log,
 * drains queue_log into stringbuilder_log and flushes it to a per-day file with Save_log, and the
 * timer handler flushes the same shared buffer.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.ChildForms;
using Communication;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using torvanor_protocol_parser;
using LanmeTec._1440;
using LanmeTec.Comm;
using LanmeTec.Enums;
using LanmeTec.ChildForms;
using SharedClass;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Compression;

using WebClientWithTimeout = LanmeTec.Comm.WebClientWithTimeout;
using ExtForm = LanmeTec.Comm.ExtForm;
using ZipFile = ICSharpCode.SharpZipLib.Zip.ZipFile;
using System.Timers;
using Timer = System.Windows.Forms.Timer;

namespace LanmeTec
{
    public partial class MainForm_1440 : TForm
    {
        #region  发送与查询方式
        /// <summary>
        /// Builds one Send command for each eligible control and passes the whole batch to
        /// uart_connection.Command. Unlike the read path, Command is called even when no control
        /// qualified and the list is empty.
        /// </summary>
        private void Generate_Send_Event(List<UC> list_uc, bool isSendAll = false, bool isSkipPreset = false, bool isSkipCheck = false)
        {
            List<Command> list_command = new List<Command>();
            foreach (var uc in list_uc)
            {
                var ifSkip = false;
                // The preset chooses which dictionary a control must belong to. Tracker and any
                // unlisted preset both use dic_command_uc_1. A control is also skipped when its
                // send flag is off.
                switch (this.preset)
                {
                    case OperationPreset.Tracker:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc) || !uc.Command_SendEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    case OperationPreset.Custom:
                        if (!UCStaticParams.dic_command_uc_2.Values.Contains(uc) || !uc.Command_SendEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    case OperationPreset.PC:
                        if (!UCStaticParams.dic_command_uc_3.Values.Contains(uc) || !uc.Command_SendEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    case OperationPreset.COBANVN:
                        if (!UCStaticParams.dic_command_uc_4.Values.Contains(uc) || !uc.Command_SendEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    default:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc) || !uc.Command_SendEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                }
                // isSkipCheck overrides the preset and enable filter, so a control outside the
                // dictionary, or a disabled one, is still sent.
                if (!ifSkip || isSkipCheck)
                {
                    // The exclusion list applies only to send-all batches. Sending a single
                    // excluded command directly still goes through.
                    if (isSendAll)
                    {
                        if (new PublicHelpers().IsExcludeSendCommand(uc.Command))
                        {
                            continue;
                        }
                    }
                    Command command = new Command();
                    command.command_preset = (int)preset;
                    // The command is marked to skip preset handling when supportedConfigs is zero
                    // or negative, or when the caller asks for it.
                    if (supportedConfigs<=0|| isSkipPreset)
                    {
                        command.isSkipPreset = true;
                    }
                    command.command_type = Command_Type.Send;
                    command.shown_command = uc.Command;
                    // Any name that starts with QRC, such as "QRC2", goes on the wire as "QRC".
                    // shown_command keeps the full name for display.
                    if (uc.Command.StartsWith("QRC"))
                    {
                        command.command = "QRC";
                    }
                    else
                    {
                        command.command = uc.Command;
                    }
                    command.command_query = uc.Command_Query;
                    if (uc.Command_Multi)
                    {
                        // The password is rewritten only while a change is on record, meaning
                        // oldlastpwd or updatepwd is non-blank. Otherwise the stored contexts are
                        // used unchanged.
                        if (!string.IsNullOrWhiteSpace(oldlastpwd) || !string.IsNullOrWhiteSpace(updatepwd))
                        {
                            List<string> list_tmp = new List<string>();
                            foreach (var item in uc.Dic_Index_CommandContext.Values.ToList())
                            {
                                var tmp = item;
                                if (!string.IsNullOrWhiteSpace(oldlastpwd))
                                {
                                    // Only the exact prefix "AT@" + command + "=" + password + ","
                                    // is matched. For example, with command "ABC", old password
                                    // "1111" and Device_Password "2222", "AT@ABC=1111,5" becomes
                                    // "AT@ABC=2222,5". The same password appearing anywhere else
                                    // in the text is left alone.
                                    tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, oldlastpwd), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                                }
                                if (!string.IsNullOrWhiteSpace(updatepwd))
                                {
                                    tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, updatepwd), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                                }
                                // The original password and every earlier new password in
                                // update_pwd_list are also mapped to the current one. Whichever of
                                // them a context still carries, the prefix ends up with
                                // Device_Password.
                                tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password_Original), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                                if (update_pwd_list.Count > 0)
                                {
                                    foreach (var pwd in update_pwd_list)
                                    {
                                        tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, pwd), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                                    }
                                }
                                list_tmp.Add(tmp);
                            }
                            command.list_context = list_tmp;
                        }
                        else
                        {
                            // With no pending change, the contexts are sent exactly as stored, in
                            // the dictionary's value order.
                            command.list_context = uc.Dic_Index_CommandContext.Values.ToList();
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(oldlastpwd) || !string.IsNullOrWhiteSpace(updatepwd))
                        {
                            var tmp = uc.Command_Context;
                            if (!string.IsNullOrWhiteSpace(oldlastpwd))
                            {
                                tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, oldlastpwd), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                            }
                            if (!string.IsNullOrWhiteSpace(updatepwd))
                            {
                                tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, updatepwd), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                            }
                            tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password_Original), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                            if (update_pwd_list.Count > 0)
                            {
                                foreach (var pwd in update_pwd_list)
                                {
                                    tmp = tmp.Replace(string.Format("AT@{0}={1},", command.command, pwd), string.Format("AT@{0}={1},", command.command, UCStaticParams.Device_Password));
                                }
                            }
                            // A single-context command is still wrapped in a one-element list, so
                            // list_context always holds a list.
                            command.list_context = new List<string>() { tmp };
                        }
                        else
                        {
                            command.list_context = new List<string>() { uc.Command_Context };
                        }
                    }



                    command.command_timeout = uc.Command_Send_Timeout;
                    command.command_count = uc.Command_Execute_Count;
                    command.command_is_multi = uc.Command_Multi;

                    // PROFILE contexts are merged. First, one entry each for profile 0 and profile
                    // 63 under the current password is dropped, and only the first match of each
                    // is removed. The remaining entries are then grouped by their third comma
                    // field.
                    if (uc.Command == "PROFILE")
                    {
                        if (command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",0")).Count() > 0)
                        {
                            command.list_context.Remove(command.list_context
                            .Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",0"))
                            .FirstOrDefault());
                        }

                        if (command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",63")).Count() > 0)
                        {
                            command.list_context.Remove(command.list_context
                            .Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",63"))
                            .FirstOrDefault());
                        }
                        // Every entry must have at least seven comma fields. Indexes 2 and 6 are
                        // read directly, and a shorter entry throws IndexOutOfRangeException.
                        var val = command.list_context.GroupBy(x => x.Split(',')[2]);
                        List<string> tmp = new List<string>();

                        // For each group, the second fields are joined with '|'. Fields 0 and 6
                        // come from the last entry in the group. For example,
                        // "AT@PROFILE=p,1,A,x,x,x,t1" and "AT@PROFILE=p,2,A,x,x,x,t2" become
                        // "AT@PROFILE=p,1|2,A,,,,t2".
                        foreach (var g in val)
                        {
                            string tmpcommand = string.Empty;
                            string tmpprofile = string.Empty;
                            foreach (var gg in command.list_context)
                            {
                                var list_str = gg.Split(',');
                                if (list_str[2] == g.Key)
                                {
                                    tmpcommand = gg;
                                    tmpprofile += list_str[1] + "|";
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(tmpprofile))
                            {
                                tmp.Add(tmpcommand.Split(',')[0] + "," + tmpprofile.TrimEnd('|') + "," + g.Key + ",,,," + tmpcommand.Split(',')[6]);
                            }
                        }
                        // If nothing was built, for example because both entries were the removed
                        // 0 and 63, the list from the removal step is kept as it is.
                        if (tmp.Count > 0)
                        {
                            command.list_context = tmp;
                        }
                    }

                    // The command is queued before the password bookkeeping below. This batch is
                    // therefore built from the old state, and the recorded change only affects
                    // later calls.
                    list_command.Add(command);

                    //查密码更新结果
                    if (uc.Command == "KPS"|| uc.Command == "CFG")
                    {
                        // A password change is recorded only when exactly one control is sent.
                        // Field 1 of its context is taken as the new password and field 2 as the
                        // device name. oldlastpwd captures the current device password before
                        // UpdatePwd replaces it, and update_pwd_list never receives the same
                        // password twice.
                        if (list_uc.Count == 1)
                        {
                            var npwd = uc.Command_Context.Split(',')[1];
                            if (!string.IsNullOrWhiteSpace(npwd))
                            {
                                this.isupdatepwd = true;
                                this.updatepwd = npwd;
                                this.oldlastpwd = StaticPublicHelpers.GetDevicePassword(false);
                                this.updatedevicename = uc.Command_Context.Split(',')[2];
                                if (!this.update_pwd_list.Exists(e => e == npwd))
                                {
                                    this.update_pwd_list.Add(npwd);
                                }
                            }
                        }
                    }
                }

            }
            this.uart_connection.Command(list_command);
        }
        /// <summary>
        /// Builds one Search command for each eligible control. It uses the same preset filter as
        /// sending but checks the read flag instead, and it skips the serial call when nothing
        /// qualified.
        /// </summary>
        private void Generate_Read_Event(List<UC> list_uc, bool isSkipPreset = false, bool isSkipCheck = false)
        {
            List<Command> list_command = new List<Command>();
            foreach (var uc in list_uc)
            {
                var ifSkip = false;
                switch (this.preset)
                {
                    case OperationPreset.Tracker:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc) || !uc.Command_ReadEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    case OperationPreset.Custom:
                        if (!UCStaticParams.dic_command_uc_2.Values.Contains(uc) || !uc.Command_ReadEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    case OperationPreset.PC:
                        if (!UCStaticParams.dic_command_uc_3.Values.Contains(uc) || !uc.Command_ReadEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    case OperationPreset.COBANVN:
                        if (!UCStaticParams.dic_command_uc_4.Values.Contains(uc) || !uc.Command_ReadEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                    default:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc) || !uc.Command_ReadEnable)
                        {
                            ifSkip = true;
                        }
                        break;
                }
                if (!ifSkip || isSkipCheck)
                {
                    // Read exclusions always apply, whether or not isSkipCheck is set.
                    if (new PublicHelpers().IsExcludeReadCommand(uc.Command))
                    {
                        continue;
                    }
                    Command command = new Command();
                    command.command_preset = (int)preset;
                    if (supportedConfigs <= 0 | isSkipPreset)
                    {
                        command.isSkipPreset = true;
                    }
                    command.command_type = Command_Type.Search;
                    command.shown_command = uc.Command;
                    if (uc.Command.StartsWith("QRC"))
                    {
                        command.command = "QRC";
                    }
                    else
                    {
                        command.command = uc.Command;
                    }
                    command.command_query = uc.Command_Query;
                    // The query template holds the placeholder \password\ surrounded by
                    // backslashes. After a password change it is filled from
                    // UCStaticParams.Device_Password; otherwise it is filled from the probe
                    // object's password.
                    if (!string.IsNullOrWhiteSpace(oldlastpwd))
                    {
                        command.list_context = new List<string>() { uc.Command_Query.Replace("\\password\\", UCStaticParams.Device_Password) };
                    }
                    else
                    {
                        command.list_context = new List<string>() { uc.Command_Query.Replace("\\password\\", StaticParams.probe_obj.Device_Password) };
                    }
                    // Reads use the control's read timeout, not its send timeout. The retry count
                    // and multi flag are the same as for sending.
                    command.command_timeout = uc.Command_Read_Timeout;
                    command.command_count = uc.Command_Execute_Count;
                    command.command_is_multi = uc.Command_Multi;

                    list_command.Add(command);
                }
            }
            if (list_command.Count > 0)
            {
                this.uart_connection.Command(list_command);
            }
        }

        #endregion


        #region  方法

        /// <summary>
        /// Applies a pending new password to both the probe object and UCStaticParams, stores the
        /// recorded device name as the internal model, and saves the device entries to the ini
        /// file. Ini write errors are ignored, so the in-memory update stands even if the save
        /// fails.
        /// </summary>
        private void UpdatePwd()
        {
            if (!string.IsNullOrWhiteSpace(updatepwd))
            {
                StaticParams.probe_obj.Device_Password = updatepwd;
                UCStaticParams.Device_Password = updatepwd;
                StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.InternalModel] = updatedevicename;
                try
                {
                    var tmp = string.Empty;
                    ini.WriteValue("Devices", "DeviceType", tmp);
                    ini.WriteValue("Devices", "LastDevice", StaticParams.probe_obj.Device_Type);
                }
                catch (Exception)
                {
                }
            }

            // isupdatepwd and updatepwd are cleared whether or not a change was pending.
            // oldlastpwd and update_pwd_list are kept, so later sends keep rewriting old passwords
            // to the current one.
            this.isupdatepwd = false;
            this.updatepwd = "";
        }

        private void IsCOMWizard()
        {
            _ = StaticParams.login_mode;
        }

        #region 发送与查询按钮
        // Wizard事件
        private void BTN_WIZARD_SENDALL_Click(object sender, EventArgs e)
        {
            // Sends the list ExtForm returns for the current preset, using the default flags.
            Generate_Send_Event(new ExtForm().Ext_BTN_WIZARD_SENDALL_Click(preset));
        }

        private void BTN_WIZARD_READALL_Click(object sender, EventArgs e)
        {
            // Reads the list ExtForm returns for the current preset, with the filter and
            // exclusions applied.
            Generate_Read_Event(new ExtForm().Ext_BTN_WIZARD_READALL_Click(preset));
        }
        #endregion
        #endregion

        #region  配置的导出与导入
        /// <summary>
        /// With no configuration sets, a confirm dialog opens instead of the export form. In both
        /// cases a fresh overlay covers the main form and is closed from the dialog's FormClosed
        /// handler, after ShowDialog returns.
        /// </summary>
        private void Export_Configuration()
        {
            if (UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count()== 0)
            {
                this.opaque_layer = new OpaqueLayer(this);
                this.opaque_layer.Show();
                Form exportconfigurationconfirm = new ExportConfigurationConfirm(false, false, false, false);
                exportconfigurationconfirm.FormClosed += delegate (object sender2,FormClosedEventArgs ee)
                {
                    this.opaque_layer.Close();
                };
                exportconfigurationconfirm.ShowDialog();
                return;
            }
            this.opaque_layer = new OpaqueLayer(this);
            this.opaque_layer.Show();
            Form exportconfiguration = new ExportConfiguration();
            exportconfiguration.FormClosed += delegate (object sender2, FormClosedEventArgs ee)
            {
                this.opaque_layer.Close();
            };
            exportconfiguration.ShowDialog();
        }

        private void Import_Configuration()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The filter has an empty description and the pattern *.cfg, so only .cfg files are
            // listed.
            dialog.Filter = "|*.cfg";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is imported in one call. Success or failure is reported through a
                // modal message box, and a failure shows the trimmed FailMessage.
                OperationResult operationresult = new ImportExport().MultiModeImportFile(dialog.FileName, true);
                if (operationresult.IsSuccess)
                {
                    new CustomMessageBox(this, true, OperationType.Import, "Succeed to import all configurations", -1).ShowDialog();
                }
                else
                {
                    new CustomMessageBox(this, false, OperationType.Import, "Failed to import command: " + operationresult.FailMessage.Trim(), -1).ShowDialog();
                }
            }
        }
        #endregion

        #region 日志相关  
        /// <summary>
        /// Runs forever and is meant for a worker thread. Each pass dequeues one entry, formats it,
        /// shows it in the log window if one is open, appends it to stringbuilder_log, and flushes
        /// the buffer to disk right away.
        /// </summary>
        private void fun_log()
        {
            while (true)
            {
                try
                {
                    // An empty queue sleeps 200 ms and tries again. After handling an entry the
                    // loop sleeps 20 ms, which limits draining to about fifty entries a second.
                    if (queue_log != null && queue_log.Count > 0)//没有数据直接交出线程使用权
                    {
                        Log_Data log_data = queue_log.Dequeue();
                        if (log_data != null && !string.IsNullOrWhiteSpace(log_data.log_context))
                        {
                            // Multi-line entries become one log line per non-blank line. For
                            // example, "OK\nDONE" sent in the Send direction gives "[Send] [time]
                            // OK" and "[Send] [time]   DONE".
                            var list = log_data.log_context.Split('\n');
                            foreach (var item in list)
                            {
                                try
                                {
                                    var tmp = string.Empty;
                                    // A blank line leaves tmp empty. Nothing is shown, and
                                    // appending the empty string leaves the buffer unchanged.
                                    if (!string.IsNullOrWhiteSpace(item) && !string.IsNullOrEmpty(item.Trim()))
                                    {
                                        tmp = string.Format("[{0}] [{1}]   {2}\r\n", log_data.log_direction, log_data.datetime.ToString("yyyy-MM-dd HH:mm:ss:fff"), item.Trim());
                                    }
                                    // This inner try keeps a failing log window from stopping the
                                    // line from being written to the file.
                                    try
                                    {
                                        if (this.log_form != null && !string.IsNullOrEmpty(tmp))
                                        {
                                            this.log_form.Add_RTB(tmp);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    this.stringbuilder_log.Append(tmp);
                                }
                                catch (Exception ex)
                                {
                                    PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                                }
                            }
                        }

                        try
                        {
                            if (this.stringbuilder_log.Length > 0)
                            {
                                this.Save_log(this.stringbuilder_log, false);
                                this.stringbuilder_log.Clear();
                            }
                        }
                        catch (Exception)
                        {

                        }


                        Thread.Sleep(20);
                    }
                    else
                    {
                        Thread.Sleep(200);
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                }

            }
        }

        /// <summary>
        /// Timer-driven flush of the same buffer fun_log fills. This covers text that is appended
        /// without a flush following it.
        /// </summary>
        private void Log_Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.sbSave();
        }

        /// <summary>
        /// Writes any buffered text and empties the buffer. Errors are swallowed, and on a failure
        /// the text stays buffered for the next flush.
        /// </summary>
        private void sbSave()
        {
            try
            {
                if (this.stringbuilder_log.Length > 0)
                {
                    this.Save_log(this.stringbuilder_log, false);
                    this.stringbuilder_log.Clear();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Appends the buffer to MT_Logs\yyyyMMdd\&lt;name&gt;_MTLog.txt, relative to the current
        /// directory. The day's folder is created on first use.
        /// </summary>
        private void Save_log(StringBuilder sb, bool isDateHour = false)
        {
            try
            {
                var folder = "MT_Logs" + "\\" + DateTime.Now.ToString("yyyyMMdd");
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                var IMEI = string.Empty;

                try
                {
                    // If the IMEI entry cannot be read, the exception is ignored and GetUnknown
                    // receives the initial value.
                    IMEI = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI];
                }
                catch (Exception)
                {
                }

                // FileMode.Append creates the file if needed and adds to the end. With isDateHour,
                // an hour stamp is inserted before the suffix, giving one file per hour instead of
                // one per day.
                StreamWriter sw = new StreamWriter(new FileStream(folder + "\\" + PublicHelpers.GetUnknown(IMEI) + (isDateHour ? "_" + DateTime.Now.ToString("yyyyMMddHH") : "") + "_MTLog.txt", FileMode.Append));
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                // A failed write is recorded in the error log together with the full text that
                // could not be saved.
                PublicHelpers.SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()), "MT");
            }
        }

        /// <summary>
        /// Same layout as Save_log but under MT_Debug_Logs. It takes a plain string and uses
        /// WriteLine, so each call ends with a newline.
        /// </summary>
        private void Save_Debug_log(string sb, bool isDateHour = false)
        {
            try
            {
                var folder = "MT_Debug_Logs" + "\\" + DateTime.Now.ToString("yyyyMMdd");
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                var IMEI = string.Empty;

                try
                {
                    IMEI = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI];
                }
                catch (Exception)
                {
                }

                StreamWriter sw = new StreamWriter(new FileStream(folder + "\\" + PublicHelpers.GetUnknown(IMEI) + (isDateHour ? "_" + DateTime.Now.ToString("yyyyMMddHH") : "") + "_MTLog.txt", FileMode.Append));
                sw.WriteLine(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()), "MT");
            }
        }
        #endregion
        #region Designer Generated Code
        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then lets
        /// the base form release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
