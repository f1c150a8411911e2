/*
 * Handles the main form's user actions: main-menu commands, scroll tracking and search filtering
 * for the four command panels, and opening the real-time operation window. Menu clicks either flip
 * a StaticParams flag and save it through ini, or open dialogs and child windows. The Log and
 * RealtimeOperation windows are kept in fields that their FormClosed handlers set back to null, so
 * at most one of each is open at a time. Each command panel N has its own dictionaries: navigation
 * link buttons and frame panels keyed by operation, and initial buttons keyed by one character.
 * The scroll and search handlers for panel N touch only set N, while the search handlers share
 * UCStaticParams.dic_navigation_commands to map matching command controls to operations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Diagnostics;
using System.Media;

using Communication;

using CommandUC;
using CommandUC.Comm;
using CommandUC.Comm.Globalization;
using CommandUC.UCEvent;
using CommandUC.CUST_UC;
using CommandUC.ChildForms;

namespace LanmeTec {
    /// <summary>
    /// 表格尺寸：1440*900
    /// </summary>
    public partial class MainForm_1440 : TForm {
        #region Handler

        #region MenuTools
        /// <summary>主菜单栏的点击事件处理器</summary>
        /// <param name="menu_button">被点击的菜单按键</param>
        private void mainmenu_strip_MenuItem_Click(MainMenu_Button menu_button, EventArgs e) {
            // Remove_Menu runs before any branch, so the menu is dismissed even for items that do
            // nothing.
            Remove_Menu();
            switch (menu_button) {
                case MainMenu_Button.Auto_Scan:
                    // Flips the in-memory flag and then writes the new value to the System section
                    // of ini as "1" or "0", so the stored setting matches the flag; Auto_Read and
                    // Quick_Setup follow the same pattern.
                    StaticParams.is_autoscan_enabled = !StaticParams.is_autoscan_enabled;
                    ini.WriteValue("System", "AutoScan", StaticParams.is_autoscan_enabled ? "1" : "0");
                    break;
                case MainMenu_Button.Auto_Read:
                    StaticParams.is_autoread_enabled = !StaticParams.is_autoread_enabled;
                    ini.WriteValue("System", "AutoRead", StaticParams.is_autoread_enabled ? "1" : "0");
                    break;
                case MainMenu_Button.Quick_Setup:
                    StaticParams.is_quicksetup_enabled = !StaticParams.is_quicksetup_enabled;
                    ini.WriteValue("System", "QuickSetup", StaticParams.is_quicksetup_enabled ? "1" : "0");
                    break;

                // Device info is modal: ShowDialog blocks this handler until the dialog is closed.
                case MainMenu_Button.Device_Info:
                    (new DeviceInfo(this, defaultCurrentSizeType)).ShowDialog();
                    break;
                case MainMenu_Button.Log:
                    // A second click while the log window is open does nothing; the field is
                    // cleared only by the FormClosed handler below, which lets the next click
                    // create a new window.
                    if (log_form == null) {
                        // The log window receives the shared UART connection and the channel list
                        // of the current device's log object, and is created with the 1920 size
                        // setting.
                        log_form = new Log(uart_connection, UCStaticParams.device_obj.Log_Obj.List_Channels, EnmCurrentSize.Size_1920);
                        log_form.FormClosed += (sender1, e1) => { log_form = null; };
                        log_form.Show();
                    }
                    break;
                case MainMenu_Button.Protocol:
                    (new MyMessageBox(this, false, OperationType.Information, false, "To be finished")).ShowDialog();
                    break;
                case MainMenu_Button.Server:
                    // The path is relative, so it is resolved against the process working
                    // directory.
                    string file_path = "ServerPlatform\\ServerPlatform.exe";
                    // If the executable is missing, a message is shown and no process is started.
                    if (!File.Exists(file_path)) {
                        (new MyMessageBox(this, false, OperationType.Information, false, "Program not found")).ShowDialog();
                        return;
                    }
                    Process.Start(file_path);
                    break;
                case MainMenu_Button.Update:
                    (new CheckUpdate(this)).ShowDialog();
                    break;
                case MainMenu_Button.Issue:
                    (new ReportIssue(this)).ShowDialog();
                    break;
                // Settings, About and Help share the placeholder message used by Protocol.
                case MainMenu_Button.Settings:
                case MainMenu_Button.About:
                case MainMenu_Button.Help:
                    (new MyMessageBox(this, false, OperationType.Information, false, "To be finished")).ShowDialog();
                    break;
                case MainMenu_Button.Exit:
                    Close();
                    break;
                // These items are accepted but only dismiss the menu through Remove_Menu.
                case MainMenu_Button.SendLogs:
                    break;
                case MainMenu_Button.Upgrade:
                    break;
                case MainMenu_Button.ContactUs:
                    break;
                case MainMenu_Button.Logout:
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Panel Scroll Event
        // 重绘：Refresh()+Invalidate()+Update()
        private void PanelCommand1_Scroll_Event() {
            // Forces an immediate repaint of the scrolled content before the navigation highlight
            // is updated.
            PANEL_COMMAND.Refresh();
            PANEL_COMMAND.Invalidate();
            PANEL_COMMAND.Update();

            // Picks the first frame panel, in dictionary order, whose top edge lies strictly
            // between 0 and 150 pixels, e.g. Y=40 qualifies while Y=0 or Y=150 do not; its link
            // button is passed to Handle_NavigationEvent_1 with false, and the loop stops. If no
            // panel qualifies, nothing changes.
            foreach (string key in dic_navigation_framepanel_1.Keys) {
                int location_y = dic_navigation_framepanel_1[key].Location.Y;
                if (location_y < 150 && location_y > 0) {
                    // The count check only guards an empty button dictionary; the lookup by the
                    // same key requires the frame panel and link button dictionaries to share
                    // keys, otherwise the Dictionary indexer throws KeyNotFoundException.
                    if (dic_navigation_linkbutton_1.Count > 0)
                        Handle_NavigationEvent_1(dic_navigation_linkbutton_1[key], false);
                    break;
                }
            }
        }
        /// <summary>
        /// Same flow as PanelCommand1_Scroll_Event, applied to PANEL_COMMAND2 and the set-2
        /// dictionaries.
        /// </summary>
        private void PanelCommand2_Scroll_Event() {
            PANEL_COMMAND2.Refresh();
            PANEL_COMMAND2.Invalidate();
            PANEL_COMMAND2.Update();

            foreach (string key in dic_navigation_framepanel_2.Keys) {
                int location_y = dic_navigation_framepanel_2[key].Location.Y;
                if (location_y < 150 && location_y > 0) {
                    if (dic_navigation_linkbutton_2.Count > 0)
                        Handle_NavigationEvent_2(dic_navigation_linkbutton_2[key], false);
                    break;
                }
            }
            
        }
        /// <summary>
        /// Same flow for PANEL_COMMAND3 and the set-3 dictionaries.
        /// </summary>
        private void PanelCommand3_Scroll_Event() {
            PANEL_COMMAND3.Refresh();
            PANEL_COMMAND3.Invalidate();
            PANEL_COMMAND3.Update();

            foreach (string key in dic_navigation_framepanel_3.Keys) {
                int location_y = dic_navigation_framepanel_3[key].Location.Y;
                if (location_y < 150 && location_y > 0) {
                    if (dic_navigation_linkbutton_3.Count > 0)
                        Handle_NavigationEvent_3(dic_navigation_linkbutton_3[key], false);
                    break;
                }
            }
        }
        /// <summary>
        /// Same flow for PANEL_COMMAND4 and the set-4 dictionaries.
        /// </summary>
        private void PanelCommand4_Scroll_Event() {
            PANEL_COMMAND4.Refresh();
            PANEL_COMMAND4.Invalidate();
            PANEL_COMMAND4.Update();

            foreach (string key in dic_navigation_framepanel_4.Keys) {
                int location_y = dic_navigation_framepanel_4[key].Location.Y;
                if (location_y < 150 && location_y > 0) {
                    if (dic_navigation_linkbutton_4.Count > 0)
                        Handle_NavigationEvent_4(dic_navigation_linkbutton_4[key], false);
                    break;
                }
            }
        }
        #endregion

        #region Start Up Event
        /// <summary>GPS参数：参数模式1</summary>
        private void GTC_Click(object sender, EventArgs e) {
            // Passes 1, which SetRealtimeOperation turns into true for the RealtimeOperation
            // constructor's flag.
            SetRealtimeOperation(1);
        }
        /// <summary>GPS参数：设备日志</summary>
        private void TSMI_RTO_Click(object sender, EventArgs e) {
            // Passes 2; any value other than 1 becomes false.
            SetRealtimeOperation(2);
        }

        /// <summary>GPS参数/日志窗口</summary>
        /// <param name="type">1：GPS参数；2：设备日志</param>
        public void SetRealtimeOperation(int type) {
            // Only one window at a time: while one is open, later calls are ignored even if they
            // pass a different type.
            if (RealtimeOperation_form == null) {
                RealtimeOperation_form = new RealtimeOperation(this, uart_connection, type == 1 ? true : false, false, EnmCurrentSize.Size_1440);
                // Commands sent from the window are forwarded to
                // RealtimeOperation_CommandSendEvent on this form.
                RealtimeOperation_form.CommandSendEvent += RealtimeOperation_CommandSendEvent;
                // On close the field is cleared so a new window can be opened, and the UART user
                // connection is then set up again depending on login_mode.
                RealtimeOperation_form.FormClosed += (sender1, e1) => {
                    RealtimeOperation_form = null;
                    // In user mode the connection is closed with User_Close(true, true), reopened
                    // with User_Open, and login_mode ends as User.
                    if (StaticParams.login_mode == LoginMode.User) {
                        uart_connection.User_Close(true, true);
                        StaticParams.login_mode = LoginMode.Auto;
                        if (StaticParams.login_mode != LoginMode.User) {
                            uart_connection.User_Open();
                            StaticParams.login_mode = LoginMode.User;
                        } 
                    }
                    else {
                        // Otherwise the user connection is opened only if the probe's port is
                        // currently open, and login_mode becomes User; if the port is closed,
                        // login_mode is left unchanged.
                        if (PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname)) {
                            uart_connection.User_Open();
                            StaticParams.login_mode = LoginMode.User;
                        }
                    }
                };
                RealtimeOperation_form.Show();
            }
        }
        #endregion

        #region PANEL_COMMAND MouseClick
        /// <summary>Command区的鼠标点击事件</summary>
        private void PANEL_COMMAND_MouseClick(object sender, EventArgs e) {
            // Clicking the command area dismisses the configure menu strip if it is currently on
            // the form; otherwise the click does nothing.
            if (Controls.Contains(configuremenu_strip))
                Controls.Remove(configuremenu_strip);
        }
        #endregion

        #region SearchBox
        #region Protocol 1
        /// <summary>
        /// Filters the protocol-1 panel to the operations whose commands match the search text, and
        /// to the initial buttons of those operations.
        /// </summary>
        private void SEARCHBOX_SearchChangedEvent(string context) {
            // Null or empty text resets the panel: every navigation and initial button is shown
            // and every frame panel is hidden, with operation_is_scanninggif called with 0 and 1
            // before and 2 after.
            if (string.IsNullOrEmpty(context)) {
                operation_is_scanninggif(0);

                operation_is_scanninggif(1);
                // The panel stays hidden while many children change visibility, so it reappears
                // once with the final set.
                PANEL_COMMAND.Visible = false;

                foreach (string key in dic_navigation_linkbutton_1.Keys) {
                    dic_navigation_linkbutton_1[key].Visible = true;
                }
                foreach (string key in dic_initial_linkbutton_1.Keys) {
                    dic_initial_linkbutton_1[key].Visible = true;
                }
                foreach (string key in dic_navigation_framepanel_1.Keys) {
                    dic_navigation_framepanel_1[key].Visible = false;
                }

                PANEL_COMMAND.Visible = true;

                operation_is_scanninggif(2);
                return;
            }

            // Step 1: collect the key of every protocol-1 command control whose Retrieval_Controls
            // returns true for the text.
            List<string> list_commands = new List<string>();
            foreach (string command_key in UCStaticParams.dic_command_uc_1.Keys) {     // 检索Key
                if (UCStaticParams.dic_command_uc_1[command_key].Retrieval_Controls(context)) {
                    list_commands.Add(command_key);
                }
            }

            List<string> list_operations = new List<string>();
            List<string> list_initials = new List<string>();
            // Step 2: for each matching command, take the first operation in
            // dic_navigation_commands whose list contains that key. The inner break gives each
            // command at most one operation, but two commands can still add the same operation
            // twice, which the Contains checks below allow.
            foreach (string list_Key in list_commands) {                               // 检索特定Key，即不执行检索，直接从控件中分别提取组合Key
                foreach (string key in UCStaticParams.dic_navigation_commands.Keys) {
                    if (UCStaticParams.dic_navigation_commands[key].Contains(list_Key)) {
                        list_operations.Add(key);

                        // The initial is the first character of the operation key, e.g. operation
                        // "Baud" gives "B". It is recorded only once, and both paths then leave
                        // the inner loop. An empty operation key would make Substring throw.
                        string first = key.Substring(0, 1);
                        if (list_initials.Contains(first)) break;
                        list_initials.Add(first);

                        break; //FIXED 2019/8/12 20:04 List_Commands如果不Break将执行两次，导致出现重复的Btn_Operation。
                    }
                }
            }

            // Step 3: show exactly the navigation buttons and frame panels of the found operations
            // and hide the rest; initial buttons are matched by their one-character key.
            PANEL_COMMAND.Visible = false;
            foreach (string key in dic_navigation_linkbutton_1.Keys) {
                if (list_operations.Contains(key)) dic_navigation_linkbutton_1[key].Visible = true;
                else dic_navigation_linkbutton_1[key].Visible = false;
            }
            foreach (string key in dic_initial_linkbutton_1.Keys) {
                if (list_initials.Contains(key)) dic_initial_linkbutton_1[key].Visible = true;
                else dic_initial_linkbutton_1[key].Visible = false;
            }
            foreach (string key in dic_navigation_framepanel_1.Keys) {
                if (list_operations.Contains(key)) dic_navigation_framepanel_1[key].Visible = true;
                else dic_navigation_framepanel_1[key].Visible = false;
            }

            // Shown again only after all three dictionaries have been updated.
            PANEL_COMMAND.Visible = true;
        }
        #endregion

        #region Protocol 2
        /// <summary>
        /// Same flow as protocol 1, using dic_command_uc_2 and the set-2 controls of
        /// PANEL_COMMAND2; only the key lookup differs.
        /// </summary>
        private void SEARCHBOX_2_SearchChangedEvent(string context) {
            if (string.IsNullOrEmpty(context)) {
                // Same reset as protocol 1: all buttons shown, all frame panels hidden, with the
                // 0, 1 and 2 calls around the change.
                operation_is_scanninggif(0);

                operation_is_scanninggif(1);
                PANEL_COMMAND2.Visible = false;

                foreach (string key in dic_navigation_linkbutton_2.Keys) {
                    dic_navigation_linkbutton_2[key].Visible = true;
                }
                foreach (string key in dic_initial_linkbutton_2.Keys) {
                    dic_initial_linkbutton_2[key].Visible = true;
                }
                foreach (string key in dic_navigation_framepanel_2.Keys) {
                    dic_navigation_framepanel_2[key].Visible = false;
                }

                PANEL_COMMAND2.Visible = true;

                operation_is_scanninggif(2);
                return;
            }

            List<string> list_commands = new List<string>();
            foreach (string command_key in UCStaticParams.dic_command_uc_2.Keys) {     // 检索Key
                if (UCStaticParams.dic_command_uc_2[command_key].Retrieval_Controls(context)) {
                    list_commands.Add(command_key);
                }
            }

            List<string> list_operations = new List<string>();
            List<string> list_initials = new List<string>();
            foreach (var command in list_commands) {
                foreach (var operation in UCStaticParams.dic_navigation_commands.Keys) {
                    // Because dic_navigation_commands is shared by all protocols, each command key
                    // is first converted with GetUcPresetKey(command, OperationPreset.Two),
                    // whereas protocol 1 matches raw keys.
                    if (UCStaticParams.dic_navigation_commands[operation].Contains(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Two))) {
                        list_operations.Add(operation);

                        // The initial is recorded at most once per character, as in protocol 1.
                        var first = operation.Substring(0, 1);
                        if (list_initials.Contains(first)) break;
                        list_initials.Add(first);

                        break;
                    }
                }
            }

            // Visibility is applied to the set-2 dictionaries with PANEL_COMMAND2 hidden during
            // the change.
            PANEL_COMMAND2.Visible = false;
            foreach (string key in dic_navigation_linkbutton_2.Keys) {
                if (list_operations.Contains(key)) dic_navigation_linkbutton_2[key].Visible = true;
                else dic_navigation_linkbutton_2[key].Visible = false;
            }
            foreach (string key in dic_initial_linkbutton_2.Keys) {
                if (list_initials.Contains(key)) dic_initial_linkbutton_2[key].Visible = true;
                else dic_initial_linkbutton_2[key].Visible = false;
            }
            foreach (string key in dic_navigation_framepanel_2.Keys) {
                if (list_operations.Contains(key)) dic_navigation_framepanel_2[key].Visible = true;
                else dic_navigation_framepanel_2[key].Visible = false;
            }

            PANEL_COMMAND2.Visible = true;
            
        }
        #endregion

        #region Protocol 3
        /// <summary>
        /// Same flow for protocol 3, using dic_command_uc_3 and the set-3 controls of
        /// PANEL_COMMAND3.
        /// </summary>
        private void SEARCHBOX_3_SearchChangedEvent(string context) {
            if (string.IsNullOrEmpty(context)) {
                operation_is_scanninggif(0);

                operation_is_scanninggif(1);
                PANEL_COMMAND3.Visible = false;

                foreach (string key in dic_navigation_linkbutton_3.Keys) {
                    dic_navigation_linkbutton_3[key].Visible = true;
                }
                foreach (string key in dic_initial_linkbutton_3.Keys) {
                    dic_initial_linkbutton_3[key].Visible = true;
                }
                foreach (string key in dic_navigation_framepanel_3.Keys) {
                    dic_navigation_framepanel_3[key].Visible = false;
                }

                PANEL_COMMAND3.Visible = true;

                operation_is_scanninggif(2);
                return;
            }

            List<string> list_commands = new List<string>();
            foreach (string command_key in UCStaticParams.dic_command_uc_3.Keys) {     // 检索Key
                if (UCStaticParams.dic_command_uc_3[command_key].Retrieval_Controls(context)) {
                    list_commands.Add(command_key);
                }
            }

            List<string> list_operations = new List<string>();
            List<string> list_initials = new List<string>();
            foreach (string list_Key in list_commands) {                               // 检索特定Key，即不执行检索，直接从控件中分别提取组合Key
                foreach (string key in UCStaticParams.dic_navigation_commands.Keys) {
                    // Keys are converted with OperationPreset.Three before matching against the
                    // shared navigation command lists.
                    if (UCStaticParams.dic_navigation_commands[key].Contains(StaticPublicHelpers.GetUcPresetKey(list_Key, OperationPreset.Three))) {
                        list_operations.Add(key);

                        string first = key.Substring(0, 1);
                        if (list_initials.Contains(first)) break;
                        list_initials.Add(first);

                        break; //FIXED 2019/8/12 20:04 List_Commands如果不Break将执行两次，导致出现重复的Btn_Operation。
                    }
                }
            }

            // Visibility is applied to the set-3 dictionaries with PANEL_COMMAND3 hidden during
            // the change.
            PANEL_COMMAND3.Visible = false;
            foreach (string key in dic_navigation_linkbutton_3.Keys) {
                if (list_operations.Contains(key)) dic_navigation_linkbutton_3[key].Visible = true;
                else dic_navigation_linkbutton_3[key].Visible = false;
            }
            foreach (string key in dic_initial_linkbutton_3.Keys) {
                if (list_initials.Contains(key)) dic_initial_linkbutton_3[key].Visible = true;
                else dic_initial_linkbutton_3[key].Visible = false;
            }
            foreach (string key in dic_navigation_framepanel_3.Keys) {
                if (list_operations.Contains(key)) dic_navigation_framepanel_3[key].Visible = true;
                else dic_navigation_framepanel_3[key].Visible = false;
            }

            PANEL_COMMAND3.Visible = true;
        }
        #endregion

        #region Protocol 4
        /// <summary>
        /// Same flow for protocol 4, using dic_command_uc_4 and the set-4 controls of
        /// PANEL_COMMAND4.
        /// </summary>
        private void SEARCHBOX_4_SearchChangedEvent(string context) {
            if (string.IsNullOrEmpty(context)) {
                operation_is_scanninggif(0);

                operation_is_scanninggif(1);
                PANEL_COMMAND4.Visible = false;

                foreach (string key in dic_navigation_linkbutton_4.Keys) {
                    dic_navigation_linkbutton_4[key].Visible = true;
                }
                foreach (string key in dic_initial_linkbutton_4.Keys) {
                    dic_initial_linkbutton_4[key].Visible = true;
                }
                foreach (string key in dic_navigation_framepanel_4.Keys) {
                    dic_navigation_framepanel_4[key].Visible = false;
                }

                PANEL_COMMAND4.Visible = true;

                operation_is_scanninggif(2);
                return;
            }

            List<string> list_commands = new List<string>();
            foreach (string command_key in UCStaticParams.dic_command_uc_4.Keys) {     // 检索Key
                if (UCStaticParams.dic_command_uc_4[command_key].Retrieval_Controls(context)) {
                    list_commands.Add(command_key);
                }
            }

            List<string> list_operations = new List<string>();
            List<string> list_initials = new List<string>();
            foreach (string list_Key in list_commands) {                               // 检索特定Key，即不执行检索，直接从控件中分别提取组合Key
                foreach (string key in UCStaticParams.dic_navigation_commands.Keys) {
                    // Keys are converted with OperationPreset.Four before matching against the
                    // shared navigation command lists.
                    if (UCStaticParams.dic_navigation_commands[key].Contains(StaticPublicHelpers.GetUcPresetKey(list_Key, OperationPreset.Four))) {
                        list_operations.Add(key);

                        string first = key.Substring(0, 1);
                        if (list_initials.Contains(first)) break;
                        list_initials.Add(first);

                        break; //FIXED 2019/8/12 20:04 List_Commands如果不Break将执行两次，导致出现重复的Btn_Operation。
                    }
                }
            }

            // Visibility is applied to the set-4 dictionaries with PANEL_COMMAND4 hidden during
            // the change.
            PANEL_COMMAND4.Visible = false;
            foreach (string key in dic_navigation_linkbutton_4.Keys) {
                if (list_operations.Contains(key)) dic_navigation_linkbutton_4[key].Visible = true;
                else dic_navigation_linkbutton_4[key].Visible = false;
            }
            foreach (string key in dic_initial_linkbutton_4.Keys) {
                if (list_initials.Contains(key)) dic_initial_linkbutton_4[key].Visible = true;
                else dic_initial_linkbutton_4[key].Visible = false;
            }
            foreach (string key in dic_navigation_framepanel_4.Keys) {
                if (list_operations.Contains(key)) dic_navigation_framepanel_4[key].Visible = true;
                else dic_navigation_framepanel_4[key].Visible = false;
            }

            PANEL_COMMAND4.Visible = true;
        }
        #endregion
        #endregion

        #endregion
    }
}
