using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
namespace CommandUC.Usercontrol
{
	public partial class QRC09 : UC
	{
		public QRC09()
		{
			this.InitializeComponent();
			// Set before GetUIReference runs further down, since that method reads it to trim
			// CB_MODE.
			this.isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
			// Same field layout as the 8A panel, with report code 09. CB_MODE here has no 0 entry,
			// so the mode default is 1.
			this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
			{
				{
					1,
					new ControlObj(null, null, "09")
				},
				{
					2,
					new ControlObj(null, null, string.Empty)
				},
				{
					3,
					new ControlObj(this.CB_MODE, new List<Control>
					{
						this.label6
					}, "1")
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
				}
			};
			this.BTN_EDIT.Click += this.BTN_EDIT_Click;
			this.Refresh_CommandContext();
			this.GetUIReference();
		}
		private void GetUIReference()
		{
			this.list_dataids.Clear();
			// Refills list_dataids with the defaults for report 09 before the mode list is
			// adjusted.
			this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "09", 5);
			try
			{
				// When isShowP3_11 is set, entries starting with "11-" are taken out of CB_MODE.
				// Refresh_Params calls this method too, so the removal is applied again on every
				// refresh.
				if (!this.isShowP3_11 && this.CB_MODE.Items.Count > 0)
				{
					foreach (object obj in this.CB_MODE.Items)
					{
						string text = (string)obj;
						if (text.StartsWith("11-"))
						{
							this.CB_MODE.Items.Remove(text);
						}
					}
				}
			}
			catch (Exception) { }
		}
		private void BTN_EDIT_Click(object sender, EventArgs e)
		{
			DataIDForm dataIDForm = new DataIDForm(this, this.list_dataids);
			// The handler replaces list_dataids and rebuilds Command_Context at once. It is
			// attached before ShowDialog so it is in place while the dialog is open.
			dataIDForm.ConfirmEvent += delegate(List<int> new_list_dataids)
			{
				this.list_dataids = new_list_dataids;
				string text = string.Empty;
				string text2 = string.Empty;
				foreach (int num in this.list_dataids)
				{
					text = text + num.ToString() + "|";
					text2 += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], PublicHelpers.DataIdsDisplayTempSeparator());
				}
				if (text.EndsWith("|"))
				{
					text = text.Substring(0, text.Length - 1);
				}
				if (text2.EndsWith(","))
				{
					text2 = text2.Substring(0, text2.Length - 1);
				}
				text2 = new PublicHelpers().GetDataIdsDisplayTemp(text2);
				this.TB_DATAID.Text = text2;
				string text3 = string.Empty;
				for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
				{
					if (i + 1 == 4)
					{
						// An "Empty-No" action leaves field 4 empty, which per the item text keeps
						// the terminal's current data IDs.
						if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
						{
							text3 += ",";
						}
						else
						{
							text3 = text3 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
						}
					}
					else if (i + 1 == 5)
					{
						// Data IDs go out joined by '|', so [3, 5] becomes 3|5.
						text3 = text3 + text + ",";
					}
					else
					{
						text3 = text3 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				// Every field ends with a comma, so FFFF$ follows the last one directly.
				this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), text3);
			};
			dataIDForm.ShowDialog();
		}
		public override string GetCommandContext(object sender, EventArgs e)
		{
			string text = string.Empty;
			foreach (int num in this.list_dataids)
			{
				text = text + num.ToString() + "|";
			}
			if (text.EndsWith("|"))
			{
				text = text.Substring(0, text.Length - 1);
			}
			string text2 = string.Empty;
			for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
			{
				if (i + 1 == 4)
				{
					if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
					{
						text2 += ",";
					}
					else
					{
						text2 = text2 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				else if (i + 1 == 5)
				{
					text2 = text2 + text + ",";
				}
				else
				{
					text2 = text2 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
				}
			}
			return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), text2);
		}
		public override bool ParseCommand(string str)
		{
			string[] array = str.Split(new char[]
			{
				','
			});
			bool result;
			try
			{
				bool flag = true;
				for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
				{
					// Reply position minus (StartIndexParseCommand - 1) gives the dictionary key,
					// so the field mapped to key 4 is the action.
					if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
					{
						if (!(array[i] == ""))
						{
							if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
							{
								flag = false;
							}
						}
						else
						{
							// An empty action in the reply selects item 0, the "Empty-No" entry.
							this.CB_ACTION.SelectedIndex = 0;
						}
					}
					else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
					{
						flag = false;
					}
				}
				// Cleared first so IDs from an earlier reply never carry over.
				this.list_dataids.Clear();
				if (!string.IsNullOrEmpty(array[9 + PublicParams.IndexAdd]))
				{
					string[] array2 = array[9 + PublicParams.IndexAdd].Split(new char[]
					{
						'|'
					});
					foreach (string value in array2)
					{
						// A non-numeric ID or too short a reply throws and ends in the catch
						// below, which logs the reply and returns false.
						this.list_dataids.Add(int.Parse(value));
					}
				}
				string text = string.Empty;
				foreach (int num in this.list_dataids)
				{
					text += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], PublicHelpers.DataIdsDisplayTempSeparator());
				}
				if (text.EndsWith(","))
				{
					text = text.Substring(0, text.Length - 1);
				}
				text = new PublicHelpers().GetDataIdsDisplayTemp(text);
				this.TB_DATAID.Text = text;
				result = flag;
			}
			catch (Exception ex)
			{
				PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: {1}", str, ex.ToString()), "MT");
				result = false;
			}
			return result;
		}
		public override void Refresh_Params()
		{
			this.TB_DATAID.Text = string.Empty;
			base.Refresh_Params();
			string text = string.Empty;
			string text2 = string.Empty;
			for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
			{
				if (i + 1 == 4)
				{
					if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
					{
						text2 += ",";
					}
					else
					{
						text2 = text2 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
					}
				}
				else if (i + 1 == 5)
				{
					// text is never filled in this method, so field 5 is built empty;
					// GetUIReference then reloads the default IDs into list_dataids.
					text2 = text2 + text + ",";
				}
				else
				{
					text2 = text2 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
				}
			}
			this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), text2);
			this.GetUIReference();
		}
		public override bool Check_Params_Valid()
		{
			return true;
		}
		public override void Update_UI_Reference(params object[] args)
		{
			base.Update_UI_Reference(args);
		}
		private List<int> list_dataids = new List<int>();
		private bool isShowP3_11 = true;
	}
}
