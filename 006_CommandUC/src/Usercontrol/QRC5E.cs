/*
 * Provides the settings panel for the QRC 5E report: a mode, an action and a list of data IDs,
 * sent to the device as one AT@QRC command. The constructor maps command field positions 1 to 5 to
 * controls in Dic_Index_ControlObj, and every builder and parser walks that map. list_dataids is
 * state shared by GetUIReference, the edit dialog handler, ParseCommand and GetCommandContext, and
 * it always supplies field 5. Field 4 is left empty when the "Empty-No" action is selected.
 * ParseCommand maps an empty field 4 back to that item.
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
	public class QRC5E : UC
	{
		private IContainer components;
		private CB CB_MODE;
		private Label label6;
		private PictureBox BTN_EDIT;
		private Label label1;
		private TB TB_DATAID;
		private Label label2;
		private CB CB_ACTION;
		/// <summary>
		/// Data IDs sent as field 5; each builder joins them with "|", so ids 3 and 7 become "3|7".
		/// </summary>
		private List<int> list_dataids = new List<int>();
		/// <summary>
		/// Read once in the constructor; when false, GetUIReference tries to drop the "11-" mode
		/// item.
		/// </summary>
		private bool isShowP3_11 = true;

		public QRC5E()
		{
			// Must run first, because the dictionary below refers to CB_MODE, CB_ACTION and their
			// labels.
			InitializeComponent();
			isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
			// Keys are command field positions; entries with a null control have no editable input
			// on this panel.
			this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>(){
				{ 1,new ControlObj( null,null,"5E")},
				{ 2,new ControlObj( null,null,string.Empty)},
				{ 3,new ControlObj( CB_MODE, new List<Control>{label6 },"1")},
				{ 4,new ControlObj( CB_ACTION,new List<Control>{label2 },"1")},
				{ 5,new ControlObj( null,null,string.Empty)}
			};

			BTN_EDIT.Click += BTN_EDIT_Click;
			// Runs after the map exists, so a context can be built; GetUIReference then loads the
			// default data IDs.
			Refresh_CommandContext();
			GetUIReference();
		}

		/// <summary>
		/// Clears list_dataids first so GetDefaultDataIds fills it from scratch, then shows the
		/// text it returns.
		/// </summary>
		private void GetUIReference()
		{
			list_dataids.Clear();
			TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "5E", 5);

			try
			{
				// 当版本号≥3.11时，隐藏“11-Enable Report (Location first)”
				if (!isShowP3_11 && CB_MODE.Items.Count > 0)
				{
					// Any exception thrown in this loop is swallowed by the empty catch below.
					foreach (string v in CB_MODE.Items)
					{
						if (v.StartsWith("11-"))
						{
							CB_MODE.Items.Remove(v);
						}
					}
				}


			}
			catch (Exception)
			{

			}
		}

		private void BTN_EDIT_Click(object sender, EventArgs e)
		{
			DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
			// The handler runs only when the dialog confirms. It replaces the list, then rebuilds
			// both the display text and Command_Context right away.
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
				// Drops the trailing "|", so "3|7|" becomes "3|7"; an empty list stays "".
				if (temp.EndsWith("|"))
				{
					temp = temp.Substring(0, temp.Length - 1);
				}
				// Trims a trailing comma only when the separator ends in ","; otherwise the text
				// is passed on as built.
				if (dataidsDisplayTemp.EndsWith(","))
				{
					dataidsDisplayTemp = dataidsDisplayTemp.Substring(0, dataidsDisplayTemp.Length - 1);
				}
				dataidsDisplayTemp = new PublicHelpers().GetDataIdsDisplayTemp(dataidsDisplayTemp);
				TB_DATAID.Text = dataidsDisplayTemp;
				string value = string.Empty;
				for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
				{
					// Field 4 is the action; the "Empty-No" item adds an empty field, e.g.
					// "...,<mode>,,3|7,FFFF$".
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
		/// Builds the same string as the confirm handler, but from the current list_dataids rather
		/// than from a new dialog result.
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

				// Stops GetStartIndexParseCommandLength("") entries before the end, which skips
				// the trailing fields.
				for (int i = PublicParams.StartIndexParseCommand; i < array.Length - GetStartIndexParseCommandLength(""); i++)
				{
					// Maps an array index to a dictionary key; array[StartIndexParseCommand]
					// becomes key 1, so key 4 sits three entries later.
					if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
					{
						// An empty action field selects item 0, the "Empty-No" entry, which
						// mirrors how the builders write it.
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
				// Data IDs are read from a fixed position, apart from the loop. A non-number
				// throws, and the catch then logs the error and returns false.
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
			// Cleared before base.Refresh_Params so the field-5 text is not kept from an earlier
			// command.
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
			// Restores the default data IDs, and the mode filter, after the reset.
			GetUIReference();
		}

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
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC5E));
			this.label6 = new Label();
			this.CB_MODE = new CB(this.components);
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
			this.LB_COMMAND.Size = new Size(293, 22);
			this.LB_COMMAND.Text = "Control Light Result Report (5EH) Settings";
			// 
			// LB_DESCRIPTION
			// 
			this.LB_DESCRIPTION.Location = new Point(29, 10);
			this.LB_DESCRIPTION.Size = new Size(502, 16);
			this.LB_DESCRIPTION.Text = "The 5EH report is used to configure the generation and content of 5EH report.";
			// 
			// PANEL_CENTER
			// 
			this.PANEL_CENTER.Controls.Add(this.label2);
			this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
			this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
			this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
			this.PANEL_CENTER.Controls.Add(this.label1);
			this.PANEL_CENTER.Controls.Add(this.CB_MODE);
			this.PANEL_CENTER.Controls.Add(this.label6);
			this.PANEL_CENTER.Size = new Size(780, 169);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Alibaba Sans", 10.13f);
			this.label6.Location = new Point(52, 46);
			this.label6.Name = "label6";
			this.label6.Size = new Size(48, 22);
			this.label6.TabIndex = 2;
			this.label6.Text = "Mode";
			// 
			// CB_MODE
			// 
			this.CB_MODE.Font = new Font("Alibaba Sans", 10.13f);
			this.CB_MODE.FormattingEnabled = true;
			this.CB_MODE.Items.AddRange(new object[] {
			"0-Disable",
			"1-Enable Report",
			"11-Enable Report (Location first)"});
			this.CB_MODE.Location = new Point(112, 43);
			this.CB_MODE.Name = "CB_MODE";
			this.CB_MODE.Real_Value = "0";
			this.CB_MODE.Size = new Size(270, 30);
			this.CB_MODE.TabIndex = 4;
			// 
			// BTN_EDIT
			// 
			this.BTN_EDIT.Image = ((Image)(resources.GetObject("BTN_EDIT.Image")));
			this.BTN_EDIT.Location = new Point(666, 135);
			this.BTN_EDIT.Name = "BTN_EDIT";
			this.BTN_EDIT.Size = new Size(16, 18);
			this.BTN_EDIT.TabIndex = 6;
			this.BTN_EDIT.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Alibaba Sans", 10.13f);
			this.label1.Location = new Point(33, 133);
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
			this.TB_DATAID.Location = new Point(112, 131);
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
			this.CB_ACTION.Location = new Point(112, 86);
			this.CB_ACTION.Name = "CB_ACTION";
			this.CB_ACTION.Real_Value = "0";
			this.CB_ACTION.Size = new Size(548, 30);
			this.CB_ACTION.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Alibaba Sans", 10.13f);
			this.label2.Location = new Point(49, 89);
			this.label2.Name = "label2";
			this.label2.Size = new Size(53, 22);
			this.label2.TabIndex = 9;
			this.label2.Text = "Action";
			// 
			// QRC5E
			// 
			this.AutoScaleDimensions = new SizeF(7f, 18f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Command = "QRC5E";
			this.Command_Descritpion = "Control Light Result Settings";
			this.Command_Query = "AT@QRC?\\password\\,5E,FFFF$";
			this.Font = new Font("Alibaba Sans", 9f);
			this.Name = "QRC5E";
			this.Size = new Size(780, 259);
			this.Size_1050 = new Size(780, 259);
			this.Size_1440 = new Size(780, 480);
			this.Size_1920 = new Size(780, 500);
			this.PANEL_CENTER.ResumeLayout(false);
			this.PANEL_CENTER.PerformLayout();
			((ISupportInitialize)(this.BTN_EDIT)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
