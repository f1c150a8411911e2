/*
 * Drives the toolbar and navigation side of a main form that keeps four parallel configuration
 * presets, each with its own tab, search box, navigation panel and command panel. ConfigChange
 * records the chosen preset and shows only that preset's controls. In one mode it also rebuilds
 * all four command panels through AddCommands. BindMenu builds one navigation menu per preset, and
 * SelectedItem_Click uses the preset's dictionary of frame panels to reveal the panel for the
 * clicked item. The read, send and label methods look up the current preset in the same way, while
 * Load_Configuration reads the INI flags that decide whether ConfigChange uses the quick-setup
 * tabs or the full tabs.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.ChildForms;
using CommandUC.Component;
using CommandUC.Models;
using Communication;
using Newtonsoft.Json;
using queclink_protocol_parser;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanmeTec.ChildForms;

namespace LanmeTec
{
	public partial class MainForm_1440 : TForm
	{
		/// <summary>
		/// Switches the form to preset type 0–3, which maps to Configure_1–Configure_4. The tab
		/// index is 2*type in quick setup and 2*type+1 otherwise; for example, type 2 selects tab 4
		/// in quick setup and tab 5 otherwise. Any other type leaves the preset and all visibility
		/// unchanged, but the configuration label is still refreshed at the end.
		/// </summary>
		private void ConfigChange(int type)
		{
			bool flag = type == 0;
			if (flag)
			{
				this.preset = OperationPreset.Configure_1;
				bool flag2 = this.is_quicksetup;
				if (flag2)
				{
					this.TC_MAIN.SelectedIndex = 0;
				}
				else
				{
					this.TC_MAIN.SelectedIndex = 1;
					bool flag3 = this.isnewmodel;
					if (flag3)
					{
						// In the full-tab mode with isnewmodel set, all four presets' dictionaries
						// and command panels are emptied before AddCommands refills them. This
						// clearing must come first, because AddCommands uses Dictionary.Add and
						// would throw on keys that are already present.
						this.operation_is_scanninggif(0);
						this.operation_is_scanninggif(1);
						this.dic_navigation_framepanel_1.Clear();
						this.dic_navigation_framepanel_2.Clear();
						this.dic_navigation_framepanel_3.Clear();
						this.dic_navigation_framepanel_4.Clear();
						this.PANEL_COMMAND.Controls.Clear();
						this.PANEL_COMMAND2.Controls.Clear();
						this.PANEL_COMMAND3.Controls.Clear();
						this.PANEL_COMMAND4.Controls.Clear();
						this.AddCommands();
						this.toFramepanel(this.preset);
						this.operation_is_scanninggif(2);
					}
				}
				// Only the selected preset's selector panel, search box and navigation panel are
				// left visible, and that navigation panel is docked to fill. The remaining preset
				// branches below repeat this pattern for indices 2–4.
				this.PAN_CONFIGURE_SELECT1.Visible = true;
				this.PAN_CONFIGURE_SELECT2.Visible = false;
				this.PAN_CONFIGURE_SELECT3.Visible = false;
				this.PAN_CONFIGURE_SELECT4.Visible = false;
				this.SEARCHBOX.Visible = true;
				this.SEARCHBOX2.Visible = false;
				this.SEARCHBOX3.Visible = false;
				this.SEARCHBOX4.Visible = false;
				this.PAN_NAVIGATION.Dock = DockStyle.Fill;
				this.PAN_NAVIGATION.Visible = true;
				this.PAN_NAVIGATION2.Visible = false;
				this.PAN_NAVIGATION3.Visible = false;
				this.PAN_NAVIGATION4.Visible = false;
			}
			else
			{
				// Same sequence as preset 1, but using tab 2 or 3 and the second set of controls.
				bool flag4 = type == 1;
				if (flag4)
				{
					this.preset = OperationPreset.Configure_2;
					bool flag5 = this.is_quicksetup;
					if (flag5)
					{
						this.TC_MAIN.SelectedIndex = 2;
					}
					else
					{
						this.TC_MAIN.SelectedIndex = 3;
						bool flag6 = this.isnewmodel;
						if (flag6)
						{
							this.operation_is_scanninggif(0);
							this.operation_is_scanninggif(1);
							this.dic_navigation_framepanel_1.Clear();
							this.dic_navigation_framepanel_2.Clear();
							this.dic_navigation_framepanel_3.Clear();
							this.dic_navigation_framepanel_4.Clear();
							this.PANEL_COMMAND.Controls.Clear();
							this.PANEL_COMMAND2.Controls.Clear();
							this.PANEL_COMMAND3.Controls.Clear();
							this.PANEL_COMMAND4.Controls.Clear();
							this.AddCommands();
							this.toFramepanel(this.preset);
							this.operation_is_scanninggif(2);
						}
					}
					this.PAN_CONFIGURE_SELECT1.Visible = false;
					this.PAN_CONFIGURE_SELECT2.Visible = true;
					this.PAN_CONFIGURE_SELECT3.Visible = false;
					this.PAN_CONFIGURE_SELECT4.Visible = false;
					this.SEARCHBOX.Visible = false;
					this.SEARCHBOX2.Visible = true;
					this.SEARCHBOX3.Visible = false;
					this.SEARCHBOX4.Visible = false;
					this.PAN_NAVIGATION2.Dock = DockStyle.Fill;
					this.PAN_NAVIGATION.Visible = false;
					this.PAN_NAVIGATION2.Visible = true;
					this.PAN_NAVIGATION3.Visible = false;
					this.PAN_NAVIGATION4.Visible = false;
				}
				else
				{
					// Same sequence, using tab 4 or 5 and the third set of controls.
					bool flag7 = type == 2;
					if (flag7)
					{
						this.preset = OperationPreset.Configure_3;
						bool flag8 = this.is_quicksetup;
						if (flag8)
						{
							this.TC_MAIN.SelectedIndex = 4;
						}
						else
						{
							this.TC_MAIN.SelectedIndex = 5;
							bool flag9 = this.isnewmodel;
							if (flag9)
							{
								this.operation_is_scanninggif(0);
								this.operation_is_scanninggif(1);
								this.dic_navigation_framepanel_1.Clear();
								this.dic_navigation_framepanel_2.Clear();
								this.dic_navigation_framepanel_3.Clear();
								this.dic_navigation_framepanel_4.Clear();
								this.PANEL_COMMAND.Controls.Clear();
								this.PANEL_COMMAND2.Controls.Clear();
								this.PANEL_COMMAND3.Controls.Clear();
								this.PANEL_COMMAND4.Controls.Clear();
								this.AddCommands();
								this.toFramepanel(this.preset);
								this.operation_is_scanninggif(2);
							}
						}
						this.PAN_CONFIGURE_SELECT1.Visible = false;
						this.PAN_CONFIGURE_SELECT2.Visible = false;
						this.PAN_CONFIGURE_SELECT3.Visible = true;
						this.PAN_CONFIGURE_SELECT4.Visible = false;
						this.SEARCHBOX.Visible = false;
						this.SEARCHBOX2.Visible = false;
						this.SEARCHBOX3.Visible = true;
						this.SEARCHBOX4.Visible = false;
						this.PAN_NAVIGATION3.Dock = DockStyle.Fill;
						this.PAN_NAVIGATION.Visible = false;
						this.PAN_NAVIGATION2.Visible = false;
						this.PAN_NAVIGATION3.Visible = true;
						this.PAN_NAVIGATION4.Visible = false;
					}
					else
					{
						// Same sequence, using tab 6 or 7 and the fourth set of controls.
						bool flag10 = type == 3;
						if (flag10)
						{
							this.preset = OperationPreset.Configure_4;
							bool flag11 = this.is_quicksetup;
							if (flag11)
							{
								this.TC_MAIN.SelectedIndex = 6;
							}
							else
							{
								this.TC_MAIN.SelectedIndex = 7;
								bool flag12 = this.isnewmodel;
								if (flag12)
								{
									this.operation_is_scanninggif(0);
									this.operation_is_scanninggif(1);
									this.dic_navigation_framepanel_1.Clear();
									this.dic_navigation_framepanel_2.Clear();
									this.dic_navigation_framepanel_3.Clear();
									this.dic_navigation_framepanel_4.Clear();
									this.PANEL_COMMAND.Controls.Clear();
									this.PANEL_COMMAND2.Controls.Clear();
									this.PANEL_COMMAND3.Controls.Clear();
									this.PANEL_COMMAND4.Controls.Clear();
									this.AddCommands();
									this.toFramepanel(this.preset);
									this.operation_is_scanninggif(2);
								}
							}
							this.PAN_CONFIGURE_SELECT1.Visible = false;
							this.PAN_CONFIGURE_SELECT2.Visible = false;
							this.PAN_CONFIGURE_SELECT3.Visible = false;
							this.PAN_CONFIGURE_SELECT4.Visible = true;
							this.SEARCHBOX.Visible = false;
							this.SEARCHBOX2.Visible = false;
							this.SEARCHBOX3.Visible = false;
							this.SEARCHBOX4.Visible = true;
							this.PAN_NAVIGATION4.Dock = DockStyle.Fill;
							this.PAN_NAVIGATION.Visible = false;
							this.PAN_NAVIGATION2.Visible = false;
							this.PAN_NAVIGATION3.Visible = false;
							this.PAN_NAVIGATION4.Visible = true;
						}
					}
				}
			}
			// Runs after every branch so that the "Show Configuration" label always matches
			// this.preset.
			this.setRunningConfigTips();
		}

		/// <summary>
		/// Builds one frame panel per navigation name in each of the four command panels and
		/// records each one under its name in the matching preset dictionary. SelectedItem_Click
		/// later finds panels by that key. The indexer throws if a name has no entry in
		/// dic_navigation_commands, and Add throws if a name repeats in list_navigations_1 or the
		/// dictionaries were not cleared first.
		/// </summary>
		public void AddCommands()
		{
			foreach (string navigation in UCStaticParams.list_navigations_1)
			{
				this.dic_navigation_framepanel_1.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND, UCStaticParams.dic_navigation_commands[navigation], navigation, 1));
				this.dic_navigation_framepanel_2.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[navigation], navigation, 2));
				this.dic_navigation_framepanel_3.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[navigation], navigation, 3));
				this.dic_navigation_framepanel_4.Add(navigation, this.Add_Framepanel(this.PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[navigation], navigation, 4));
			}
		}

		/// <summary>
		/// Maps the current preset to the "Show Configuration" label text, falling back to "NA" for
		/// any preset outside Configure_1–4.
		/// </summary>
		private void setRunningConfigTips()
		{
			OperationPreset operationPreset = this.preset;
			switch (operationPreset)
			{
			case OperationPreset.Configure_1:
				this.LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 1";
				break;
			case OperationPreset.Configure_2:
				this.LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 2";
				break;
			case OperationPreset.Configure_3:
				this.LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 3";
				break;
			case OperationPreset.Configure_4:
				this.LAB_SHOW_CONFIG.Text = "Show Configuration:Configure 4";
				break;
			default:
				this.LAB_SHOW_CONFIG.Text = "Show Configuration:NA";
				break;
			}
		}

		/// <summary>
		/// Refreshes the running-configuration label and the strike-out markers from the values
		/// reported by the probe object. Each part runs only when its key is present, so a missing
		/// key leaves the matching controls as they were.
		/// </summary>
		public void setCurrRunningConfigTips()
		{
			bool flag = StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.ConfigSuite);
			if (flag)
			{
				// The value is kept in runningconfig. Only the strings "0" to "3" change the
				// label, to Configure 1–4; any other value leaves the previous label text in
				// place.
				this.runningconfig = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.ConfigSuite];
				string text = this.runningconfig;
				if (!(text == "0"))
				{
					if (!(text == "1"))
					{
						if (!(text == "2"))
						{
							bool flag2 = text == "3";
							if (flag2)
							{
								this.LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 4";
							}
						}
						else
						{
							this.LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 3";
						}
					}
					else
					{
						this.LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 2";
					}
				}
				else
				{
					this.LAB_RUNNING_CONFIG.Text = "Running Configuration:Configure 1";
				}
			}
			bool flag3 = StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.ConfigSuiteSupport);
			if (flag3)
			{
				// The support value is parsed as hexadecimal, and only its low four bits are
				// tested, with the mask going 1, 2, 4, 8. Each index starts out counted as
				// unsupported and is removed again if its bit is set. For example, "5" (binary
				// 0101) leaves indices 1 and 3 unsupported. A string that is not valid hex makes
				// Convert.ToUInt64 throw.
				byte mask = 1;
				ulong supported = Convert.ToUInt64(StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.ConfigSuiteSupport], 16);
				List<int> unsupported = new List<int>();
				for (int i = 0; i < 4; i++)
				{
					unsupported.Add(i);
					if ((supported & mask) == mask)
					{
						unsupported.Remove(i);
					}
					mask <<= 1;
				}
				// All four markers are hidden first, so markers from an earlier call do not
				// persist when support has since changed.
				this.PAN_STRICKOUT_0.Visible = false;
				this.PAN_STRICKOUT_1.Visible = false;
				this.PAN_STRICKOUT_2.Visible = false;
				this.PAN_STRICKOUT_3.Visible = false;
				foreach (int index in unsupported)
				{
					switch (index)
					{
					case 0:
						this.PAN_STRICKOUT_0.Visible = true;
						break;
					case 1:
						this.PAN_STRICKOUT_1.Visible = true;
						break;
					case 2:
						this.PAN_STRICKOUT_2.Visible = true;
						break;
					case 3:
						this.PAN_STRICKOUT_3.Visible = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Hover highlight for the COM button: it shows the slice image and switches to the lighter
		/// blue. It is suppressed when the login mode is Network, though the leave handler below
		/// always resets the button.
		/// </summary>
		private void COM_MouseMove(object sender, MouseEventArgs e)
		{
			bool flag = StaticParams.login_mode != LoginMode.Network;
			if (flag)
			{
				this.PIC_SLICE_COM.Visible = true;
				this.PAN_COM.BackColor = Color.FromArgb(45, 169, 218);
			}
		}

		/// <summary>
		/// Restores the resting dark blue and hides the slice. Every *_MouseLeave handler in this
		/// file uses the same pair of colours as its *_MouseMove counterpart.
		/// </summary>
		private void COM_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_COM.Visible = false;
			this.PAN_COM.BackColor = Color.FromArgb(6, 93, 162);
		}

		/// <summary>
		/// Unlike the COM handler, this highlight and the ones that follow apply in every login
		/// mode.
		/// </summary>
		private void READ_ALL_MouseMove(object sender, MouseEventArgs e)
		{
			this.PIC_SLICE_READ_ALL.Visible = true;
			this.PAN_READ_ALL.BackColor = Color.FromArgb(45, 169, 218);
		}

		private void READ_ALL_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_READ_ALL.Visible = false;
			this.PAN_READ_ALL.BackColor = Color.FromArgb(6, 93, 162);
		}

		private void SEND_ALL_MouseMove(object sender, MouseEventArgs e)
		{
			this.PIC_SLICE_SEND_ALL.Visible = true;
			this.PAN_SEND_ALL.BackColor = Color.FromArgb(45, 169, 218);
		}

		private void SEND_ALL_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_SEND_ALL.Visible = false;
			this.PAN_SEND_ALL.BackColor = Color.FromArgb(6, 93, 162);
		}

		private void EXPORT_MouseMove(object sender, MouseEventArgs e)
		{
			this.PIC_SLICE_EXPORT.Visible = true;
			this.PAN_EXPORT.BackColor = Color.FromArgb(45, 169, 218);
		}

		private void EXPORT_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_EXPORT.Visible = false;
			this.PAN_EXPORT.BackColor = Color.FromArgb(6, 93, 162);
		}

		private void IMPORT_MouseMove(object sender, MouseEventArgs e)
		{
			this.PIC_SLICE_IMPORT.Visible = true;
			this.PAN_IMPORT.BackColor = Color.FromArgb(45, 169, 218);
		}

		private void IMPORT_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_IMPORT.Visible = false;
			this.PAN_IMPORT.BackColor = Color.FromArgb(6, 93, 162);
		}

		private void GTC_MouseMove(object sender, MouseEventArgs e)
		{
			this.PIC_SLICE_GTC.Visible = true;
			this.PAN_GTC.BackColor = Color.FromArgb(45, 169, 218);
		}

		private void GTC_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_GTC.Visible = false;
			this.PAN_GTC.BackColor = Color.FromArgb(6, 93, 162);
		}

		private void REAL_TIME_MouseMove(object sender, MouseEventArgs e)
		{
			this.PIC_SLICE_REAL_TIME.Visible = true;
			this.PAN_REAL_TIME.BackColor = Color.FromArgb(45, 169, 218);
		}

		private void REAL_TIME_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_REAL_TIME.Visible = false;
			this.PAN_REAL_TIME.BackColor = Color.FromArgb(6, 93, 162);
		}

		private void MORE_MouseMove(object sender, MouseEventArgs e)
		{
			this.PIC_SLICE_MORE.Visible = true;
			this.PAN_MORE.BackColor = Color.FromArgb(45, 169, 218);
		}

		private void MORE_MouseLeave(object sender, EventArgs e)
		{
			this.PIC_SLICE_MORE.Visible = false;
			this.PAN_MORE.BackColor = Color.FromArgb(6, 93, 162);
		}

		/// <summary>
		/// Reads the system flags from SysConfiguration.ini in the current working directory, or
		/// writes a default System section when the file does not exist. The Ini object is created
		/// before the existence check, so the same instance serves both for reading and for writing
		/// the defaults.
		/// </summary>
		private void Load_Configuration()
		{
			this.ini = new Ini(Environment.CurrentDirectory + "\\SysConfiguration.ini");
			bool flag = File.Exists(Environment.CurrentDirectory + "\\SysConfiguration.ini");
			if (flag)
			{
				// A flag is on only when its value equals exactly "1"; any other text turns it
				// off.
				StaticParams.is_autoscan_enabled = this.ini.ReadValue("System", "AutoScan", false).Equals("1");
				StaticParams.is_quicksetup_enabled = this.ini.ReadValue("System", "QuickSetup", false).Equals("1");
				StaticParams.is_autoread_enabled = this.ini.ReadValue("System", "AutoRead", false).Equals("1");
				// ConfigChange reads is_quicksetup to decide between the even (quick setup) and
				// odd (full) tab indices.
				this.is_quicksetup = StaticParams.is_quicksetup_enabled;
				string text = this.ini.ReadValue("Devices", "DeviceType", false);
				bool flag2 = !string.IsNullOrEmpty(text);
				if (flag2)
				{
					text.Split(new char[]
					{
						';'
					});
				}
				StaticParams.last_connected_devicetype = this.ini.ReadValue("Devices", "LastDevice", false);
			}
			else
			{
				// When the file is missing, defaults are written to disk and the three session
				// flags plus is_quicksetup are all cleared in memory.
				this.ini.WriteValue("System", "AutoScan", "0");
				this.ini.WriteValue("System", "QuickSetup", "0");
				this.ini.WriteValue("System", "AutoRead", "1");
				StaticParams.is_autoscan_enabled = false;
				StaticParams.is_autoread_enabled = false;
				StaticParams.is_quicksetup_enabled = false;
				this.is_quicksetup = false;
			}
			// The relative path resolves against the current directory, and the folder is created
			// on each start where it is missing, whether or not the INI existed.
			string path = "SystemConfig";
			bool flag3 = !Directory.Exists(path);
			if (flag3)
			{
				Directory.CreateDirectory(path);
			}
		}

		/// <summary>
		/// Opens the COM wizard modally behind a dimming layer; this is unavailable in Network
		/// login mode. The FormClosed handler is registered before ShowDialog, so it runs when the
		/// wizard closes and before ShowDialog returns.
		/// </summary>
		private void TSMI_COM_WIZARD_Click(object sender, EventArgs e)
		{
			bool flag = StaticParams.login_mode != LoginMode.Network;
			if (flag)
			{
				this.opaque_layer = new OpaqueLayer(this);
				this.opaque_layer.Show();
				COMWizard comwizard = new COMWizard(this.uart_connection);
				comwizard.FormClosed += delegate(object sender2, FormClosedEventArgs ee)
				{
					// After the wizard, the layer is removed and the connection state, port status
					// and menu are refreshed. The supported-configuration count is then taken from
					// the device's Dic_Sets, and the running-configuration and strike-out labels
					// are re-read from the probe.
					this.opaque_layer.Close();
					this.COMWizardLogin();
					this.Show_PORT_STATUS();
					this.mainmenu_strip.Set_Offline_Display(true, 150);
					this.supportedConfigs = Enumerable.Count<KeyValuePair<string, string>>(UCStaticParams.device_obj.Config_Obj.Dic_Sets);
					this.setCurrRunningConfigTips();
					StaticPublicHelpers.SynchronizationCommandDisplaysPassword(UCStaticParams.Device_Password);
				};
				comwizard.ShowDialog();
			}
		}

		private void MORE_Click(object sender, EventArgs e)
		{
			this.Add_Menu(this);
		}

		/// <summary>
		/// Starts a read of every command control in the current preset's dictionary, using set 1
		/// for any preset outside Configure_1–4. is_scanninggif is set before the events are
		/// generated, and the progress dialog then blocks the form until it is closed.
		/// </summary>
		private void READ_ALL_Click(object sender, EventArgs e)
		{
			this.is_scanninggif = true;
			OperationPreset operationPreset = this.preset;
			switch (operationPreset)
			{
			case OperationPreset.Configure_1:
				this.Generate_Read_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_1.Values), false, false);
				break;
			case OperationPreset.Configure_2:
				this.Generate_Read_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_2.Values), false, false);
				break;
			case OperationPreset.Configure_3:
				this.Generate_Read_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_3.Values), false, false);
				break;
			case OperationPreset.Configure_4:
				this.Generate_Read_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_4.Values), false, false);
				break;
			default:
				this.Generate_Read_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_1.Values), false, false);
				break;
			}
			this.scanninggif = new ScanningGif(this);
			this.scanninggif.ShowDialog();
		}

		/// <summary>
		/// Mirrors READ_ALL_Click, but generates send events, again falling back to command set 1.
		/// </summary>
		private void SEND_ALL_Click(object sender, EventArgs e)
		{
			this.is_scanninggif = true;
			OperationPreset operationPreset = this.preset;
			switch (operationPreset)
			{
			case OperationPreset.Configure_1:
				this.Generate_Send_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_1.Values), true, false, false);
				break;
			case OperationPreset.Configure_2:
				this.Generate_Send_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_2.Values), true, false, false);
				break;
			case OperationPreset.Configure_3:
				this.Generate_Send_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_3.Values), true, false, false);
				break;
			case OperationPreset.Configure_4:
				this.Generate_Send_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_4.Values), true, false, false);
				break;
			default:
				this.Generate_Send_Event(Enumerable.ToList<UC>(UCStaticParams.dic_command_uc_1.Values), true, false, false);
				break;
			}
			this.scanninggif = new ScanningGif(this);
			this.scanninggif.ShowDialog();
		}

		private void EXPORT_Click(object sender, EventArgs e)
		{
			this.Export_Configuration();
		}

		private void IMPORT_Click(object sender, EventArgs e)
		{
			this.Import_Configuration();
		}

		/// <summary>
		/// Rebuilds the navigation menus from scratch, one MENU per preset, each placed in its own
		/// navigation panel. The panels are cleared first so that repeated calls do not stack
		/// menus. All four menus share the same item tree and the same SelectedItem_Click handler,
		/// and differ only in their Preset.
		/// </summary>
		public void BindMenu()
		{
			this.PAN_NAVIGATION.Controls.Clear();
			this.PAN_NAVIGATION2.Controls.Clear();
			this.PAN_NAVIGATION3.Controls.Clear();
			this.PAN_NAVIGATION4.Controls.Clear();
			for (int i = 1; i <= 4; i++)
			{
				MENU menu = new MENU();
				menu.MenuStyle = MenuStyle.ItemIsPush;
				menu.IsShowFirstItem = true;
				menu.Dock = DockStyle.Fill;
				List<MenuItemModel> list = new List<MenuItemModel>();
				List<string> navigations = new List<string>();
				navigations = UCStaticParams.list_navigations_2;
				foreach (KeyValuePair<string, List<string>> parent in UCStaticParams.dic_navigation_parent)
				{
					MenuItemModel menuItemModel = new MenuItemModel();
					// Parent keys take a "p" prefix and child keys a "c" prefix, each followed by
					// a fresh GUID. Keys are therefore unique within and across builds, but they
					// are not stable between calls.
					menuItemModel.Key = "p" + Guid.NewGuid().ToString();
					menuItemModel.Text = parent.Key;
					menuItemModel.DataSource = null;
					menuItemModel.Image = UCStaticParams.GetNavigationParentImage(parent.Key, 0);
					menuItemModel.Image_1050 = UCStaticParams.GetNavigationParentImage(parent.Key, 1);
					menuItemModel.Image_1440 = UCStaticParams.GetNavigationParentImage(parent.Key, 2);
					menuItemModel.Image_1920 = UCStaticParams.GetNavigationParentImage(parent.Key, 3);
					menuItemModel.CurrentSize = StaticPublicHelpers.GetCurrentSizeType(this);
					menuItemModel.Childrens = new List<MenuItemModel>();
					using (List<string>.Enumerator enumerator2 = parent.Value.GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							string itemkey = enumerator2.Current;
							// Blank child names are skipped. A child is added once for each equal
							// entry in list_navigations_2, so names absent from that list are left
							// out and repeated names produce repeated children.
							bool flag = !string.IsNullOrWhiteSpace(itemkey);
							if (flag)
							{
								foreach (string value in Enumerable.Where<string>(navigations, (string w) => w == itemkey))
								{
									MenuItemModel menuItemModel2 = new MenuItemModel();
									menuItemModel2.Key = "c" + Guid.NewGuid().ToString();
									menuItemModel2.Text = value;
									menuItemModel2.DataSource = null;
									// The child hides its second background when its parent has no
									// image for the current size.
									menuItemModel2.IsHideBG2 = (menuItemModel.Image == null);
									menuItemModel2.CurrentSize = StaticPublicHelpers.GetCurrentSizeType(this);
									menuItemModel.Childrens.Add(menuItemModel2);
								}
							}
						}
					}
					// Parents left with no children are dropped from the menu entirely.
					bool flag2 = menuItemModel.Childrens.Count > 0;
					if (flag2)
					{
						list.Add(menuItemModel);
					}
				}
				menu.DataSource = list;
				menu.SelectedItem += new EventHandler(this.SelectedItem_Click);
				bool flag3 = i == 1;
				if (flag3)
				{
					menu.Preset = OperationPreset.Configure_1;
					this.PAN_NAVIGATION.Controls.Add(menu);
				}
				else
				{
					bool flag4 = i == 2;
					if (flag4)
					{
						menu.Preset = OperationPreset.Configure_2;
						this.PAN_NAVIGATION2.Controls.Add(menu);
					}
					else
					{
						bool flag5 = i == 3;
						if (flag5)
						{
							menu.Preset = OperationPreset.Configure_3;
							this.PAN_NAVIGATION3.Controls.Add(menu);
						}
						else
						{
							bool flag6 = i == 4;
							if (flag6)
							{
								menu.Preset = OperationPreset.Configure_4;
								this.PAN_NAVIGATION4.Controls.Add(menu);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles a click on a navigation child: it marks the clicked item, unchecks the previous
		/// item for the current preset, hides the previous frame panel, then shows, scrolls to and
		/// selects the panel whose key equals the item's title. Senders that are not
		/// MENU_CHILDREN_ITEM are ignored, and any exception is caught and discarded.
		/// </summary>
		private void SelectedItem_Click(object sender, EventArgs e)
		{
			try
			{
				MENU_CHILDREN_ITEM menu_CHILDREN_ITEM = sender as MENU_CHILDREN_ITEM;
				bool flag = menu_CHILDREN_ITEM != null;
				if (flag)
				{
					menu_CHILDREN_ITEM.SetSelectedItemOperation();
					string lab_Title = menu_CHILDREN_ITEM.GetLabTitle();
					FramePanel framePanel = null;
					OperationPreset operationPreset = this.preset;
					switch (operationPreset)
					{
					case OperationPreset.Configure_1:
						this.lastMENU_CHILDREN_ITEM_0.SetUncheckSelectItemOperation();
						this.lastMENU_CHILDREN_ITEM_0 = menu_CHILDREN_ITEM;
						// The previous frame panel is null after a click on a title that has no
						// panel, so this check skips hiding in that case.
						bool flag2 = this.last_navigation_framepanel_1 != null;
						if (flag2)
						{
							this.last_navigation_framepanel_1.Visible = false;
							this.last_navigation_framepanel_1.Set_Selected(false);
						}
						bool flag3 = this.dic_navigation_framepanel_1.Keys.Contains(lab_Title);
						if (flag3)
						{
							this.dic_navigation_framepanel_1[lab_Title].Visible = true;
							framePanel = this.dic_navigation_framepanel_1[lab_Title];
							this.PANEL_COMMAND.ScrollControlIntoView(framePanel);
							framePanel.Set_Selected(true);
						}
						// The last panel is stored even when it is null, so a title without a
						// panel leaves no panel visible and no panel remembered. The three cases
						// below repeat this logic with the second, third and fourth sets of fields
						// and panels.
						this.last_navigation_framepanel_1 = framePanel;
						break;
					case OperationPreset.Configure_2:
						this.lastMENU_CHILDREN_ITEM_1.SetUncheckSelectItemOperation();
						this.lastMENU_CHILDREN_ITEM_1 = menu_CHILDREN_ITEM;
						bool flag4 = this.last_navigation_framepanel_2 != null;
						if (flag4)
						{
							this.last_navigation_framepanel_2.Visible = false;
							this.last_navigation_framepanel_2.Set_Selected(false);
						}
						bool flag5 = this.dic_navigation_framepanel_2.Keys.Contains(lab_Title);
						if (flag5)
						{
							this.dic_navigation_framepanel_2[lab_Title].Visible = true;
							framePanel = this.dic_navigation_framepanel_2[lab_Title];
							this.PANEL_COMMAND2.ScrollControlIntoView(framePanel);
							framePanel.Set_Selected(true);
						}
						this.last_navigation_framepanel_2 = framePanel;
						break;
					case OperationPreset.Configure_3:
						this.lastMENU_CHILDREN_ITEM_2.SetUncheckSelectItemOperation();
						this.lastMENU_CHILDREN_ITEM_2 = menu_CHILDREN_ITEM;
						bool flag6 = this.last_navigation_framepanel_3 != null;
						if (flag6)
						{
							this.last_navigation_framepanel_3.Visible = false;
							this.last_navigation_framepanel_3.Set_Selected(false);
						}
						bool flag7 = this.dic_navigation_framepanel_3.Keys.Contains(lab_Title);
						if (flag7)
						{
							this.dic_navigation_framepanel_3[lab_Title].Visible = true;
							framePanel = this.dic_navigation_framepanel_3[lab_Title];
							this.PANEL_COMMAND3.ScrollControlIntoView(framePanel);
							framePanel.Set_Selected(true);
						}
						this.last_navigation_framepanel_3 = framePanel;
						break;
					case OperationPreset.Configure_4:
						this.lastMENU_CHILDREN_ITEM_3.SetUncheckSelectItemOperation();
						this.lastMENU_CHILDREN_ITEM_3 = menu_CHILDREN_ITEM;
						bool flag8 = this.last_navigation_framepanel_4 != null;
						if (flag8)
						{
							this.last_navigation_framepanel_4.Visible = false;
							this.last_navigation_framepanel_4.Set_Selected(false);
						}
						bool flag9 = this.dic_navigation_framepanel_4.Keys.Contains(lab_Title);
						if (flag9)
						{
							this.dic_navigation_framepanel_4[lab_Title].Visible = true;
							framePanel = this.dic_navigation_framepanel_4[lab_Title];
							this.PANEL_COMMAND4.ScrollControlIntoView(framePanel);
							framePanel.Set_Selected(true);
						}
						this.last_navigation_framepanel_4 = framePanel;
						break;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shows the main menu strip as a drop-down under the More button, over a dimming layer
		/// that hides the strip again when the layer closes. Local login shows the 95-pixel Login
		/// item set, and every other mode shows the 150-pixel Home set.
		/// </summary>
		private void Add_Menu(Form control)
		{
			this.opaque_layer = new OpaqueLayer(control);
			this.opaque_layer.FormClosed += delegate(object sender, FormClosedEventArgs e)
			{
				this.mainmenu_strip.Visible = false;
			};
			this.opaque_layer.Show();
			bool flag = StaticParams.login_mode == LoginMode.Local;
			if (flag)
			{
				this.mainmenu_strip.Height = 95;
				this.mainmenu_strip.SetIsVisible(MainMenu_Type.Login);
			}
			else
			{
				this.mainmenu_strip.Height = 150;
				this.mainmenu_strip.SetIsVisible(MainMenu_Type.Home);
			}
			// Aligns the strip's right edge with PAN_MORE's right edge, just below the caption and
			// button, then converts to screen coordinates. For example, with PAN_MORE at X=1200,
			// width 80 and a strip 200 wide, the strip's X is 1080 in client space.
			this.mainmenu_strip.Location = base.PointToScreen(new Point(this.PAN_MORE.Location.X + this.PAN_MORE.Width - this.mainmenu_strip.Width, base.CaptionHeight + this.PAN_MORE.Height));
			this.mainmenu_strip.Show();
		}

		/// <summary>
		/// Closing the layer also fires the FormClosed handler from Add_Menu, which hides the strip
		/// as well. This method assumes opaque_layer has already been created by an earlier Add_
		/// call.
		/// </summary>
		private void Remove_Menu()
		{
			this.opaque_layer.Close();
			this.mainmenu_strip.Visible = false;
		}

		/// <summary>
		/// Shows the configure menu strip at a fixed left offset of 18 pixels below the caption,
		/// over a new dimming layer. The strip is given false for Configure_1 and true for every
		/// other preset.
		/// </summary>
		private void Add_ConfigureMenuStrip(Form control)
		{
			this.opaque_layer = new OpaqueLayer(control);
			this.opaque_layer.FormClosed += delegate(object sender, FormClosedEventArgs e)
			{
				this.frm_configuremenu_strip.Visible = false;
			};
			this.opaque_layer.Show();
			bool flag = this.preset == OperationPreset.Configure_1;
			if (flag)
			{
				this.frm_configuremenu_strip.SetIsVisible(false);
			}
			else
			{
				this.frm_configuremenu_strip.SetIsVisible(true);
			}
			this.frm_configuremenu_strip.Location = base.PointToScreen(new Point(18, base.CaptionHeight + this.PAN_MORE.Height));
			this.frm_configuremenu_strip.Show();
		}
	}
}
