/*
 * Runs the main window's lifecycle, from login and choosing a device XML through startup layout,
 * resizing and shutdown. On load it repeats a login or auto-scan dialog, then searches the
 * SystemConfig folder for an XML configuration that matches the negotiated protocol version and
 * the project name or device type. It then either builds the shared command controls from that
 * file or warns and retries or closes. After a file is chosen, load wires the static
 * UCStaticParams events, enables configuration controls by how many configurations the XML
 * defines, and opens the running configuration's tab with the home or wizard view. Shown hooks
 * command panel clicks, Ctrl+L opens one log window, resizing re-lays the form by size category,
 * and closing saves the log and ends the process.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using Communication;
using LanmeTec.Comm;
using LanmeTec.AutoSizeAdaptive.ChildForms;
using LanmeTec.Properties;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace LanmeTec {
    public partial class MainForm : TForm {

        /// <summary>
        /// Each pass shows a dialog that sets StaticParams.login_mode and the login fields. The
        /// loop ends once xml_path is set or the form is closed. It repeats only when no XML
        /// matched while auto-scan was on and the device was connected; in that case isRollBack
        /// makes the next pass show the plain Login dialog instead of Scan.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            while (true) {
                if (StaticParams.is_autoscan_enabled && !isRollBack) {
                    Scan login = new Scan(uart_connection);
                    login.ShowDialog();
                } else {
                    isRollBack = false;
                    Login login = new Login(uart_connection, false);
                    login.ShowDialog();
                }

                if (StaticParams.login_mode == LoginMode.Null) {
                    this.Close();
                } else if (StaticParams.login_mode == LoginMode.Connected) {
                    SetConnectedInfo();
                    isHasBeenConnected = true;
                } else {
                    PICTURE_UART_STATUS.Image = Properties.Resources.Connected;
                    toolconntip.SetToolTip(PICTURE_UART_STATUS, "Connect");
                    PICTURE_UART_STATUS.Image = Properties.Resources.link_failure;
                    LB_UART_STATUS.Text = "Disconnected";
                    LB_IMEI.Text = "IMEI:NA";
                    LB_SERIAL_PORT_OPENED.Text = "NA";
                    PIC_serialport.Image = Properties.Resources.serialport1_1050;
                    toolconntip.SetToolTip(PIC_serialport, "Serial port opened:" + "NA");
                }

                operation_is_scanninggif(0);
                operation_is_scanninggif(1);
                string protocol_type = string.Empty;
                string protocol_version = string.Empty;
                // Collects files from SystemConfig and from its immediate subfolders only, one
                // level deep, with top-level files first, so they win ties in the first-match
                // search below. Directory.GetFiles throws if the folder does not exist.
                string selectedDevicefolder = Path.Combine(Environment.CurrentDirectory, "SystemConfig");
                List<string> filenames = new List<string>();
                string[] AllFiles = Directory.GetFiles(selectedDevicefolder);
                foreach (string item in AllFiles) {
                    filenames.Add(item);
                }
                DirectoryInfo di = new DirectoryInfo(selectedDevicefolder);
                DirectoryInfo[] dics = di.GetDirectories();
                for (int i = 0; i < dics.Length; i++) {
                    string[] SubAllFiles = Directory.GetFiles(dics[i].FullName);
                    foreach (string item in SubAllFiles) {
                        filenames.Add(item);
                    }
                }

                // First, stricter pass: a file needs a version match and then either the project
                // name (in the file name or as a branch device) or the device type in its name.
                // The first file in list order that passes is taken.
                foreach (string fileName in filenames) {
                    string temp = System.IO.Path.GetFileNameWithoutExtension(fileName);
                    if (!string.IsNullOrWhiteSpace(fileName)) {
                        // protocol_type is set before the version filter, so after both passes it
                        // holds the value from the last file examined. The mismatch check after
                        // the passes relies on that. Names containing "_A" with at least four
                        // underscore-separated parts give the fourth. Otherwise the text after the last
                        // underscore, up to the first dot, is used: "X_Y_Z_V12.xml" gives "V12".
                        if (fileName.Contains("_A") && temp.Split('_').Length > 3) {
                            protocol_type = temp.Split('_')[3];
                        } else {
                            string _protocol_type = fileName.Split('_').LastOrDefault();
                            if (!string.IsNullOrWhiteSpace(_protocol_type)) {
                                protocol_type = _protocol_type.Split('.').FirstOrDefault();
                            }
                        }
                    }
                    protocol_version = StaticParams.login_protocolver;
                    // Version rule: the name must end in "V" or "A" plus the login version string.
                    // Otherwise it must contain "_A" and "A" plus the version as an integer. With
                    // login version "03", "P_X_Y_V03" passes on the suffix, while "P_A1_Y_A3"
                    // passes only through the integer form 3.
                    if (!temp.EndsWith("V" + StaticParams.login_protocolver) && !temp.EndsWith("A" + StaticParams.login_protocolver)) {
                        // Convert.ToInt32 throws a FormatException here for a non-numeric login
                        // version; it is reached only after both suffix tests fail.
                        if (!temp.Contains("_A") || !temp.Contains("A" + Convert.ToInt32(StaticParams.login_protocolver))) {
                            continue;
                        }
                    }
                    // Branch devices let a file match a project name that appears only as a branch
                    // device Name inside the XML, not in the file name.
                    List<BranchDeviceModel> allBranchDevices = XmlClass.ParseBranchDevicesXml(fileName);
                    // Because && binds tighter than ||, an empty project name alone sends the
                    // check on to the device type. A file is skipped only when the device type is
                    // also empty or absent from its name.
                    if (string.IsNullOrEmpty(StaticParams.login_projectname) || !temp.Contains(StaticParams.login_projectname)
                        && (allBranchDevices == null || allBranchDevices.Count <= 0 || !allBranchDevices.Exists(w => w.Name == StaticParams.login_projectname))) {
                        if (string.IsNullOrEmpty(StaticParams.login_devicetype) || !temp.Contains(StaticParams.login_devicetype)) {
                            continue;
                        }
                    }
                    // The project name becomes the file name text before the first underscore. A
                    // name with no underscore makes IndexOf return -1, and Substring then throws.
                    if (string.IsNullOrEmpty(StaticParams.login_projectname)) {
                        StaticParams.login_projectname = temp.Substring(0, temp.IndexOf("_"));
                    }
                    // Protocol fields are taken from the file name only if login left them empty.
                    // The third underscore part goes to InterceptCharacters with 1 and 2, and the
                    // fourth part becomes the version, so the name needs at least four parts.
                    if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type)) {
                        string[] names = temp.Split('_');
                        StaticParams.probe_obj.Protocol_Type = new PublicHelpers().InterceptCharacters(names[2], 1);
                        StaticParams.probe_obj.Protocol_Root = new PublicHelpers().InterceptCharacters(names[2], 2);
                        StaticParams.probe_obj.Protocol_Version = names[3];
                    }
                    // xml_path is the field that ends the loop and feeds ParseXml below; it is
                    // assigned only on a match.
                    xml_path = fileName;
                    break;
                }

                // Second, looser pass, run only if the first found nothing. It skips the
                // branch-device parse and accepts a project name or device type anywhere in the
                // name. The version suffix is compared as an integer, so "..._V3" matches login
                // version "03".
                if (string.IsNullOrEmpty(xml_path)) {
                    foreach (string fileName in filenames) {
                        string temp = System.IO.Path.GetFileNameWithoutExtension(fileName);
                        if (!string.IsNullOrWhiteSpace(fileName)) {
                            if (fileName.Contains("_A") && temp.Split('_').Length > 3) {
                                protocol_type = temp.Split('_')[3];
                            } else {
                                string _protocol_type = fileName.Split('_').LastOrDefault();
                                if (!string.IsNullOrWhiteSpace(_protocol_type)) {
                                    protocol_type = _protocol_type.Split('.').FirstOrDefault();
                                }
                            }
                        }
                        protocol_version = StaticParams.login_protocolver;
                        // Here Convert.ToInt32 runs before any suffix test, so a non-numeric login
                        // version throws on the first file examined.
                        if (!temp.EndsWith("V" + Convert.ToInt32(StaticParams.login_protocolver)) && !temp.EndsWith("A" + Convert.ToInt32(StaticParams.login_protocolver))) {
                            if (!temp.Contains("_A") || !temp.Contains("A" + Convert.ToInt32(StaticParams.login_protocolver))) {
                                continue;
                            }
                        }
                        if (!string.IsNullOrEmpty(StaticParams.login_projectname) && temp.Contains(StaticParams.login_projectname)
                        || (!string.IsNullOrEmpty(StaticParams.login_devicetype) && temp.Contains(StaticParams.login_devicetype))) {
                            if (string.IsNullOrEmpty(StaticParams.login_projectname)) {
                                StaticParams.login_projectname = temp.Substring(0, temp.IndexOf("_"));
                            }
                            if (string.IsNullOrEmpty(StaticParams.probe_obj.Protocol_Type)) {
                                string[] names = temp.Split('_');
                                StaticParams.probe_obj.Protocol_Type = new PublicHelpers().InterceptCharacters(names[2], 1);
                                StaticParams.probe_obj.Protocol_Root = new PublicHelpers().InterceptCharacters(names[2], 2);
                                StaticParams.probe_obj.Protocol_Version = names[3];
                            }
                            xml_path = fileName;
                            break;
                        }
                    }
                }

                // Nothing matched. The numeric part of the last file's protocol_type is compared
                // with the login version to pick a message: last file "..._V5" with login "3"
                // gives flag 1 (device too old), and with login "7" gives flag 2 (XML needs
                // updating). Equal numbers, zero, or a failed parse give flag 0 and the generic
                // message.
                if (string.IsNullOrEmpty(xml_path)) {
                    int rollBack_flag = 0;
                    if (!string.IsNullOrWhiteSpace(protocol_type) && !string.IsNullOrWhiteSpace(protocol_version)) {
                        int protocol_type_num = 0;
                        int login_protocolver_num = 0;
                        try {
                            // Strips the V/v/A/a letters so that "V12" or "A12" converts to 12. If
                            // this conversion succeeds but the login version then fails to parse,
                            // login_protocolver_num stays 0 and flag 1 results.
                            protocol_type_num = Convert.ToInt32(protocol_type.Replace("V", "").Replace("v", "").Replace("A", "").Replace("a", ""));
                            login_protocolver_num = Convert.ToInt32(protocol_version);
                        } catch (Exception) {
                        }
                        if (protocol_type_num > login_protocolver_num && protocol_type_num > 0) {
                            rollBack_flag = 1;
                        } else if (login_protocolver_num > protocol_type_num && protocol_type_num > 0) {
                            rollBack_flag = 2;
                        }
                    }
                    if (rollBack_flag == 1) {
                        CustomMessageBox customMessageBox = new CustomMessageBox(this, false, OperationType.Warning,
                        "The firmware of the device is too old. Please use offline upgrade first", -1);
                        customMessageBox.ShowDialog();
                    } else if (rollBack_flag == 2) {
                        CustomMessageBox customMessageBox = new CustomMessageBox(this, false, OperationType.Warning,
                        "There is no matching XML configuration file. Please update the XML file", -1);
                        customMessageBox.ShowDialog();
                    } else {
                        CustomMessageBox customMessageBox = new CustomMessageBox(this, false, OperationType.Warning,
                        "No corresponding *.xml file found", -1);
                        customMessageBox.ShowDialog();
                    }
                    // Retrying resets login_mode to Null and sets isRollBack so the next pass
                    // shows Login. In every other case the form closes and the loop stops with
                    // xml_path still empty.
                    if (StaticParams.is_autoscan_enabled && StaticParams.login_mode == LoginMode.Connected) {
                        isRollBack = true;
                        StaticParams.login_mode = LoginMode.Null;
                        operation_is_scanninggif(2);
                    } else {
                        this.Close();
                        break;
                    }
                } else {
                    break;
                }
            }
            // Both password fields start from the same probed value.
            UCStaticParams.Device_Password_Original = StaticParams.probe_obj.Device_Password;
            UCStaticParams.Device_Password = StaticParams.probe_obj.Device_Password;
            UCStaticParams.device_obj = XmlClass.ParseXml(xml_path);
            UCStaticParams.Generate_CommandUC_1();               //generate CommandUC user control
            // These are static events, so the subscriptions keep this form referenced for as long
            // as UCStaticParams lives.
            UCStaticParams.CommandSendEvent += StaticParam_CommandSendEvent;
            UCStaticParams.CommandReadEvent += StaticParam_CommandReadEvent;
            UCStaticParams.LinkCommandClickEvent += StaticParam_LinkCommandClickEvent;
            UCStaticParams.UCClickEvent += UCStaticParams_UCClickEvent;
            UCStaticParams.UCTopClickEvent += UCStaticParams_UCTopClickEvent;

            if (mainmenu_strip != null) {
                string projectname = string.Empty;
                if (UCStaticParams.device_obj != null && !string.IsNullOrWhiteSpace(UCStaticParams.device_obj.Project_Name)) {
                    projectname = UCStaticParams.device_obj.Project_Name;
                }
                // && binds before ||: the device menu entry is shown when the probe has a blank
                // Device_Type, or when the parsed XML has one. Its text is set only when the XML
                // gives a project name.
                if (StaticParams.probe_obj != null && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) ||
                    UCStaticParams.device_obj != null && !string.IsNullOrWhiteSpace(UCStaticParams.device_obj.Device_Type)) {
                    mainmenu_strip.SetDeviceVisible(true);
                    if (!string.IsNullOrWhiteSpace(projectname)) {
                        mainmenu_strip.SetDeviceText(projectname);
                    }
                }
            }

            AutomaticOperation();
            // The number of configuration sets in the XML drives visibility here and the enabling
            // switch below, which handles the counts 0 through 4.
            supportedConfigs = UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count();
            if (supportedConfigs > 0) {
                PIC_running.Image = Properties.Resources.running1_1050;
                toolconntip.SetToolTip(PIC_running, "Running Configuration:NA");
                PIC_showconfiquration.Image = Properties.Resources.showconfiquration1_1050;
                toolconntip.SetToolTip(PIC_showconfiquration, "Show Configuration:NA");
            }
            getModeBind_2();
            FuncMode1();
            if (supportedConfigs > 0) {
                FuncMode3();
                FuncMode4();
            } else {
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

            setWindowsText(false);
            this.CenterInfo=string.Empty;
            IsCOMWizard();
            BindMenu();
            // The device reports its running configuration as "0" to "3". The presets are not in
            // the same order: "0" maps to Preset2, "1" to Preset0 and "2" to Preset1. Any other
            // value leaves preset unchanged.
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.CURR_RUNNING_CONFIG))
            {
                runningconfig = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CURR_RUNNING_CONFIG];

                switch (runningconfig)
                {
                    case "0":
                        preset = OperationPreset.Preset2;
                        break;
                    case "1":
                        preset = OperationPreset.Preset0;
                        break;
                    case "2":
                        preset = OperationPreset.Preset1;
                        break;
                    case "3":
                        preset = OperationPreset.Preset3;
                        break;
                }
            }

            // Both branches call int.Parse on runningconfig, so it must hold digits at this point,
            // including when the device did not report CURR_RUNNING_CONFIG.
            if (StaticParams.is_quicksetup_enabled) {
                is_quicksetup = true;
                PAN_MAIN_LEFT.Visible = false;

                ConfigChange(int.Parse(runningconfig));
                Wizard_Display();
            } else {
                is_quicksetup = false;
                // For running configuration n, the tab control is stepped through the odd indices
                // 1, 3, 5 and 7, leaving out 2n+1; the last assignment is the tab left selected.
                // For "2", index 5 is left out and the selection ends on 7.
                switch (runningconfig) {    //default configuration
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
                Home_Display(false);
            }
            setRunningConfigTips();
            setCurrRunningConfigTips();
            // Disables the configuration labels and panels above the supported count: with 2
            // configurations, 2 and 3 are disabled; with 1, only configuration 0 stays enabled. A
            // count of 4 or more disables nothing.
            switch (supportedConfigs) {
                case 0:
                    LAB_CONFIG0.Enabled = false;
                    LAB_CONFIG2.Enabled = false;
                    LAB_CONFIG3.Enabled = false;
                    PAN_BG_CONFIG_0.Enabled = false;
                    PAN_BG_CONFIG_2.Enabled = false;
                    PAN_BG_CONFIG_3.Enabled = false;
                    break;
                case 1:
                    LAB_CONFIG1.Enabled = false;
                    LAB_CONFIG2.Enabled = false;
                    LAB_CONFIG3.Enabled = false;
                    PAN_BG_CONFIG_1.Enabled = false;
                    PAN_BG_CONFIG_2.Enabled = false;
                    PAN_BG_CONFIG_3.Enabled = false;
                    break;
                case 2:
                    LAB_CONFIG2.Enabled = false;
                    LAB_CONFIG3.Enabled = false;
                    PAN_BG_CONFIG_2.Enabled = false;
                    PAN_BG_CONFIG_3.Enabled = false;
                    break;
                case 3:
                    LAB_CONFIG3.Enabled = false;
                    PAN_BG_CONFIG_3.Enabled = false;
                    break;
                case 4:
                    break;
            }
            // Auto-sizing runs after all visibility changes, and CurrentSize shares the starting
            // size category with the user controls.
            Comm.AutoSizeAdaptive.MainFormAutoSizeHelpers.SetAutoSizeForm(this);
            SEARCHBOX.SetSearchTextBoxAutoSizeAdaptive(defaultCurrentSizeType);
            SEARCHBOX2.SetSearchTextBoxAutoSizeAdaptive(defaultCurrentSizeType);
            SEARCHBOX3.SetSearchTextBoxAutoSizeAdaptive(defaultCurrentSizeType);
            SEARCHBOX4.SetSearchTextBoxAutoSizeAdaptive(defaultCurrentSizeType);

            UCStaticParams.CurrentSize = defaultCurrentSizeType;
            isHome = true;
            HomeDefault();
            MapInit();
        }

        /// <summary>
        /// Shown fires after Load. mainform_showned tells FormClosing whether startup finished.
        /// Read-all starts automatically only when auto-read is on and the login connected.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e) {
            operation_is_scanninggif(2);
            mainform_showned = true;

            if (StaticParams.is_autoread_enabled && StaticParams.login_mode == LoginMode.Connected) {
                READ_ALL_Click(this, null);
            }
            // Only direct children of the four command panels get the click handler, not controls
            // nested inside them.
            foreach (object item in PANEL_COMMAND.Controls) {
                ((Control)item).MouseClick += PANEL_COMMAND_MouseClick;
            }
            foreach (object item in PANEL_COMMAND2.Controls) {
                ((Control)item).MouseClick += PANEL_COMMAND_MouseClick;
            }
            foreach (object item in PANEL_COMMAND3.Controls) {
                ((Control)item).MouseClick += PANEL_COMMAND_MouseClick;
            }
            foreach (object item in PANEL_COMMAND4.Controls) {
                ((Control)item).MouseClick += PANEL_COMMAND_MouseClick;
            }
            ConfigureScrollBars();
            LeftPanelControl();
            ChangeCOMImage();
            SpecialCompatibilityProcessing();
        }
        /// <summary>
        /// Ctrl+L opens at most one log window. Its FormClosed handler clears log_form, so the next
        /// Ctrl+L creates a new one, while a press with the window open does nothing. The window
        /// uses the log channels parsed from the XML in Load.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.L && e.Control) {
                if (log_form == null) {
                    log_form = new Log(uart_connection, UCStaticParams.device_obj.Log_Obj.List_Channels , default(EnmCurrentSize));
                    log_form.FormClosed += (sender1, e1) => {
                        log_form = null;
                    };
                    log_form.Show();
                }
            }
        }
        /// <summary>
        /// Helper processes named Adb_Manage_Tool and the upgrader extension are shut down first,
        /// and their errors are ignored. If Shown never ran, the process exits at once without
        /// saving the log. Otherwise the log is saved and the process is killed. The exit prompt
        /// below is reached only through the one exception case caught at the end.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            string error_tips = "";
            try {
                System.Diagnostics.Process[] adbprocess = System.Diagnostics.Process.GetProcessesByName("Adb_Manage_Tool");
                if (adbprocess != null && adbprocess.Length > 0) {
                    foreach (System.Diagnostics.Process s in adbprocess) {
                        s.Kill();
                    }
                }
            } catch (Exception) {
            }
            try {
                new CommandUC.Comm.QFirmwareUpgraderHelper().MTUpgradeExtClose();
            } catch (Exception) { }
            try {
                if (!mainform_showned) {
                    Environment.Exit(0);
                    return;
                }
            } catch (Exception) { }
            
            try {
                // The same log buffer is written twice: once through Save_log and once as the
                // realtime conversion log.
                if (stringbuilder_log.Length > 0) {
                    PublicHelpers.Save_log(stringbuilder_log, false, true);
                    new ConversionLogHelper().SaveRealtimeConversionLog(stringbuilder_log, false);
                }
                // Mono's Application.Exit raises this handler again (.NET's returns at once when exiting).
                if (e.CloseReason != CloseReason.ApplicationExitCall) {
                    Application.Exit();
                }
                // Killing the current process ends it here, so the normal path never reaches the
                // confirmation prompt.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                return;
            } catch (Exception s) {
                // Only an exception whose message contains this exact text falls through to the
                // confirmation prompt, which then shows the log-access message; any other
                // exception is rethrown.
                if (s.Message.Contains("访问被拒绝")) {
                    error_tips = "访问被拒绝";
                } else {
                    throw;
                }
            }
            string disp = "Exit the manage tool?";
            if (error_tips != "") {
                disp = "Log access denied, whether to continue to exit the manage tool?";
            }
            // Any answer other than Yes cancels the close and keeps the form open.
            if (new CustomMessageBox(this, true, OperationType.YesNo, disp,-1).ShowDialog() != DialogResult.Yes) {
                e.Cancel = true;
            } else {
                e.Cancel = false;
                Environment.Exit(0);
            }
        }
        private void MainForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
        }

        /// <summary>
        /// A double-click on the form toggles the window between maximized and normal size through
        /// SetWindowsMaxMin.
        /// </summary>
        private void MainForm_MouseDown(object sender, MouseEventArgs e) {
            if (e.Clicks == 2) {
                SetWindowsMaxMin();
            }
        }

        /// <summary>
        /// The top panel toggles size on a double-click, and CustomWindowMouseDown runs on every
        /// press, single or double.
        /// </summary>
        private void PanTop_MouseDown(object sender, MouseEventArgs e) {
            if (e.Clicks == 2) {
                SetWindowsMaxMin();
            }
            CustomWindowMouseDown();
        }

        /// <summary>
        /// GetCurrentSizeType maps the form size to a size category, and the form is rebuilt only
        /// when that category changes, so resizing within one category does nothing here.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e) {
            EnmCurrentSize currentSizeType = StaticPublicHelpers.GetCurrentSizeType(this);
            if (defaultCurrentSizeType != currentSizeType) {
                isUnfold = true;
                ResetForm(currentSizeType);
            }
        }
        /// <summary>
        /// Control groups are hidden (false) before the form is resized and the menu and search
        /// boxes rebuilt, then shown again (true). The navigation, command and search panels are
        /// shown according to the current preset. Scroll bars, function mode panels and the COM
        /// image are refreshed last.
        /// </summary>
        private void ResetForm(EnmCurrentSize currentSizeType) {
            this.PIC_MAIN_LOG.SetControlIsVisible(null, null, null, null, null, null, null, false);
            this.PAN_LEFT_BOTTOM.SetControlIsVisible(null, null, null, null, null, null, null, false);
            this.PAN_NAVIGATION.SetControlIsVisible(this.PAN_NAVIGATION2, this.PAN_NAVIGATION3, this.PAN_NAVIGATION4, null, null, null, null, false);
            this.SEARCHBOX.SetControlIsVisible(SEARCHBOX2, this.SEARCHBOX3, this.SEARCHBOX4, null, null, null, null, false);
            this.PANEL_COMMAND.SetControlIsVisible(this.PANEL_COMMAND2, this.PANEL_COMMAND3, this.PANEL_COMMAND4, null, null, null, null, false);
            this.PAN_COM.SetControlIsVisible(this.PAN_READ_ALL, this.PAN_SEND_ALL, this.PAN_EXPORT, this.PAN_IMPORT, this.PAN_GTC, this.PAN_REAL_TIME, null, false);
            this.PICTURE_UART_STATUS.SetControlIsVisible(this.LB_UART_STATUS, this.LB_SERIAL_PORT_OPENED, this.LAB_RUNNING_CONFIG, this.LAB_SHOW_CONFIG, this.LB_IMEI, null, null, false);

            this.panelControl_PictureBox_1.SetControlIsVisible(this.panelControl_PictureBox_2, null, null, null, null, null, null, false);
            Comm.AutoSizeAdaptive.MainFormAutoSizeHelpers.SetAutoSizeForm(this);
            // Recording the new category lets the next SizeChanged compare against it, and
            // CurrentSize passes it to the user controls.
            defaultCurrentSizeType = currentSizeType;
            UCStaticParams.CurrentSize = currentSizeType;
            BindMenu();
            SEARCHBOX.SetSearchTextBoxAutoSizeAdaptive(currentSizeType);
            SEARCHBOX2.SetSearchTextBoxAutoSizeAdaptive(currentSizeType);
            SEARCHBOX3.SetSearchTextBoxAutoSizeAdaptive(currentSizeType);
            SEARCHBOX4.SetSearchTextBoxAutoSizeAdaptive(currentSizeType);
            this.PIC_MAIN_LOG.SetControlIsVisible(null, null, null, null, null, null, null, true);
            StaticExtForm.SetControlIsVisible(this.preset, this.PAN_NAVIGATION, this.PAN_NAVIGATION2, this.PAN_NAVIGATION3, this.PAN_NAVIGATION4, null, null, null, null);
            this.PAN_COM.SetControlIsVisible(this.PAN_READ_ALL, this.PAN_SEND_ALL, this.PAN_EXPORT, this.PAN_IMPORT, this.PAN_GTC, this.PAN_REAL_TIME, null, true);
            StaticExtForm.SetControlIsVisible(this.preset, this.PANEL_COMMAND, this.PANEL_COMMAND2, this.PANEL_COMMAND3, this.PANEL_COMMAND4, null, null, null, null);
            StaticExtForm.SetControlIsVisible(this.preset, this.SEARCHBOX, this.SEARCHBOX2, this.SEARCHBOX3, this.SEARCHBOX4, null, null, null, null);
            this.PAN_LEFT_BOTTOM.SetControlIsVisible(null, null, null, null, null, null, null, true);
            // The configuration labels and icons were hidden above with the status group and are
            // not in the group re-shown below, so they are restored here, but only when
            // configurations exist.
            if (supportedConfigs > 0) {
                LAB_RUNNING_CONFIG.Visible = true;
                LAB_SHOW_CONFIG.Visible = true;
                PIC_running.Visible = true;
                PIC_showconfiquration.Visible = true;
            }
            this.PICTURE_UART_STATUS.SetControlIsVisible(this.LB_UART_STATUS, this.LB_SERIAL_PORT_OPENED, this.LB_IMEI, null, null, null, null, true);
            HomeDefault();
            ConfigureScrollBars();
            FuncModePanelControl();
            ChangeCOMImage();
        }
    }
}
