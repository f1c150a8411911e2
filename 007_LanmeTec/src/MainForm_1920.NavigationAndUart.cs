/*
 * Drives four parallel command tabs (presets) on the main form and the serial link that serves
 * them. Navigation handlers restyle the clicked navigation button, select and scroll to its
 * FramePanel, and record it as the last choice so the next click can undo it and toFramepanel can
 * restore it. Add_Framepanel fills panels from the shared UC dictionaries, whose keys are either
 * the plain command or a preset-specific key. UartConnection_Init wires the connection's events.
 * Read replies are routed to the UC parser of the current preset, sends and receives are queued
 * for logging, and "+PROBE:" lines refresh firmware info. Read and send requests open a modal
 * scanning dialog that the command-completion handler closes.
 */
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using Communication;
using LanmeTec.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace LanmeTec
{
    public partial class MainForm_1920 : TForm
    {
        /// <summary>
        /// Undoes the previous selection, then highlights the given button and its panel on tab 3.
        /// trigger_from_Button is true for direct clicks, so the panel is scrolled into view; it is
        /// false when the user clicked a UC inside the panel, which is already visible. The button
        /// text must be non-empty and its first character must be a key of
        /// dic_initial_linkbutton_3, or Substring or the lookup throws.
        /// </summary>
        private void Handle_NavigationEvent_3(Button button, bool trigger_from_Button)
        {
            if (last_navigation_button_3 != null) {
                last_navigation_button_3.BackColor = Color.White;
                last_navigation_button_3.ForeColor = Color.FromArgb(51, 51, 51);
                // Unselected buttons hover dark blue; the selected button's hover color below
                // equals its back color, so hovering it shows no change.
                last_navigation_button_3.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_3 != null) {
                last_navigation_framepanel_3.Set_Selected(false);
            }
            FramePanel framePanel = null;
            string text = button.Text;
            if (dic_navigation_framepanel_3.Keys.Contains(text)) {
                framePanel = dic_navigation_framepanel_3[text];
                // Only scroll when the call came from a navigation button; a UC click must not
                // move the view.
                if (trigger_from_Button) {
                    PANEL_COMMAND3.ScrollControlIntoView(framePanel);
                }
                framePanel.Set_Selected(true);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;
            // btn_down_3_list keeps only the two most recent buttons: after clicks A, B, C it goes
            // [A], [A,B], [A,B,C] and then drops A to leave [B,C].
            btn_down_3_list.Add(button);
            if (btn_down_3_list.Count >= 3) {
                btn_down_3_list.RemoveAt(0);
            }
            // Older entry at index 0 gets unselected colors and the newer entry at index 1 gets
            // selected colors; with one entry nothing is restyled here.
            if (btn_down_3_list.Count >= 2) {
                btn_down_3_list[0].BackColor = Color.White;
                btn_down_3_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_3_list[1].ForeColor = Color.White;
                btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            // The first character of the navigation text picks the initial-letter link button, so
            // that group is highlighted too.
            string key = text.Substring(0, 1);
            Button button2 = dic_initial_linkbutton_3[key];
            Initialbutton_3_Event(button2);
            // Stored last so the next call can reset these; framePanel stays null when the text
            // had no panel, and then the next call skips the deselect step.
            last_navigation_button_3 = button;
            last_navigation_framepanel_3 = framePanel;
        }

        /// <summary>
        /// Same steps as Handle_NavigationEvent_3 for tab 4, using the _4 fields, PANEL_COMMAND4
        /// and Initialbutton_4_Event.
        /// </summary>
        private void Handle_NavigationEvent_4(Button button, bool trigger_from_Button)
        {
            if (last_navigation_button_4 != null) {
                last_navigation_button_4.BackColor = Color.White;
                last_navigation_button_4.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_4.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_4 != null) {
                last_navigation_framepanel_4.Set_Selected(false);
            }
            FramePanel framePanel = null;
            string text = button.Text;
            if (dic_navigation_framepanel_4.Keys.Contains(text)) {
                framePanel = dic_navigation_framepanel_4[text];
                if (trigger_from_Button) {
                    PANEL_COMMAND4.ScrollControlIntoView(framePanel);
                }
                framePanel.Set_Selected(true);
            }
            button.BackColor = Color.FromArgb(60, 163, 203);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;
            // Holds the last two pressed buttons; a third add drops the oldest.
            btn_down_4_list.Add(button);
            if (btn_down_4_list.Count >= 3) {
                btn_down_4_list.RemoveAt(0);
            }
            if (btn_down_4_list.Count >= 2) {
                btn_down_4_list[0].BackColor = Color.White;
                btn_down_4_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_4_list[1].ForeColor = Color.White;
                btn_down_4_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            // First character of the button text must be a key of dic_initial_linkbutton_4.
            string key = text.Substring(0, 1);
            Button button2 = dic_initial_linkbutton_4[key];
            Initialbutton_4_Event(button2);
            last_navigation_button_4 = button;
            last_navigation_framepanel_4 = framePanel;
        }

        /// <summary>
        /// Re-shows and reselects the last navigated panel for the given preset, scrolling its
        /// command panel to it. Both the last button and last panel must be non-null and the button
        /// text must still map to a panel; otherwise nothing changes. Button colors are left as
        /// they are.
        /// </summary>
        public void toFramepanel(OperationPreset curr_preset)
        {
            FramePanel framePanel = null;
            // Holds the last button's text, used as the panel key.
            string empty = string.Empty;
            switch (curr_preset) {
                case OperationPreset.Preset_Command:
                    if (last_navigation_button_1 != null && last_navigation_framepanel_1 != null) {
                        empty = last_navigation_button_1.Text;
                        if (dic_navigation_framepanel_1.Keys.Contains(empty)) {
                            // Made visible before scrolling, since ScrollControlIntoView works on
                            // a shown control.
                            dic_navigation_framepanel_1[empty].Visible = true;
                            framePanel = dic_navigation_framepanel_1[empty];
                            PANEL_COMMAND.ScrollControlIntoView(framePanel);
                            framePanel.Set_Selected(true);
                            return;
                        }
                    }
                    break;
                case OperationPreset.Param_Identify:
                    if (last_navigation_button_2 != null && last_navigation_framepanel_2 != null) {
                        empty = last_navigation_button_2.Text;
                        if (dic_navigation_framepanel_2.Keys.Contains(empty)) {
                            dic_navigation_framepanel_2[empty].Visible = true;
                            framePanel = dic_navigation_framepanel_2[empty];
                            PANEL_COMMAND2.ScrollControlIntoView(framePanel);
                            framePanel.Set_Selected(true);
                            return;
                        }
                    }
                    break;
                case OperationPreset.WPS:
                    if (last_navigation_button_3 != null && last_navigation_framepanel_3 != null) {
                        empty = last_navigation_button_3.Text;
                        if (dic_navigation_framepanel_3.Keys.Contains(empty)) {
                            dic_navigation_framepanel_3[empty].Visible = true;
                            framePanel = dic_navigation_framepanel_3[empty];
                            PANEL_COMMAND3.ScrollControlIntoView(framePanel);
                            framePanel.Set_Selected(true);
                            return;
                        }
                    }
                    break;
                case OperationPreset.AntiTheft:
                    if (last_navigation_button_4 != null && last_navigation_framepanel_4 != null) {
                        empty = last_navigation_button_4.Text;
                        if (dic_navigation_framepanel_4.Keys.Contains(empty)) {
                            dic_navigation_framepanel_4[empty].Visible = true;
                            framePanel = dic_navigation_framepanel_4[empty];
                            PANEL_COMMAND4.ScrollControlIntoView(framePanel);
                            framePanel.Set_Selected(true);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Direct clicks pass true so the target panel is scrolled into view.
        /// </summary>
        private void Navigationbutton_1_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Refreshes the connection info only while logged in over the serial port; any exception
        /// is swallowed, leaving the display as it was.
        /// </summary>
        private void COMWizardLogin()
        {
            if (StaticParams.login_mode == LoginMode.SerialPort) {
                try {
                    SetConnectedInfo();
                } catch (Exception) {
                }
            }
        }

        /// <summary>
        /// Toggles the serial link: when connected it closes and falls back to Default mode;
        /// otherwise it opens only if PortHelper reports the probe's port as open. On a failed
        /// check the message box is shown and the status display is not refreshed.
        /// </summary>
        private void SERIAL_PORT_STATUS_OPERATION_Click(object sender, EventArgs e)
        {
            if (StaticParams.login_mode == LoginMode.SerialPort) {
                uart_connection.User_Close(true, true);
                // Mode is changed after User_Close so Show_PORT_STATUS below renders the
                // disconnected state.
                StaticParams.login_mode = LoginMode.Default;
            } else {
                bool flag = PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname);
                if (!flag) {
                    CustomMessageBox customMessageBox = new CustomMessageBox(this, false, OperationType.Default, "The serial port is unavailable.", -1);
                    customMessageBox.ShowDialog();
                    return;
                }
                uart_connection.User_Open();
                // Mode is set after User_Open; the status icon below reads this value.
                StaticParams.login_mode = LoginMode.SerialPort;
            }
            Show_PORT_STATUS();
        }

        /// <summary>
        /// Shows the link state from login_mode alone; the tooltip names the action a click will
        /// perform, the opposite of the current state. IsCOMWizard is called after each refresh.
        /// </summary>
        private void Show_PORT_STATUS()
        {
            if (StaticParams.login_mode == LoginMode.SerialPort) {
                PICTURE_UART_STATUS.Image = Resources.line;
                LB_UART_STATUS.Text = "Connected";
                toolconntip.SetToolTip(PICTURE_UART_STATUS, "Disconnect");
            } else {
                PICTURE_UART_STATUS.Image = Resources.link_failure;
                LB_UART_STATUS.Text = "Disonnected";
                toolconntip.SetToolTip(PICTURE_UART_STATUS, "Connect");
            }
            IsCOMWizard();
        }

        /// <summary>
        /// Builds one FramePanel for a navigation group and appends it to parent_control. type 1
        /// looks UCs up by the plain command name; types 2, 3 and 4 use GetUcPresetKey with
        /// Param_Identify, WPS or AntiTheft. Commands with no UC are skipped, and any other type
        /// value gives an empty panel.
        /// </summary>
        private FramePanel Add_Framepanel(Control parent_control, List<string> list_commands, string navigation, int type)
        {
            FramePanel framePanel = new FramePanel();
            // Docked to the top so each added panel stacks within the parent.
            framePanel.Dock = DockStyle.Top;
            // FrameNavigation is the key UCStaticParams_UCClickEvent uses to find this panel's
            // navigation button.
            framePanel.FrameNavigation = navigation;
            foreach (string item in list_commands) {
                switch (type) {
                    case 1:
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains(item)) {
                            framePanel.Add_UC(UCStaticParams.dic_command_uc_1[item]);
                            // Commands listed by IsExcludeReadCommand get their read action
                            // disabled.
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_1[item].Command_ReadEnable = false;
                            }
                            // In type 1 the send action is disabled for every added UC, not only
                            // excluded ones; the other types leave send unchanged.
                            UCStaticParams.dic_command_uc_1[item].Command_SendEnable = false;
                        }
                        break;
                    case 2:
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Param_Identify, OperationPresetType.SendOrRead))) {
                            framePanel.Add_UC(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Param_Identify, OperationPresetType.SendOrRead)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Param_Identify, OperationPresetType.SendOrRead)].Command_ReadEnable = false;
                            }
                        }
                        break;
                    case 3:
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.WPS, OperationPresetType.SendOrRead))) {
                            framePanel.Add_UC(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.WPS, OperationPresetType.SendOrRead)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.WPS, OperationPresetType.SendOrRead)].Command_ReadEnable = false;
                            }
                        }
                        break;
                    case 4:
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.AntiTheft, OperationPresetType.SendOrRead))) {
                            framePanel.Add_UC(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.AntiTheft, OperationPresetType.SendOrRead)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.AntiTheft, OperationPresetType.SendOrRead)].Command_ReadEnable = false;
                            }
                        }
                        break;
                }
            }
            // Added to the parent only after all UCs are in place.
            parent_control.Controls.Add(framePanel);
            return framePanel;
        }

        /// <summary>
        /// Creates a new UartConnection and subscribes the ten handlers of this form; the handlers
        /// below rely on these subscriptions.
        /// </summary>
        private void UartConnection_Init()
        {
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

        private void uart_connection_After_AutoScan_Event(object sender, List<ProbeArgs> e)
        {
        }

        private void uart_connection_After_Connect_Event(object sender, ProbeArgs e)
        {
        }

        /// <summary>
        /// Reports the outcome of a finished command batch. A single operation shows a
        /// MyMessageBox; a batch shows a CustomMessageBox listing failed commands. Successful
        /// configure results update the stored password when isupdatepwd is set, then the realtime
        /// flag is reset and any scanning dialog is closed.
        /// </summary>
        private void uart_connection_After_Command_Event(object sender, AfterCommandEventArgs e)
        {
            if (e.Is_Single_Operation) {
                // For a single operation the password is updated only when the shown command is
                // KPS or CFG.
                if (isupdatepwd && e.Command_Result && e.CommandType == Command_Type.Command_Data && (e.Single_Shown_Command == "KPS" || e.Single_Shown_Command == "CFG")) {
                    UpdatePwd();
                    StaticPublicHelpers.SynchronizationCommandDisplaysPassword(oldlastpwd);
                }
                string.Format("{0} to {1} {2}", e.Command_Result ? "Succeed" : "Failed", (e.CommandType == Command_Type.Query_Data) ? "Query" : "Configure", e.Single_Shown_Command);
                // is_realtimeoperation is passed so the message box can tell a realtime send from
                // a normal one.
                MyMessageBox myMessageBox = new MyMessageBox(this, e.Command_Result, (e.CommandType == Command_Type.Query_Data) ? OperationType.Read : OperationType.Send, is_realtimeoperation, "", false, "", false, -1);
                myMessageBox.ShowDialog();
            } else {
                // In batch mode any successful Command_Data batch updates the password, whatever
                // commands it held.
                if (isupdatepwd && e.Command_Result && e.CommandType == Command_Type.Command_Data) {
                    UpdatePwd();
                    StaticPublicHelpers.SynchronizationCommandDisplaysPassword(oldlastpwd);
                }
                string text = string.Empty;
                // Joins failed items with commas and trims the last one: ["A","B"] gives "A,B,"
                // and then "A,B".
                foreach (string item in e.List_Failed_Items) {
                    text = text + item + ",";
                }
                if (text.EndsWith(",")) {
                    text = text.Substring(0, text.Length - 1);
                }
                // On success the text says "All Commands" instead of the failed list, e.g.
                // "Succeed to Configure All Commands" or "Failed to Query A,B".
                string msg = string.Format("{0} to {1} {2}", e.Command_Result ? "Succeed" : "Failed", (e.CommandType == Command_Type.Query_Data) ? "Query" : "Configure", e.Command_Result ? "All Commands" : text);
                CustomMessageBox customMessageBox = new CustomMessageBox(this, e.Command_Result, (e.CommandType == Command_Type.Query_Data) ? OperationType.Read : OperationType.Send, msg, -1);
                customMessageBox.ShowDialog();
            }
            // Reset here because RealtimeOperation_CommandSendEvent sets it before each realtime
            // send.
            is_realtimeoperation = false;
            // Closing scanninggif ends the ShowDialog call in StaticParam_CommandReadEvent or
            // StaticParam_CommandSendEvent; this runs only after the result box has been
            // dismissed.
            if (is_scanninggif) {
                scanninggif.Close();
                is_scanninggif = false;
            }
        }

        private void uart_connection_After_ExecCmdChanged_Event(object sender, AfterExecCmdChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hands a read reply to the UC of the current preset and returns its ParseCommand result.
        /// Preset_Command and any unmatched preset use the plain shown command as key; the others
        /// use GetUcPresetKey. A missing key throws KeyNotFoundException. The calling thread first
        /// sleeps 200 ms.
        /// </summary>
        private bool uart_connection_After_Read_Event(object sender, AfterReadEventArgs e)
        {
            Thread.Sleep(200);
            if (preset == OperationPreset.Preset_Command) {
                return UCStaticParams.dic_command_uc_1[e.ShownCommand].ParseCommand(e.Read_String);
            }
            if (preset == OperationPreset.Param_Identify) {
                return UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand, OperationPreset.Param_Identify, OperationPresetType.SendOrRead)].ParseCommand(e.Read_String);
            }
            if (preset == OperationPreset.WPS) {
                return UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand, OperationPreset.WPS, OperationPresetType.SendOrRead)].ParseCommand(e.Read_String);
            }
            if (preset == OperationPreset.AntiTheft) {
                return UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand, OperationPreset.AntiTheft, OperationPresetType.SendOrRead)].ParseCommand(e.Read_String);
            }
            return UCStaticParams.dic_command_uc_1[e.ShownCommand].ParseCommand(e.Read_String);
        }

        private void uart_connection_After_Write_Event(object sender, AfterWriteEventArgs e)
        {
            // Outgoing data is queued with a "--->" marker and its timestamp.
            queue_log.Enqueue(new Log_Data("--->", e.Datetime, e.Write_Data));
        }

        /// <summary>
        /// Logs every received line, then parses "+PROBE:" lines. Blank or other lines stop after
        /// logging. Fields from index 5 up to, but not including, the last one are "number|value"
        /// pairs stored by Info_Type; e.g. 8 fields give pairs at indices 5 and 6. A field without
        /// "|" or with a non-numeric number throws, and the catch drops the whole line without
        /// updating probe_obj.
        /// </summary>
        private void uart_connection_After_Received_Event(object sender, AfterReceivedEventArgs e)
        {
            // Logged before any filtering so non-probe lines still reach the log.
            queue_log.Enqueue(new Log_Data("<---", e.Datetime, e.Received_Data));
            try {
                if (e.Received_Data == null || string.IsNullOrWhiteSpace(e.Received_Data) || !e.Received_Data.StartsWith("+PROBE:")) {
                    return;
                }
                string[] array = e.Received_Data.Split(new char[]
                                                       {
                    ','
                                                       });
                // Needs at least seven fields: five header fields, one pair and the excluded last
                // field.
                if (array.Length <= 6) {
                    return;
                }
                ProbeArgs probeArgs = new ProbeArgs();
                probeArgs.Is_Correct_Password = array[0].Equals("0");
                probeArgs.Device_Type = array[1];
                probeArgs.Protocol_Type = array[2];
                probeArgs.Protocol_Root = array[3];
                probeArgs.Protocol_Version = array[4];
                for (int i = 5; i < array.Length - 1; i++) {
                    int num = array[i].IndexOf("|");
                    // A repeated Info_Type overwrites the earlier value instead of failing on Add.
                    if (probeArgs.Dic_InfoType_Value.ContainsKey((Info_Type)int.Parse(array[i].Substring(0, num)))) {
                        probeArgs.Dic_InfoType_Value[(Info_Type)int.Parse(array[i].Substring(0, num))] = array[i].Substring(num + 1);
                    } else {
                        probeArgs.Dic_InfoType_Value.Add((Info_Type)int.Parse(array[i].Substring(0, num)), array[i].Substring(num + 1));
                    }
                }
                // Only a probe reply for the current device type refreshes the stored firmware
                // version and date; both keys must be in the reply, or the catch drops the update.
                if (StaticParams.probe_obj.Device_Type == probeArgs.Device_Type) {
                    StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.FIRMWAREVERSION] = probeArgs.Dic_InfoType_Value[Info_Type.FIRMWAREVERSION];
                    StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.FIRMWAREDATE] = probeArgs.Dic_InfoType_Value[Info_Type.FIRMWAREDATE];
                    setCurrRunningConfigTips();
                }
            } catch (Exception) {
            }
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
        /// Sends one realtime command built from the RealtimeOperation sender. is_realtimeoperation
        /// is set first so the completion handler shows the realtime style of message and clears
        /// the flag.
        /// </summary>
        private void RealtimeOperation_CommandSendEvent(object sender)
        {
            is_realtimeoperation = true;
            RealtimeOperation realtimeOperation = sender as RealtimeOperation;
            List<Command> list = new List<Command>();
            Command command = new Command();
            command.command_type = Command_Type.Command_Data;
            // The current preset is sent as its integer value.
            command.command_preset = (int)preset;
            // With no supported configurations the command is marked to skip the preset.
            if (supportedConfigs <= 0) {
                command.isSkipPreset = true;
            }
            command.shown_command = realtimeOperation.Shown_Command;
            command.command = realtimeOperation.Command;
            // The command context is passed as a single-element list.
            command.list_context = new List<string>
            {
                realtimeOperation.Command_Context
            };
            // One attempt with a timeout value of 2000.
            command.command_timeout = 2000;
            command.command_count = 1;
            list.Add(command);
            uart_connection.Command(list);
        }

        /// <summary>
        /// Keeps focus and navigation in step when a UC is clicked. On tab indexes 0, 2, 4 and 6 it
        /// only focuses the wizard center panel and returns. Otherwise it climbs two parents from
        /// the UC to its FramePanel and highlights that panel's navigation button without
        /// scrolling.
        /// </summary>
        private void UCStaticParams_UCClickEvent(object sender)
        {
            if (TC_MAIN.SelectedIndex == 0) {
                PANEL_WIZARDCENTER.Select();
                return;
            }
            if (TC_MAIN.SelectedIndex == 2) {
                PANEL_WIZARDCENTER2.Select();
                return;
            }
            if (TC_MAIN.SelectedIndex == 4) {
                PANEL_WIZARDCENTER3.Select();
                return;
            }
            if (TC_MAIN.SelectedIndex == 6) {
                PANEL_WIZARDCENTER4.Select();
                return;
            }
            // The UC must sit two levels under a FramePanel; the result is used only when the
            // link-button dictionary for the preset is non-empty, and its FrameNavigation must be
            // a key there.
            FramePanel framePanel = (sender as UC).Parent.Parent as FramePanel;
            switch (preset) {
                case OperationPreset.Preset_Command:
                    PANEL_COMMAND.Select();
                    if (dic_navigation_linkbutton_1.Count > 0) {
                        Handle_NavigationEvent_1(dic_navigation_linkbutton_1[framePanel.FrameNavigation], false);
                    }
                    break;
                case OperationPreset.Param_Identify:
                    PANEL_COMMAND2.Select();
                    if (dic_navigation_linkbutton_2.Count > 0) {
                        Handle_NavigationEvent_2(dic_navigation_linkbutton_2[framePanel.FrameNavigation], false);
                    }
                    break;
                case OperationPreset.WPS:
                    PANEL_COMMAND3.Select();
                    if (dic_navigation_linkbutton_3.Count > 0) {
                        Handle_NavigationEvent_3(dic_navigation_linkbutton_3[framePanel.FrameNavigation], false);
                    }
                    break;
                case OperationPreset.AntiTheft:
                    PANEL_COMMAND4.Select();
                    if (dic_navigation_linkbutton_4.Count > 0) {
                        Handle_NavigationEvent_4(dic_navigation_linkbutton_4[framePanel.FrameNavigation], false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Jumps to the navigation group holding target_command on the tab of the current preset,
        /// scrolling to it. Only the first matching group is used; with no match nothing happens.
        /// Presets other than Param_Identify, WPS and AntiTheft use tab 1.
        /// </summary>
        private void StaticParam_LinkCommandClickEvent(object sender, string target_command)
        {
            foreach (string key in UCStaticParams.dic_navigation_commands.Keys) {
                if (!UCStaticParams.dic_navigation_commands[key].Contains(target_command)) {
                    continue;
                }
                if (preset == OperationPreset.Param_Identify) {
                    Handle_NavigationEvent_2(dic_navigation_linkbutton_2[key], true);
                } else if (preset == OperationPreset.WPS) {
                    Handle_NavigationEvent_3(dic_navigation_linkbutton_3[key], true);
                } else if (preset == OperationPreset.AntiTheft) {
                    Handle_NavigationEvent_4(dic_navigation_linkbutton_4[key], true);
                } else {
                    Handle_NavigationEvent_1(dic_navigation_linkbutton_1[key], true);
                }
                break;
            }
        }

        /// <summary>
        /// Starts a read for the single clicked UC and blocks on the modal scanning dialog until
        /// uart_connection_After_Command_Event closes it. The flag is set before the read is issued
        /// so the completion handler knows a dialog needs closing.
        /// </summary>
        private void StaticParam_CommandReadEvent(object sender)
        {
            is_scanninggif = true;
            Generate_Read_Event(new List<UC>
                                {
                (sender as UC)
                                }, false, false);
            scanninggif = new ScanningGif(this);
            scanninggif.ShowDialog();
        }

        /// <summary>
        /// Same as StaticParam_CommandReadEvent but issues a send for the clicked UC; the dialog
        /// stays open until the command result arrives.
        /// </summary>
        private void StaticParam_CommandSendEvent(object sender)
        {
            is_scanninggif = true;
            Generate_Send_Event(new List<UC>
                                {
                (sender as UC)
                                }, false, false, false);
            scanninggif = new ScanningGif(this);
            scanninggif.ShowDialog();
        }
    }
}
