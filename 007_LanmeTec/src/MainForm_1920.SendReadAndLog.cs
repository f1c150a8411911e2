/*
 * Turns selected UC items into send or read Command batches for the active preset and passes each
 * batch to uart_connection.Command. It also rewrites known old values in send contexts and merges
 * PROFILE lines. A single-item KPS or CFG send stores the new value in shared fields (updatepwd,
 * oldlastpwd, update_pwd_list), and later builds read those fields. A background loop drains
 * queue_log into the log form and stringbuilder_log, and both that loop and a timer flush the
 * buffer to a per-day file through Save_log. Configuration export and import run through modal
 * dialogs.
 */
namespace LanmeTec
{
	using CommandUC;
	using CommandUC.ChildForms;
	using CommandUC.Comm;
	using Communication;
	using LanmeTec.Comm;
	using LanmeTec.JT808.Command;
	using LanmeTec.JT808.Command.HE_DLC;
	using LanmeTec.JT808.Command.HE_V300;
	using SharedClass.Models;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Threading;
	using System.Timers;
	using System.Web.UI.WebControls;
	using System.Windows.Forms;

	public partial class MainForm_1920 : TForm
	{
		/// <summary>
		/// An item is kept when it is in the dictionary for the current preset and
		/// Command_SendEnable is true, or whenever isSkipCheck is set. isSendAll only adds the
		/// exclusion filter.
		/// </summary>
		private void Generate_Send_Event(List<UC> list_uc, bool isSendAll = false, bool isSkipPreset = false, bool isSkipCheck = false)
		{
			List<Command> list_cmd = new List<Command>();
			foreach (UC item in list_uc)
			{
				bool is_skip_send = false;
				switch (preset)
				{
					case OperationPreset.Torvanor:
						if ((!UCStaticParams.dic_command_uc_1.Values.Contains(item)) || (!item.Command_SendEnable))
						{
							is_skip_send = true;
						}
						break;
					case OperationPreset.JT808:
						if ((!UCStaticParams.dic_command_uc_2.Values.Contains(item)) || (!item.Command_SendEnable))
						{
							is_skip_send = true;
						}
						break;
					case OperationPreset.FMB:
						if ((!UCStaticParams.dic_command_uc_3.Values.Contains(item)) || (!item.Command_SendEnable))
						{
							is_skip_send = true;
						}
						break;
					case OperationPreset.ATrack:
						if ((!UCStaticParams.dic_command_uc_4.Values.Contains(item)) || (!item.Command_SendEnable))
						{
							is_skip_send = true;
						}
						break;
					// Presets not listed here use the same dictionary as Torvanor.
					default:
						if ((!UCStaticParams.dic_command_uc_1.Values.Contains(item)) || (!item.Command_SendEnable))
						{
							is_skip_send = true;
						}
						break;
				}

				// isSkipCheck overrides both tests, so an item outside the preset dictionary or a
				// disabled item is still sent.
				if ((!is_skip_send) || isSkipCheck)
				{
					if (isSendAll)
					{
						if (new PublicHelpers().IsExcludeSendCommand(item.Command))
						{
							continue;
						}
					}

					Command cmd = new Command();
					cmd.command_preset = (int)preset;
					// The non-short-circuit | evaluates both operands. isSkipPreset is set when
					// supportedConfigs is zero or negative, or when the caller asks for it.
					if ((supportedConfigs <= 0) | isSkipPreset)
					{
						cmd.isSkipPreset = true;
					}
					cmd.command_type = Command_Type.Send;
					cmd.shown_command = item.Command;
					// Any name starting with QRC goes out as "QRC" while shown_command keeps the
					// full name. cmd.command is also the name used in the AT@ replacement patterns
					// below, so "QRC2" matches "AT@QRC=…,".
					if (item.Command.StartsWith("QRC"))
					{
						cmd.command = "QRC";
					}
					else
					{
						cmd.command = item.Command;
					}

					cmd.command_query = item.Command_Query;
					if (item.Command_Multi)//多条指令合并
					{
						// Rewriting happens only when oldlastpwd or updatepwd is set. Each
						// replacement matches the exact prefix "AT@<command>=<value>," so a value
						// must be followed by a comma. For example, with command APN, oldlastpwd
						// "1234" and Device_Password "5678", "AT@APN=1234,x" becomes
						// "AT@APN=5678,x".
						if ((!string.IsNullOrWhiteSpace(oldlastpwd)) || (!string.IsNullOrWhiteSpace(updatepwd)))
						{
							List<string> context_list = new List<string>();
							foreach (string str in (item.Dic_Index_CommandContext.Values.ToList()))
							{
								string context =str;
								if (!string.IsNullOrWhiteSpace(oldlastpwd))
								{
									context = context.Replace(string.Format("AT@{0}={1},", cmd.command, oldlastpwd), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
								}

								if (!string.IsNullOrWhiteSpace(updatepwd))
								{
									context = context.Replace(string.Format("AT@{0}={1},", cmd.command, updatepwd), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
								}

								// Device_Password_Original and every stored update_pwd_list entry
								// are also mapped to Device_Password, but only inside this branch.
								context = context.Replace(string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password_Original), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
								if (update_pwd_list.Count > 0)
								{
									foreach (var temp in update_pwd_list)
									{
										context = context.Replace(string.Format("AT@{0}={1},", cmd.command, temp), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
									}
								}
								context_list.Add(context);
							}
							cmd.list_context = context_list;
						}
						else
						{
							// With neither field set, the contexts are passed unchanged, in
							// dictionary value order.
							cmd.list_context = item.Dic_Index_CommandContext.Values.ToList();
						}
					}
					else
					{
						// A single-context command gets the same replacement chain, and the result
						// is wrapped in a one-element list.
						if ((!string.IsNullOrWhiteSpace(oldlastpwd)) || (!string.IsNullOrWhiteSpace(updatepwd)))
						{
							string context = item.Command_Context;
							if (!string.IsNullOrWhiteSpace(oldlastpwd))
							{
								context = context.Replace(string.Format("AT@{0}={1},", cmd.command, oldlastpwd), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
							}

							if (!string.IsNullOrWhiteSpace(updatepwd))
							{
								context = context.Replace(string.Format("AT@{0}={1},", cmd.command, updatepwd), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
							}

							context = context.Replace(string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password_Original), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
							if (update_pwd_list.Count > 0)
							{
								foreach (var temp in update_pwd_list)
								{
									context = context.Replace(string.Format("AT@{0}={1},", cmd.command, temp), string.Format("AT@{0}={1},", cmd.command, UCStaticParams.Device_Password));
								}
							}
							cmd.list_context = new List<string>() { context };
						}
						else
						{
							cmd.list_context = new List<string>() { item.Command_Context };
						}
					}
					cmd.command_timeout = item.Command_Send_Timeout;
					cmd.command_count = item.Command_Execute_Count;
					cmd.command_is_multi = item.Command_Multi;
					// Removes only the first context containing "PROFILE=<password>,0" and the
					// first containing ",63". The rest are then grouped by comma field 2, and
					// their field 1 values are joined with "|". For example, "X,1,A,,,,P" and
					// "X,2,A,,,,Q" become "X,1|2,A,,,,Q": field 0 and field 6 come from the last
					// line in the group. Every context needs at least seven comma-separated
					// fields, or the indexing throws.
					if (item.Command == "PROFILE")
					{
						if (cmd.list_context.Where((string w) => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",0")).Count() > 0)
						{
							cmd.list_context.Remove(cmd.list_context.Where((string w) => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",0")).FirstOrDefault());
						}

						if (cmd.list_context.Where((string w) => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",63")).Count() > 0)
						{
							cmd.list_context.Remove(cmd.list_context.Where((string w) => w.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",63")).FirstOrDefault());
						}

						IEnumerable<IGrouping<string, string>> _grouping_list = from x in cmd.list_context
																				group x by x.Split(new char[]
																				{
												','
																				})[2];
						List<string> tv = new List<string>();
						foreach (IGrouping<string, string> group in _grouping_list)
						{
							string context = string.Empty;
							string context2 = string.Empty;
							foreach (string temp1 in cmd.list_context)
							{
								string[] arrytemp = temp1.Split(',');
								if (arrytemp[2] == group.Key)
								{
									context = temp1;
									context2 += arrytemp[1] + "|";
								}
							}
							if (!string.IsNullOrWhiteSpace(context2))
							{
								tv.Add(context.Split(',')[0] + "," + context2.TrimEnd('|') + "," + group.Key + ",,,," + context.Split(',')[6]);
							}
						}
						// tv is empty only when no contexts remain, and then the list is left as
						// is.
						if (tv.Count > 0)
						{
							cmd.list_context = tv;
						}
					}

					list_cmd.Add(cmd);
					// Runs after cmd was added, so the current batch keeps its own text and only
					// later builds see the new values. Command_Context must have field 1, and
					// field 2 is also read when field 1 is non-blank. A blank field 1 leaves all
					// shared fields untouched.
					if (item.Command == "KPS" || item.Command == "CFG")
					{
						if (list_uc.Count == 1)
						{
							string npwd = item.Command_Context.Split(new string[]
							{
							","
							}, StringSplitOptions.None)[1];
							if (!string.IsNullOrWhiteSpace(npwd))
							{
								isupdatepwd = true;
								updatepwd = npwd;
								// oldlastpwd captures the current device value before the change,
								// so later send builds can replace it with
								// UCStaticParams.Device_Password.
								oldlastpwd = StaticPublicHelpers.GetDevicePassword(false);
								updatedevicename = item.Command_Context.Split(new string[]
								{
									","
								}, StringSplitOptions.None)[2];
								// Keeps update_pwd_list free of duplicates; every entry is
								// replaced on each later rewrite.
								if (!update_pwd_list.Exists((string e) => e == npwd))
								{
									update_pwd_list.Add(npwd);
								}
							}
						}
					}
				}
			}
			// The list is passed on even when every item was skipped and it is empty.
			uart_connection.Command(list_cmd);
		}
		/// <param name="isSkipPreset">是否跳过预置指令集</param>
		private void Generate_Read_Event(List<UC> list_uc, bool isSkipPreset = false, bool isSkipCheck = false)
		{
			// Reads mirror the send filter but test Command_ReadEnable. The exclusion check
			// applies to every read, not only bulk reads. Each command carries one context built
			// from Command_Query.
			List<Command> list_cmd = new List<Command>();
			foreach (UC item in list_uc)
			{
				bool is_skip_read = false;
				switch (preset)
				{
					case OperationPreset.Torvanor:
						if ((!UCStaticParams.dic_command_uc_1.Values.Contains(item)) || (!item.Command_ReadEnable))
						{
							is_skip_read = true;
						}
						break;
					case OperationPreset.JT808:
						if ((!UCStaticParams.dic_command_uc_2.Values.Contains(item)) || (!item.Command_ReadEnable))
						{
							is_skip_read = true;
						}
						break;
					case OperationPreset.FMB:
						if ((!UCStaticParams.dic_command_uc_3.Values.Contains(item)) || (!item.Command_ReadEnable))
						{
							is_skip_read = true;
						}
						break;
					case OperationPreset.ATrack:
						if ((!UCStaticParams.dic_command_uc_4.Values.Contains(item)) || (!item.Command_ReadEnable))
						{
							is_skip_read = true;
						}
						break;
					default:
						if ((!UCStaticParams.dic_command_uc_1.Values.Contains(item)) || (!item.Command_ReadEnable))
						{
							is_skip_read = true;
						}
						break;
				}

				if ((!is_skip_read) || isSkipCheck)
				{
					// Excluded read commands are dropped even when isSkipCheck forces inclusion.
					if (new PublicHelpers().IsExcludeReadCommand(item.Command))
					{
						continue;
					}

					Command cmd = new Command();
					cmd.command_preset = (int)preset;
					if ((supportedConfigs <= 0) | isSkipPreset)
					{
						cmd.isSkipPreset = true;
					}
					cmd.command_type = Command_Type.Read;
					cmd.shown_command = item.Command;
					if (item.Command.StartsWith("QRC"))
					{
						cmd.command = "QRC";
					}
					else
					{
						cmd.command = item.Command;
					}
					cmd.command_query = item.Command_Query;
					// The literal token \password\ in Command_Query is replaced. The value comes
					// from UCStaticParams.Device_Password once oldlastpwd has been set by a
					// KPS/CFG send, and from the probed device object otherwise.
					if (!string.IsNullOrWhiteSpace(oldlastpwd))
					{
						cmd.list_context = new List<string>() { item.Command_Query.Replace("\\password\\", UCStaticParams.Device_Password) };
					}
					else
					{
						cmd.list_context = new List<string>() { item.Command_Query.Replace("\\password\\", StaticParams.probe_obj.Device_Password) };
					}
					// Reads use Command_Read_Timeout, while sends use Command_Send_Timeout.
					cmd.command_timeout = item.Command_Read_Timeout;
					cmd.command_count = item.Command_Execute_Count;
					cmd.command_is_multi = item.Command_Multi;

					list_cmd.Add(cmd);
				}
			}
			// Unlike sends, an empty read batch is not passed on.
			if (list_cmd.Count > 0)
			{
				uart_connection.Command(list_cmd);
			}
		}

		private void UpdatePwd()
		{
		}

		private void IsCOMWizard()
		{
			var loginmode = StaticParams.login_mode;
		}

		private void BTN_WIZARD_SENDALL_Click(object sender, EventArgs e)
		{
			// Uses the default flags, so isSendAll is false here and the send exclusion list is
			// not applied to this list.
			Generate_Send_Event(new ExtForm().Ext_BTN_WIZARD_SENDALL_Click(preset));
		}

		private void BTN_WIZARD_READALL_Click(object sender, EventArgs e)
		{
			Generate_Read_Event(new ExtForm().Ext_BTN_WIZARD_READALL_Click(preset));
		}

		private void Export_Configuration()
		{
			// With no configuration sets, the confirmation form is shown instead of the export
			// form. Each path puts an OpaqueLayer over the main form and closes it from FormClosed
			// once the modal dialog ends.
			if (UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count() == 0)
			{
				opaque_layer = new OpaqueLayer(this);
				opaque_layer.Show();

				Form form4 = new LanmeTec.ChildForms.ExportConfigurationConfirm(false, false, false, false);
				form4.FormClosed += delegate (object sender2, FormClosedEventArgs ee)
				{
					opaque_layer.Close();
				};
				form4.ShowDialog();
				return;
			}
			opaque_layer = new OpaqueLayer(this);
			opaque_layer.Show();

			Form form3 = new LanmeTec.ChildForms.ExportConfiguration();
			form3.FormClosed += delegate (object sender2, FormClosedEventArgs ee)
			{
				opaque_layer.Close();
			};
			form3.ShowDialog();
		}

		private void Import_Configuration()
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			// The filter has an empty description and shows only .cfg files.
			fileDialog.Filter = "|*.cfg";
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				OperationResult rtn_val = new ImportExport().MultiModeImportFile(fileDialog.FileName, true);
				if (rtn_val.IsSuccess)
				{
					// The message box reports the result of MultiModeImportFile. On failure it
					// shows the trimmed FailMessage.
					CustomMessageBox form = new CustomMessageBox(this, true, CommandUC.Comm.OperationType.Loading, "Succeed to import all configurations", -1);
					form.ShowDialog();
				}
				else
				{
					CustomMessageBox form = new CustomMessageBox(this, false, CommandUC.Comm.OperationType.Loading, "Failed to import command: " + rtn_val.FailMessage.Trim(), -1);
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Never returns, so it must run on its own thread. It dequeues one entry per pass and
		/// sleeps 20 ms afterwards, or 200 ms when the queue is empty or null. Exceptions in a pass
		/// are logged and the loop continues.
		/// </summary>
		private void fun_log()
		{
			while (true)
			{
				try
				{
					if ((this.queue_log != null) && (this.queue_log.Count > 0))
					{
						Log_Data log_data = this.queue_log.Dequeue();
						if (log_data != null && !string.IsNullOrWhiteSpace(log_data.log_context))
						{
							// A multi-line entry is split on '\n'. Each non-blank line becomes
							// "[direction] [timestamp with milliseconds]   text" followed by CRLF,
							// and blank lines produce no output.
							string[] context_array = log_data.log_context.Split(new char[]
							{
								'\n'
							});
							foreach (string str in context_array)
							{
								try
								{
									string context = string.Empty;
									if (!string.IsNullOrWhiteSpace(str) && !string.IsNullOrEmpty(str.Trim()))
									{
										context = string.Format("[{0}] [{1}]   {2}\r\n", new object[]
										{
											log_data.log_direction,
											log_data.datetime.ToString("yyyy-MM-dd HH:mm:ss:fff"),
											str.Trim()
										});
									}
									try
									{
										// A failure while writing to the log form is ignored, so
										// the line still reaches the file buffer.
										if (this.log_form != null && !string.IsNullOrEmpty(context))
										{
											this.log_form.Add_RTB(context);
										}
									}
									catch (Exception)
									{
									}
									this.stringbuilder_log.Append(context);
								}
								catch (Exception ex)
								{
									PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
								}
							}
						}
						try
						{
							// The buffer is flushed after each entry is processed.
							// Log_Timer_Elapsed flushes the same buffer through sbSave.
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
					}
				}
				catch (Exception ex2)
				{
					PublicHelpers.SaveErrorLog(ex2.ToString(), "MT");
				}
			}
		}
		/// <summary>
		/// The timer flush writes whatever text is still buffered.
		/// </summary>
		private void Log_Timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			this.sbSave();
		}
		/// <summary>
		/// Errors are swallowed here. Save_log handles its own I/O failures, so the buffer is
		/// cleared even when the write fails.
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
		/// 正常日志
		/// </summary>
		private void Save_log(StringBuilder sb, bool isDateHour = false)
		{
			try
			{
				// The path is relative to the working directory, with one folder per day, created
				// on first use.
				string folder = "MT_Logs\\" + DateTime.Now.ToString("yyyyMMdd");
				if (!Directory.Exists(folder))
				{
					Directory.CreateDirectory(folder);
				}
				string imei = string.Empty;
				try
				{
					// If the probe object or its IMEI entry is unavailable, the exception is
					// ignored and imei stays empty. PublicHelpers.GetUnknown then supplies the
					// file-name part.
					imei = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI];
				}
				catch (Exception)
				{
				}
				// FileMode.Append creates the file or appends to it. When isDateHour is set, the
				// name gains a "_yyyyMMddHH" suffix, giving one file per hour.
				StreamWriter streamWriter = new StreamWriter(new FileStream(string.Format("{0}\\{1}{2}_MTLog.txt", folder, PublicHelpers.GetUnknown(imei), isDateHour ? "_" + DateTime.Now.ToString("yyyyMMddHH") : ""), FileMode.Append));
				streamWriter.Write(sb);
				streamWriter.Close();
			}
			catch (Exception ex)
			{
				// On failure the error log receives both the exception and the buffered text, so
				// the content is kept there instead.
				PublicHelpers.SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()), "MT");
			}
		}

		/// <summary>
		/// debug日志
		/// </summary>
		private void Save_Debug_log(string sb, bool isDateHour = false)
		{
			try
			{
				// Same naming and append rules as Save_log, but uses a separate folder and writes
				// the string with a trailing line break.
				string folder = "MT_Debug_Logs\\" + DateTime.Now.ToString("yyyyMMdd");
				if (!Directory.Exists(folder))
				{
					Directory.CreateDirectory(folder);
				}
				string imei = string.Empty;
				try
				{
					imei = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI];
				}
				catch (Exception)
				{
				}
				StreamWriter streamWriter = new StreamWriter(new FileStream(string.Format("{0}\\{1}{2}_MTLog.txt", folder, PublicHelpers.GetUnknown(imei), isDateHour ? "_" + DateTime.Now.ToString("yyyyMMddHH") : ""), FileMode.Append));
				streamWriter.WriteLine(sb);
				streamWriter.Close();
			}
			catch (Exception ex)
			{
				PublicHelpers.SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb), "MT");
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds designer-created resources and is disposed only on the managed
			// path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
