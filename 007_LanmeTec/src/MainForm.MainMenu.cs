/*
 * Handles the main form's menu commands and the panels they open. Each menu button either flips a
 * setting and saves it to the ini file, opens a child window, opens a remote document, or starts
 * or ends a process. Windows that should have only one open copy are kept in fields, and each
 * field is set back to null when its window closes, so the next click opens a new one. The file
 * also places and hides a secondary menu strip, updates the navigation highlight when the command
 * panels scroll, and opens real-time operation windows. Four near-identical search handlers
 * rebuild the command panels and navigation lists from the typed text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using System.Linq;
using System.Security.Cryptography;
using LanmeTec.Comm;
using System.Drawing;
using LanmeTec.ChildForms;
using SharedClass.Models;
using SharedClass.Enums;
using LanmeTec.Models;
using Communication;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Dispatches one main-menu button. Only the matching case runs; a button with no case does
        /// nothing after the menu is removed.
        /// </summary>
        private void mainmenu_strip_MenuItem_Click(MainMenu_Button menu_button, EventArgs e)
        {
            // The menu is removed before any action runs, so modal dialogs opened below never
            // appear with the menu still showing.
            Remove_Menu();

            switch (menu_button)
            {
                case MainMenu_Button.Auto_Scan:
                    // The three toggles flip a static flag and save it to the "System" section as
                    // "1" or "0", so the new value is there the next time the ini is read.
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
                case MainMenu_Button.Device_Info:
                    // Modal; the main form waits here until the device info dialog closes.
                    new DeviceInfo(this, this.defaultCurrentSizeType).ShowDialog();

                    break;
                case MainMenu_Button.Log:
                    // Only one log window exists at a time; a second click brings the open one to
                    // the front instead of making another.
                    if (log_form == null) {
                        log_form = new Log(uart_connection, UCStaticParams.device_obj.Log_Obj.List_Channels, this.defaultCurrentSizeType);
                        // On close the field is cleared so the next click builds a new window, and
                        // sbSave runs.
                        log_form.FormClosed += (sender1, e1) =>
                        {
                            log_form = null;
                            sbSave();
                        };
                        log_form.Show();
                    }
                    else
                        log_form.Activate();

                    break;
                case MainMenu_Button.SendLogs:

                    // Opened modally, so a new instance is created on every click and there is
                    // never more than one open.
                    var _frmSendLogs = new frmSendLogs();
                    _frmSendLogs.FormClosed += (sender1, e1) =>
                    {
                        _frmSendLogs = null;
                    };
                    _frmSendLogs.ShowDialog();
                    break;
                case MainMenu_Button.ReportParser:

                    // Single instance, same pattern as the log window, but nothing extra runs on
                    // close.
                    if (this.frmMessageAnalysisForm == null)
                    {
                        this.frmMessageAnalysisForm = new frmMessageAnalysis();
                        this.frmMessageAnalysisForm.FormClosed += (sender1, e1) =>
                        {
                            this.frmMessageAnalysisForm = null;
                        };
                        this.frmMessageAnalysisForm.Show();
                    }
                    else
                        this.frmMessageAnalysisForm.Activate();

                    break;
                case MainMenu_Button.Specification:
                    // Remote project info is fetched only when nothing is cached; after that the
                    // cached model is reused by this case and the next two.
                    if (remoteProjectModel == null)   remoteProjectModel = UpgradeHelper.GetRemoteProjectInfo("", "");
                    if (remoteProjectModel != null)
                    {
                        // A cached model with a blank path is fetched again once, in case the
                        // earlier result was incomplete. The new result may be null, which clears
                        // the cache and leads to the warning below.
                        if (string.IsNullOrWhiteSpace(remoteProjectModel.SpecPath))
                        {
                            remoteProjectModel = UpgradeHelper.GetRemoteProjectInfo("", "");
                        }
                        // If the first fetch returned null, the outer test fails and the click
                        // does nothing, with no warning.
                        if (remoteProjectModel != null && !string.IsNullOrWhiteSpace(remoteProjectModel.SpecPath))
                        {
                            StaticPublicHelpers.ProcessStart(remoteProjectModel.SpecPath);
                        }
                        else
                        {
                            new CustomMessageBox(this, false, OperationType.Warning, "File does not exist").ShowDialog();
                            // Activate brings the main form back to the front after the modal
                            // message box closes; the other cases do the same.
                            this.Activate();
                        }
                    }
                    break;
                case MainMenu_Button.QuickStart:
                    // Same fetch, refetch and warn steps as Specification, using QuickStartPath.
                    if (remoteProjectModel == null) remoteProjectModel = UpgradeHelper.GetRemoteProjectInfo("", "");
                    if (remoteProjectModel != null)
                    {
                        if (string.IsNullOrWhiteSpace(remoteProjectModel.QuickStartPath))
                        {
                            remoteProjectModel = UpgradeHelper.GetRemoteProjectInfo("", "");
                        }
                        if (remoteProjectModel != null && !string.IsNullOrWhiteSpace(remoteProjectModel.QuickStartPath))
                        {
                            StaticPublicHelpers.ProcessStart(remoteProjectModel.QuickStartPath);
                        }
                        else
                        {
                            new CustomMessageBox(this, false, OperationType.Warning, "File does not exist").ShowDialog();
                            this.Activate();
                        }
                    }
                    break;
                case MainMenu_Button.UserManual:
                    // Same steps again, using UserManualPath.
                    if (remoteProjectModel == null) remoteProjectModel = UpgradeHelper.GetRemoteProjectInfo("", "");
                    if (remoteProjectModel != null)
                    {
                        if (string.IsNullOrWhiteSpace(remoteProjectModel.UserManualPath))
                        {
                            remoteProjectModel = UpgradeHelper.GetRemoteProjectInfo("", "");
                        }

                        if (remoteProjectModel != null && !string.IsNullOrWhiteSpace(remoteProjectModel.UserManualPath))
                        {
                            StaticPublicHelpers.ProcessStart(remoteProjectModel.UserManualPath);
                        }
                        else
                        {
                            new CustomMessageBox(this, false, OperationType.Warning, "File does not exist").ShowDialog();
                            this.Activate();
                        }
                    }
                    break;
                case MainMenu_Button.Protocol:

                    // A blank protocol string for the current device means there is nothing to
                    // open, so a warning is shown instead of calling ProcessStart.
                    if (string.IsNullOrWhiteSpace(StaticPublicHelpers.GetCurrentDeviceProtocols()))
                    {
                        new CustomMessageBox(this, false, OperationType.Warning, "No corresponding help document was found").ShowDialog();
                        this.Activate();
                    }
                    else
                    {
                        StaticPublicHelpers.ProcessStart("", "", "", EnmProcessStartType.Protocol);

                    }



                    break;
                case MainMenu_Button.ManageTool:

                    // One HTML window at a time, tracked in _frmHtml and cleared on close.
                    if (this._frmHtml == null)
                    {
                        this._frmHtml = new frmHtml("ManageTool", "", "ManageTool");
                        this._frmHtml.FormClosed += (sender1, e1) =>
                        {
                            this._frmHtml = null;
                        };
                        this._frmHtml.Show();
                    }
                    else
                        this._frmHtml.Activate();
                    break;
                case MainMenu_Button.Device:

                    // Runs the same check and the same Protocol call as the Protocol button.
                    if (string.IsNullOrWhiteSpace(StaticPublicHelpers.GetCurrentDeviceProtocols()))
                    {
                        new CustomMessageBox(this, false, OperationType.Warning, "No corresponding help document was found").ShowDialog();
                        this.Activate();
                    }
                    else
                    {
                        StaticPublicHelpers.ProcessStart("", "", "", EnmProcessStartType.Protocol);
                    }



                    break;
                case MainMenu_Button.Server:

                    // A relative folder, resolved against the process's current working directory
                    // rather than the executable's folder; the server runs in it and reads its data there.
                    var server_dir = Path.GetFullPath("ServerPlatform");
                    var server_path = Path.Combine(server_dir, "ServerPlatform.exe");
                    if (!File.Exists(server_path))
                    {
                        new MyMessageBox(this, false, OperationType.Warning, false, "Program not found").ShowDialog();
                        // return and break have the same effect here, since nothing follows the
                        // switch.
                        return;
                    }
                    // The working directory is set to the server folder so the started process
                    // resolves its relative paths there.
                    Process.Start(new ProcessStartInfo(server_path) { WorkingDirectory = server_dir });
                    break;
                case MainMenu_Button.ContactUs:

                    var _frmContactUs = new frmContactUs();
                    _frmContactUs.FormClosed += (sender1, e1) =>
                    {
                        _frmContactUs = null;
                    };
                    _frmContactUs.ShowDialog();
                    break;
                case MainMenu_Button.Update:

                    new CheckUpdate(this).ShowDialog();

                    break;
                case MainMenu_Button.Upgrade:

                    // Upgrades over the current UART connection. A message box appears only on
                    // failure; FailMessage is used when it has text, otherwise a generic message.
                    OperationResult upgradeResult = UpgradeHelper.Upgrade(null, false, true, uart_connection, "", "");
                    if (!upgradeResult.IsSuccess)
                    {
                        // The second constructor argument is true only when MessageType is
                        // Successfully, even though IsSuccess is false on this path.
                        new CustomMessageBox(this, upgradeResult.MessageType == EnmMessageType.Successfully, OperationType.Warning, string.IsNullOrWhiteSpace(upgradeResult.FailMessage) ? "Upgrade fail" : upgradeResult.FailMessage).ShowDialog();
                        this.Activate();
                    }

                    break;
                case MainMenu_Button.Issue:
                    new ReportIssue(this).ShowDialog();

                    break;
                case MainMenu_Button.Settings:
                    new frmSetting(ini).ShowDialog();

                    break;
                case MainMenu_Button.About:

                    new About().ShowDialog();

                    break;
                case MainMenu_Button.Logout:

                    // Logout starts a fresh copy of the application and ends this one.
                    RestartApplication();
                    break;
                case MainMenu_Button.Exit:

                    string _msg = "Exit the manage tool?";
                    // The form closes only on Yes; any other result puts focus back on the main
                    // form.
                    if ((new CustomMessageBox(this, true, OperationType.YesNo, _msg)).ShowDialog() == DialogResult.Yes)
                    {
                        this.Close();
                    }
                    else
                    {
                        this.Activate();
                    }
                    break;
            }

        }

        /// <summary>
        /// Starts a new process from the same executable before shutting down, because nothing
        /// would start it once this process is gone.
        /// </summary>
        private void RestartApplication()
        {
            Process.Start(Application.ExecutablePath);
            try
            {
                // Asks the message loop to end. Exceptions are ignored so the forced kill below
                // still runs.
                Application.Exit();
            }
            catch (Exception)
            {
            }
            try
            {
                // Kills the current process in case Application.Exit left it running. Code after
                // this line is not reached when the kill succeeds.
                Process.GetCurrentProcess()?.Kill();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the secondary menu strip under the Send or Export panel. The strip is built once,
        /// with the menu_type of the first call. Later calls reuse that instance and only move it,
        /// so its type comes from that first call.
        /// </summary>
        private void Add_Other_Menu(Form control, OtherMenu_Type menu_type)
        {
            if (othermenu_strip == null)
            {
                othermenu_strip = new frmOtherMenuStrip(menu_type);
                // The click handler is attached only when the strip is created, so repeated calls
                // never attach it twice.
                this.othermenu_strip.OtherMenuItem_Click += new frmOtherMenuStrip.OtherMenuClickEvent(othermenu_strip_MenuItem_Click);
            }
            // Size is updated on every show, so the strip follows the form's current size setting.
            this.othermenu_strip.SetAutoSizeAdaptive(defaultCurrentSizeType);
            if (menu_type == OtherMenu_Type.Send)
            {
                // Placed at the panel's X and at caption height plus panel height minus 10, so it
                // overlaps the panel's bottom edge by 10 pixels. The client point is converted to
                // screen coordinates because the strip is a separate form. Example: caption 30 and
                // panel height 40 give a client Y of 60.
                othermenu_strip.Location = this.PointToScreen(new Point(PAN_SEND_ALL.Location.X, this.CaptionHeight + PAN_SEND_ALL.Height - 10));
            }
            else if (menu_type == OtherMenu_Type.Export)
            {
                othermenu_strip.Location = this.PointToScreen(new Point(PAN_EXPORT.Location.X, this.CaptionHeight + PAN_EXPORT.Height - 10));
            }
            // Menu types other than Send and Export keep whatever location the strip last had.
            othermenu_strip.Visible = true;
            othermenu_strip.Show();
        }

        /// <summary>
        /// Closes the opaque layer and hides the strip. The strip is hidden, not disposed, so
        /// Add_Other_Menu can show it again. Each step has its own try, so a failure in the first
        /// does not stop the second.
        /// </summary>
        private void Remove_Other_Menu()
        {
            try
            {
                if (opaque_layer != null)
                    opaque_layer.Close();
            }
            catch (Exception)
            {

            }
            try
            {
                if (othermenu_strip != null)
                    othermenu_strip.Visible = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Only the Unknown button has a case, and it does nothing; other buttons are ignored.
        /// </summary>
        private void othermenu_strip_MenuItem_Click(OtherMenu_Button othermenu_button, EventArgs e)
        {
            switch (othermenu_button)
            {
                case OtherMenu_Button.Unknown:

                    break;
            }
        }
        #region Beta
        /// <summary>
        /// Runs on scroll. It forces the command panel to repaint at once (Refresh, Invalidate,
        /// Update), then highlights the navigation link of the first frame panel, in dictionary
        /// order, whose top is strictly between 0 and 150. Example: frame panels at Y -200, 40 and
        /// 300 select the one at 40. If none is in range, the highlight is left unchanged.
        /// </summary>
        private void PanelCommand1_Scroll_Event()
        {
            PANEL_COMMAND.Refresh();
            PANEL_COMMAND.Invalidate();
            PANEL_COMMAND.Update();
            foreach (string command in dic_navigation_framepanel_1.Keys)
            {
                if (dic_navigation_framepanel_1[command].Location.Y < 150 && dic_navigation_framepanel_1[command].Location.Y > 0)
                {
                    // Once the link dictionary has any entries it must contain every frame-panel
                    // key, or the indexer throws KeyNotFoundException.
                    if (dic_navigation_linkbutton_1.Count>0)
                    {
                        Handle_NavigationEvent_1(dic_navigation_linkbutton_1[command], false);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same as the first panel's handler, for the second panel and its dictionaries.
        /// </summary>
        private void PanelCommand2_Scroll_Event()
        {
            PANEL_COMMAND2.Refresh();
            PANEL_COMMAND2.Invalidate();
            PANEL_COMMAND2.Update();
            foreach (string command in dic_navigation_framepanel_2.Keys)
            {
                if (dic_navigation_framepanel_2[command].Location.Y < 150 && dic_navigation_framepanel_2[command].Location.Y > 0)
                {
                    if (dic_navigation_linkbutton_2.Count > 0)
                    {
                        Handle_NavigationEvent_2(dic_navigation_linkbutton_2[command], false);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same as the first panel's handler, for the third panel and its dictionaries.
        /// </summary>
        private void PanelCommand3_Scroll_Event()
        {
            PANEL_COMMAND3.Refresh();
            PANEL_COMMAND3.Invalidate();
            PANEL_COMMAND3.Update();
            foreach (string command in dic_navigation_framepanel_3.Keys)
            {
                if (dic_navigation_framepanel_3[command].Location.Y < 150 && dic_navigation_framepanel_3[command].Location.Y > 0)
                {
                    if (dic_navigation_linkbutton_3.Count > 0)
                    {
                        Handle_NavigationEvent_3(dic_navigation_linkbutton_3[command], false);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Same as the first panel's handler, for the fourth panel and its dictionaries.
        /// </summary>
        private void PanelCommand4_Scroll_Event()
        {
            PANEL_COMMAND4.Refresh();
            PANEL_COMMAND4.Invalidate();
            PANEL_COMMAND4.Update();
            foreach (string command in dic_navigation_framepanel_4.Keys)
            {
                if (dic_navigation_framepanel_4[command].Location.Y < 150 && dic_navigation_framepanel_4[command].Location.Y > 0)
                {
                    if (dic_navigation_linkbutton_4.Count > 0)
                    {
                        Handle_NavigationEvent_4(dic_navigation_linkbutton_4[command], false);
                    }
                    break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Opens the real-time operation window for button 7, with true as its third constructor
        /// argument. It reuses the same window if one is open.
        /// </summary>
        private void GTC_Click(object sender, EventArgs e)
        {
            TopMenuBar(7);
            try
            {
                if (RealtimeOperation_form_gtc != null)
                {
                    // A minimized window is closed and dropped rather than restored, so the code
                    // below creates a fresh one. A failed close is logged, and the field is still
                    // cleared.
                    if (RealtimeOperation_form_gtc.WindowState == FormWindowState.Minimized)
                    {
                        try
                        {
                            RealtimeOperation_form_gtc.Close();
                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                        }

                        RealtimeOperation_form_gtc = null;
                    }
                }
            }
            catch (Exception)
            {

            }
            try
            {
                if (RealtimeOperation_form_gtc == null)
                {
                    // The size type is read from the form at creation time, so a new window
                    // matches the main form's current size.
                    EnmCurrentSize currentSizeType = StaticPublicHelpers.GetCurrentSizeType(this);

                    RealtimeOperation_form_gtc = new RealtimeOperation(this, uart_connection, true, false, currentSizeType);

                    RealtimeOperation_form_gtc.CommandSendEvent += new RealtimeOperation.CommandSendEventHandle(RealtimeOperation_GTC_CommandSendEvent);
                    // Clearing the field on close is what lets the next click create a new window.
                    RealtimeOperation_form_gtc.FormClosed += (sender1, e1) =>
                    {
                        RealtimeOperation_form_gtc = null;
                    };
                    RealtimeOperation_form_gtc.SetMinimizeBox(true);
                    RealtimeOperation_form_gtc.Show();
                }
                else
                {
                    RealtimeOperation_form_gtc.Activate();

                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }
        /// <summary>
        /// Marks button 8 as active and opens the window with type 2, which passes false as the
        /// constructor's third argument.
        /// </summary>
        private void TSMI_RTO_Click(object sender, EventArgs e)
        {
            TopMenuBar(8);
            this.SetRealtimeOperation(2);
        }
        /// <summary>
        /// Like GTC_Click, but the window also raises CustomEvent. Closing the window puts the
        /// serial connection back into a usable state. Only type 1 passes true to the constructor.
        /// </summary>
        public void SetRealtimeOperation(int type)
        {

            try
            {
                if (this.RealtimeOperation_form != null)
                {
                    // As in GTC_Click, a minimized window is closed and rebuilt instead of
                    // restored. Here a failed close goes to the empty catch and the field keeps
                    // the old reference.
                    if (RealtimeOperation_form.WindowState == FormWindowState.Minimized)
                    {
                        RealtimeOperation_form.Close();
                        RealtimeOperation_form = null;
                    }
                }
            }
            catch (Exception)
            {

            }
            try
            {
                if (RealtimeOperation_form == null)
                {
                    EnmCurrentSize currentSizeType = StaticPublicHelpers.GetCurrentSizeType(this);
                    RealtimeOperation_form = new RealtimeOperation(this, uart_connection, type == 1, false, currentSizeType);
                    this.RealtimeOperation_form.CommandSendEvent += new RealtimeOperation.CommandSendEventHandle(RealtimeOperation_CommandSendEvent);
                    RealtimeOperation_form.CustomEvent += new RealtimeOperation.CustomEventHandle(OperationCustomEvent);
                    RealtimeOperation_form.FormClosed += (sender1, e1) =>
                    {
                        RealtimeOperation_form = null;

                        // When a connection was open, it is closed and opened again after the
                        // window closes. An exception from the close is only logged, so the reopen
                        // still runs.
                        if (StaticParams.login_mode == LoginMode.Connected)
                        {
                            try
                            {
                                this.uart_connection.User_Close(true, true);
                            }
                            catch (Exception ex0)
                            {
                                PublicHelpers.SaveErrorLog(ex0.ToString(), "MT");
                            }

                            StaticParams.login_mode = LoginMode.Null;

                            // login_mode was just set to Null, so this branch always runs and the
                            // port is reopened.
                            if (StaticParams.login_mode != LoginMode.Connected)
                            {
                                this.uart_connection.User_Open();
                                StaticParams.login_mode = LoginMode.Connected;
                            }

                            // If the port is still not open after the first User_Open, it is
                            // opened once more, and the mode is set to Connected either way.
                            if (!uart_connection.sp.IsOpen)
                            {
                                this.uart_connection.User_Open();
                                StaticParams.login_mode = LoginMode.Connected;
                            }


                        }
                        else
                        {
                            // When not connected, the port is opened only if PortHelper reports
                            // the probe's port as open. Connected is set only if the serial port
                            // actually opened.
                            if (PortHelper.IsPortOpen(StaticParams.probe_obj.Conn_Portname))
                            {
                                this.uart_connection.User_Open();
                                if (this.uart_connection.sp.IsOpen)
                                {
                                    StaticParams.login_mode = LoginMode.Connected;
                                }
                            }
                        }
                    };
                    RealtimeOperation_form.SetMinimizeBox(true);
                    RealtimeOperation_form.Show();
                }
                else
                    RealtimeOperation_form.Activate();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        private void PANEL_COMMAND_MouseClick(object sender, EventArgs e)
        {
            // A click on the command panel removes the configure menu if it is still on the form.
            if (this.Controls.Contains(configuremenu_strip))
            {
                this.Controls.Remove(configuremenu_strip);
            }
        }
        /// <summary>
        /// Typing in a search box uses the keyword path, since isClickNavigation is false, and
        /// resets the scroll bars. The three handlers below do the same for their own panels.
        /// </summary>
        private void SEARCHBOX_SearchChangedEvent(string context)
        {

            SEARCHBOX_SearchChangedEvent(context, true, false);
        }

        private void SEARCHBOX_2_SearchChangedEvent(string context)
        {

            SEARCHBOX_2_SearchChangedEvent(context, true, false);
        }

        private void SEARCHBOX_3_SearchChangedEvent(string context)
        {

            SEARCHBOX_3_SearchChangedEvent(context, true, false);
        }

        private void SEARCHBOX_4_SearchChangedEvent(string context)
        {

            SEARCHBOX_4_SearchChangedEvent(context, true, false);
        }
        /// <summary>
        /// Rebuilds the first command panel. In navigation mode it shows the frame panels whose
        /// commands match the text. Otherwise it rebuilds the navigation list from keyword matches.
        /// The panel is cleared first in both modes, so in navigation mode an empty context leaves
        /// it empty.
        /// </summary>
        private void SEARCHBOX_SearchChangedEvent(string context, bool isAddSearchKeyWord = true, bool isClickNavigation = false, bool isResetScrollBar = true)
        {
            PANEL_COMMAND.Controls.Clear();
            this.isHome = false;
            #region Beta
            if (isClickNavigation)
            {
                if (!string.IsNullOrEmpty(context))
                {
                    List<string> strings = new List<string>();
                    List<string> operation_list = new List<string>();
                    List<string> frist_char_key = new List<string>();

                    foreach (string s in UCStaticParams.dic_command_uc_1.Keys)
                    {
                        // A key matches if it contains the text ignoring case. Label text is only
                        // checked against the all-upper and all-lower forms of the text. Example:
                        // "set" matches label "Reset", but "Reset" does not, because neither
                        // "RESET" nor "reset" is in it.
                        if (s.ToUpper().Contains(context.ToUpper()) || s.ToLower().Contains(context.ToLower()))
                        {
                            strings.Add(s);
                        }
                        if (!string.IsNullOrWhiteSpace(UCStaticParams.dic_command_uc_1[s].LB_COMMAND.Text))
                        {
                            if (UCStaticParams.dic_command_uc_1[s].LB_COMMAND.Text.Contains(context.ToUpper()) || UCStaticParams.dic_command_uc_1[s].LB_COMMAND.Text.Contains(context.ToLower()))
                            {
                                // A key matched both by name and by label is added twice.
                                // Duplicates only repeat the group lookup below and never repeat a
                                // panel.
                                strings.Add(s);
                            }
                        }
                    }

                    foreach (string s in strings)
                    {
                        // Each matched command adds only the first navigation group, in dictionary
                        // order, whose command list contains it. Both branches break, so the
                        // first-character list never changes which groups are added.
                        foreach (string s2 in UCStaticParams.dic_navigation_commands.Keys)
                        {
                            if (UCStaticParams.dic_navigation_commands[s2].Contains(s))
                            {
                                operation_list.Add(s2);
                                string s3 = s2.Substring(0, 1);
                                if (frist_char_key.Contains(s3))
                                {
                                    break;
                                }
                                else
                                {
                                    frist_char_key.Add(s3);
                                }
                                break;
                            }
                        }
                    }
                    // The search text itself is added, so a navigation group whose key equals the
                    // text is shown even when no command matched.
                    operation_list.Add(context);
                    // The panel is hidden while frame panels are added and shown again after.
                    // Panels are added in frame-panel dictionary order, each at most once,
                    // whatever the order or repeats in operation_list.
                    PANEL_COMMAND.Visible = false;
                    foreach (string operation_key in this.dic_navigation_framepanel_1.Keys)
                    {
                        if (operation_list.Contains(operation_key))
                        {
                            Add_Framepanel(PANEL_COMMAND, UCStaticParams.dic_navigation_commands[operation_key], operation_key, 1);
                        }
                    }
                    PANEL_COMMAND.Visible = true;
                    StaticExtForm.SetControlRefresh(PANEL_COMMAND);
                }
            }
            else
            {
                List<string> l = new List<string>();
                if (!string.IsNullOrWhiteSpace(context))
                {
                    // Whitespace-only text gives an empty keyword list, so ModeBindMenu1 receives
                    // no keywords.
                    l = this.list_navigations_keyword(context, OperationPreset.Preset0, true);
                }

              
                PAN_NAVIGATION.Controls.Clear();
                ModeBindMenu1("", l);
            }
            #endregion
            // Callers that pass false keep the current scroll bars.
            if (isResetScrollBar)
            {
                this.ConfigureScrollBars();
            }
        }

        /// <summary>
        /// Same as the first handler for the second panel. Here matched keys are converted with
        /// GetUcPresetKey for Preset1 before searching the navigation groups, and the keyword path
        /// uses Preset1.
        /// </summary>
        private void SEARCHBOX_2_SearchChangedEvent(string context, bool isAddSearchKeyWord = true, bool isClickNavigation = false, bool isResetScrollBar = true)
        {
            PANEL_COMMAND2.Controls.Clear();
            this.isHome = false;
            #region Beta
            if (isClickNavigation)
            {
                if (!string.IsNullOrEmpty(context))
                {
                    List<string> strings = new List<string>();
                    List<string> operation_list = new List<string>();
                    List<string> frist_char_key = new List<string>();

                    foreach (string s in UCStaticParams.dic_command_uc_2.Keys)
                    {
                        if (s.ToUpper().Contains(context.ToUpper()) || s.ToLower().Contains(context.ToLower()))
                        {
                            strings.Add(s);
                        }
                        if (!string.IsNullOrWhiteSpace(UCStaticParams.dic_command_uc_2[s].LB_COMMAND.Text))
                        {
                            if (UCStaticParams.dic_command_uc_2[s].LB_COMMAND.Text.Contains(context.ToUpper()) || UCStaticParams.dic_command_uc_2[s].LB_COMMAND.Text.Contains(context.ToLower()))
                            {
                                strings.Add(s);
                            }
                        }
                    }
                    foreach (string s in strings)
                    {
                        foreach (string s2 in UCStaticParams.dic_navigation_commands.Keys)
                        {
                            if (UCStaticParams.dic_navigation_commands[s2].Contains(StaticPublicHelpers.GetUcPresetKey(s, OperationPreset.Preset1, OperationPresetType.Add)))
                            {
                                operation_list.Add(s2);
                                string s3 = s2.Substring(0, 1);
                                if (frist_char_key.Contains(s3))
                                {
                                    break;
                                }
                                else
                                {
                                    frist_char_key.Add(s3);
                                }
                                break;
                            }
                        }
                    }
                    operation_list.Add(context);
                    PANEL_COMMAND2.Visible = false;

                    foreach (string operation_key in this.dic_navigation_framepanel_2.Keys)
                    {
                        if (operation_list.Contains(operation_key))
                        {
                            Add_Framepanel(PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[operation_key], operation_key, 2);
                        }
                    }
                    PANEL_COMMAND2.Visible = true;
                    StaticExtForm.SetControlRefresh(PANEL_COMMAND2);
                }
            }
            else
            {
                List<string> l = new List<string>();
                if (!string.IsNullOrWhiteSpace(context))
                {
                    l = this.list_navigations_keyword(context, OperationPreset.Preset1, true);
                }

                PAN_NAVIGATION2.Controls.Clear();
                ModeBindMenu2("", l);
            }
            #endregion
            if (isResetScrollBar)
            {
                this.ConfigureScrollBars();
            }
        }

        /// <summary>
        /// Same as the first handler for the third panel. Keys are converted with GetUcPresetKey
        /// for Preset2, and the keyword path uses Preset2 with the third navigation panel.
        /// </summary>
        private void SEARCHBOX_3_SearchChangedEvent(string context, bool isAddSearchKeyWord = true, bool isClickNavigation = false, bool isResetScrollBar = true)
        {
            PANEL_COMMAND3.Controls.Clear();
            this.isHome = false;
            #region Beta
            if (isClickNavigation)
            {
                if (!string.IsNullOrEmpty(context))
                {
                    List<string> strings = new List<string>();
                    List<string> operation_list = new List<string>();
                    List<string> frist_char_key = new List<string>();

                    foreach (string s in UCStaticParams.dic_command_uc_3.Keys)
                    {
                        if (s.ToUpper().Contains(context.ToUpper()) || s.ToLower().Contains(context.ToLower()))
                        {
                            strings.Add(s);
                        }
                        if (!string.IsNullOrWhiteSpace(UCStaticParams.dic_command_uc_3[s].LB_COMMAND.Text))
                        {
                            if (UCStaticParams.dic_command_uc_3[s].LB_COMMAND.Text.Contains(context.ToUpper()) || UCStaticParams.dic_command_uc_3[s].LB_COMMAND.Text.Contains(context.ToLower()))
                            {
                                strings.Add(s);
                            }
                        }
                    }

                    foreach (string s in strings)
                    {
                        foreach (string s2 in UCStaticParams.dic_navigation_commands.Keys)
                        {
                            if (UCStaticParams.dic_navigation_commands[s2].Contains(StaticPublicHelpers.GetUcPresetKey(s, OperationPreset.Preset2, OperationPresetType.Add)))
                            {
                                operation_list.Add(s2);
                                string s3 = s2.Substring(0, 1);
                                if (frist_char_key.Contains(s3))
                                {
                                    break;
                                }
                                else
                                {
                                    frist_char_key.Add(s3);
                                }
                                break;
                            }
                        }
                    }
                    operation_list.Add(context);
                    PANEL_COMMAND3.Visible = false;

                    foreach (string operation_key in this.dic_navigation_framepanel_3.Keys)
                    {
                        if (operation_list.Contains(operation_key))
                        {
                            Add_Framepanel(PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[operation_key], operation_key, 3);
                        }
                    }
                    PANEL_COMMAND3.Visible = true;
                    StaticExtForm.SetControlRefresh(PANEL_COMMAND3);
                }
            }
            else
            {
                List<string> l = new List<string>();
                if (!string.IsNullOrWhiteSpace(context))
                {
                    l = this.list_navigations_keyword(context, OperationPreset.Preset2, true);
                }

                PAN_NAVIGATION3.Controls.Clear();
                ModeBindMenu3("", l);
            }
            #endregion
            if (isResetScrollBar)
            {
                this.ConfigureScrollBars();
            }
        }
    }
}
