/*
 * Builds and parses the device's QRC command for the 2B (customized information) report from a
 * form with profile, action, data ID, time interval and trigger source inputs. The constructor
 * fills the profile list, maps command field positions 1–7 to controls in Dic_Index_ControlObj
 * and, when profile IDs apply, seeds one default command per profile in Dic_Index_CommandContext.
 * GetCommandContext, BTN_EDIT_Click and Refresh_Params build
 * "AT@QRC=password,field1,…,field7,FFFF$" by walking those positions in order, and all three take
 * the data ID field from list_dataids. ParseCommand does the reverse: it splits device replies
 * into fields and pushes them back into the same controls. Switching the selected profile stores
 * the current command under the old profile and loads the stored one for the new profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass;

namespace CommandUC.Usercontrol
{
	public class QRC2B : UC
	{
		/// <summary>
		/// Each list_profiles id must be a key in UCStaticParams.dic_id_profile, or the indexer
		/// throws while building the item text.
		/// </summary>
		public QRC2B(List<int> list_profiles)
		{
			this.InitializeComponent();
			foreach (int profileId in list_profiles)
			{
				this.CB_2BH_ProfileID.Items.Add(string.Format("{0}-Profile {0} ({1})", profileId, UCStaticParams.dic_id_profile[profileId]));
			}
			if (this.CB_2BH_ProfileID.Items.Count > 0)
			{
				this.CB_2BH_ProfileID.SelectedIndex = 0;
			}
			// GetUIReference must run before the branch below, because it can clear isProfileIds
			// and it loads the default list_dataids that the seeded commands use.
			this.GetUIReference();
			// Keys 1–7 are the comma-separated fields after the password, in order. Key 5 has no
			// control, because the builders replace it with the joined list_dataids. Keys 3 and 5
			// hold null controls, and key 1 carries the constant "2B".
			this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
			{
				{
					1,
					new ControlObj(null, null, "2B")
				},
				{
					2,
					new ControlObj(this.CB_2BH_ProfileID, new List<Control>
					{
						this.label3
					}, "0")
				},
				{
					3,
					new ControlObj(null, null, string.Empty)
				},
				{
					4,
					new ControlObj(this.CB_ACTION, new List<Control>
					{
						this.label2
					}, "1")
				},
				{
					5,
					new ControlObj(null, null, string.Empty)
				},
				{
					6,
					new ControlObj(this.NUD_TimeInterval, new List<Control>
					{
						this.label4,
						this.label5
					}, "0")
				},
				{
					7,
					new ControlObj(this.CB_TriggerSource, new List<Control>
					{
						this.label6
					}, "0")
				}
			};
			// A seeded entry for profile 3 with data IDs 1 and 2 reads
			// "AT@QRC=<password>,2B,3,,1,1|2,0,0,FFFF$", with an empty field 3, action 1 and zero
			// interval and trigger.
			if (this.isProfileIds)
			{
				this.Dic_Index_ControlObj[2].Set_Control_MultiKey();
				this.Command_Multi = true;
				string dataIds = "";
				if (this.list_dataids != null)
				{
					foreach (int dataId in this.list_dataids)
					{
						dataIds = dataIds + dataId + "|";
					}
				}
				if (!string.IsNullOrWhiteSpace(dataIds))
				{
					dataIds = dataIds.TrimEnd(new char[]
					{
						'|'
					});
				}
				// The key is the profile number before '-', so "3-Profile 3 (x)" gives "3". Add
				// throws if that key is already in the page's dictionary.
				foreach (string text in this.CB_2BH_ProfileID.Items)
				{
					this.Dic_Index_CommandContext.Add(text.Split(new char[]
					{
						'-'
					})[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},{7},FFFF$", new object[]
					{
						StaticPublicHelpers.GetDevicePassword(false),
						"2B",
						text.Split(new char[]
						{
							'-'
						})[0].Trim(),
						"",
						"1",
						dataIds,
						"0",
						"0"
					}));
				}
			}
			// Refresh_CommandContext runs after the seeded defaults exist. The Load handler then
			// trims dictionary entries against the profile combo and shows the interval range tip
			// once the control is shown.
			this.BTN_EDIT.Click += new EventHandler(this.BTN_EDIT_Click);
			this.Refresh_CommandContext();
			this.Load += delegate(object sender, EventArgs e)
			{
				this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_2BH_ProfileID, false, false, 0);
				base.Show_Tip(this.NUD_TimeInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_TimeInterval.Minimum, this.NUD_TimeInterval.Maximum, this.NUD_TimeInterval.Invalid_Range));
			};
		}

		/// <summary>
		/// Replaces list_dataids with the defaults for report "2B" and shows them in TB_DATAID. It
		/// also turns isProfileIds off when the protocol defines field 2 of this command with a Len
		/// modify type and a length of 0. Any lookup failure is swallowed, which leaves
		/// isProfileIds unchanged.
		/// </summary>
		private void GetUIReference()
		{
			this.list_dataids.Clear();
			this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "2B", 5);
			int num = 2;
			try
			{
				if (UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[this.Command][num].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len))
				{
					Dictionary<int, FieldDefineClass> dictionary = UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[this.Command];
					if (dictionary[num].Len == 0)
					{
						this.isProfileIds = false;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same cleanup as the Load handler, except that the first flag passed to the helper is
		/// true here.
		/// </summary>
		public void ResetExcessCommandContext()
		{
			this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_2BH_ProfileID, true, false, 0);
		}

		/// <summary>
		/// Opens the data ID picker modally. Only on confirm are list_dataids, the textbox and
		/// Command_Context rebuilt, so cancelling leaves all three untouched.
		/// </summary>
		private void BTN_EDIT_Click(object sender, EventArgs e)
		{
			DataIDForm dataIDForm = new DataIDForm(this, this.list_dataids);
			dataIDForm.ConfirmEvent += delegate(List<int> new_list_dataids)
			{
				this.list_dataids = new_list_dataids;
				string dataIds = string.Empty;
				string displayText = string.Empty;
				// Builds the pipe-joined wire value and the human-readable text in one pass, e.g.
				// ids 4 and 7 give "4|7" and "4 <name4><sep>7 <name7><sep>". The trailing
				// separator is stripped only when it ends in a comma.
				foreach (int num in this.list_dataids)
				{
					dataIds = dataIds + num + "|";
					displayText += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], PublicHelpers.DataIdsDisplayTempSeparator());
				}
				if (dataIds.EndsWith("|"))
				{
					dataIds = dataIds.Substring(0, dataIds.Length - 1);
				}
				if (displayText.EndsWith(","))
				{
					displayText = displayText.Substring(0, displayText.Length - 1);
				}
				displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
				this.TB_DATAID.Text = displayText;
				string fields = string.Empty;
				// This relies on the keys being exactly 1..Count. Field 4 is left empty when the
				// "Empty-No" action is chosen, so the device keeps its stored data IDs.
				for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
				{
					if (i + 1 == 4)
					{
						if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
						{
							fields += ",";
						}
						else
						{
							fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
						}
					}
					else if (i + 1 == 5)
					{
						fields = fields + dataIds + ",";
					}
					else
					{
						fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
			};
			dataIDForm.ShowDialog();
		}

		/// <summary>
		/// When the profile combo raised the call, the saved command for the newly selected profile
		/// is loaded first. The lookup tries the full item text, then the number before '-'. If
		/// neither exists, the controls are reset to defaults.
		/// </summary>
		public override string GetCommandContext(object sender, EventArgs e)
		{
			if (sender != null && sender.Equals(this.CB_2BH_ProfileID))
			{
				string profileId = this.CB_2BH_ProfileID.SelectedItem.ToString();
				if (profileId.Contains("-"))
				{
					profileId = profileId.Split(new char[]
					{
						'-'
					})[0].Trim();
				}
				if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_2BH_ProfileID.SelectedItem.ToString()))
				{
					this.ParseCommandContext(this.Dic_Index_CommandContext[this.CB_2BH_ProfileID.SelectedItem.ToString()], ",,,,,,");
				}
				else if (this.Dic_Index_CommandContext.Keys.Contains(profileId))
				{
					this.ParseCommandContext(this.Dic_Index_CommandContext[profileId], ",,,,,,");
				}
				else
				{
					this.Refresh_Params();
				}
			}
			// The command is always rebuilt from the current control values, so a freshly loaded
			// profile round-trips through the controls before being returned.
			string dataIds = string.Empty;
			foreach (int num in this.list_dataids)
			{
				dataIds = dataIds + num + "|";
			}
			if (dataIds.EndsWith("|"))
			{
				dataIds = dataIds.Substring(0, dataIds.Length - 1);
			}
			string commandContext = string.Empty;
			for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
			{
				if (i + 1 == 4)
				{
					if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
					{
						commandContext += ",";
					}
					else
					{
						commandContext = commandContext + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				else if (i + 1 == 5)
				{
					commandContext = commandContext + dataIds + ",";
				}
				else
				{
					commandContext = commandContext + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
				}
			}
			if (!string.IsNullOrEmpty(commandContext))
			{
				commandContext = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
			}
			// Saves the built command under the selected profile using the same key order as the
			// load above. If no key matches, it adds the full item text as a new key.
			if (this.Dic_Index_CommandContext.Count > 0 && this.isProfileIds)
			{
				string profileId = this.CB_2BH_ProfileID.SelectedItem.ToString();
				if (profileId.Contains("-"))
				{
					profileId = profileId.Split(new char[]
					{
						'-'
					})[0].Trim();
				}
				if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_2BH_ProfileID.SelectedItem.ToString()))
				{
					this.Dic_Index_CommandContext[this.CB_2BH_ProfileID.SelectedItem.ToString()] = commandContext;
				}
				else if (this.Dic_Index_CommandContext.Keys.Contains(profileId))
				{
					this.Dic_Index_CommandContext[profileId] = commandContext;
				}
				else
				{
					this.Dic_Index_CommandContext.Add(this.CB_2BH_ProfileID.SelectedItem.ToString(), commandContext);
				}
			}
			return commandContext;
		}

		/// <summary>
		/// A reply may hold several reports joined by '+'. Each one fills the controls, so the last
		/// non-blank report wins. Returns false if any field fails to parse or anything throws; the
		/// exception is logged with the raw reply.
		/// </summary>
		public override bool ParseCommand(string str)
		{
			string[] array = str.Split(new char[]
			{
				'+'
			});
			bool flag = true;
			// The profile selection is saved here and restored after parsing (when profile IDs
			// apply), so parsing replies does not move the user's current profile.
			string real_Value = this.CB_2BH_ProfileID.Real_Value;
			if (array.Count<string>() > 0)
			{
				try
				{
					foreach (string report in array)
					{
						if (!string.IsNullOrWhiteSpace(report))
						{
							string[] reportFields = report.Split(new char[]
							{
								','
							});
							string displayText = string.Empty;
							// A profile field such as "2|5" means the same settings apply to
							// several profiles. Each one is selected in turn while the fields are
							// applied.
							string profileIds = reportFields[6 + PublicParams.IndexAdd];
							if (profileIds.Contains("|"))
							{
								foreach (string profileId in profileIds.Split(new char[]
								{
									'|'
								}))
								{
									this.CB_2BH_ProfileID.Real_Value = profileId;
									// Reply position j maps to control key j -
									// (StartIndexParseCommand - 1), so the first parsed field
									// lands on key 1. The loop stops before the trailing fields
									// that GetStartIndexParseCommandLength reports for this reply.
									for (int j = PublicParams.StartIndexParseCommand; j < reportFields.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); j++)
									{
										if (j - (PublicParams.StartIndexParseCommand - 1) == 4)
										{
											if (reportFields[j] == "")
											{
												// An empty action field selects item 0, the
												// "Empty-No" choice, which the builders turn back
												// into an empty field.
												this.CB_ACTION.SelectedIndex = 0;
											}
											else if (!this.Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(reportFields[j]))
											{
												flag = false;
											}
										}
										else if (j - (PublicParams.StartIndexParseCommand - 1) == 6)
										{
											string interval = reportFields[j];
											if (string.IsNullOrWhiteSpace(interval))
											{
												decimal minimum = this.NUD_TimeInterval.Minimum;
												interval = minimum.ToString();
											}
											// A blank or "0" interval is shown as the control's
											// Minimum instead.
											if (interval == "0")
											{
												decimal minimum = this.NUD_TimeInterval.Minimum;
												interval = minimum.ToString();
											}
											if (!this.Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(interval))
											{
												flag = false;
											}
										}
										else if (!this.Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(reportFields[j]))
										{
											flag = false;
										}
									}
									this.list_dataids.Clear();
									if (!string.IsNullOrEmpty(reportFields[9 + PublicParams.IndexAdd]))
									{
										foreach (string id in reportFields[9 + PublicParams.IndexAdd].Split(new char[]
										{
											'|'
										}))
										{
											// int.Parse throws on a non-numeric ID. The catch
											// below then logs it and returns false.
											this.list_dataids.Add(int.Parse(id));
										}
									}
									displayText = string.Empty;
									using (List<int>.Enumerator enumerator = this.list_dataids.GetEnumerator())
									{
										while (enumerator.MoveNext())
										{
											int dataid = enumerator.Current;
											// Only IDs that the device protocol lists are shown in
											// the textbox. Unknown IDs still stay in list_dataids
											// and are sent back.
											if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where((int w) => w == dataid).Count<int>() > 0)
											{
												displayText += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
											}
										}
									}
									if (displayText.EndsWith(","))
									{
										displayText = displayText.Substring(0, displayText.Length - 1);
									}
									this.TB_DATAID.Text = displayText;
								}
							}
							else
							{
								if (this.isProfileIds)
								{
									this.CB_2BH_ProfileID.Real_Value = profileIds;
								}
								for (int k = PublicParams.StartIndexParseCommand; k < reportFields.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); k++)
								{
									if (k - (PublicParams.StartIndexParseCommand - 1) == 4)
									{
										if (reportFields[k] == "")
										{
											this.CB_ACTION.SelectedIndex = 0;
										}
										else if (!this.Dic_Index_ControlObj[k - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(reportFields[k]))
										{
											flag = false;
										}
									}
									else if (k - (PublicParams.StartIndexParseCommand - 1) == 6)
									{
										string interval = reportFields[k];
										if (string.IsNullOrWhiteSpace(interval) || interval == "0")
										{
											decimal minimum = this.NUD_TimeInterval.Minimum;
											interval = minimum.ToString();
										}
										if (!this.Dic_Index_ControlObj[k - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(interval))
										{
											flag = false;
										}
									}
									else if (!this.Dic_Index_ControlObj[k - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(reportFields[k]))
									{
										flag = false;
									}
								}
							}
							// After either branch, the data IDs are read again from this report
							// and formatted through GetDataIdsDisplayTemp. The textbox keeps this
							// result.
							this.list_dataids.Clear();
							if (!string.IsNullOrEmpty(reportFields[9 + PublicParams.IndexAdd]))
							{
								foreach (string id in reportFields[9 + PublicParams.IndexAdd].Split(new char[]
								{
									'|'
								}))
								{
									this.list_dataids.Add(int.Parse(id));
								}
							}
							displayText = string.Empty;
							using (List<int>.Enumerator enumerator = this.list_dataids.GetEnumerator())
							{
								while (enumerator.MoveNext())
								{
									int dataid = enumerator.Current;
									if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where((int w) => w == dataid).Count<int>() > 0)
									{
										displayText += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
									}
								}
							}
							if (displayText.EndsWith(","))
							{
								displayText = displayText.Substring(0, displayText.Length - 1);
							}
							displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
							this.TB_DATAID.Text = displayText;
						}
					}
				}
				catch (Exception ex)
				{
					PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
					flag = false;
				}
				if (this.isProfileIds)
				{
					this.CB_2BH_ProfileID.Real_Value = real_Value;
				}
			}
			return flag;
		}

		/// <summary>
		/// The command is rebuilt with an empty data ID field, because dataIds stays empty here.
		/// GetUIReference then reloads the default IDs into list_dataids and TB_DATAID.
		/// </summary>
		public override void Refresh_Params()
		{
			this.TB_DATAID.Text = string.Empty;
			base.Refresh_Params();
			string dataIds = string.Empty;
			string fields = string.Empty;
			for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
			{
				if (i + 1 == 4)
				{
					if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
					{
						fields += ",";
					}
					else
					{
						fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				else if (i + 1 == 5)
				{
					fields = fields + dataIds + ",";
				}
				else
				{
					fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
				}
			}
			this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
			this.GetUIReference();
		}

		/// <summary>
		/// No cross-field checks are made, so any combination of control values is accepted.
		/// </summary>
		public override bool Check_Params_Valid()
		{
			return true;
		}

		public override void Update_UI_Reference(object[] args)
		{
			base.Update_UI_Reference(args);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Command "QRC2B" is the key used to look up this report's field definitions in the
		/// protocol. Command_Query holds a \password\ placeholder instead of a real password.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(QRC2B));
			this.BTN_EDIT = new PictureBox();
			this.label1 = new Label();
			this.TB_DATAID = new TB(this.components);
			this.CB_ACTION = new CB(this.components);
			this.label2 = new Label();
			this.CB_2BH_ProfileID = new CB(this.components);
			this.label3 = new Label();
			this.label4 = new Label();
			this.NUD_TimeInterval = new NUD(this.components);
			this.label5 = new Label();
			this.label6 = new Label();
			this.CB_TriggerSource = new CB(this.components);
			this.PANEL_CENTER.SuspendLayout();
			((ISupportInitialize)this.BTN_EDIT).BeginInit();
			((ISupportInitialize)this.NUD_TimeInterval).BeginInit();
			base.SuspendLayout();
			this.LB_COMMAND.Size = new Size(382, 22);
			this.LB_COMMAND.Text = "Passing Customized Information Report (2BH) Settings";
			this.LB_DESCRIPTION.Location = new Point(29, 10);
			this.LB_DESCRIPTION.Size = new Size(502, 16);
			this.LB_DESCRIPTION.Text = "The 2BH report is used to configure the generation and content of 2BH report.";
			this.PANEL_CENTER.Controls.Add(this.label6);
			this.PANEL_CENTER.Controls.Add(this.CB_TriggerSource);
			this.PANEL_CENTER.Controls.Add(this.label5);
			this.PANEL_CENTER.Controls.Add(this.NUD_TimeInterval);
			this.PANEL_CENTER.Controls.Add(this.label4);
			this.PANEL_CENTER.Controls.Add(this.label3);
			this.PANEL_CENTER.Controls.Add(this.CB_2BH_ProfileID);
			this.PANEL_CENTER.Controls.Add(this.label2);
			this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
			this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
			this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
			this.PANEL_CENTER.Controls.Add(this.label1);
			this.PANEL_CENTER.Size = new Size(780, 210);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_2BH_ProfileID, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.NUD_TimeInterval, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label5, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_TriggerSource, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
			this.BTN_EDIT.Image = (Image)componentResourceManager.GetObject("BTN_EDIT.Image");
			this.BTN_EDIT.Location = new Point(666, 128);
			this.BTN_EDIT.Name = "BTN_EDIT";
			this.BTN_EDIT.Size = new Size(24, 28);
			this.BTN_EDIT.TabIndex = 6;
			this.BTN_EDIT.TabStop = false;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Alibaba Sans", 10.13f);
			this.label1.Location = new Point(39, 133);
			this.label1.Name = "label1";
			this.label1.Size = new Size(67, 22);
			this.label1.TabIndex = 5;
			this.label1.Text = "Data IDs";
			this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
			this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13f);
			this.TB_DATAID.IsBanComma = true;
			this.TB_DATAID.IsDataIDs = false;
			this.TB_DATAID.Location = new Point(112, 131);
			this.TB_DATAID.Name = "TB_DATAID";
			this.TB_DATAID.Range_Format = "";
			this.TB_DATAID.Size = new Size(548, 28);
			this.TB_DATAID.TabIndex = 7;
			this.CB_ACTION.DropDownWidth = 121;
			this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13f);
			this.CB_ACTION.FormattingEnabled = true;
			this.CB_ACTION.Items.AddRange(new object[]
			{
				"Empty-No change the data IDs in the terminal",
				"0-Append the data IDs carried in the 'Data IDs' field to the terminal",
				"1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
				"2-Clear the data IDs carried in the 'Data IDs' field from the terminal"
			});
			this.CB_ACTION.Location = new Point(112, 86);
			this.CB_ACTION.Name = "CB_ACTION";
			this.CB_ACTION.Real_Value = "0";
			this.CB_ACTION.Size = new Size(548, 30);
			this.CB_ACTION.TabIndex = 8;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Alibaba Sans", 10.13f);
			this.label2.Location = new Point(53, 89);
			this.label2.Name = "label2";
			this.label2.Size = new Size(53, 22);
			this.label2.TabIndex = 9;
			this.label2.Text = "Action";
			this.CB_2BH_ProfileID.DropDownWidth = 218;
			this.CB_2BH_ProfileID.Font = new Font("Alibaba Sans", 10.13f);
			this.CB_2BH_ProfileID.FormattingEnabled = true;
			this.CB_2BH_ProfileID.Location = new Point(112, 42);
			this.CB_2BH_ProfileID.Name = "CB_2BH_ProfileID";
			this.CB_2BH_ProfileID.Real_Value = "-1";
			this.CB_2BH_ProfileID.Size = new Size(218, 30);
			this.CB_2BH_ProfileID.TabIndex = 10;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Alibaba Sans", 10.13f);
			this.label3.Location = new Point(35, 45);
			this.label3.Name = "label3";
			this.label3.Size = new Size(71, 22);
			this.label3.TabIndex = 11;
			this.label3.Text = "Profile ID";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(9, 173);
			this.label4.Name = "label4";
			this.label4.Size = new Size(97, 22);
			this.label4.TabIndex = 12;
			this.label4.Text = "Time Interval";
			this.NUD_TimeInterval.BorderStyle = BorderStyle.FixedSingle;
			this.NUD_TimeInterval.Invalid_Range = "1-29";
			this.NUD_TimeInterval.Location = new Point(112, 171);
			this.NUD_TimeInterval.Maximum = new decimal(new int[]
			{
				250,
				0,
				0,
				0
			});
			this.NUD_TimeInterval.Name = "NUD_TimeInterval";
			this.NUD_TimeInterval.Size = new Size(121, 28);
			this.NUD_TimeInterval.TabIndex = 13;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(239, 173);
			this.label5.Name = "label5";
			this.label5.Size = new Size(66, 22);
			this.label5.TabIndex = 14;
			this.label5.Text = "seconds";
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Alibaba Sans", 10.13f);
			this.label6.Location = new Point(362, 173);
			this.label6.Name = "label6";
			this.label6.Size = new Size(106, 22);
			this.label6.TabIndex = 16;
			this.label6.Text = "Trigger Source";
			this.CB_TriggerSource.DropDownWidth = 218;
			this.CB_TriggerSource.Font = new Font("Alibaba Sans", 10.13f);
			this.CB_TriggerSource.FormattingEnabled = true;
			this.CB_TriggerSource.Items.AddRange(new object[]
			{
				"0-No trigger source is specifed",
				"1-GEO"
			});
			this.CB_TriggerSource.Location = new Point(481, 170);
			this.CB_TriggerSource.Name = "CB_TriggerSource";
			this.CB_TriggerSource.Real_Value = "0";
			this.CB_TriggerSource.Size = new Size(179, 30);
			this.CB_TriggerSource.TabIndex = 15;
			this.CB_TriggerSource.Text = "0-No trigger source is specifed";
			base.AutoScaleDimensions = new SizeF(7f, 18f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.Command = "QRC2B";
			this.Command_Descritpion = "Passing Customized Information";
			this.Command_Query = "AT@QRC?\\password\\,2B,FFFF$";
			this.Font = new Font("Alibaba Sans", 9f);
			base.Name = "QRC2B";
			base.Size = new Size(780, 300);
			this.Size_1050 = new Size(780, 300);
			this.Size_1440 = new Size(780, 500);
			this.Size_1920 = new Size(780, 530);
			this.PANEL_CENTER.ResumeLayout(false);
			this.PANEL_CENTER.PerformLayout();
			((ISupportInitialize)this.BTN_EDIT).EndInit();
			((ISupportInitialize)this.NUD_TimeInterval).EndInit();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private PictureBox BTN_EDIT;

		private Label label1;

		private TB TB_DATAID;

		private Label label2;

		private CB CB_ACTION;

		private Label label3;

		private CB CB_2BH_ProfileID;

		private Label label4;

		private Label label5;

		private NUD NUD_TimeInterval;

		private Label label6;

		private CB CB_TriggerSource;

		/// <summary>
		/// Ordered data IDs written into field 5 as "a|b|c". They are replaced wholesale by
		/// GetUIReference, the picker and ParseCommand.
		/// </summary>
		private List<int> list_dataids = new List<int>();

		/// <summary>
		/// Starts true and is only set false by GetUIReference. While false, no per-profile
		/// commands are seeded or stored, and parsed replies do not change the profile selection.
		/// </summary>
		private bool isProfileIds = true;
	}
}
