/*
 * Provides the settings panel for the QRC 62 report: an action and a list of data IDs sent as an
 * AT@QRC command. Field positions 1 to 5 map to entries in Dic_Index_ControlObj. Only field 4 has
 * a control (CB_ACTION). Field 5 always comes from list_dataids. The constructor loads the
 * defaults. The edit dialog, ParseCommand and Refresh_Params each replace list_dataids and rebuild
 * the shown text or the command, using the same field layout as the other builders.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static CommandUC.Comm.StaticPublicHelpers;

namespace CommandUC.Usercontrol
{
	public class QRC62 : UC
	{
		private IContainer components;
		private PictureBox BTN_EDIT;
		private Label label1;
		private TB TB_DATAID;
		private Label label2;
		private CB CB_ACTION;
		/// <summary>
		/// Field-5 data IDs, joined with "|" when a command is built; an empty list gives an empty
		/// field.
		/// </summary>
		private List<int> list_dataids = new List<int>();

		public QRC62()
		{
			InitializeComponent();
			// Field 3 has no control here, so this panel offers no mode choice; only key 4 is
			// editable.
			this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>(){
				{ 1,new ControlObj( null,null,"62")},
				{ 2,new ControlObj( null,null,string.Empty)},
				{ 3,new ControlObj( null ,null,string.Empty)},
				{ 4,new ControlObj( CB_ACTION,new List<Control>{label2 },"1")},
				{ 5,new ControlObj( null,null,string.Empty)}
			};

			BTN_EDIT.Click += BTN_EDIT_Click;
			Refresh_CommandContext();
			GetUIReference();
		}

		/// <summary>
		/// Fills list_dataids with the defaults for "62" and shows the text GetDefaultDataIds
		/// returns.
		/// </summary>
		private void GetUIReference()
		{
			list_dataids.Clear();
			TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "62", 5);
		}

		private void BTN_EDIT_Click(object sender, EventArgs e)
		{
			DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
			// Runs only when the dialog confirms. It adopts the returned list and refreshes both
			// TB_DATAID and Command_Context at once.
			dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
			{
				list_dataids = new_list_dataids;
				string temp = string.Empty;
				string dataidsDisplayTemp = string.Empty;
				foreach (var v in list_dataids)
				{
					temp += v.ToString() + "|";
					dataidsDisplayTemp +=
						v + " " +
						UCStaticParams.dic_id_data[v] + PublicHelpers.DataIdsDisplayTempSeparator();
				}
				if (temp.EndsWith("|"))
				{
					temp = temp.Substring(0, temp.Length - 1);
				}
				if (dataidsDisplayTemp.EndsWith(","))
				{
					dataidsDisplayTemp = dataidsDisplayTemp.Substring(0, dataidsDisplayTemp.Length - 1);
				}
				dataidsDisplayTemp = new PublicHelpers().GetDataIdsDisplayTemp(dataidsDisplayTemp);
				TB_DATAID.Text = dataidsDisplayTemp;
				string value = string.Empty;
				for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
				{
					if (i + 1 == 4)
					{
						if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
						{
							value += ",";
						}
						else
						{
							value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
						}
					}
					else if (i + 1 == 5)
					{
						value += temp + ",";
					}
					else
					{
						value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", GetDevicePassword(false), value);
			};
			dataIDForm.ShowDialog();
		}

		/// <summary>
		/// Rebuilds the command from the stored list, so the dialog is not needed to produce it.
		/// </summary>
		public override string GetCommandContext(object sender, EventArgs e)
		{
			string dataids = string.Empty;
			foreach (var v in list_dataids)
			{
				dataids += v.ToString() + "|";
			}
			if (dataids.EndsWith("|"))
			{
				dataids = dataids.Substring(0, dataids.Length - 1);
			}
			string value = string.Empty;
			for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
			{
				if (i + 1 == 4)
				{
					if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
					{
						value += ",";
					}
					else
					{
						value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				else if (i + 1 == 5)
				{
					value += dataids + ",";
				}
				else
				{
					value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
				}
			}
			return string.Format("AT@{0}={1},{2}FFFF$", "QRC", GetDevicePassword(false), value);
		}

		public override bool ParseCommand(string str)
		{
			string[] array = str.Split(',');
			try
			{
				bool result = true;

				// Walks the fields between StartIndexParseCommand and the trailing ones; key = i -
				// (StartIndexParseCommand - 1).
				for (int i = PublicParams.StartIndexParseCommand; i < array.Length - GetStartIndexParseCommandLength(""); i++)
				{
					if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
					{
						// An empty action field selects index 0, the "Empty-No" item.
						if (array[i] == "")
						{
							CB_ACTION.SelectedIndex = 0;
						}
						else
						{
							if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
							{
								result = false;
							}
						}
					}
					else
					{
						if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
						{
							result = false;
						}
					}
				}

				list_dataids.Clear();
				// Data IDs come from a fixed index. A value that is not an integer makes int.Parse
				// throw, and the catch logs it and returns false.
				if (!string.IsNullOrEmpty(array[9 + PublicParams.IndexAdd]))
				{
					foreach (var v in array[9 + PublicParams.IndexAdd].Split('|'))
					{
						list_dataids.Add(int.Parse(v));
					}
				}

				string dataidsDisplayTemp = string.Empty;
				foreach (var v in list_dataids)
				{
					dataidsDisplayTemp +=
						v + " " +
						UCStaticParams.dic_id_data[v] + PublicHelpers.DataIdsDisplayTempSeparator();
				}
				if (dataidsDisplayTemp.EndsWith(","))
				{
					dataidsDisplayTemp = dataidsDisplayTemp.Substring(0, dataidsDisplayTemp.Length - 1);
				}
				dataidsDisplayTemp = new PublicHelpers().GetDataIdsDisplayTemp(dataidsDisplayTemp);
				TB_DATAID.Text = dataidsDisplayTemp;

				return result;
			}
			catch (Exception ex)
			{
				PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
				return false;
			}
		}

		public override void Refresh_Params()
		{
			// Cleared before the base reset so the old data-ID text is not carried over.
			TB_DATAID.Text = string.Empty;

			base.Refresh_Params();

			// 用于确保第5个参数不覆盖列表数据ID TB_DATAID.Text
			string dataids = string.Empty;

			string value = string.Empty;
			for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
			{
				if (i + 1 == 4)
				{
					if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
					{
						value += ",";
					}
					else
					{
						value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				else if (i + 1 == 5)
				{
					value += dataids + ",";
				}
				else
				{
					value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
				}
			}
			Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", GetDevicePassword(false), value);
			// Reloads the default data IDs after the reset.
			GetUIReference();
		}

		public override bool Check_Params_Valid()
		{
			// Always valid; no check is made here on any field.
			return true;
		}

		public override void Update_UI_Reference(object[] args)
		{
			base.Update_UI_Reference(args);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC62));
			this.BTN_EDIT = new PictureBox();
			this.label1 = new Label();
			this.TB_DATAID = new TB(this.components);
			this.CB_ACTION = new CB(this.components);
			this.label2 = new Label();
			this.PANEL_CENTER.SuspendLayout();
			((ISupportInitialize)(this.BTN_EDIT)).BeginInit();
			this.SuspendLayout();
			// 
			// LB_COMMAND
			// 
			this.LB_COMMAND.Size = new Size(242, 22);
			this.LB_COMMAND.Text = "Wi-Fi Clients Report (62H) Settings";
			// 
			// LB_DESCRIPTION
			// 
			this.LB_DESCRIPTION.Location = new Point(29, 10);
			this.LB_DESCRIPTION.Size = new Size(500, 16);
			this.LB_DESCRIPTION.Text = "The 62H report is used to configure the generation and content of 62H report.";
			// 
			// PANEL_CENTER
			// 
			this.PANEL_CENTER.Controls.Add(this.label2);
			this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
			this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
			this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
			this.PANEL_CENTER.Controls.Add(this.label1);
			this.PANEL_CENTER.Size = new Size(780, 124);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
			// 
			// BTN_EDIT
			// 
			this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
			this.BTN_EDIT.Location = new Point(668, 83);
			this.BTN_EDIT.Name = "BTN_EDIT";
			this.BTN_EDIT.Size = new Size(24, 27);
			this.BTN_EDIT.TabIndex = 6;
			this.BTN_EDIT.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Alibaba Sans", 10.13f);
			this.label1.Location = new Point(34, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(67, 22);
			this.label1.TabIndex = 5;
			this.label1.Text = "Data IDs";
			// 
			// TB_DATAID
			// 
			this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
			this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13f);
			this.TB_DATAID.IsBanComma = true;
			this.TB_DATAID.IsDataIDs = false;
			this.TB_DATAID.Location = new Point(114, 82);
			this.TB_DATAID.Name = "TB_DATAID";
			this.TB_DATAID.Range_Format = "";
			this.TB_DATAID.Size = new Size(548, 28);
			this.TB_DATAID.TabIndex = 7;
			// 
			// CB_ACTION
			// 
			this.CB_ACTION.DropDownWidth = 121;
			this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13f);
			this.CB_ACTION.FormattingEnabled = true;
			this.CB_ACTION.Items.AddRange(new object[] {
			"Empty-No change the data IDs in the terminal",
			"0-Append the data IDs carried in the 'Data IDs' field to the terminal",
			"1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
			"2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
			this.CB_ACTION.Location = new Point(114, 38);
			this.CB_ACTION.Name = "CB_ACTION";
			this.CB_ACTION.Real_Value = "0";
			this.CB_ACTION.Size = new Size(548, 30);
			this.CB_ACTION.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Alibaba Sans", 10.13f);
			this.label2.Location = new Point(48, 41);
			this.label2.Name = "label2";
			this.label2.Size = new Size(53, 22);
			this.label2.TabIndex = 9;
			this.label2.Text = "Action";
			// 
			// QRC62
			// 
			this.AutoScaleDimensions = new SizeF(7f, 18f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Command = "QRC62";
			this.Command_Descritpion = "Wi-Fi Clients";
			this.Command_Query = "AT@QRC?\\password\\,62,FFFF$";
			this.Font = new Font("Alibaba Sans", 9f);
			this.Name = "QRC62";
			this.Size = new Size(780, 214);
			this.Size_1050 = new Size(780, 214);
			this.Size_1440 = new Size(780, 460);
			this.Size_1920 = new Size(780, 480);
			this.PANEL_CENTER.ResumeLayout(false);
			this.PANEL_CENTER.PerformLayout();
			((ISupportInitialize)(this.BTN_EDIT)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
