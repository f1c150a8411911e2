/*
 * Edits the QRC command for report type 09 through a mode box, an action box and a data ID list
 * chosen in DataIDForm. Dic_Index_ControlObj gives five numbered field slots in send order. The
 * constructor, Refresh_Params, the dialog handler and GetCommandContext each build the
 * "AT@QRC=password,fields FFFF$" string from those slots. ParseCommand works the other way,
 * filling the controls and list_dataids from a device reply. list_dataids is the shared state:
 * TB_DATAID only displays it, and field 5 is taken from it rather than from a control.
 */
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
			// Controls must exist before the slot map below stores references to them.
			this.InitializeComponent();
			// Read before GetUIReference, which uses it to filter the mode list.
			this.isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
			// Slot keys 1 to 5 are field positions after the password. Slot 1 is the fixed report
			// type "09", slot 3 is the mode (default "1") and slot 4 is the action (default "1").
			// Slots 2 and 5 have no control, and every builder fills slot 5 from list_dataids
			// instead.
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
			// Runs after Refresh_CommandContext, so the default IDs and the mode filter are
			// applied last.
			this.GetUIReference();
		}
		private void GetUIReference()
		{
			this.list_dataids.Clear();
			// The list is emptied before GetDefaultDataIds receives it for report "09"; the string
			// it returns becomes the shown text.
			this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "09", 5);
			try
			{
				// When the flag is false, mode entries starting with "11-" are dropped, leaving
				// "1-" and "12-". Any exception here is swallowed so construction and refresh
				// continue.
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
			// The dialog is modal and gets the current list; each click makes a new form with its
			// own handler.
			DataIDForm dataIDForm = new DataIDForm(this, this.list_dataids);
			dataIDForm.ConfirmEvent += delegate(List<int> new_list_dataids)
			{
				// The confirmed list replaces the field's reference, so later builds and parses
				// use it.
				this.list_dataids = new_list_dataids;
				string dataIds = string.Empty;
				string displayText = string.Empty;
				foreach (int num in this.list_dataids)
				{
					// Wire form joins IDs with "|", so [3, 7] becomes "3|7" once the trailing bar
					// is cut.
					dataIds = dataIds + num.ToString() + "|";
					// Display form is each ID, its name from UCStaticParams.dic_id_data, then the
					// separator. The trailing comma is trimmed only if that separator ends in one.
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
				for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
				{
					if (i + 1 == 4)
					{
						// The first action entry, whose text says the terminal's IDs stay
						// unchanged, is sent as an empty field 4.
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
				// Each field carries its own trailing comma, so "FFFF$" follows directly after the
				// five fields.
				this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
			};
			dataIDForm.ShowDialog();
		}
		/// <summary>
		/// Builds the same fields as the dialog handler from list_dataids as it stands, without
		/// touching the display.
		/// </summary>
		public override string GetCommandContext(object sender, EventArgs e)
		{
			string dataIds = string.Empty;
			foreach (int num in this.list_dataids)
			{
				dataIds = dataIds + num.ToString() + "|";
			}
			if (dataIds.EndsWith("|"))
			{
				dataIds = dataIds.Substring(0, dataIds.Length - 1);
			}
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
			return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
		}
		public override bool ParseCommand(string str)
		{
			// Slot key is i - (StartIndexParseCommand - 1), so array[StartIndexParseCommand] is
			// slot 1. With a start of 3, array[6] is slot 4.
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
							// An empty action field selects item 0, the "Empty-No" entry, matching
							// how the builders send that entry.
							this.CB_ACTION.SelectedIndex = 0;
						}
					}
					else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
					{
						flag = false;
					}
				}
				this.list_dataids.Clear();
				// Data IDs are read at the fixed index 9 + IndexAdd, apart from the slot loop; an
				// empty field leaves the list empty.
				if (!string.IsNullOrEmpty(array[9 + PublicParams.IndexAdd]))
				{
					string[] ids = array[9 + PublicParams.IndexAdd].Split(new char[]
					{
						'|'
					});
					foreach (string value in ids)
					{
						// int.Parse throws on non-numeric text, which the catch below turns into a
						// false result.
						this.list_dataids.Add(int.Parse(value));
					}
				}
				string displayText = string.Empty;
				foreach (int num in this.list_dataids)
				{
					displayText += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], PublicHelpers.DataIdsDisplayTempSeparator());
				}
				if (displayText.EndsWith(","))
				{
					displayText = displayText.Substring(0, displayText.Length - 1);
				}
				displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
				this.TB_DATAID.Text = displayText;
				// True only if every slot in the loop parsed.
				result = flag;
			}
			catch (Exception ex)
			{
				// Any exception is logged together with the raw reply and reported as a failed
				// parse.
				PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: {1}", str, ex.ToString()), "MT");
				result = false;
			}
			return result;
		}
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
					// dataIds is never filled in this method, so field 5 is built empty;
					// GetUIReference then reloads the default IDs into list_dataids.
					fields = fields + dataIds + ",";
				}
				else
				{
					fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
				}
			}
			this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
			// Restores the default IDs and reapplies the mode filter after the command is rebuilt.
			this.GetUIReference();
		}
		public override bool Check_Params_Valid()
		{
			// No field checks are made; every combination is accepted.
			return true;
		}
		public override void Update_UI_Reference(params object[] args)
		{
			base.Update_UI_Reference(args);
		}
		private List<int> list_dataids = new List<int>();
		/// <summary>
		/// Starts true and is overwritten in the constructor before any read.
		/// </summary>
		private bool isShowP3_11 = true;
	}
}
