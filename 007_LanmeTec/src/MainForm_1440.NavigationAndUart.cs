/*
 * Wires the main form's command navigation and serial (UART) link. Navigation buttons, UC clicks
 * and link clicks all end in Handle_NavigationEvent_N, which highlights a button, selects the
 * matching FramePanel and records both in last_navigation_*; toFramepanel later reuses those
 * records to bring the same panel back. UartConnection_Init subscribes the connection's events.
 * Reads are routed to the UC that parses the reply, chosen by the current preset field. Writes and
 * received lines go to queue_log, and command completion shows a result box and closes the
 * ScanningGif dialog that the UC read/send handlers open. The shared flags is_scanninggif and
 * is_realtimeoperation carry state from the code that starts a command to the completion handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using CommandUC;
using Communication;
using CommandUC.Comm;
using System.Drawing;
using LanmeTec.Properties;
using SharedClass;
using CommandUC.ChildForms;
using System.Web;
using System.Threading;

namespace LanmeTec
{
    public partial class MainForm_1440 : TForm
    {
        #region public void NetComm
        /// <summary>
        /// Moves the tab-3 highlight to button. First the previously recorded button and frame are
        /// reset, then the frame keyed by the button text is selected, and only a real button click
        /// (trigger_from_Button true) scrolls it into view; the UC click path passes false because
        /// the user is already on that frame. btn_down_3_list keeps at most the last two pressed
        /// buttons. Example: list [A,B], click C gives [A,B,C], which is trimmed to [B,C], so B is
        /// painted white and C highlighted. The button text must be non-empty and its first
        /// character must be a key of dic_initial_linkbutton_3, or Substring or the lookup throws.
        /// </summary>
        private void Handle_NavigationEvent_3(Button button, bool trigger_from_Button)
        {
            if (last_navigation_button_3 != null)
            {
                last_navigation_button_3.BackColor = Color.White;
                last_navigation_button_3.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_3.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_3 != null)
            {
                last_navigation_framepanel_3.Set_Selected(false);
            }
            FramePanel cmd_frame = null;
            string key = button.Text;
            // If the text has no frame, cmd_frame stays null and is stored as
            // last_navigation_framepanel_3, which later makes toFramepanel do nothing for this
            // preset.
            if (dic_navigation_framepanel_3.Keys.Contains(key))
            {
                cmd_frame = dic_navigation_framepanel_3[key];
                if (trigger_from_Button)
                {
                    this.PANEL_COMMAND3.ScrollControlIntoView(cmd_frame);
                }
                cmd_frame.Set_Selected(true);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;
            btn_down_3_list.Add(button);
            if (btn_down_3_list.Count >= 3)
            {
                btn_down_3_list.RemoveAt(0);
            }
            if (btn_down_3_list.Count >= 2)
            {
                btn_down_3_list[0].BackColor = Color.White;
                btn_down_3_list[0].ForeColor = Color.FromArgb(51, 51, 51);

                btn_down_3_list[1].ForeColor = Color.White;
                btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            // The first character of the button text selects the initial-letter link button, so
            // its group is highlighted too.
            string key_initialname = key.Substring(0, 1);
            Button tempbutton = dic_initial_linkbutton_3[key_initialname];
            Initialbutton_3_Event(tempbutton);
            last_navigation_button_3 = button;
            last_navigation_framepanel_3 = cmd_frame;
        }

        /// <summary>
        /// Same flow as Handle_NavigationEvent_3, applied to the tab-4 controls, dictionaries and
        /// btn_down_4_list.
        /// </summary>
        private void Handle_NavigationEvent_4(Button button, bool trigger_from_Button)
        {
            if (last_navigation_button_4 != null)
            {
                last_navigation_button_4.BackColor = Color.White;
                last_navigation_button_4.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_4.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_4 != null)
            {
                last_navigation_framepanel_4.Set_Selected(false);
            }
            FramePanel cmd_frame = null;
            string key = button.Text;
            if (dic_navigation_framepanel_4.Keys.Contains(key))
            {
                cmd_frame = dic_navigation_framepanel_4[key];
                if (trigger_from_Button)
                {
                    this.PANEL_COMMAND4.ScrollControlIntoView(cmd_frame);
                }
                cmd_frame.Set_Selected(true);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;
            btn_down_4_list.Add(button);
            if (btn_down_4_list.Count >= 3)
            {
                btn_down_4_list.RemoveAt(0);
            }
            if (btn_down_4_list.Count >= 2)
            {
                btn_down_4_list[0].BackColor = Color.White;
                btn_down_4_list[0].ForeColor = Color.FromArgb(51, 51, 51);

                btn_down_4_list[1].ForeColor = Color.White;
                btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            string key_initialname = key.Substring(0, 1);
            Button tempbutton = dic_initial_linkbutton_4[key_initialname];
            Initialbutton_4_Event(tempbutton);
            last_navigation_button_4 = button;
            last_navigation_framepanel_4 = cmd_frame;
        }
        /// <summary>
        /// Re-shows and selects the frame of the last navigation button for the given preset. A
        /// frame is shown only when both the last button and the last frame were recorded. The
        /// frame is looked up again by the button's text rather than taken from the stored frame.
        /// Presets outside the four cases do nothing.
        /// </summary>
        public void toFramepanel(OperationPreset curr_preset)
        {
            FramePanel add_framepanel = null;
            string key = string.Empty;
            switch (curr_preset)
            {
                case OperationPreset.ConfigurationQueryPreset:
                    if (last_navigation_button_1 != null && last_navigation_framepanel_1 != null)
                    {
                        key = last_navigation_button_1.Text;
                        if (dic_navigation_framepanel_1.Keys.Contains(key))
                        {
                            // Visible is set before scrolling because ScrollControlIntoView has no
                            // effect on a hidden control.
                            dic_navigation_framepanel_1[key].Visible = true;
                            add_framepanel = dic_navigation_framepanel_1[key];
                            PANEL_COMMAND.ScrollControlIntoView(add_framepanel);
                            add_framepanel.Set_Selected(true);
                        }
                    }
                    break;
                case OperationPreset.BatchImportPreset:
                    if (last_navigation_button_2 != null && last_navigation_framepanel_2 != null)
                    {
                        key = last_navigation_button_2.Text;
                        if (dic_navigation_framepanel_2.Keys.Contains(key))
                        {
                            dic_navigation_framepanel_2[key].Visible = true;
                            add_framepanel = dic_navigation_framepanel_2[key];
                            PANEL_COMMAND2.ScrollControlIntoView(add_framepanel);
                            add_framepanel.Set_Selected(true);
                        }
                    }
                    break;
                case OperationPreset.Factory_Mode_Preset:
                    if (last_navigation_button_3 != null && last_navigation_framepanel_3 != null)
                    {
                        key = last_navigation_button_3.Text;
                        if (dic_navigation_framepanel_3.Keys.Contains(key))
                        {
                            dic_navigation_framepanel_3[key].Visible = true;
                            add_framepanel = dic_navigation_framepanel_3[key];
                            PANEL_COMMAND3.ScrollControlIntoView(add_framepanel);
                            add_framepanel.Set_Selected(true);
                        }
                    }
                    break;
                case OperationPreset.MQTT_Settings_Preset:
                    if (last_navigation_button_4 != null && last_navigation_framepanel_4 != null)
                    {
                        key = last_navigation_button_4.Text;
                        if (dic_navigation_framepanel_4.Keys.Contains(key))
                        {
                            dic_navigation_framepanel_4[key].Visible = true;
                            add_framepanel = dic_navigation_framepanel_4[key];
                            PANEL_COMMAND4.ScrollControlIntoView(add_framepanel);
                            add_framepanel.Set_Selected(true);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion public void NetComm

        #region event

        #region navigation_1
        /// <summary>
        /// 導航欄導航按鈕(查询/配置类)
        /// </summary>
        private void Navigationbutton_1_Click(object sender, EventArgs e)
        {
            // Each click handler passes true so the selected frame is scrolled into view. The
            // sender is expected to be a Button: any other sender yields null, and reading
            // button.Text then throws.
            Handle_NavigationEvent_1(sender as Button, true);
        }

        private void Navigationbutton_2_Click(object sender, EventArgs e)
        {
            Handle_NavigationEvent_2(sender as Button, true);
        }
        private void Navigationbutton_3_Click(object sender, EventArgs e)
        {
            Handle_NavigationEvent_3(sender as Button, true);
        }
        private void Navigationbutton_4_Click(object sender, EventArgs e)
        {
            Handle_NavigationEvent_4(sender as Button, true);
        }
        #endregion navigation_1

        #region PortStatus

        #region status
        /// <summary>
        /// Refreshes the connected-device info only in port login mode. Any exception from
        /// SetConnectedInfo is swallowed, so a failure leaves the previous display as it was.
        /// </summary>
        void COMWizardLogin()
        {
            if (StaticParams.login_mode == LoginMode.LOGIN_PORT)
            {
                try
                {
                    SetConnectedInfo();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Toggles the serial link. In port mode it closes the connection and falls back to user
        /// mode. Otherwise it opens the link only if the probe's port name is reported open, and if
        /// not it warns and returns before touching login_mode or the status display.
        /// </summary>
        private void SERIAL_PORT_STATUS_OPERATION_Click(object sender, EventArgs e)
        {
            if (StaticParams.login_mode == LoginMode.LOGIN_PORT)
            {
                this.uart_connection.User_Close(true,true);
                StaticParams.login_mode = LoginMode.LOGIN_USER;
            }
            else
            {
                if (!PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname))
                {
                    CustomMessageBox box = new CustomMessageBox(this, false, OperationType.OPERATION_WARNING, "The serial port is unavailable.", -1) { };
                    box.ShowDialog();
                    return;
                }
                // login_mode is switched after User_Open returns, and Show_PORT_STATUS below reads
                // it to pick the icon.
                this.uart_connection.User_Open();
                StaticParams.login_mode = LoginMode.LOGIN_PORT;
            }
            Show_PORT_STATUS();
        }

        /// <summary>
        /// Shows the link state from login_mode alone. The tooltip names the action the next click
        /// will perform, so "Disconnect" appears while connected.
        /// </summary>
        void Show_PORT_STATUS()
        {
            if (StaticParams.login_mode == LoginMode.LOGIN_PORT)
            {
                PICTURE_UART_STATUS.Image = Resources.line;
                LB_UART_STATUS.Text = "Connected";
                toolconntip.SetToolTip(PICTURE_UART_STATUS, "Disconnect");
            }
            else
            {
                PICTURE_UART_STATUS.Image = Resources.link_failure;
                LB_UART_STATUS.Text = "Disonnected";
                toolconntip.SetToolTip(PICTURE_UART_STATUS, "Connect");
            }
            IsCOMWizard();
        }
        #endregion status
        #endregion PortStatus

        #region event_convert
        /// <summary>
        /// Add_FramePanel
        /// </summary>
        private FramePanel Add_Framepanel(Control parent_control, List<string> list_commands, string navigation, int type)
        {
            // Builds one navigation section: a top-docked FramePanel holding the UCs of
            // list_commands, tagged with navigation so UCStaticParams_UCClickEvent can later find
            // its navigation button from any UC inside. Type 1 looks UCs up by raw command name,
            // while types 2–4 use GetUcPresetKey with their own preset and the Query type.
            // Commands with no UC are skipped silently. Any other type value produces an empty
            // panel, which is still added to parent_control.
            FramePanel add_framepanel = new FramePanel();
            add_framepanel.Dock = DockStyle.Top;
            add_framepanel.FrameNavigation = navigation;
            foreach (string item in list_commands)
            {
                switch (type)
                {
                    case 1:
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains(item))
                        {
                            add_framepanel.Add_UC(UCStaticParams.dic_command_uc_1[item]);
                            // Commands the helper marks as excluded from reading get their read
                            // button disabled.
                            if (new PublicHelpers().IsExcludeReadCommand(item))
                            {
                                UCStaticParams.dic_command_uc_1[item].Command_ReadEnable = false;
                            }
                            // Only type 1 turns off the send button, and it does so for every
                            // command it adds.
                            UCStaticParams.dic_command_uc_1[item].Command_SendEnable = false;
                        }
                        break;
                    case 2:
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                            item, OperationPreset.BatchImportPreset, OperationPresetType.Query)))
                        {
                            add_framepanel.Add_UC(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(
                                item, OperationPreset.BatchImportPreset, OperationPresetType.Query)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item))
                            {
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(
                                    item, OperationPreset.BatchImportPreset, OperationPresetType.Query)].Command_ReadEnable = false;
                            }
                        }
                        break;
                    case 3:
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                            item, OperationPreset.Factory_Mode_Preset, OperationPresetType.Query)))
                        {
                            add_framepanel.Add_UC(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(
                                item, OperationPreset.Factory_Mode_Preset, OperationPresetType.Query)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item))
                            {
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(
                                    item, OperationPreset.Factory_Mode_Preset, OperationPresetType.Query)].Command_ReadEnable = false;
                            }
                        }
                        break;
                    case 4:
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                            item, OperationPreset.MQTT_Settings_Preset, OperationPresetType.Query)))
                        {
                            add_framepanel.Add_UC(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(
                                item, OperationPreset.MQTT_Settings_Preset, OperationPresetType.Query)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item))
                            {
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(
                                    item, OperationPreset.MQTT_Settings_Preset, OperationPresetType.Query)].Command_ReadEnable = false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            parent_control.Controls.Add(add_framepanel);
            return add_framepanel;
        }
        #region uart_connection
        /// <summary>
        /// 使用默认串口参数连接设备的相关操作
        /// </summary>
        private void UartConnection_Init()
        {
            // Must run before anything else touches uart_connection, since every handler below and
            // the port toggle dereference it. A second call would create a new connection and
            // leave the old one with its subscriptions.
            uart_connection = new UartConnection();
            uart_connection.Set_Procedure(true);
            uart_connection.After_Connect_Event += uart_connection_After_Connect_Event;
            uart_connection.After_AutoScan_Event += uart_connection_After_AutoScan_Event;
            uart_connection.After_Command_Event += uart_connection_After_Command_Event;
            uart_connection.After_ExecCmdChanged_Event += uart_connection_After_ExecCmdChanged_Event;
            uart_connection.After_Read_Event += uart_connection_After_Read_Event;
            uart_connection.After_Write_Event += uart_connection_After_Write_Event;
            uart_connection.After_Received_Event += uart_connection_After_Received_Event;
            uart_connection.After_Upgrade_Event += uart_connection_After_Upgrade_Event;
            uart_connection.After_Transfer_Event += uart_connection_After_Transfer_Event;
            uart_connection.After_ConnInterrupted_Event += uart_connection_After_ConnInterrupted_Event;
        }

        /// <summary>
        /// Subscribed but intentionally empty, as are the Connect, ExecCmdChanged, Upgrade,
        /// Transfer and ConnInterrupted handlers below; adding behaviour here needs no extra
        /// wiring.
        /// </summary>
        private void uart_connection_After_AutoScan_Event(object sender, List<ProbeArgs> e)
        {
        }

        private void uart_connection_After_Connect_Event(object sender, ProbeArgs e)
        {
        }

        /// <summary>
        /// 命令执行完毕后事件
        /// </summary>
        private void uart_connection_After_Command_Event(object sender, AfterCommandEventArgs e)
        {
            // Runs when a command batch finishes. A single operation shows a MyMessageBox carrying
            // the is_realtimeoperation flag. A batch shows a CustomMessageBox listing the failed
            // commands. In both message boxes the operation type is chosen from the command type
            // (query versus configure), while the outcome is passed separately as Command_Result.
            if (e.Is_Single_Operation)
            {
                // A pending password change is applied only after a successful exec, and in single
                // mode only for the KPS or CFG commands. The displayed password is then
                // synchronized with oldlastpwd.
                if (isupdatepwd && e.Command_Result && e.CommandType == Command_Type.CMD_EXEC)
                {
                    if (e.Single_Shown_Command == "KPS" || e.Single_Shown_Command == "CFG")
                    {
                        UpdatePwd();
                        StaticPublicHelpers.SynchronizationCommandDisplaysPassword(oldlastpwd);//添加同步
                    }
                }
                string log_result = string.Format("{0} to {1} {2}", e.Command_Result ? "Succeed" : "Failed",
                    e.CommandType == Command_Type.CMD_QUERY ? "Query" : "Configure", e.Single_Shown_Command);

                new MyMessageBox(this, e.Command_Result, e.CommandType == Command_Type.CMD_QUERY ? OperationType.OPERATION_SUCCESS : OperationType.OPERATION_FAILED,
                    is_realtimeoperation, "", false, "", false, -1).ShowDialog();
            }
            else
            {
                // In batch mode any successful exec applies the pending password change, whatever
                // commands it held.
                if (isupdatepwd && e.Command_Result && e.CommandType == Command_Type.CMD_EXEC)
                {
                    UpdatePwd();
                    StaticPublicHelpers.SynchronizationCommandDisplaysPassword(oldlastpwd);//添加同步
                }
                string failed_items = string.Empty;
                // Joins the failed command names and trims the trailing comma. Example: ["A","B"]
                // becomes "A,B," and then "A,B", so the box reads "Failed to Configure A,B"; on
                // success it reads "Succeed to Query All Commands" or "Succeed to Configure All
                // Commands".
                foreach (string item in e.List_Failed_Items)
                {
                    failed_items = failed_items + item + ",";
                }
                if (failed_items.EndsWith(","))
                {
                    failed_items = failed_items.Substring(0, failed_items.Length - 1);
                }
                string log_result = string.Format("{0} to {1} {2}", e.Command_Result ? "Succeed" : "Failed",
                    e.CommandType == Command_Type.CMD_QUERY ? "Query" : "Configure", e.Command_Result ? "All Commands" : failed_items);
                new CustomMessageBox(this, e.Command_Result, e.CommandType == Command_Type.CMD_QUERY ? OperationType.OPERATION_SUCCESS : OperationType.OPERATION_FAILED, log_result, -1).ShowDialog();
            }
            // Reset on every completion so the next single operation is not treated as real-time.
            // The scanning dialog opened by the UC read/send handlers is closed only if its flag
            // is still set.
            is_realtimeoperation = false;
            if (is_scanninggif)
            {
                scanninggif.Close();
                is_scanninggif = false;
            }
        }

        private void uart_connection_After_ExecCmdChanged_Event(object sender, AfterExecCmdChangedEventArgs e)
        {
        }
        /// <summary>
        /// Hands a device reply to the UC that owns the command and returns that UC's parse result
        /// to the connection. It waits 200 ms first, blocking the calling thread. The UC dictionary
        /// is picked by the current preset, with presets 2–4 keyed through GetUcPresetKey. Any
        /// other preset falls back to dictionary 1 keyed by the raw command. A command with no UC
        /// throws KeyNotFoundException.
        /// </summary>
        private bool uart_connection_After_Read_Event(object sender, AfterReadEventArgs e)
        {
            Thread.Sleep(200);
            if (preset == OperationPreset.ConfigurationQueryPreset)
            {
                return UCStaticParams.dic_command_uc_1[e.ShownCommand].ParseCommand(e.Read_String);
            }
            if (preset == OperationPreset.BatchImportPreset)
            {
                return UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand,
                             OperationPreset.BatchImportPreset, OperationPresetType.Query)].ParseCommand(e.Read_String);
            }
            if (preset == OperationPreset.Factory_Mode_Preset)
            {
                return UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand,
                   OperationPreset.Factory_Mode_Preset, OperationPresetType.Query)].ParseCommand(e.Read_String);
            }
            if (preset == OperationPreset.MQTT_Settings_Preset)
            {
                return UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand,
                   OperationPreset.MQTT_Settings_Preset, OperationPresetType.Query)].ParseCommand(e.Read_String);
            }
            return UCStaticParams.dic_command_uc_1[e.ShownCommand].ParseCommand(e.Read_String);
        }
        /// <summary>
        /// Logs outgoing data with a "---&gt;" marker; received data uses "&lt;---" so the log
        /// shows direction.
        /// </summary>
        private void uart_connection_After_Write_Event(object sender, AfterWriteEventArgs e)
        {
            queue_log.Enqueue(new Log_Data("--->", e.Datetime, e.Write_Data));
        }
        /// <summary>
        /// Logs every received line, then parses "+PROBE:" reports. The line is split on commas and
        /// needs at least seven fields. Fields 0–4 are fixed, and fields 5 up to the second-to-last
        /// are "type|value" pairs; the last field is never read. Example: seven fields give pairs
        /// only from index 5. A repeated type overwrites the earlier value. Any parse failure is
        /// swallowed by the catch and ends processing of that line: a field without '|' makes
        /// Substring(0,-1) throw, as does a non-numeric type.
        /// </summary>
        private void uart_connection_After_Received_Event(object sender, AfterReceivedEventArgs e)
        {
            //阅读日志数据流
            queue_log.Enqueue(new Log_Data("<---", e.Datetime, e.Received_Data));

            //用于接收设备上报的运行配置参数
            try
            {
                if (e.Received_Data != null && !string.IsNullOrWhiteSpace(e.Received_Data) &&
                    e.Received_Data.StartsWith("+PROBE:"))
                {
                    string[] splitstring = e.Received_Data.Split(new char[] { ',' });
                    if (splitstring.Length > 6)
                    {
                        ProbeArgs probe_info = new ProbeArgs();
                        probe_info.Is_Correct_Password = splitstring[0].Equals("0");
                        probe_info.Device_Type = splitstring[1];
                        probe_info.Protocol_Type = splitstring[2];
                        probe_info.Protocol_Root = splitstring[3];
                        probe_info.Protocol_Version = splitstring[4];
                        for (int i = 5; i < splitstring.Length - 1; i++)
                        {
                            int indexValue = splitstring[i].IndexOf("|");
                            if (probe_info.Dic_InfoType_Value.ContainsKey((Info_Type)int.Parse(splitstring[i].Substring(0, indexValue))))
                            {
                                probe_info.Dic_InfoType_Value[(Info_Type)int.Parse(splitstring[i].Substring(0, indexValue))] = splitstring[i].Substring(indexValue + 1);
                            }
                            else
                            {
                                probe_info.Dic_InfoType_Value.Add((Info_Type)int.Parse(splitstring[i].Substring(0, indexValue)), splitstring[i].Substring(indexValue + 1));
                            }
                        }
                        // Only a report from the same device type as the stored probe updates it.
                        // Only the current config number and ID are copied, and if the report
                        // lacks either key the lookup throws into the catch before the tips are
                        // refreshed.
                        if (StaticParams.probe_obj.Device_Type == probe_info.Device_Type)
                        {
                            StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CURRENT_CONFIG_NUMBER] = probe_info.Dic_InfoType_Value[Info_Type.CURRENT_CONFIG_NUMBER];
                            StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CURRENT_CONFIG_ID] = probe_info.Dic_InfoType_Value[Info_Type.CURRENT_CONFIG_ID];
                            setCurrRunningConfigTips();
                        }
                    }
                }
            }catch(Exception)
            {}
        }
        private void uart_connection_After_Upgrade_Event(object sender, AfterUpgradeEventArgs e)
        {
        }
        private void uart_connection_After_Transfer_Event(object sender, AfterTransferEventArgs e)
        {
            
        }
        private void uart_connection_After_ConnInterrupted_Event(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 实时时间操作发送命令
        /// </summary>
        private void RealtimeOperation_CommandSendEvent(object sender)
        {
            // Sends one exec command built from the real-time control. is_realtimeoperation is set
            // first so the completion handler passes it to its message box. The preset is sent as
            // its int value, and skipping preset handling is requested when supportedConfigs is
            // zero or negative.
            is_realtimeoperation = true;
            RealtimeOperation ro = sender as RealtimeOperation;
            List<Command> list_command = new List<Command>();
            Command command = new Command();
            command.command_type = Command_Type.CMD_EXEC;
            command.command_preset = (int)preset;
            if (supportedConfigs <= 0)
            {
                command.isSkipPreset = true;
            }
            command.shown_command = ro.Shown_Command;
            command.command = ro.Command;
            command.list_context = new List<string> { ro.Command_Context };
            command.command_timeout = 2000;
            command.command_count = 1;
            list_command.Add(command);

            uart_connection.Command(list_command);
        }

        /// <summary>
        /// 实时查询命令时获取UC点击事件
        /// </summary>
        private void UCStaticParams_UCClickEvent(object sender)
        {
            // Clicks on tabs 0, 2, 4 or 6 only move focus to that tab's wizard panel. On other
            // tabs the UC's grandparent is taken as its FramePanel, the preset's command panel
            // gets focus, and the navigation button named by the frame's FrameNavigation is
            // highlighted with trigger false, so nothing scrolls. The UC must sit two levels
            // inside a FramePanel whose navigation name is a key of the link-button dictionary,
            // otherwise the lookup throws.
            if (TC_MAIN.SelectedIndex == 0)
            {
                PANEL_WIZARDCENTER.Select();
            }
            else if (TC_MAIN.SelectedIndex == 2)
            {
                PANEL_WIZARDCENTER2.Select();
            }
            else if (TC_MAIN.SelectedIndex == 4)
            {
                PANEL_WIZARDCENTER3.Select();
            }
            else if (TC_MAIN.SelectedIndex == 6)
            {
                PANEL_WIZARDCENTER4.Select();
            }
            else
            {
                FramePanel parent_frame = ((sender as UC).Parent.Parent) as FramePanel;
                switch (preset)
                {
                    case OperationPreset.ConfigurationQueryPreset:
                        PANEL_COMMAND.Select();
                        if (dic_navigation_linkbutton_1.Count > 0)
                        {
                            Handle_NavigationEvent_1(dic_navigation_linkbutton_1[parent_frame.FrameNavigation], false);
                        }
                        break;
                    case OperationPreset.BatchImportPreset:
                        PANEL_COMMAND2.Select();
                        if (dic_navigation_linkbutton_2.Count > 0)
                        {
                            Handle_NavigationEvent_2(dic_navigation_linkbutton_2[parent_frame.FrameNavigation], false);
                        }
                        break;
                    case OperationPreset.Factory_Mode_Preset:
                        PANEL_COMMAND3.Select();
                        if (dic_navigation_linkbutton_3.Count > 0)
                        {
                            Handle_NavigationEvent_3(dic_navigation_linkbutton_3[parent_frame.FrameNavigation], false);
                        }
                        break;
                    case OperationPreset.MQTT_Settings_Preset:
                        PANEL_COMMAND4.Select();
                        if (dic_navigation_linkbutton_4.Count > 0)
                        {
                            Handle_NavigationEvent_4(dic_navigation_linkbutton_4[parent_frame.FrameNavigation], false);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 处理静态类链接按钮点击事件
        /// </summary>
        private void StaticParam_LinkCommandClickEvent(object sender, string target_command)
        {
            // Finds the first navigation group whose command list contains target_command and
            // navigates to it on the current preset's tab, scrolling it into view. The break stops
            // at the first match, so a command listed in two groups always goes to the first one
            // enumerated. Presets other than the three named fall back to tab 1. If no group
            // matches, nothing happens.
            foreach (var item in UCStaticParams.dic_navigation_commands.Keys)
            {
                if (UCStaticParams.dic_navigation_commands[item].Contains(target_command))
                {
                    if (preset == OperationPreset.BatchImportPreset)
                    {
                        Handle_NavigationEvent_2(dic_navigation_linkbutton_2[item], true);
                    }
                    else if (preset == OperationPreset.Factory_Mode_Preset)
                    {
                        Handle_NavigationEvent_3(dic_navigation_linkbutton_3[item], true);
                    }
                    else if (preset == OperationPreset.MQTT_Settings_Preset)
                    {
                        Handle_NavigationEvent_4(dic_navigation_linkbutton_4[item], true);
                    }
                    else
                    {
                        Handle_NavigationEvent_1(dic_navigation_linkbutton_1[item], true);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// uc读按钮点击事件
        /// </summary>
        private void StaticParam_CommandReadEvent(object sender)
        {
            // The flag is set before the read is issued so the completion handler knows a scanning
            // dialog must be closed. ShowDialog then keeps this handler waiting until that dialog
            // is closed.
            is_scanninggif = true;
            Generate_Read_Event(new List<UC>() { sender as UC }, false, false);
            scanninggif = new ScanningGif(this);
            scanninggif.ShowDialog();
        }

        /// <summary>
        /// uc写按钮点击事件
        /// </summary>
        private void StaticParam_CommandSendEvent(object sender)
        {
            // Same pattern as the read handler, issuing a send for the single clicked UC instead.
            is_scanninggif = true;
            Generate_Send_Event(new List<UC>() { sender as UC }, false, false, false);
            scanninggif = new ScanningGif(this);
            scanninggif.ShowDialog();
        }
        #endregion
        #endregion
        #endregion
    }
}
