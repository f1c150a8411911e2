/*
 * Switches the form between four parallel configuration presets and runs the toolbar and menus
 * that act on whichever preset is current. The `preset` field is the shared state: ConfigChange
 * sets it, and setRunningConfigTips, READ_ALL_Click, SEND_ALL_Click, SelectedItem_Click and
 * Add_ConfigureMenuStrip all branch on it. BindMenu builds four navigation menus, one per preset,
 * and wires all of them to SelectedItem_Click. AddCommands fills four title-keyed dictionaries of
 * FramePanels that SelectedItem_Click later looks up to show and scroll to a command group.
 * Because AddCommands uses Dictionary.Add, the dictionaries must be empty before it runs, which is
 * why ConfigChange clears them first.
 */
#define FPGA
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using CommandUC;
using CommandUC.Models;
using CommandUC.Comm;
using CommandUC.Component;
using System.IO.Ports;
using Communication;
using SharedClass;
using CommandUC.ChildForms;
using LanmeTec.ChildForms;
using System.Collections;
using torvanor_protocol_parser_1;
using CefSharp.WinForms;
using CefSharp;
using Newtonsoft.Json;
using System.Net.Http;
using System.IO.Compression;
using Newtonsoft.Json.Linq;
using CommandUC.UserControls;
using ICSharpCode.SharpZipLib.Zip;
using LanmeTec.ChildForms.CameraSettingForms;
using LanmeTec.ChildForms.CAN_Setting_Forms;
using CommandUC.Visual;


namespace LanmeTec
{
    public partial class MainForm_1920 : TForm
    {
        #region Function
        /// <summary>
        /// 保存并切换配置
        /// </summary>
        /// <param name="type"></param>
        private void ConfigChange(int type)
        {
            // Only type values 0 to 3 pick a preset (Configure1 to Configure4); any other value
            // leaves preset and all panels unchanged and only refreshes the label at the end.
            if (type == 0)
            {
                // Preset is assigned before anything else because toFramepanel(preset) and
                // setRunningConfigTips below both read it.
                preset = OperationPreset.Configure1;
                // Quick-setup mode uses the even tab pages and full mode the odd ones: type 0 goes
                // to page 0 or 1, type 1 to 2 or 3, type 2 to 4 or 5, type 3 to 6 or 7.
                if (is_quicksetup == true)
                {
                    this.TC_MAIN.SelectedIndex = 0;
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = 1;
                    // The command panels are rebuilt only when isnewmodel is set; otherwise the
                    // panels already built for the full-mode tab are reused as they stand.
                    if (isnewmodel == true)
                    {
                        // Calls 0 and 1 here and call 2 after toFramepanel bracket the rebuild.
                        operation_is_scanninggif(0);
                        operation_is_scanninggif(1);
                        // All four dictionaries and command panels are cleared, not just the
                        // current one, because AddCommands refills all four and Dictionary.Add
                        // throws on a key that is already present.
                        dic_navigation_framepanel_1.Clear();
                        dic_navigation_framepanel_2.Clear();
                        dic_navigation_framepanel_3.Clear();
                        dic_navigation_framepanel_4.Clear();
                        PANEL_COMMAND.Controls.Clear();
                        PANEL_COMMAND2.Controls.Clear();
                        PANEL_COMMAND3.Controls.Clear();
                        PANEL_COMMAND4.Controls.Clear();
                        AddCommands();
                        toFramepanel(preset);
                        operation_is_scanninggif(2);
                    }
                }
                // Exactly one selector, one search box and one navigation panel are shown, each
                // matching the chosen preset; the other three branches follow the same layout.
                PAN_CONFIGURE_SELECT1.Visible = true;
                PAN_CONFIGURE_SELECT2.Visible = false;
                PAN_CONFIGURE_SELECT3.Visible = false;
                PAN_CONFIGURE_SELECT4.Visible = false;
                SEARCHBOX.Visible = true;
                SEARCHBOX2.Visible = false;
                SEARCHBOX3.Visible = false;
                SEARCHBOX4.Visible = false;
                // Only the panel being shown is docked to Fill; the hidden ones keep whatever dock
                // they had.
                PAN_NAVIGATION.Dock = DockStyle.Fill;
                PAN_NAVIGATION.Visible = true;
                PAN_NAVIGATION2.Visible = false;
                PAN_NAVIGATION3.Visible = false;
                PAN_NAVIGATION4.Visible = false;
            }
            else if (type == 1)
            {
                // Same steps as the Configure1 branch, using tab pages 2 and 3 and the second set
                // of selector, search box and navigation panel.
                preset = OperationPreset.Configure2;
                if (is_quicksetup == true)
                {
                    this.TC_MAIN.SelectedIndex = 2;
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = 3;
                    if (isnewmodel == true)
                    {
                        operation_is_scanninggif(0);
                        operation_is_scanninggif(1);
                        dic_navigation_framepanel_1.Clear();
                        dic_navigation_framepanel_2.Clear();
                        dic_navigation_framepanel_3.Clear();
                        dic_navigation_framepanel_4.Clear();
                        PANEL_COMMAND.Controls.Clear();
                        PANEL_COMMAND2.Controls.Clear();
                        PANEL_COMMAND3.Controls.Clear();
                        PANEL_COMMAND4.Controls.Clear();
                        AddCommands();
                        toFramepanel(preset);
                        operation_is_scanninggif(2);
                    }
                }
                PAN_CONFIGURE_SELECT1.Visible = false;
                PAN_CONFIGURE_SELECT2.Visible = true;
                PAN_CONFIGURE_SELECT3.Visible = false;
                PAN_CONFIGURE_SELECT4.Visible = false;
                SEARCHBOX.Visible = false;
                SEARCHBOX2.Visible = true;
                SEARCHBOX3.Visible = false;
                SEARCHBOX4.Visible = false;
                PAN_NAVIGATION2.Dock = DockStyle.Fill;
                PAN_NAVIGATION.Visible = false;
                PAN_NAVIGATION2.Visible = true;
                PAN_NAVIGATION3.Visible = false;
                PAN_NAVIGATION4.Visible = false;
            }
            else if (type == 2)
            {
                // Same steps as the Configure1 branch, using tab pages 4 and 5 and the third set
                // of controls.
                preset = OperationPreset.Configure3;
                if (is_quicksetup == true)
                {
                    this.TC_MAIN.SelectedIndex = 4;
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = 5;
                    if (isnewmodel == true)
                    {
                        operation_is_scanninggif(0);
                        operation_is_scanninggif(1);
                        dic_navigation_framepanel_1.Clear();
                        dic_navigation_framepanel_2.Clear();
                        dic_navigation_framepanel_3.Clear();
                        dic_navigation_framepanel_4.Clear();
                        PANEL_COMMAND.Controls.Clear();
                        PANEL_COMMAND2.Controls.Clear();
                        PANEL_COMMAND3.Controls.Clear();
                        PANEL_COMMAND4.Controls.Clear();
                        AddCommands();
                        toFramepanel(preset);
                        operation_is_scanninggif(2);
                    }
                }
                PAN_CONFIGURE_SELECT1.Visible = false;
                PAN_CONFIGURE_SELECT2.Visible = false;
                PAN_CONFIGURE_SELECT3.Visible = true;
                PAN_CONFIGURE_SELECT4.Visible = false;
                SEARCHBOX.Visible = false;
                SEARCHBOX2.Visible = false;
                SEARCHBOX3.Visible = true;
                SEARCHBOX4.Visible = false;
                PAN_NAVIGATION3.Dock = DockStyle.Fill;
                PAN_NAVIGATION.Visible = false;
                PAN_NAVIGATION2.Visible = false;
                PAN_NAVIGATION3.Visible = true;
                PAN_NAVIGATION4.Visible = false;
            }
            else if (type == 3)
            {
                // Same steps as the Configure1 branch, using tab pages 6 and 7 and the fourth set
                // of controls.
                preset = OperationPreset.Configure4;
                if (is_quicksetup == true)
                {
                    this.TC_MAIN.SelectedIndex = 6;
                }
                else
                {
                    this.TC_MAIN.SelectedIndex = 7;
                    if (isnewmodel == true)
                    {
                        operation_is_scanninggif(0);
                        operation_is_scanninggif(1);
                        dic_navigation_framepanel_1.Clear();
                        dic_navigation_framepanel_2.Clear();
                        dic_navigation_framepanel_3.Clear();
                        dic_navigation_framepanel_4.Clear();
                        PANEL_COMMAND.Controls.Clear();
                        PANEL_COMMAND2.Controls.Clear();
                        PANEL_COMMAND3.Controls.Clear();
                        PANEL_COMMAND4.Controls.Clear();
                        AddCommands();
                        toFramepanel(preset);
                        operation_is_scanninggif(2);
                    }
                }
                PAN_CONFIGURE_SELECT1.Visible = false;
                PAN_CONFIGURE_SELECT2.Visible = false;
                PAN_CONFIGURE_SELECT3.Visible = false;
                PAN_CONFIGURE_SELECT4.Visible = true;
                SEARCHBOX.Visible = false;
                SEARCHBOX2.Visible = false;
                SEARCHBOX3.Visible = false;
                SEARCHBOX4.Visible = true;
                PAN_NAVIGATION4.Dock = DockStyle.Fill;
                PAN_NAVIGATION.Visible = false;
                PAN_NAVIGATION2.Visible = false;
                PAN_NAVIGATION3.Visible = false;
                PAN_NAVIGATION4.Visible = true;
            }
            // Runs for every call, including out-of-range types, so the label always matches the
            // current preset field.
            setRunningConfigTips();
        }

        /// <summary>
        /// 添加显示命令
        /// </summary>
        public void AddCommands()
        {
            // For each navigation key, one FramePanel is added to each of the four command panels,
            // with 1 to 4 passed as the preset slot; the same key then indexes all four
            // dictionaries. A key repeated in list_navigations_1, or one missing from
            // dic_navigation_commands, makes this loop throw.
            foreach (var key in UCStaticParams.list_navigations_1)
            {
                dic_navigation_framepanel_1.Add(key, Add_Framepanel(PANEL_COMMAND, UCStaticParams.dic_navigation_commands[key], key, 1));
                dic_navigation_framepanel_2.Add(key, Add_Framepanel(PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[key], key, 2));
                dic_navigation_framepanel_3.Add(key, Add_Framepanel(PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[key], key, 3));
                dic_navigation_framepanel_4.Add(key, Add_Framepanel(PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[key], key, 4));
            }
        }

        /// <summary>
        /// 设置tips的内容
        /// </summary>
        private void setRunningConfigTips()
        {
            // Maps the displayed preset to the label text; a preset outside Configure1 to
            // Configure4 shows NA.
            switch (preset)
            {
                case OperationPreset.Configure1:
                    LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 1";
                    break;
                case OperationPreset.Configure2:
                    LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 2";
                    break;
                case OperationPreset.Configure3:
                    LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 3";
                    break;
                case OperationPreset.Configure4:
                    LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 4";
                    break;
                default:
                    LAB_SHOW_CONFIG.Text = "Show Configuration:NA";
                    break;
            }
        }
        /// <summary>
        /// 设置最后登录运行配置
        /// </summary>
        public void setCurrRunningConfigTips()
        {
            // The running configuration comes from the value the device reported for
            // Device_Read_HP_Mode, not from the preset being displayed.
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.Device_Read_HP_Mode))
            {
                runningconfig = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.Device_Read_HP_Mode];
                // Only the strings "0" to "3" change the label; any other value, or a missing key,
                // leaves its previous text in place.
                if (runningconfig == "0")
                {
                    LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 1";
                }
                if (runningconfig == "1")
                {
                    LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 2";
                }
                if (runningconfig == "2")
                {
                    LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 3";
                }
                if (runningconfig == "3")
                {
                    LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 4";
                }
                
            }
            // The CAN bitrate value is parsed as a hexadecimal string, so a value that is not
            // valid hex makes Convert.ToUInt64 throw here.
            if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.Read_CAN_Bitrate))
            {
                // The mask walks bits 0 to 3; each index whose bit is clear stays in the list and
                // gets its strike-out panel shown. Example: "5" is binary 0101, so bits 0 and 2
                // are set, indices 1 and 3 remain, and PAN_STRICKOUT_1 and PAN_STRICKOUT_3 become
                // visible. Bits above bit 3 are ignored.
                Byte check = 0x01;
                UInt64 val = Convert.ToUInt64(StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.Read_CAN_Bitrate], 16); ;
                List<int> list = new List<int>();
                for (Int32 i = 0; i < 4; i++)
                {
                    list.Add(i);
                    if ((val & check) == check)
                    {
                        list.Remove(i);
                    }
                    check = (Byte)(check << 1);
                }
                // All four panels are hidden first so that a strike-out shown on an earlier call
                // does not stay visible once its bit is set.
                PAN_STRICKOUT_0.Visible = false;
                PAN_STRICKOUT_1.Visible = false;
                PAN_STRICKOUT_2.Visible = false;
                PAN_STRICKOUT_3.Visible = false;
                foreach (var item in list)
                {
                    if (item == 0)
                    {
                        PAN_STRICKOUT_0.Visible = true;
                    }
                    else if (item == 1)
                    {
                        PAN_STRICKOUT_1.Visible = true;
                    }
                    else if (item == 2)
                    {
                        PAN_STRICKOUT_2.Visible = true;
                    }
                    else if (item == 3)
                    {
                        PAN_STRICKOUT_3.Visible = true;
                    }
                }
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// 连接物体板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void COM_MouseMove(object sender, MouseEventArgs e)
        {
            // The hover highlight is suppressed in simulated login mode, matching
            // TSMI_COM_WIZARD_Click, which also does nothing in that mode.
            if (StaticParams.login_mode != LoginMode.Simulated)
            {
                PIC_SLICE_COM.Visible = true;
                PAN_COM.BackColor = Color.FromArgb(45, 169, 218);
            }
        }

        /// <summary>
        /// Restores the resting colour unconditionally, so it is harmless even when the
        /// simulated-mode hover showed nothing.
        /// </summary>
        private void COM_MouseLeave(object sender, EventArgs e)
        {
            PIC_SLICE_COM.Visible = false;
            PAN_COM.BackColor = Color.FromArgb(6, 93, 162);
        }
        /// <summary>
        /// 读全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void READ_ALL_MouseMove(object sender, MouseEventArgs e)
        {
            // Each toolbar button uses a MouseMove and MouseLeave pair: hovering shows its slice
            // picture and sets the highlight colour, and leaving hides the picture and restores
            // the base colour.
            PIC_SLICE_READ_ALL.Visible = true;
            PAN_READ_ALL.BackColor = Color.FromArgb(45, 169, 218);
        }

        private void READ_ALL_MouseLeave(object sender, EventArgs e)
        {
            // Every leave handler here uses the same base RGB, so any change to the toolbar colour
            // has to be made in each of them.
            PIC_SLICE_READ_ALL.Visible = false;
            PAN_READ_ALL.BackColor = Color.FromArgb(6, 93, 162);
        }

        /// <summary>
        /// 写全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SEND_ALL_MouseMove(object sender, MouseEventArgs e)
        {
            PIC_SLICE_SEND_ALL.Visible = true;
            PAN_SEND_ALL.BackColor = Color.FromArgb(45, 169, 218);
        }

        private void SEND_ALL_MouseLeave(object sender, EventArgs e)
        {
            PIC_SLICE_SEND_ALL.Visible = false;
            PAN_SEND_ALL.BackColor = Color.FromArgb(6, 93, 162);
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EXPORT_MouseMove(object sender, MouseEventArgs e)
        {
            // Same hover pattern as the other toolbar buttons, for the export panel.
            PIC_SLICE_EXPORT.Visible = true;
            PAN_EXPORT.BackColor = Color.FromArgb(45, 169, 218);
        }

        private void EXPORT_MouseLeave(object sender, EventArgs e)
        {
            PIC_SLICE_EXPORT.Visible = false;
            PAN_EXPORT.BackColor = Color.FromArgb(6, 93, 162);
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IMPORT_MouseMove(object sender, MouseEventArgs e)
        {
            // Same hover pattern, for the import panel.
            PIC_SLICE_IMPORT.Visible = true;
            PAN_IMPORT.BackColor = Color.FromArgb(45, 169, 218);
        }

        private void IMPORT_MouseLeave(object sender, EventArgs e)
        {
            PIC_SLICE_IMPORT.Visible = false;
            PAN_IMPORT.BackColor = Color.FromArgb(6, 93, 162);
        }

        /// <summary>
        /// 一键设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GTC_MouseMove(object sender, MouseEventArgs e)
        {
            // Same hover pattern, for the GTC panel.
            PIC_SLICE_GTC.Visible = true;
            PAN_GTC.BackColor = Color.FromArgb(45, 169, 218);
        }

        private void GTC_MouseLeave(object sender, EventArgs e)
        {
            PIC_SLICE_GTC.Visible = false;
            PAN_GTC.BackColor = Color.FromArgb(6, 93, 162);
        }

        /// <summary>
        /// 实时监测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void REAL_TIME_MouseMove(object sender, MouseEventArgs e)
        {
            // Same hover pattern, for the real-time panel.
            PIC_SLICE_REAL_TIME.Visible = true;
            PAN_REAL_TIME.BackColor = Color.FromArgb(45, 169, 218);
        }

        private void REAL_TIME_MouseLeave(object sender, EventArgs e)
        {
            PIC_SLICE_REAL_TIME.Visible = false;
            PAN_REAL_TIME.BackColor = Color.FromArgb(6, 93, 162);
        }
        /// <summary>
        /// 更多
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MORE_MouseMove(object sender, MouseEventArgs e)
        {
            // Same hover pattern, for the MORE panel that opens the main menu strip.
            PIC_SLICE_MORE.Visible = true;
            PAN_MORE.BackColor = Color.FromArgb(45, 169, 218);
        }

        private void MORE_MouseLeave(object sender, EventArgs e)
        {
            PIC_SLICE_MORE.Visible = false;
            PAN_MORE.BackColor = Color.FromArgb(6, 93, 162);
        }

        /// <summary>
        /// 加载配置
        /// </summary>
        private void Load_Configuration()
        {
            // ./ 代表 Environment.CurrentDirectory，上一层 ../
            ini = new Ini(Environment.CurrentDirectory + @"\SysConfiguration.ini");
            // The Ini object is created before the existence check, so the else branch writes
            // defaults through it and creates the file for the next start.
            if (File.Exists(Environment.CurrentDirectory + @"\SysConfiguration.ini"))
            {
                // Each flag counts as enabled only when its stored value is exactly "1"; any other
                // text, including an empty value, means disabled.
                StaticParams.is_autoscan_enabled = ini.ReadValue("System", "AutoScan", false).Equals("1");
                StaticParams.is_quicksetup_enabled = ini.ReadValue("System", "QuickSetup", false).Equals("1");
                StaticParams.is_autoread_enabled = ini.ReadValue("System", "AutoRead", false).Equals("1");
                // The form keeps its own copy of the quick-setup flag, which ConfigChange reads to
                // choose even or odd tab pages.
                is_quicksetup = StaticParams.is_quicksetup_enabled;
                StaticParams.last_connected_devicetype = ini.ReadValue("Devices", "LastDevice", false);
            }
            else
            {
                // On first run the defaults are written to the file and the in-memory flags are
                // set directly; LastDevice is not written and last_connected_devicetype is left as
                // it is.
                ini.WriteValue("System", "AutoScan", "0");
                ini.WriteValue("System", "QuickSetup", "0");
                ini.WriteValue("System", "AutoRead", "1");
                StaticParams.is_autoscan_enabled = false;
                StaticParams.is_autoread_enabled = false;
                StaticParams.is_quicksetup_enabled = false;
                is_quicksetup = false;
            }
            // This relative folder name resolves against the process's current directory, the same
            // base used for the ini path above.
            string SystemConfigFileName = "SystemConfig";
            if (!Directory.Exists(SystemConfigFileName))
            {
                Directory.CreateDirectory(SystemConfigFileName);
            }
        }
#endregion

#region Menu
        /// <summary>
        /// 连接向导
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_COM_WIZARD_Click(object sender, EventArgs e)
        {
            // The wizard is only offered outside simulated mode.
            if (StaticParams.login_mode != LoginMode.Simulated)
            {
                // A new overlay is shown behind the modal wizard and is closed again in the
                // wizard's FormClosed handler.
                opaque_layer = new OpaqueLayer(this);
                opaque_layer.Show();
                var modeform = new COMWizard(uart_connection);
                // This handler runs as the wizard closes and reloads everything that depends on
                // the connection: login state, port status, the menu's offline display, the
                // supported set count and the running-configuration labels.
                modeform.FormClosed += (object sender2, FormClosedEventArgs ee) =>
                {
                    opaque_layer.Close();
                    COMWizardLogin();
                    Show_PORT_STATUS();
                    mainmenu_strip.Set_Offline_Display(true, 150);
                    // supportedConfigs falls back to 0 when no device object is present, so later
                    // code sees no configuration sets instead of a null dereference.
                    supportedConfigs = UCStaticParams.device_obj == null ? 0 : UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count();
                    // Refreshes the running-configuration and CAN strike-out labels from the
                    // values the device returned during the wizard login.
                    setCurrRunningConfigTips();
                    StaticPublicHelpers.SynchronizationCommandDisplaysPassword(UCStaticParams.Device_Password);
                };
                // ShowDialog blocks until the wizard closes, and the FormClosed handler above has
                // already run by the time it returns.
                modeform.ShowDialog();
            }
        }
        /// <summary>
        /// 更多
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MORE_Click(object sender, EventArgs e)
        {
            Add_Menu(this);
        }
        #endregion

        #region Modify
        /// <summary>
        /// 读全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void READ_ALL_Click(object sender, EventArgs e)
        {
            // The flag is raised before the read events are queued and the scanning dialog opens.
            is_scanninggif = true;
            // Reads the command controls of the displayed preset; an unexpected preset falls back
            // to the Configure1 set.
            switch (preset)
            {
                case OperationPreset.Configure1:
                    Generate_Read_Event(UCStaticParams.dic_command_uc_1.Values.ToList(), false, false);
                    break;
                case OperationPreset.Configure2:
                    Generate_Read_Event(UCStaticParams.dic_command_uc_2.Values.ToList(), false, false);
                    break;
                case OperationPreset.Configure3:
                    Generate_Read_Event(UCStaticParams.dic_command_uc_3.Values.ToList(), false, false);
                    break;
                case OperationPreset.Configure4:
                    Generate_Read_Event(UCStaticParams.dic_command_uc_4.Values.ToList(), false, false);
                    break;
                default:
                    Generate_Read_Event(UCStaticParams.dic_command_uc_1.Values.ToList(), false, false);
                    break;
            }
            // A new modal ScanningGif is created on each click and blocks the form until it is
            // closed.
            scanninggif = new ScanningGif(this);
            scanninggif.ShowDialog();
        }

        /// <summary>
        /// 写全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SEND_ALL_Click(object sender, EventArgs e)
        {
            // Mirrors READ_ALL_Click but queues send events for the current preset's command
            // controls, again falling back to the Configure1 set.
            is_scanninggif = true;
            switch (preset)
            {
                case OperationPreset.Configure1:
                    Generate_Send_Event(UCStaticParams.dic_command_uc_1.Values.ToList(), true,false, false);
                    break;
                case OperationPreset.Configure2:
                    Generate_Send_Event(UCStaticParams.dic_command_uc_2.Values.ToList(), true,false, false);
                    break;
                case OperationPreset.Configure3:
                    Generate_Send_Event(UCStaticParams.dic_command_uc_3.Values.ToList(), true,false, false);
                    break;
                case OperationPreset.Configure4:
                    Generate_Send_Event(UCStaticParams.dic_command_uc_4.Values.ToList(), true,false, false);
                    break;
                default:
                    Generate_Send_Event(UCStaticParams.dic_command_uc_1.Values.ToList(), true,false, false);
                    break;
            }
            // The same modal scanning dialog as for read-all is shown after the send events are
            // generated.
            scanninggif = new ScanningGif(this);
            scanninggif.ShowDialog();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EXPORT_Click(object sender, EventArgs e)
        {
            // Export and import are delegated to the configuration methods; the toolbar handlers
            // add no checks of their own.
            Export_Configuration();
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IMPORT_Click(object sender, EventArgs e)
        {
            Import_Configuration();
        }

        /// <summary>
        /// 绑定菜单
        /// </summary>
        public void BindMenu()
        {
            // The navigation panels are emptied first so that calling BindMenu again replaces the
            // menus instead of adding a second one to each panel.
            PAN_NAVIGATION.Controls.Clear();
            PAN_NAVIGATION2.Controls.Clear();
            PAN_NAVIGATION3.Controls.Clear();
            PAN_NAVIGATION4.Controls.Clear();
            // Builds four menus from the same navigation data, one per preset, which differ only
            // in their Preset value and target panel.
            for (Int32 i = 1; i <= 4; i++)
            {
                var leftMenu = new MENU();
                leftMenu.MenuStyle = MenuStyle.Vertical;
                leftMenu.IsShowFirstItem = true;
                leftMenu.Dock = DockStyle.Fill;
                List<MenuItemModel> list = new List<MenuItemModel>();
                List<string> navigations_child = new List<string>();
                // Children are limited to names that also appear in list_navigations_2.
                navigations_child = UCStaticParams.list_navigations_2;
                foreach (var keyp in UCStaticParams.dic_navigation_parent)
                {
                    // The "p" prefix and a fresh GUID give each parent a unique key on every
                    // rebuild; its four images are fetched by size index 0 to 3.
                    MenuItemModel itemm = new MenuItemModel()
                    {
                        Key = "p" + Guid.NewGuid().ToString(),
                        Text = keyp.Key,
                        DataSource = null,
                        Image = UCStaticParams.GetNavigationParentImage(keyp.Key, 0),
                        Image_1050 = UCStaticParams.GetNavigationParentImage(keyp.Key, 1),
                        Image_1440 = UCStaticParams.GetNavigationParentImage(keyp.Key, 2),
                        Image_1920 = UCStaticParams.GetNavigationParentImage(keyp.Key, 3),
                        CurrentSize = StaticPublicHelpers.GetCurrentSizeType(this)
                    };
                    itemm.Childrens = new List<MenuItemModel>();
                    // Blank entries are skipped; each remaining name is matched against
                    // list_navigations_2, and every matching entry adds a child, so a name listed
                    // twice there yields two children.
                    foreach (var c in keyp.Value)
                    {
                        if (!string.IsNullOrWhiteSpace(c))
                        {
                            IEnumerable<string> query = from word in navigations_child
                                                        where word == c
                                                        select word;
                            foreach (string item in query)
                            {
                                MenuItemModel childrenitem = new MenuItemModel()
                                {
                                    Key = "c" + Guid.NewGuid().ToString(),
                                    Text = item,
                                    DataSource = null,
                                    IsHideBG2 = (itemm.Image != null ? false : true),
                                    CurrentSize = StaticPublicHelpers.GetCurrentSizeType(this)
                                };
                                itemm.Childrens.Add(childrenitem);
                            }
                        }

                    }
                    // A parent whose names all failed to match gets no children and is left out of
                    // the menu entirely.
                    if (itemm.Childrens.Count > 0)
                    {
                        list.Add(itemm);
                    }
                }
                leftMenu.DataSource = list;
                // All four menus share one handler, which decides what to show from the form's
                // preset field and not from the menu's own Preset.
                leftMenu.SelectedItem += new EventHandler(SelectedItem_Click);
                if (i == 1)
                {
                    leftMenu.Preset = OperationPreset.Configure1;
                    PAN_NAVIGATION.Controls.Add(leftMenu);
                }
                else if (i == 2)
                {
                    leftMenu.Preset = OperationPreset.Configure2;
                    PAN_NAVIGATION2.Controls.Add(leftMenu);
                }
                else if (i == 3)
                {
                    leftMenu.Preset = OperationPreset.Configure3;
                    PAN_NAVIGATION3.Controls.Add(leftMenu);
                }
                else if (i == 4)
                {
                    leftMenu.Preset = OperationPreset.Configure4;
                    PAN_NAVIGATION4.Controls.Add(leftMenu);
                }

            }
        }
        /// <summary>
        /// 左侧菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only clicks raised by a MENU_CHILDREN_ITEM are acted on; any other sender is
                // ignored.
                MENU_CHILDREN_ITEM item = sender as MENU_CHILDREN_ITEM;
                if (item != null)
                {
                    item.SetSelectedItemOperation();
                    // The item's title is the key into the FramePanel dictionaries that
                    // AddCommands built from the same navigation names.
                    string Lab_Title = item.GetLabTitle();
                    FramePanel frmpan = null;
                    switch (preset)
                    {
                        case OperationPreset.Configure1:
                            // The previously selected item is unchecked and replaced by the new
                            // one; the item fields use suffixes 0 to 3 while the panel fields use
                            // 1 to 4. Any exception in this handler is swallowed by the empty
                            // catch below.
                            lastMENU_CHILDREN_ITEM_0.SetUncheckSelectItemOperation();
                            lastMENU_CHILDREN_ITEM_0 = item;
                            // Hides and deselects the panel shown by the last click, so only one
                            // command group is visible per preset at a time.
                            if (last_navigation_framepanel_1 != null)
                            {
                                last_navigation_framepanel_1.Visible = false;
                                last_navigation_framepanel_1.Set_Selected(false);
                            }
                            // When the title is not a key, frmpan stays null and the last-panel
                            // field is set to null, so the next click has nothing to hide.
                            if (dic_navigation_framepanel_1.Keys.Contains(Lab_Title))
                            {
                                dic_navigation_framepanel_1[Lab_Title].Visible = true;
                                // 滚动当前命令项（参见 ScrollControlIntoView）
                                // 滚动到当前命令栏目
                                frmpan = dic_navigation_framepanel_1[Lab_Title];
                                // Scrolls the preset's command panel so that the chosen group is
                                // brought into view before it is marked selected.
                                PANEL_COMMAND.ScrollControlIntoView(frmpan);
                                frmpan.Set_Selected(true);
                            }
                            last_navigation_framepanel_1 = frmpan;
                            break;
                        case OperationPreset.Configure2:
                            // Same steps as Configure1, using the second item field, dictionary
                            // and command panel.
                            lastMENU_CHILDREN_ITEM_1.SetUncheckSelectItemOperation();
                            lastMENU_CHILDREN_ITEM_1 = item;
                            if (last_navigation_framepanel_2 != null)
                            {
                                last_navigation_framepanel_2.Visible = false;
                                last_navigation_framepanel_2.Set_Selected(false);
                            }
                            if (dic_navigation_framepanel_2.Keys.Contains(Lab_Title))
                            {
                                dic_navigation_framepanel_2[Lab_Title].Visible = true;
                                // 滚动当前命令项（参见 ScrollControlIntoView）
                                // 滚动到当前命令栏目
                                frmpan = dic_navigation_framepanel_2[Lab_Title];
                                PANEL_COMMAND2.ScrollControlIntoView(frmpan);
                                frmpan.Set_Selected(true);
                            }
                            last_navigation_framepanel_2 = frmpan;
                            break;
                        case OperationPreset.Configure3:
                            // Same steps as Configure1, using the third item field, dictionary and
                            // command panel.
                            lastMENU_CHILDREN_ITEM_2.SetUncheckSelectItemOperation();
                            lastMENU_CHILDREN_ITEM_2 = item;
                            if (last_navigation_framepanel_3 != null)
                            {
                                last_navigation_framepanel_3.Visible = false;
                                last_navigation_framepanel_3.Set_Selected(false);
                            }
                            if (dic_navigation_framepanel_3.Keys.Contains(Lab_Title))
                            {
                                dic_navigation_framepanel_3[Lab_Title].Visible = true;
                                // 滚动当前命令项（参见 ScrollControlIntoView）
                                // 滚动到当前命令栏目
                                frmpan = dic_navigation_framepanel_3[Lab_Title];
                                PANEL_COMMAND3.ScrollControlIntoView(frmpan);
                                frmpan.Set_Selected(true);
                            }
                            last_navigation_framepanel_3 = frmpan;
                            break;
                        case OperationPreset.Configure4:
                            // Same steps as Configure1, using the fourth item field, dictionary
                            // and command panel.
                            lastMENU_CHILDREN_ITEM_3.SetUncheckSelectItemOperation();
                            lastMENU_CHILDREN_ITEM_3 = item;
                            if (last_navigation_framepanel_4 != null)
                            {
                                last_navigation_framepanel_4.Visible = false;
                                last_navigation_framepanel_4.Set_Selected(false);
                            }
                            if (dic_navigation_framepanel_4.Keys.Contains(Lab_Title))
                            {
                                dic_navigation_framepanel_4[Lab_Title].Visible = true;
                                // 滚动当前命令项（参见 ScrollControlIntoView）
                                // 滚动到当前命令栏目
                                frmpan = dic_navigation_framepanel_4[Lab_Title];
                                PANEL_COMMAND4.ScrollControlIntoView(frmpan);
                                frmpan.Set_Selected(true);
                            }
                            last_navigation_framepanel_4 = frmpan;//选中标识
                            break;
                        default:
                            break;
                    }
                    
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 添加菜单
        /// </summary>
        /// <param name="control"></param>
        private void Add_Menu(Form control)
        {
            // Each call creates a new overlay, and closing it hides the menu strip, so dismissing
            // the overlay also dismisses the menu.
            opaque_layer = new OpaqueLayer(control);
            opaque_layer.FormClosed += (object sender, FormClosedEventArgs e) =>
            {
                mainmenu_strip.Visible = false;
            };
            opaque_layer.Show();
            // Offline login gets the shorter Login menu at height 95; every other mode gets the
            // Home menu at height 150.
            if (StaticParams.login_mode == LoginMode.Offline)
            {
                mainmenu_strip.Height = 95;
                mainmenu_strip.SetIsVisible(MainMenu_Type.Login);
            }
            else
            {
                mainmenu_strip.Height = 150;
                mainmenu_strip.SetIsVisible(MainMenu_Type.Home);
            }
            // The strip's right edge is aligned with PAN_MORE's right edge, just below the caption
            // and toolbar, and the point is converted to screen coordinates. Example: PAN_MORE at
            // X 1800 with width 60 and a strip 200 wide gives a client X of 1660.
            mainmenu_strip.Location = this.PointToScreen(new Point(PAN_MORE.Location.X + PAN_MORE.Width - mainmenu_strip.Width, CaptionHeight + PAN_MORE.Height));
            mainmenu_strip.Show();
        }
        /// <summary>
        /// 删除菜单
        /// </summary>
        private void Remove_Menu()
        {
            // Requires that an overlay was created earlier by Add_Menu or the wizard; closing it
            // also fires the hide handler set in Add_Menu.
            opaque_layer.Close();
            mainmenu_strip.Visible = false;
        }
        /// <summary>
        /// 添加配置菜单
        /// </summary>
        /// <param name="control"></param>
        private void Add_ConfigureMenuStrip(Form control)
        {
            // Uses the same overlay pattern as Add_Menu, but closing this overlay hides the
            // configuration strip instead.
            opaque_layer = new OpaqueLayer(control);
            opaque_layer.FormClosed += (object sender, FormClosedEventArgs e) =>
            {
                frm_configuremenu_strip.Visible = false;
            };
            opaque_layer.Show();
            // Configure1 is the only preset that passes false to SetIsVisible; the other three
            // pass true.
            if (preset == OperationPreset.Configure1)
            {
                frm_configuremenu_strip.SetIsVisible(false);
            }
            else
            {
                frm_configuremenu_strip.SetIsVisible(true);
            }
            // Unlike the main menu, this strip is pinned at a fixed left offset of 18 below the
            // caption and toolbar.
            frm_configuremenu_strip.Location = this.PointToScreen(new Point(18, CaptionHeight + PAN_MORE.Height));
            frm_configuremenu_strip.Show();
        }
        #endregion
    }
}
