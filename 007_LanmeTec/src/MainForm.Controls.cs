/*
 * Handles the form's side of a multi-level command editor. Navigation buttons on levels two to
 * four highlight themselves and select their matching frame panel. Add_Framepanel fills those
 * panels with per-command controls looked up from shared dictionaries, and a status click opens or
 * closes the serial link through uart_connection. UartConnection_Init creates that connection and
 * wires its events back here, so it has to run before any connect or disconnect click. Reads are
 * parsed by the control of the active preset, writes are queued for the log, and finished commands
 * raise a modal result box before the realtime flags and progress dialogs are cleared.
 */
using CefSharp;
using CefSharp.Handler;
using CommandUC;
using CommandUC.Comm;
using Communication;
using LanmeTec.Properties;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Linq = System.Linq;

namespace LanmeTec {
    public partial class MainForm : CommandUC.TForm {
        #region 导航事件
        /// <summary>
        /// 附加二级框架
        /// </summary>
        private void Handle_NavigationEvent_2(Button button, bool trigger_from_Button) {
            // 导航的按钮被点击
            if (last_navigation_button_2 != null) {
                // 上一次点击的按钮还原静止状态
                last_navigation_button_2.BackColor = Color.White;
                // Together with the white background above, the dark grey text and the hover
                // colour undo the selected styling from the previous call, which had also replaced
                // MouseOverBackColor with the selected blue.
                last_navigation_button_2.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_2 != null) {
                last_navigation_framepanel_2.Set_Selected(false);
            }

            // frame_panel stays null when the button text has no entry in
            // dic_navigation_framepanel_2. The button is still highlighted and null is stored as
            // the last panel, so the next call skips the deselect step.
            FramePanel frame_panel = null;
            string frame_panel_name = button.Text;
            if (dic_navigation_framepanel_2.Keys.Contains(frame_panel_name)) {
                // 当前navigation对应指令所在界面
                frame_panel = dic_navigation_framepanel_2[frame_panel_name];
                // Only a real click scrolls PANEL_COMMAND2 to the panel; callers passing false get
                // the selection and highlight without the scroll position moving.
                if (trigger_from_Button) {
                    PANEL_COMMAND2.ScrollControlIntoView(frame_panel);
                }
                // Selection runs on every call, whether or not it came from a click.
                frame_panel.Set_Selected(true);
            }

            button.BackColor = Color.FromArgb(60, 163, 203);//设置为蓝色，并再点击效果时候保持蓝色
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;

            // begin--获取透明下的按钮
            btn_down_2_list.Add(button);

            // btn_down_2_list keeps at most the two most recent buttons. For example, clicks on A,
            // B and C give [A], then [A,B], then [A,B,C], which is trimmed to [B,C].
            if (btn_down_2_list.Count >= 3) {
                btn_down_2_list.RemoveAt(0);
            }
            // Index 0 is repainted as resting before index 1 is painted as selected. When the same
            // button is clicked twice the list holds it twice, and the second assignment leaves it
            // selected.
            if (btn_down_2_list.Count >= 2) {
                btn_down_2_list[0].BackColor = Color.White;
                btn_down_2_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_2_list[1].ForeColor = Color.White;
                btn_down_2_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            // end--获取透明下的按钮

            // 获取导航首字母
            string firstCh = frame_panel_name.Substring(0, 1);
            // The first character of the button text keys dic_initial_linkbutton_2. An empty text
            // makes Substring throw, and a missing letter makes the indexer throw
            // KeyNotFoundException, so every navigation name needs a matching initial button.
            Button initial_button = dic_initial_linkbutton_2[firstCh];
            Initialbutton_2_Event(initial_button);

            // These are stored only after all styling is done, so the next call restores this
            // button and deselects this panel, or nothing if the panel was not found.
            last_navigation_button_2 = button;
            last_navigation_framepanel_2 = frame_panel;
        }

        /// <summary>
        /// 附加三级框架
        /// </summary>
        private void Handle_NavigationEvent_3(Button button, bool trigger_from_Button) {
            // 导航的按钮被点击
            if (last_navigation_button_3 != null) {
                // 上一次点击的按钮还原静止状态
                last_navigation_button_3.BackColor = Color.White;
                last_navigation_button_3.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_3.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_3 != null) {
                last_navigation_framepanel_3.Set_Selected(false);
            }

            // Same flow as level two, but using the level-three dictionaries, PANEL_COMMAND3 and
            // btn_down_3_list, with the same null panel and initial-letter rules.
            FramePanel frame_panel = null;
            string frame_panel_name = button.Text;
            if (dic_navigation_framepanel_3.Keys.Contains(frame_panel_name)) {
                // 当前navigation对应指令所在界面
                frame_panel = dic_navigation_framepanel_3[frame_panel_name];
                if (trigger_from_Button) {
                    PANEL_COMMAND3.ScrollControlIntoView(frame_panel);
                }
                frame_panel.Set_Selected(true);
            }

            button.BackColor = Color.FromArgb(60, 163, 203);//设置为蓝色，并再点击效果时候保持蓝色
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;

            // begin--获取透明下的按钮
            btn_down_3_list.Add(button);

            // Same two-entry window as level two: the oldest button is dropped once a third
            // arrives.
            if (btn_down_3_list.Count >= 3) {
                btn_down_3_list.RemoveAt(0);
            }
            if (btn_down_3_list.Count >= 2) {
                btn_down_3_list[0].BackColor = Color.White;
                btn_down_3_list[0].ForeColor = Color.FromArgb(51, 51, 51);
                btn_down_3_list[1].ForeColor = Color.White;
                btn_down_3_list[1].BackColor = Color.FromArgb(60, 163, 203);
            }
            // end--获取透明下的按钮

            // 获取导航首字母
            string firstCh = frame_panel_name.Substring(0, 1);
            Button initial_button = dic_initial_linkbutton_3[firstCh];
            Initialbutton_3_Event(initial_button);

            last_navigation_button_3 = button;
            last_navigation_framepanel_3 = frame_panel;
        }

        /// <summary>
        /// 附加四级框架
        /// </summary>
        private void Handle_NavigationEvent_4(Button button, bool trigger_from_Button) {
            // 导航的按钮被点击
            if (last_navigation_button_4 != null) {
                // 上一次点击的按钮还原静止状态
                last_navigation_button_4.BackColor = Color.White;
                last_navigation_button_4.ForeColor = Color.FromArgb(51, 51, 51);
                last_navigation_button_4.FlatAppearance.MouseOverBackColor = Color.FromArgb(11, 82, 138);
            }
            if (last_navigation_framepanel_4 != null) {
                last_navigation_framepanel_4.Set_Selected(false);
            }

            // Same flow again for level four, using dic_navigation_framepanel_4, PANEL_COMMAND4,
            // btn_down_4_list and dic_initial_linkbutton_4.
            FramePanel frame_panel = null;
            string frame_panel_name = button.Text;
            if (dic_navigation_framepanel_4.Keys.Contains(frame_panel_name)) {
                // 当前navigation对应指令所在界面
                frame_panel = dic_navigation_framepanel_4[frame_panel_name];
                if (trigger_from_Button) {
                    PANEL_COMMAND4.ScrollControlIntoView(frame_panel);
                }
                frame_panel.Set_Selected(true);
            }

            button.BackColor = Color.FromArgb(60, 163, 203);//设置为蓝色，并再点击效果时候保持蓝色
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 163, 203);
            button.ForeColor = Color.White;

            // begin--获取透明下的按钮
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
            // end--获取透明下的按钮

            // 获取导航首字母
            string firstCh = frame_panel_name.Substring(0, 1);
            Button initial_button = dic_initial_linkbutton_4[firstCh];
            Initialbutton_4_Event(initial_button);

            last_navigation_button_4 = button;
            last_navigation_framepanel_4 = frame_panel;
        }

        /// <summary>
        /// 跳转到具体界面
        /// </summary>
        public void toFramepanel(OperationPreset curr_preset) {
            // Re-shows the panel last chosen on the level that belongs to the preset: Preset0 uses
            // level one and PANEL_COMMAND, and Preset1 to Preset3 use levels two to four. The
            // stored button's text is looked up again, and the panel is made visible, scrolled
            // into view and selected. The last_navigation_* fields are only read here, never
            // changed.
            FramePanel frame_panel = null;//FramePanel
            string navigation_name = string.Empty;
            switch (curr_preset) {
                case OperationPreset.Preset0:
                    // Nothing happens when that level has no stored button or panel yet, or when
                    // the stored text is no longer a key. Presets outside these four fall to the
                    // empty default.
                    if (last_navigation_button_1 != null && last_navigation_framepanel_1 != null) {
                        navigation_name = last_navigation_button_1.Text;
                        if (dic_navigation_framepanel_1.Keys.Contains(navigation_name)) {
                            dic_navigation_framepanel_1[navigation_name].Visible = true;
                            frame_panel = dic_navigation_framepanel_1[navigation_name];
                            this.PANEL_COMMAND.ScrollControlIntoView(frame_panel);
                            frame_panel.Set_Selected(true);
                        }
                    }
                    break;
                case OperationPreset.Preset1:
                    if (last_navigation_button_2 != null && last_navigation_framepanel_2 != null) {
                        navigation_name = last_navigation_button_2.Text;
                        if (dic_navigation_framepanel_2.Keys.Contains(navigation_name)) {
                            dic_navigation_framepanel_2[navigation_name].Visible = true;
                            frame_panel = dic_navigation_framepanel_2[navigation_name];
                            this.PANEL_COMMAND2.ScrollControlIntoView(frame_panel);
                            frame_panel.Set_Selected(true);
                        }
                    }
                    break;
                case OperationPreset.Preset2:
                    if (last_navigation_button_3 != null && last_navigation_framepanel_3 != null) {
                        navigation_name = last_navigation_button_3.Text;
                        if (dic_navigation_framepanel_3.Keys.Contains(navigation_name)) {
                            dic_navigation_framepanel_3[navigation_name].Visible = true;
                            frame_panel = dic_navigation_framepanel_3[navigation_name];
                            this.PANEL_COMMAND3.ScrollControlIntoView(frame_panel);
                            frame_panel.Set_Selected(true);
                        }
                    }
                    break;
                case OperationPreset.Preset3:
                    if (last_navigation_button_4 != null && last_navigation_framepanel_4 != null) {
                        navigation_name = last_navigation_button_4.Text;
                        if (dic_navigation_framepanel_4.Keys.Contains(navigation_name)) {
                            dic_navigation_framepanel_4[navigation_name].Visible = true;
                            frame_panel = dic_navigation_framepanel_4[navigation_name];
                            this.PANEL_COMMAND4.ScrollControlIntoView(frame_panel);
                            frame_panel.Set_Selected(true);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 导航
        /// <summary>
        /// 一级导航事件
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data</param>
        private void Navigationbutton_1_Click(object sender, EventArgs e) {
            Handle_NavigationEvent_1(sender as Button, true);
        }

        /// <summary>
        /// 二级导航事件
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data</param>
        private void Navigationbutton_2_Click(object sender, EventArgs e) {
            // The handler reads button.Text, so the sender must be a Button; true asks it to
            // scroll PANEL_COMMAND2 to the matching panel.
            Handle_NavigationEvent_2(sender as Button, true);
        }

        /// <summary>
        /// 三级导航事件
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data</param>
        private void Navigationbutton_3_Click(object sender, EventArgs e) {
            Handle_NavigationEvent_3(sender as Button, true);
        }

        /// <summary>
        /// 四级导航事件
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data</param>
        private void Navigationbutton_4_Click(object sender, EventArgs e) {
            Handle_NavigationEvent_4(sender as Button, true);
        }
        #endregion

        #region COM切换
        #region COMWizard登录
        /// <summary>
        /// Acts only while the login mode is Connected. Any exception from SetConnectedInfo is
        /// swallowed, so a failure leaves the connected details unset and shows no error.
        /// </summary>
        private void COMWizardLogin() {
            if (StaticParams.login_mode == LoginMode.Connected) {
                try {
                    #region 获取登录成功后的信息
                    SetConnectedInfo();
                    #endregion
                } catch (Exception) {

                }
            }
        }
        #endregion

        #region COM切换相关
        /// <summary>
        /// 串口打开状态切换 连接终端 断开连接
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data</param>
        private void SERIAL_PORT_STATUS_OPERATION_Click(object sender, EventArgs e) {
            // Cleared on every manual toggle, before either branch runs.
            isRebootTerminalRemotely = false;
            #region 串口打开状态切换
            // The click toggles: a connected link is closed, and any other mode is an attempt to
            // open.
            if (StaticParams.login_mode == LoginMode.Connected) {
                #region 关闭串口
                // 切换到前一个通信口：关闭终端
                uart_connection.User_Close(true, true);
                // Both shared flags are updated after closing, so other code reading StaticParams
                // sees the link as down.
                StaticParams.login_mode = LoginMode.Null;
                StaticParams.IsMTConnected = false;
                #endregion
            } else {
                #region 打开串口
                // 切换到现在这个通信口：连接击终端
                if (!PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname)) {
                    // 串口关闭
                    uart_connection.User_Close(false, true);
                }

                // Checked again after the close attempt. If the port is still reported as not
                // open, a warning is shown and the method returns before Show_PORT_STATUS, so the
                // status display keeps its previous state.
                if (!PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname)) {
                    // 串口不可用
                    CustomMessageBox messagebox = new CustomMessageBox(this, false, OperationType.Warning, "The serial port is unavailable.", -1);
                    messagebox.ShowDialog();
                    return;
                }
                // Connected is set straight after User_Open returns, and then the display is
                // refreshed below.
                uart_connection.User_Open();
                StaticParams.login_mode = LoginMode.Connected;
                StaticParams.IsMTConnected = true;
                #endregion
            }
            #endregion

            // 显示串口可选状态
            Show_PORT_STATUS();
        }

        /// <summary>
        /// 显示串口可选状态
        /// </summary>
        private void Show_PORT_STATUS() {
            // The label shows the current state while the tooltip names the action a click would
            // take, so Connected pairs with Disconnect and Disconnected with Connect.
            if (StaticParams.login_mode == LoginMode.Connected) {
                // 已连接
                PICTURE_UART_STATUS.Image = Resources.line;
                LB_UART_STATUS.Text = @"Connected";
                toolconntip.SetToolTip(this.PICTURE_UART_STATUS, @"Disconnect");
            } else {
                // 未连接
                PICTURE_UART_STATUS.Image = Resources.link_failure;
                LB_UART_STATUS.Text = @"Disconnected";
                toolconntip.SetToolTip(this.PICTURE_UART_STATUS, @"Connect");
            }
            // Runs after the label update; ChangeCOMImage then picks the COM picture for the same
            // state.
            IsCOMWizard();
            ChangeCOMImage();
        }

        /// <summary>
        /// 切换图片状态
        /// </summary>
        private void ChangeCOMImage() {
            // The picture depends on both the connection state and the size setting: Com_1 images
            // are used when connected and Com_2 otherwise. A size other than the three listed
            // leaves PIC_COM unchanged.
            if (StaticParams.login_mode == LoginMode.Connected) {
                // 已连接
                if (this.defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050) {
                    this.PIC_COM.Image = Resources.Com_1_1050;
                } else if (this.defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440) {
                    this.PIC_COM.Image = Resources.Com_1_1440;
                } else if (this.defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920) {
                    this.PIC_COM.Image = Resources.Com_1_1920;
                }
            } else {
                // 未连接
                if (this.defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050) {
                    this.PIC_COM.Image = Resources.Com_2_1050;
                } else if (this.defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440) {
                    this.PIC_COM.Image = Resources.Com_2_1440;
                } else if (this.defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920) {
                    this.PIC_COM.Image = Resources.Com_2_1920;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 添加导航附加框架panel
        /// </summary>
        /// <param name="parent_control">附加的父级框架名称</param>
        /// <param name="list_commands">框架中包含的指令</param>
        /// <param name="navigation">导航栏名称</param>
        /// <param name="type">导航栏编号</param>
        public FramePanel Add_Framepanel(Control parent_control, List<string> list_commands, string navigation, int type) {
            // Builds a top-docked panel for one navigation entry and appends it to parent_control.
            // Each name in list_commands is looked up in the dictionary for the level given by
            // type (1 to 4). Names without a control are skipped, and any other type yields an
            // empty panel that is still added and returned.
            FramePanel frame_panel = new FramePanel();
            frame_panel.Dock = DockStyle.Top;
            frame_panel.FrameNavigation = navigation;

            foreach (string item in list_commands) {//循环时候，Framepanel中加入uc

                switch (type) {
                    case 1:
                        // Level one keys its dictionary by the plain command name and, unlike the
                        // other levels, turns off sending on every control it adds. Reading is
                        // turned off only where IsExcludeReadCommand returns true.
                        if (Linq.Enumerable.Contains(UCStaticParams.dic_command_uc_1.Keys, item)) {
                            frame_panel.Add_UC(UCStaticParams.dic_command_uc_1[item]);
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_1[item].Command_ReadEnable = false;
                            }
                            UCStaticParams.dic_command_uc_1[item].Command_SendEnable = false;
                        }
                        break;
                    case 2:
                        // Levels two to four key their dictionaries by GetUcPresetKey with
                        // Preset1, Preset2 or Preset3, so one command name maps to a separate
                        // control per level. The read-exclusion check still uses the plain name.
                        if (Linq.Enumerable.Contains(UCStaticParams.dic_command_uc_2.Keys, StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset1, OperationPresetType.Add))) {
                            frame_panel.Add_UC(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset1, OperationPresetType.Add)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset1, OperationPresetType.Add)].Command_ReadEnable = false;
                            }
                        }
                        break;
                    case 3:
                        if (Linq.Enumerable.Contains(UCStaticParams.dic_command_uc_3.Keys, StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset2, OperationPresetType.Add))) {
                            frame_panel.Add_UC(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset2, OperationPresetType.Add)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset2, OperationPresetType.Add)].Command_ReadEnable = false;
                            }
                        }
                        break;
                    case 4:
                        if (Linq.Enumerable.Contains(UCStaticParams.dic_command_uc_4.Keys, StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset3, OperationPresetType.Add))) {
                            frame_panel.Add_UC(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset3, OperationPresetType.Add)]);
                            if (new PublicHelpers().IsExcludeReadCommand(item)) {
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(item, OperationPreset.Preset3, OperationPresetType.Add)].Command_ReadEnable = false;
                            }

                        }
                        break;
                    default:
                        break;
                }
            }
            // The panel is added to the parent only after all controls are in place, so it is
            // complete when it becomes a child.
            parent_control.Controls.Add(frame_panel);

            return frame_panel;
        }

        #region 实例构造UartConnection
        /// <summary>
        /// 实例构造
        /// </summary>
        private void UartConnection_Init() {
            // Each call creates a new connection and subscribes these handlers to it. An earlier
            // instance, if any, keeps its own subscriptions.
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
        /// After_AutoScan Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uart_connection_After_AutoScan_Event(object sender, List<ProbeArgs> e) {

        }

        /// <summary>
        /// After_Connect Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uart_connection_After_Connect_Event(object sender, ProbeArgs e) {

        }

        /// <summary>
        /// After_Command Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uart_connection_After_Command_Event(object sender, AfterCommandEventArgs e) {
            // An Open result shows no box and leaves the realtime flags and progress dialogs as
            // they are.
            if (e.CommandType == Command_Type.Open) {
                return;
            }

            #region 添加提示框
            if (e.Is_Single_Operation) {
                #region 更新密码
                // A pending password (non-blank updatepwd with isupdatepwd set) is applied only
                // after a successful SpecialSend of KPS or CFG.
                // SynchronizationCommandDisplaysPassword is then called with oldlastpwd, after
                // UpdatePwd.
                if (!string.IsNullOrWhiteSpace(updatepwd) && isupdatepwd) {
                    if (e.Command_Result && (e.CommandType == Command_Type.SpecialSend)) {
                        if (e.Single_Shown_Command == "KPS" || e.Single_Shown_Command == "CFG") {
                            UpdatePwd();
                            StaticPublicHelpers.SynchronizationCommandDisplaysPassword(oldlastpwd);// 配置或者查询密码命令时候，切换命令中的密码
                        }
                    }
                }
                #endregion

                // A GTC SpecialSend with is_realtimeoperation_gtc_zero set gets MyMessageBoxOpen
                // with empty texts. Every other single result uses MyMessageBox with the realtime
                // flags and the shown command name.
                if (e.CommandType == Command_Type.SpecialSend && e.Single_Shown_Command == "GTC" && is_realtimeoperation_gtc_zero) {
                    #region 通用查询指令，返回全为0的情况下使用Ok按钮
                    // Read maps to OperationType.Read and any other type to Send. In this branch
                    // the type is always SpecialSend, so the box gets Send.
                    ShowResultBox(() => new MyMessageBoxOpen(this, e.Command_Result,
                        e.CommandType == Command_Type.Read ? OperationType.Read : OperationType.Send,
                        string.Empty, string.Empty,
                        e.Command_Result_Cause));
                    #endregion
                } else {
                    // The realtime flags are read here, before the reset further down, so this
                    // dialog still sees the state of the operation that produced this result.
                    // ShowResultBox is modal: the flag reset and the closing of the progress and
                    // scanning dialogs below happen only after the user dismisses this box.
                    ShowResultBox(() => new MyMessageBox(this, e.Command_Result,
                        e.CommandType == Command_Type.Read ? OperationType.Read : OperationType.Send,
                        is_realtimeoperation, string.Empty, is_realtimeoperation_gtc, e.Single_Shown_Command, false,
                        e.Command_Result_Cause));
                }

                try {
                    #region 是否输出，将输出状态字置为Null
                    // Only after a successful SpecialSend are the OUT items in outUCList reset
                    // with SetOutputID_First. The list is then cleared and set to null, so it must
                    // be filled again before the next send. Exceptions are swallowed so the
                    // dialogs below still get closed.
                    if (outUCList != null && outUCList.Count > 0 && e.CommandType == Command_Type.SpecialSend && e.Command_Result) {
                        foreach (UC item in outUCList) {
                            if (item is CommandUC.Usercontrol.OUT) {
                                ((CommandUC.Usercontrol.OUT)item).SetOutputID_First();
                            }
                        }
                        outUCList.Clear();
                        outUCList = null;
                    }
                    #endregion
                } catch (Exception) {

                }
            } else {
                #region 更新密码
                // In batch mode the password update ignores the command name: any successful
                // SpecialSend applies it.
                if (!string.IsNullOrWhiteSpace(updatepwd) && isupdatepwd) {
                    if (e.Command_Result && (e.CommandType == Command_Type.SpecialSend)) {
                        UpdatePwd();
                        StaticPublicHelpers.SynchronizationCommandDisplaysPassword(oldlastpwd);// 配置或者查询密码命令时候，切换命令中的密码
                    }
                }
                #endregion

                // Failed item names are joined with commas and the trailing comma is trimmed, so
                // ["KPS","CFG"] gives "KPS,CFG". An empty list gives an empty string.
                string errorType = string.Empty;
                foreach (string item in e.List_Failed_Items) {
                    errorType = errorType + item + ",";
                }
                if (errorType.EndsWith(",")) {
                    errorType = errorType.Substring(0, errorType.Length - 1);
                }
                // Example: a failed Read with those items gives "Failed to Query KPS,CFG", and a
                // successful SpecialSend gives "Succeed to Configure All Commands", because any
                // non-Read type counts as Configure.
                string messageBoxTitle = string.Format("{0} to {1} {2}", e.Command_Result ? "Succeed" : "Failed", e.CommandType == Command_Type.Read ? "Query" : "Configure", e.Command_Result ? "All Commands" : errorType);

                ShowResultBox(() => new CustomMessageBox(this, e.Command_Result, e.CommandType == Command_Type.Read ? OperationType.Read : OperationType.Send, messageBoxTitle, e.Command_Result_Cause));

                try {
                    #region 所有指令，是否输出，将输出状态字置为Null
                    // Same output reset as for single operations, so outputs are cleared whether
                    // one command or many were sent.
                    if (outUCList != null && outUCList.Count > 0 && e.CommandType == Command_Type.SpecialSend && e.Command_Result) {
                        foreach (UC item in outUCList) {
                            if (item is CommandUC.Usercontrol.OUT) {
                                ((CommandUC.Usercontrol.OUT)item).SetOutputID_First();
                            }
                        }
                        outUCList.Clear();
                        outUCList = null;
                    }
                    #endregion
                } catch (Exception) {

                }
            }

            // Cleared for every non-Open result, success or failure, so the next operation starts
            // with none of these flags set.
            is_realtimeoperation = false;
            is_realtimeoperation_gtc = false;
            is_realtimeoperation_gtc_zero = false;
            is_realtimeoperation_upgrade = false;

            #region 关闭进度条
            // Each cleanup step has its own try block, so a failure closing the progress view does
            // not stop the scanning dialog from being closed.
            try {
                ThreadScanninggifClose();
            } catch (Exception) {
            }
            #endregion

            #region 关闭扫描扫描图片
            try {
                if (is_scanninggif) {
                    // 关闭
                    is_scanninggif = false;
                }
            } catch (Exception) {
            }
            #endregion

            #region 关闭扫描对话框
            try {
                // Set to null after closing so a later result does not try to close the same
                // dialog again.
                if (scanninggif != null) {
                    scanninggif.Close();
                    scanninggif = null;
                }
            } catch (Exception) {
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Shows a result box modally on the UI thread. From the serial thread, Invoke waits there
        /// until the box is closed.
        /// </summary>
        private void ShowResultBox(Func<Form> create) {
            // Passing a factory rather than a built Form lets the box be constructed on the UI
            // thread too, because the recursive call runs the whole method there, where
            // InvokeRequired is false.
            if (this.InvokeRequired) {
                this.Invoke(new Action(() => ShowResultBox(create)));
            } else {
                // Passing this as owner keeps the box above the main form.
                create().ShowDialog(this);
            }
        }

        /// <summary>
        /// After_ExecCmdChanged Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uart_connection_After_ExecCmdChanged_Event(object sender, AfterExecCmdChangedEventArgs e) {

        }

        /// <summary>
        /// After_Read Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool uart_connection_After_Read_Event(object sender, AfterReadEventArgs e) {
            // The bool from ParseCommand is handed back to the connection, and routing follows the
            // form's current preset field. Preset0 keys by the plain ShownCommand, and Preset1 to
            // Preset3 key by GetUcPresetKey. A command with no control on that level makes the
            // indexer throw KeyNotFoundException.
            if (preset == OperationPreset.Preset0) {
                return UCStaticParams.dic_command_uc_1[e.ShownCommand].ParseCommand(e.Read_String);
            } else if (preset == OperationPreset.Preset1) {
                return UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand, OperationPreset.Preset1, OperationPresetType.Add)].ParseCommand(e.Read_String);
            } else if (preset == OperationPreset.Preset2) {
                return UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand, OperationPreset.Preset2, OperationPresetType.Add)].ParseCommand(e.Read_String);
            } else if (preset == OperationPreset.Preset3) {
                return UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(e.ShownCommand, OperationPreset.Preset3, OperationPresetType.Add)].ParseCommand(e.Read_String);
            }
            // Any preset value outside the four above falls back to the level-one dictionary and
            // the plain command name.
            return UCStaticParams.dic_command_uc_1[e.ShownCommand].ParseCommand(e.Read_String);
        }

        /// <summary>
        /// After_Write Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uart_connection_After_Write_Event(object sender, AfterWriteEventArgs e) {
            // Each outgoing frame is queued as a log entry marked "--->" with its time and data.
            // An enqueue failure is written to the error log with the tag "MT" instead of being
            // thrown back into the connection.
            try {
                this.queue_log.Enqueue(new Log_Data(@"--->", e.Datetime, e.Write_Data));
            } catch (Exception ex) {
                PublicHelpers.SaveErrorLog(@"uart_connection_After_Write_Event queue_log.Enqueue异常--》" + " Write_Data:【" + e.Write_Data + "】;Error:【" + ex.ToString() + "】", "MT");
            }
        }
        #endregion
    }
}
