/*
 * Turns a list of command panels into device commands for the active preset and sends them to the
 * device in one batch over the UART connection. A panel is used when it belongs to the current
 * preset and is enabled for sending, or whenever the check is skipped. Each becomes a Command
 * whose context lines have stored passwords rewritten to the current device password. PROFILE,
 * OUT, BTBCN on C031 devices, a lone QRC50 and a lone KPS or CFG get extra handling. Problems
 * found in the loop are shown only after it ends, and each one stops the send. The method reads
 * and writes form state shared with other parts of the class, such as preset, oldlastpwd,
 * updatepwd, update_pwd_list, outUCList and send_command_uc_count.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using Communication;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Xml.Linq;
using static System.Net.Mime.MediaTypeNames;
using Application = System.Windows.Forms.Application;
using Binding = System.Windows.Forms.Binding;
using Button = System.Windows.Forms.Button;
using MessageBox = System.Windows.Forms.MessageBox;
using Panel = System.Windows.Forms.Panel;
using ProgressBar = System.Windows.Forms.ProgressBar;
using LanmeTec.Comm;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        #region Generate_Send_Event
        /// <summary>
        /// Builds one Command per eligible panel and hands the whole list to the UART connection.
        /// isSendAll makes commands that PublicHelpers.IsExcludeSendCommand reports as excluded get
        /// dropped. isSkipPreset marks every command to skip the preset step. isSkipCheck sends
        /// panels even when they are outside the current preset or disabled. The method can also
        /// end without sending: after a warning, after an empty result, or after the user chooses
        /// to open the Profiles page.
        /// </summary>
        private void Generate_Send_Event(List<UC> list_uc, bool isSendAll = false, bool isSkipPreset = false, bool isSkipCheck = false)
        {
            // In connected mode the serial port must be open before commands are queued, so a
            // closed port is reopened first. In other login modes the port is left as it is.
            if (StaticParams.login_mode == LoginMode.Connected && !this.uart_connection.sp.IsOpen)
            {
                this.uart_connection.User_Open();
            }
            // error_value is never assigned later in this method, so an empty command list always
            // ends up showing the default failure text.
            List<Command> list_command = new List<Command>();
            string error_value = string.Empty;
            string password_error = string.Empty;
            // excute_profileid_0_63 records that a lone QRC50 was seen. isprofileid_0_63 stays
            // true only when that QRC50 needs a profile that is not enabled. The two together
            // decide whether the user is offered the Profiles page after the loop.
            bool excute_profileid_0_63 = false;
            bool isprofileid_0_63 = true;
            // Set when a C031 BTBCN command lists more than 10 passwords. It is checked after the
            // loop and aborts the whole send.
            bool C031outBTBCN = false;
            // The always-on profile settings are read once per call and used for every PROFILE
            // panel in the list.
            ProfilesIdsAlwaysOnModel IsEnableProfileDic_Save = new PublicHelpers().GetProfilesIdsAlwaysOn();
            foreach (UC uc_value in list_uc)
            {
                // true means the panel is skipped: it is either not registered in the current
                // preset's dictionary or has sending disabled.
                var execute_flag = false;
                #region 重置命令选项卡
                // Each preset has its own panel dictionary, dic_command_uc_1 to dic_command_uc_4.
                // An unknown preset value falls back to the first one, the same as Preset0.
                switch (preset)
                {
                    case OperationPreset.Preset0:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc_value) || !uc_value.Command_SendEnable)
                        {
                            execute_flag = true;
                        }
                        break;
                    case OperationPreset.Preset1:
                        if (!UCStaticParams.dic_command_uc_2.Values.Contains(uc_value) || !uc_value.Command_SendEnable)
                        {
                            execute_flag = true;
                        }
                        break;
                    case OperationPreset.Preset2:
                        if (!UCStaticParams.dic_command_uc_3.Values.Contains(uc_value) || !uc_value.Command_SendEnable)
                        {
                            execute_flag = true;
                        }
                        break;
                    case OperationPreset.Preset3:
                        if (!UCStaticParams.dic_command_uc_4.Values.Contains(uc_value) || !uc_value.Command_SendEnable)
                        {
                            execute_flag = true;
                        }
                        break;
                    default:
                        if (!UCStaticParams.dic_command_uc_1.Values.Contains(uc_value) || !uc_value.Command_SendEnable)
                        {
                            execute_flag = true;
                        }
                        break;
                }
                #endregion
                // isSkipCheck overrides the preset and enable test, so panels from any preset can
                // be sent.
                if (!execute_flag || isSkipCheck)
                {
                    if (isSendAll)
                    {
                        // A fresh PublicHelpers is created for each panel just to ask whether this
                        // command is excluded from a send-all. Excluded panels add nothing to the
                        // list.
                        if (new PublicHelpers().IsExcludeSendCommand(uc_value.Command))
                        {
                            continue;
                        }
                    }
                    Command cs_command = new Command();
                    // The preset number travels with each command so the connection knows which
                    // configuration slot it targets.
                    cs_command.command_preset = (int)preset;
                    // When the device reports no supported configurations (zero or less), or the
                    // caller asks for it, the command is flagged to skip the preset step.
                    if (supportedConfigs <= 0 || isSkipPreset)
                    {
                        cs_command.isSkipPreset = true;
                    }
                    cs_command.isSkipCSUB = PublicHelpers.IsSkipCSUB();
                    cs_command.command_type = Command_Type.SpecialSend;
                    // shown_command keeps the panel's full name, for example "QRC50", while
                    // command below may be shortened to "QRC". The password patterns further down
                    // are built from command, not shown_command.
                    cs_command.shown_command = uc_value.Command;
                    // 检查UC的命令是不是以QRC开头，如果是，则将批量发送的命令修改成QRC，避免引起QUERY WEBSTORAGE错误
                    if (uc_value.Command.StartsWith("QRC"))
                    {
                        cs_command.command = "QRC";
                    }
                    else
                    {
                        cs_command.command = uc_value.Command;
                    }
                    // A multi-line panel sends every indexed context line. A single-line panel
                    // sends only its one Command_Context, wrapped in a one-element list so both
                    // kinds look the same to the connection.
                    cs_command.command_query = uc_value.Command_Query;
                    // 判断是否是多行参数的命令
                    if (uc_value.Command_Multi)
                    {
                        // The panel's excess context entries are reset before
                        // Dic_Index_CommandContext is read, so the values copied below reflect
                        // that reset.
                        StaticExtForm.UCResetExcessCommandContext(uc_value);
                        // 新的超强的替换密码方式
                        if(!string.IsNullOrWhiteSpace(oldlastpwd) || !string.IsNullOrWhiteSpace(updatepwd))
                        {
                            List<string> tempList = new List<string>();
                            foreach (var commandContext in uc_value.Dic_Index_CommandContext.Values.ToList())
                            {
                                var tempContext = commandContext;
                                if (!string.IsNullOrWhiteSpace(oldlastpwd))
                                {
                                    tempContext = tempContext.Replace(string.Format("AT@{0}={1},", cs_command.command, oldlastpwd), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                                }
                                if (!string.IsNullOrWhiteSpace(updatepwd))
                                {
                                    tempContext = tempContext.Replace(string.Format("AT@{0}={1},", cs_command.command, updatepwd), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                                }
                                // The original device password and every password recorded in
                                // update_pwd_list are also mapped to the current one. Lines saved
                                // under any earlier password are therefore sent with the password
                                // the device now expects.
                                tempContext = tempContext.Replace(string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password_Original), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                                if (update_pwd_list.Count > 0)
                                {
                                    foreach (string pwd in update_pwd_list)
                                    {
                                        tempContext = tempContext.Replace(string.Format("AT@{0}={1},", cs_command.command, pwd), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                                    }
                                }
                                tempList.Add(tempContext);
                            }
                            cs_command.list_context = tempList;
                        }
                        else
                        {
                            // With no known previous or pending password, the indexed context
                            // lines are copied unchanged.
                            cs_command.list_context = uc_value.Dic_Index_CommandContext.Values.ToList();
                        }
                    }
                    else
                    {
                        // 新的超强的替换密码方式
                        if(!string.IsNullOrWhiteSpace(oldlastpwd) || !string.IsNullOrWhiteSpace(updatepwd))
                        {
                            var str_command_context = uc_value.Command_Context;
                            if(!string.IsNullOrWhiteSpace(oldlastpwd))
                            {
                                str_command_context = str_command_context.Replace(string.Format("AT@{0}={1},", cs_command.command, oldlastpwd), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                            }
                            if (!string.IsNullOrWhiteSpace(updatepwd))
                            {
                                str_command_context = str_command_context.Replace(string.Format("AT@{0}={1},", cs_command.command, updatepwd), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                            }
                            str_command_context = str_command_context.Replace(string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password_Original), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                            if (update_pwd_list.Count > 0)
                            {
                                foreach (string pwd in update_pwd_list)
                                {
                                    str_command_context = str_command_context.Replace(string.Format("AT@{0}={1},", cs_command.command, pwd), string.Format("AT@{0}={1},", cs_command.command, UCStaticParams.Device_Password));
                                }
                            }
                            // The single rewritten context still goes out as a one-element list.
                            cs_command.list_context = new List<string>() { str_command_context };
                        }
                        else
                        {
                            cs_command.list_context = new List<string>() { uc_value.Command_Context };
                        }
                    }
                    // 修改发送超时时间
                    cs_command.command_timeout = uc_value.Command_Send_Timeout;
                    // 修改发送次数
                    cs_command.command_count = uc_value.Command_Execute_Count;
                    // The panel's own timeout, repeat count and multi flag are copied onto the
                    // command. The password comes from GetDevicePassword(false), which the PROFILE
                    // and OUT handling below does not use.
                    cs_command.command_is_multi = uc_value.Command_Multi;
                    // 获取密码
                    cs_command.command_password = StaticPublicHelpers.GetDevicePassword(false);
                    // 修改profileid
                    if (uc_value.Command == "QRC50" && list_uc.Count == 1)
                    {
                        excute_profileid_0_63 = true;
                        // The PROFILE panel of the current preset is found first by an exact key
                        // "PROFILE", then by any key containing it. Its context lines make up
                        // profileid_1.
                        string profile_title = "PROFILE";
                        List<string> profileid_1 = new List<string>();
                        try
                        {
                            switch (preset)
                            {
                                case OperationPreset.Preset0:
                                    // For Preset0 the lookup runs when the dictionary has a
                                    // PROFILE key. The other presets require instead that the
                                    // QRC50 panel itself is in their dictionary.
                                    if (UCStaticParams.dic_command_uc_1.Keys.Where(w => w == profile_title).Count() > 0)
                                    {
                                        profileid_1 = UCStaticParams.dic_command_uc_1.Where(w => w.Key == profile_title).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        if (profileid_1 == null || profileid_1.Count <= 0)
                                        {
                                            profileid_1 = UCStaticParams.dic_command_uc_1.Where(w => w.Key.Contains(profile_title)).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        }
                                    }
                                    break;
                                case OperationPreset.Preset1:
                                    if (UCStaticParams.dic_command_uc_2.Values.Contains(uc_value))
                                    {
                                        profileid_1 = UCStaticParams.dic_command_uc_2.Where(w => w.Key == profile_title).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        if (profileid_1 == null || profileid_1.Count <= 0)
                                        {
                                            profileid_1 = UCStaticParams.dic_command_uc_2.Where(w => w.Key.Contains(profile_title)).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        }
                                    }
                                    break;
                                case OperationPreset.Preset2:
                                    if (UCStaticParams.dic_command_uc_3.Values.Contains(uc_value))
                                    {
                                        profileid_1 = UCStaticParams.dic_command_uc_3.Where(w => w.Key == profile_title).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        if (profileid_1 == null || profileid_1.Count <= 0)
                                        {
                                            profileid_1 = UCStaticParams.dic_command_uc_3.Where(w => w.Key.Contains(profile_title)).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        }
                                    }
                                    break;
                                case OperationPreset.Preset3:
                                    if (UCStaticParams.dic_command_uc_4.Values.Contains(uc_value))
                                    {
                                        profileid_1 = UCStaticParams.dic_command_uc_4.Where(w => w.Key == profile_title).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        if (profileid_1 == null || profileid_1.Count <= 0)
                                        {
                                            profileid_1 = UCStaticParams.dic_command_uc_4.Where(w => w.Key.Contains(profile_title)).Select(s => s.Value.Dic_Index_CommandContext.Values.ToList()).FirstOrDefault();
                                        }
                                    }
                                    break;
                            }
                        }
                        catch (Exception)
                        {

                        }
                        // Each QRC50 line is read as comma fields, where field 2 is a group id and
                        // field 3 a flag. Ids other than blank, 0 and 63 whose flag is not "0" are
                        // collected. A line with fewer than four fields throws, and the empty
                        // catch leaves isprofileid_0_63 unchanged.
                        if (profileid_1 != null && profileid_1.Count > 0)
                        {
                            try
                            {
                                List<string> command_context_list = new List<string>();
                                foreach (var context in cs_command.list_context)
                                {
                                    if (!string.IsNullOrWhiteSpace(context))
                                    {
                                        var gid = context.Split(',')[2];
                                        var flag = context.Split(',')[3];
                                        if (!string.IsNullOrWhiteSpace(gid) && gid != "0" && gid != "63" && flag != "0")
                                        {
                                            command_context_list.Add(gid);
                                        }
                                    }
                                }
                                if (command_context_list != null && command_context_list.Count > 0 && profileid_1 != null && profileid_1.Count > 0)
                                {
                                    // A profile line counts as enabled when its field 1 equals the
                                    // id and its field 2 is not "0". Each id overwrites
                                    // isprofileid_0_63, so the value left after the loop reflects
                                    // only the last id checked.
                                    foreach (var lid in command_context_list)
                                    {
                                        if (profileid_1.Where(w => w.Split(',')[1] == lid && w.Split(',')[2] != "0").Count() > 0)
                                        {
                                            isprofileid_0_63 = false;
                                        }
                                        else
                                        {
                                            isprofileid_0_63 = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // No qualifying ids means no profile needs enabling, so the
                                    // prompt is suppressed.
                                    isprofileid_0_63 = false;
                                }
                                command_context_list = null;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // When no PROFILE panel or lines are found, the prompt is suppressed.
                            isprofileid_0_63 = false;
                        }
                    }
                    // 扩展检查PROFILE命令是否需要启用的设置
                    if (uc_value.Command == "PROFILE")
                    {
                        // 获取设备密码
                        if (cs_command.list_context.Where(w => w.Contains("AT@PROFILE=,")).Count() > 0)
                        {
                            List<string> profileid_tlist = new List<string>();
                            foreach (string str in cs_command.list_context)
                            {
                                profileid_tlist.Add(str.Replace(@"AT@PROFILE=,", string.Format("AT@PROFILE={0},", StaticPublicHelpers.GetDevicePassword())));
                            }
                            cs_command.list_context = profileid_tlist;
                        }
                        // 修改profileid
                        bool gid_0_0 = false;
                        bool gid_0_63 = false;
                        if (IsEnableProfileDic_Save.ProfileID_0)
                        {
                            gid_0_63 = true;
                        }
                        if (IsEnableProfileDic_Save.ProfileID_63)
                        {
                            gid_0_0 = true;
                        }
                        if (!gid_0_0)
                        {
                            // 当ID 63不启用的时候，强制关闭ID 0；
                            if (cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword() + ",0")).Count() > 0)
                            {
                                // Remove takes only the first matching line. The pattern is tried
                                // with both GetDevicePassword() and GetDevicePassword(true), so at
                                // most two lines are removed per id.
                                cs_command.list_context.Remove(cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword() + ",0")).FirstOrDefault());
                            }
                            if (cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(true) + ",0")).Count() > 0)
                            {
                                cs_command.list_context.Remove(cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(true) + ",0")).FirstOrDefault());
                            }
                        }
                        if (!gid_0_63)
                        {
                            // 当ID 0 不启用的时候，强制关闭ID 63;
                            if (cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword() + ",63")).Count() > 0)
                            {
                                cs_command.list_context.Remove(cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword() + ",63")).FirstOrDefault());
                            }
                            if (cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(true) + ",63")).Count() > 0)
                            {
                                cs_command.list_context.Remove(cs_command.list_context.Where(w => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(true) + ",63")).FirstOrDefault());
                            }
                        }
                        // 扩展修改，当发送ID 0 和 63的时候，如果有相同的模式需要合并发送
                        var profile_gid_group = cs_command.list_context.GroupBy(x => x.Split(',')[2]);
                        List<string> profile_gid_merge_list = new List<string>();
                        foreach (var gid_profile_group in profile_gid_group)
                        {
                            string profile_model_string = string.Empty;
                            string profile_gid_string = string.Empty;
                            foreach (var profile_model in cs_command.list_context)
                            {
                                var strs = profile_model.Split(',');

                                if (strs[2] == gid_profile_group.Key)
                                {
                                    profile_model_string = profile_model;
                                    profile_gid_string += strs[1] + "|";
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(profile_gid_string))
                            {
                                profile_gid_merge_list.Add(profile_model_string.Split(',')[0] + "," + profile_gid_string.TrimEnd('|') + "," + gid_profile_group.Key + ",,,," + profile_model_string.Split(',')[6]);
                            }
                        }
                        // If nothing was merged, for example because every line was removed above,
                        // the filtered list is kept as it is.
                        if (profile_gid_merge_list.Count > 0)
                        {
                            cs_command.list_context = profile_gid_merge_list;
                        }
                    }

                    // 扩展检查OUT命令是否需要启用的设置(因为是一个不会return的命令，执行后会强制设为remote模式，所以在修改的时候会报错)
                    // 方法：保存所有含有90的OUT命令到outUCList中，发送后做特别处理。
                    if (uc_value.Command == "OUT")
                    {
                        // 获取设备密码
                        if (cs_command.list_context.Where(w => w.Contains("AT@OUT=,")).Count() > 0)
                        {
                            List<string> out_tlist = new List<string>();
                            foreach (string str in cs_command.list_context)
                            {
                                out_tlist.Add(str.Replace(@"AT@OUT=,", string.Format("AT@OUT={0},", StaticPublicHelpers.GetDevicePassword())));
                            }
                            cs_command.list_context = out_tlist;
                        }
                        // A panel is recorded when any of its lines has ",90," as a field.
                        // outUCList is created on first use and keeps growing across calls until
                        // other code clears it.
                        if (cs_command.list_context.Where(w => w.Contains(",90,")).Count() > 0)
                        {
                            if (outUCList == null)
                                outUCList = new List<UC>();
                            outUCList.Add(uc_value);
                        }
                    }


                    // 将C031在发送BTBCN密码有可能会超过10(最大组的个数)
                    if (StaticParams.probe_obj.Device_Type == "C031" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C031"))
                    {
                        // 扩展检查命令BTBCN是否超过10
                        if (uc_value.Command == "BTBCN")
                        {
                            try
                            {
                                // Field 4 of each BTBCN line holds "|"-separated passwords, so
                                // "a|b|c" counts 3. The totals of all lines are summed, and more
                                // than 10 in all sets the flag. A line too short to have field 4
                                // throws, and the catch stops counting without setting the flag.
                                int password_count = 0;
                                foreach (var context in cs_command.list_context)
                                {
                                    if (!string.IsNullOrWhiteSpace(context))
                                    {
                                        var password = context.Split(',')[4];
                                        if (!string.IsNullOrWhiteSpace(password))
                                        {
                                            password_count += password.Split('|').Length;
                                        }
                                    }
                                }
                                if (password_count > 10)
                                {
                                    C031outBTBCN = true;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // 将命令添加到命令结果列表中                   
                    list_command.Add(cs_command);

                    #region 增加外部用户输入新密码后,立即更新密码命令的处理
                    // The password change is recorded only when KPS or CFG is sent on its own.
                    // Field 1 of its context is the new password and field 2 the device name.
                    if (uc_value.Command == "KPS" || uc_value.Command == "CFG")
                    {
                        if (list_uc.Count == 1)
                        {
                            var newPWD = uc_value.Command_Context.Split(',')[1];
                            if (!string.IsNullOrWhiteSpace(newPWD))
                            {
                                // 比较界面的两次新密码输入情况。
                                try
                                {
                                    bool result = false;
                                    string confirmNewPWD = string.Empty;
                                    // 比较新密码界面是否有不一致
                                    foreach (Control control in uc_value.Controls)
                                    {
                                        if (control is Panel)
                                        {
                                            foreach (Control panel_ctrl in ((Panel)control).Controls)
                                            {
                                                if (panel_ctrl is Panel)
                                                {
                                                    if (((Panel)panel_ctrl).Name.StartsWith("flowLayoutPanel_"))
                                                    {
                                                        foreach (Control command_ctrl in ((Panel)panel_ctrl).Controls)
                                                        {
                                                            if (command_ctrl is Panel)
                                                            {
                                                                if (((Panel)command_ctrl).Name.StartsWith("flp_panel_"))
                                                                {
                                                                    foreach (Control tb_pwd in ((Panel)command_ctrl).Controls)
                                                                    {
                                                                        if (tb_pwd is System.Windows.Forms.TextBox)
                                                                        {
                                                                            var rtb = tb_pwd as System.Windows.Forms.TextBox;
                                                                            if (rtb.Name == "TB_ConfirmNewPassword")
                                                                            {
                                                                                confirmNewPWD = rtb.Text;
                                                                                result = true;
                                                                                break;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else if (command_ctrl is System.Windows.Forms.TextBox)
                                                            {
                                                                var rtb = command_ctrl as System.Windows.Forms.TextBox;
                                                                if (rtb.Name == "TB_ConfirmNewPassword")
                                                                {
                                                                    confirmNewPWD = rtb.Text;
                                                                    result = true;
                                                                    break;
                                                                }
                                                            }
                                                            if (result)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                        if (!result)
                                                        {
                                                            continue;
                                                        }
                                                        break;
                                                    }
                                                }
                                                else if (panel_ctrl is System.Windows.Forms.TextBox)
                                                {
                                                    var rtb = panel_ctrl as System.Windows.Forms.TextBox;
                                                    if (rtb.Name == "TB_ConfirmNewPassword")
                                                    {
                                                        confirmNewPWD = rtb.Text;
                                                        result = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (result)
                                            {
                                                break;
                                            }
                                        }
                                        else if (control is System.Windows.Forms.TextBox)
                                        {
                                            var rtb = control as System.Windows.Forms.TextBox;
                                            if (rtb.Name == "TB_ConfirmNewPassword")
                                            {
                                                confirmNewPWD = rtb.Text;
                                                result = true;
                                                break;
                                            }
                                        }
                                    }
                                    // If no confirmation box is found, confirmNewPWD stays empty
                                    // and any new password counts as a mismatch. The error is only
                                    // recorded here and shown after the loop.
                                    if (newPWD != confirmNewPWD)
                                    {
                                        password_error = "The two passwords you entered don't match";
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // 保存当前修改密码的命令
                                isupdatepwd = true;
                                updatepwd = newPWD;
                                oldlastpwd = StaticPublicHelpers.GetDevicePassword();
                                updatedevicename = uc_value.Command_Context.Split(',')[2];
                                // update_pwd_list holds each new password once, so every password
                                // set in this session can later be mapped back to the current one.
                                if (!update_pwd_list.Exists(e => e == newPWD))
                                {
                                    update_pwd_list.Add(newPWD);
                                }
                            }
                            // 正常情况下不会有空值，因为在ORG获取的时候会生成或者从设备获取最新的密码，只会更新固件的时候需要设置为空。
                            else
                            {
                                // A blank new password clears updatepwd but leaves oldlastpwd and
                                // update_pwd_list untouched.
                                updatepwd = string.Empty;
                            }
                        }
                    }
                    #endregion
                }
            }

            #region 将错误提示移到最后来进行弹出
            // Both warnings wait until the loop ends so all panels are inspected first. The
            // password mismatch is checked before the BTBCN limit, and either one returns without
            // sending anything.
            if (!string.IsNullOrWhiteSpace(password_error))
            {
                is_scanninggif = false;
                new CustomMessageBox(this, false, OperationType.Warning, password_error, -1).ShowDialog();
                Activate();
                return;
            }
            if (C031outBTBCN)
            {
                is_scanninggif = false;
                new CustomMessageBox(this, false, OperationType.Warning, "The max number of Bluetooth peripherals set for the group ID of BTBCN cannot exceed 10", -1).ShowDialog();
                Activate();
                return;
            }
            #endregion

            // The count is stored before the Profiles prompt and the empty check, so it holds even
            // when the method returns without sending.
            send_command_uc_count = list_command.Count;
            // Both flags must be set: a lone QRC50 was sent and the last checked id had no enabled
            // profile.
            if (excute_profileid_0_63 && isprofileid_0_63)
            {
                // Yes opens the Profiles page of the current preset and returns without sending.
                // No falls through and sends the commands as they are.
                var executedilog = new CustomMessageBox(this, true, OperationType.YesNo, "To enable the report, you need to enable the corresponding profile. Go to enable this profile?", -1).ShowDialog();
                if (executedilog == DialogResult.Yes)
                {
                    string str_command = "Profiles";
                    bool isadd = true;
                    switch (preset)
                    {
                        case OperationPreset.Preset0:
                            // Because the panel is cleared just before, the count check finds no
                            // controls, so isadd stays true and the Profiles frame is added.
                            PANEL_COMMAND.Controls.Clear();
                            // 加入判断裢隋从压栈
                            if (PANEL_COMMAND.Controls.Count > 1)
                            {
                                foreach (var c in PANEL_COMMAND.Controls)
                                {
                                    if (c is FramePanel)
                                    {
                                        if (((FramePanel)c).FrameNavigation == str_command)
                                        {
                                            isadd = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (isadd)
                            {
                                // The last argument is the preset's panel number, 1 to 4, matching
                                // PANEL_COMMAND to PANEL_COMMAND4.
                                Add_Framepanel(PANEL_COMMAND, UCStaticParams.dic_navigation_commands[str_command], str_command, 1);
                            }
                            if (lastMENU_CHILDREN_ITEM_0 != null)
                            {
                                // The previously selected menu item of this preset is unchecked
                                // once the Profiles frame is shown.
                                lastMENU_CHILDREN_ITEM_0.SetUncheckSelectItemOperation();
                            }
                            break;
                        case OperationPreset.Preset1:
                            PANEL_COMMAND2.Controls.Clear();
                            // 加入判断裢隋从压栈
                            if (PANEL_COMMAND2.Controls.Count > 1)
                            {
                                foreach (var c in PANEL_COMMAND2.Controls)
                                {
                                    if (c is FramePanel)
                                    {
                                        if (((FramePanel)c).FrameNavigation == str_command)
                                        {
                                            isadd = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (isadd)
                            {
                                Add_Framepanel(PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[str_command], str_command, 2);
                            }
                            if (lastMENU_CHILDREN_ITEM_1 != null)
                            {
                                lastMENU_CHILDREN_ITEM_1.SetUncheckSelectItemOperation();
                            }
                            break;
                        case OperationPreset.Preset2:
                            PANEL_COMMAND3.Controls.Clear();
                            // 加入判断裢隋从压栈
                            if (PANEL_COMMAND3.Controls.Count > 1)
                            {
                                foreach (var c in PANEL_COMMAND3.Controls)
                                {
                                    if (c is FramePanel)
                                    {
                                        if (((FramePanel)c).FrameNavigation == str_command)
                                        {
                                            isadd = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (isadd)
                            {
                                Add_Framepanel(PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[str_command], str_command, 3);
                            }
                            if (lastMENU_CHILDREN_ITEM_2 != null)
                            {
                                lastMENU_CHILDREN_ITEM_2.SetUncheckSelectItemOperation();
                            }
                            break;
                        case OperationPreset.Preset3:
                            PANEL_COMMAND4.Controls.Clear();
                            // 加入判断裢隋从压栈
                            if (PANEL_COMMAND4.Controls.Count > 1)
                            {
                                foreach (var c in PANEL_COMMAND4.Controls)
                                {
                                    if (c is FramePanel)
                                    {
                                        if (((FramePanel)c).FrameNavigation == str_command)
                                        {
                                            isadd = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (isadd)
                            {
                                Add_Framepanel(PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[str_command], str_command, 4);
                            }
                            if (lastMENU_CHILDREN_ITEM_3 != null)
                            {
                                lastMENU_CHILDREN_ITEM_3.SetUncheckSelectItemOperation();
                            }
                            break;
                    }
                    // The scanning indicator is turned off and the form reactivated. The commands
                    // built above are discarded.
                    is_scanninggif = false;
                    Activate();
                    return;
                }
            }
            // An empty list means every panel was skipped or excluded. Only a warning is shown and
            // nothing is sent.
            if (list_command.Count <= 0)
            {
                if (string.IsNullOrWhiteSpace(error_value))
                {
                    error_value = "Command Sent fail";
                }
                new CustomMessageBox(this, false, OperationType.Warning, error_value, -1).ShowDialog();
                Activate();
                return;
            }
            // 发送命令
            try
            {
                // The whole list is passed to the connection at once. An exception is written to
                // the error log tagged "MT" and reported through ShowError as a SpecialSend
                // failure.
                this.uart_connection.Command(list_command);
            }
            catch (Exception ex)
            {
                CommandUC.Comm.PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                ShowError(Command_Type.SpecialSend);
            }

        }
        #endregion
    }
}
