/*
 * Builds and parses the QRC command for the C2 report, using a five-entry index-to-control map.
 * Entry 3 is the mode combo, entry 4 the action combo, and entry 5 the "|"-joined data-ID list.
 * The dialog handler, GetCommandContext and Refresh_Params each walk keys 1 to 5 and wrap the
 * fields as "AT@QRC=<password>,<fields>FFFF$". ParseCommand reads a comma-separated reply back
 * into both combos and the ID list. All of these paths share list_dataids, so its last writer
 * determines the IDs the next command sends.
 */
using CommandUC.Comm;
using CommandUC.ChildForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    [Serializable]
    public partial class QRCC2 : UC
    {
        /// <summary>
        /// Data IDs in sending order; 4, 9 and 20 are sent as "4|9|20". Confirming the dialog swaps
        /// in a new list object, while parsing and defaults clear and refill this one.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRCC2()
        {
            // Must come before the map, whose entries reference CB_MODE, CB_ACTION and both
            // labels.
            InitializeComponent();

            // Keys 1 to 5 must stay contiguous, because builders index i + 1 for each i below the
            // key count. Entry 1 carries the tag "C2", mode defaults to "1", and action defaults
            // to empty.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,"C2")},//Report Identification
                {2,new ControlObj(null,null,string.Empty)},//Message Total Length
                {3, new ControlObj(CB_MODE, new List<Control>{label1},"1") },
                {4, new ControlObj(CB_ACTION, new List<Control> { label2 }, string.Empty) },
                {5, new ControlObj(null, null, string.Empty) },
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            // Command text is produced first; the default IDs are loaded afterwards.
            Refresh_CommandContext();
            GetUIReference();
        }
        private void GetUIReference()
        {
            // Clears the list and passes it, with "C2" and 5, to the default-ID helper; its
            // returned string becomes the text box content.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"C2", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog is modal and receives the current list. The handler is subscribed
            // beforehand so the confirm raised during ShowDialog is seen.
            DataIDForm df = new DataIDForm(this, list_dataids);
            df.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                // From here on every build uses the dialog's list.
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string dataIds_display = string.Empty;

                foreach (var item in list_dataids)
                {
                    dataIds += item.ToString() + "|";
                    // An ID without an entry in dic_id_data throws KeyNotFoundException while the
                    // display text is built.
                    dataIds_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // An empty list yields an empty field; otherwise only the final pipe is removed.
                if (dataIds.EndsWith("|")) dataIds = dataIds.Substring(0, dataIds.Length - 1);
                // Removes a trailing comma only when the separator ends with one, before
                // GetDataIdsDisplayTemp formats the text.
                if (dataIds_display.EndsWith(",")) dataIds_display = dataIds_display.Substring(0, dataIds_display.Length - 1);

                dataIds_display = new PublicHelpers().GetDataIdsDisplayTemp(dataIds_display);

                TB_DATAID.Text = dataIds_display;
                string commandContext = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Field 4 contributes only its comma when the action combo text contains
                    // "Empty-No"; mode and the other fields always use their control values.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i+1].control.Text.Contains("Empty-No"))
                            commandContext += ",";
                        else
                            commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                        commandContext += dataIds + ",";
                    else
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                // With password P and IDs 4 and 9, the result starts "AT@QRC=P," and ends
                // ",4|9,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
            });

            df.ShowDialog();
        }

        /// <summary>
        /// Same assembly as the dialog handler, returned to the caller instead of being stored in
        /// Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;
            foreach (var item in list_dataids)
            {
                dataIds += item.ToString() + "|";
            }
            if (dataIds.EndsWith("|")) dataIds = dataIds.Substring(0, dataIds.Length - 1);
            string commandContext = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        commandContext += ",";
                    else
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else   if (i + 1 == 5)
                    commandContext += dataIds + ",";
                else
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
        }

        /// <summary>
        /// Applies a comma-split reply to both combos and the ID list; any failed field or thrown
        /// exception yields false.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] arr = str.Split(',');
            try
            {
                bool ret = true;
                // Field index is i minus (StartIndexParseCommand minus 1), so the first parsed
                // position is key 1. Positions beyond key 5 throw KeyNotFoundException inside the
                // try.
                for (int i = PublicParams.StartIndexParseCommand; i < arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // A blank action position selects item 0, the "Empty-No" entry, rather
                        // than parsing an empty value.
                        if (arr[i] == "")
                            CB_ACTION.SelectedIndex = 0;
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[i]))
                            ret = false;
                    }
                    else
                    {
                        // A false result marks the return value but does not stop later fields,
                        // including mode, from being set.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[i]))
                            ret = false;
                    }
                       
                }

                list_dataids.Clear();
                // The IDs come from position 9 plus IndexAdd, not from the loop. A blank field
                // leaves the list empty; an unparseable piece throws and ends the parse with
                // false.
                if (!string.IsNullOrEmpty(arr[9+PublicParams.IndexAdd]))
                {
                    foreach (var dataId in arr[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(dataId));
                    }
                }

                string dataIds_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataIds_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataIds_display.EndsWith(",")) dataIds_display = dataIds_display.Substring(0, dataIds_display.Length - 1);

                dataIds_display = new PublicHelpers().GetDataIdsDisplayTemp(dataIds_display);

                TB_DATAID.Text = dataIds_display;
                return ret;
            }
            catch (Exception ex)
            {
                // The whole reply and the exception text are logged under "MT"; fields applied
                // before the error stay applied.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Clears the ID text, then lets the base reset the combos before the command is
            // rebuilt.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            // Kept empty, so this command's data-ID field is always blank.
            string dataIds = string.Empty;
            string commandContext = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        commandContext += ",";
                    else
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                    commandContext += dataIds + ",";
                else
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
            // Defaults are loaded after Command_Context is set, so they are not part of it.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // No validation: every state is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Passes the arguments straight to the base.
            base.Update_UI_Reference(args);
        }
    }
}
