/*
 * Builds and reads back the QRC command for the 9C report, using the same field layout and flow as
 * QRC87. Field 1 carries 9C, field 4 comes from the action combo, and field 5 is the pipe-joined
 * list held in list_dataids. The one difference in setup is that field 4 is registered with the
 * value 1 instead of an empty string. Defaults are loaded by GetUIReference, replaced by the
 * dialog, refilled by ParseCommand and serialised by GetCommandContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC9C : UC
    {
        /// <summary>
        /// Data IDs written into field 5 in list order; the confirm handler replaces the list
        /// object, and the other methods clear and refill it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRC9C()
        {
            InitializeComponent();
            // Keys 1 to 5 must stay contiguous, because every loop below looks up key index + 1;
            // field 4 is registered with the value 1, unlike QRC87, which registers it empty.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,"9C")},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(null,null,string.Empty)},
                { 4,new ControlObj(this.CB_ACTION, new List<Control> { this.label2},"1")},
                { 5,new ControlObj(null,null,string.Empty)},
            };
            // Clicking the image opens the data ID dialog.
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            // The list is emptied before GetDefaultDataIds receives it with code 9C and field 5,
            // and the returned text is shown in the box.
            list_dataids.Clear();
            TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, "9C", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog edits a selection seeded from the current list; only a confirm changes
            // anything, and ShowDialog waits for the dialog to close.
            ChildForms.DataIDForm df = new ChildForms.DataIDForm(this, list_dataids);
            df.ConfirmEvent += new ChildForms.DataIDForm.ConfirmEventHandler(delegate (List<int> new_list_dataids)
            {
                // From here on GetCommandContext serialises the confirmed list.
                list_dataids = new_list_dataids;

                string str_ids = string.Empty;
                string str_names = string.Empty;
                foreach (var id in list_dataids)
                {
                    // With IDs 12 and 40, str_ids becomes 12|40 once the trailing pipe is cut.
                    str_ids += id + "|";
                    str_names += $"{id} {UCStaticParams.dic_id_data[id]}{Comm.PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (str_ids.EndsWith("|"))
                {
                    str_ids = str_ids.Substring(0, str_ids.Length - 1);
                }
                // The comma is trimmed only if the display separator leaves one at the end.
                if (str_names.EndsWith(","))
                {
                    str_names = str_names.Substring(0, str_names.Length - 1);
                }
                str_names = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_names);
                TB_DATAID.Text = str_names;

                string fields = string.Empty;
                // Each of the five fields gets a trailing comma, so the last field is followed by
                // a comma right before FFFF$.
                for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
                {
                    if (index + 1 == 4)
                    {
                        // The Empty-No choice sends an empty action field so the terminal's IDs
                        // stay unchanged.
                        if (this.Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                        {
                            fields += ",";
                        }
                        else
                            fields += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                    else if (index + 1 == 5)
                    {
                        fields += str_ids + ",";
                    }
                    else
                        fields += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
                // If fields 1 to 4 yield 9C, empty, empty and 0, with IDs 12 and 40 and password
                // pw, this gives AT@QRC=pw,9C,,,0,12|40,FFFF$.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(), fields);
            }
            );
            df.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the command from the current list and controls with the same rules as the
        /// dialog handler.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str_ids = string.Empty;
            foreach (var id in list_dataids)
            {
                str_ids += id + "|";
            }
            if (str_ids.EndsWith("|"))
            {
                str_ids = str_ids.Substring(0, str_ids.Length - 1);
            }

            string fields = string.Empty;
            for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                if (index + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                    }
                    else
                        fields += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
                else if (index + 1 == 5)
                {
                    fields += str_ids + ",";
                }
                else
                    fields += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(), fields);
        }

        public override bool ParseCommand(string str)
        {
            // The ID list uses pipes, so it survives the comma split as one element.
            string[] zuHeCanShus = str.Split(',');
            try
            {
                bool bCheck = true;
                // The loop skips the leading and trailing elements set by the two helper values,
                // and subtracting StartIndexParseCommand - 1 turns the first element into key 1.
                for (int index = Comm.PublicParams.StartIndexParseCommand; index < zuHeCanShus.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); index++)
                {
                    if ((index - (Comm.PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        // An empty field 4 picks item 0, the Empty-No entry, instead of being
                        // parsed.
                        if (zuHeCanShus[index] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!this.Dic_Index_ControlObj[index - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(zuHeCanShus[index]))
                            bCheck = false;
                    }
                    else if (!this.Dic_Index_ControlObj[index - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(zuHeCanShus[index]))
                        bCheck = false;
                }
                // IDs are read from element 9 + IndexAdd; int.Parse throws on a non-numeric entry,
                // as does reading past the array, and either way the list stays empty or partial.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(zuHeCanShus[9 + Comm.PublicParams.IndexAdd]))
                {
                    foreach (string dataid in zuHeCanShus[9 + Comm.PublicParams.IndexAdd].Split('|').ToList())
                    {
                        list_dataids.Add(int.Parse(dataid));
                    }
                }

                // The display text is rebuilt from the parsed IDs.
                string str_names = string.Empty;
                foreach (var id in list_dataids)
                {
                    str_names += $"{id} {UCStaticParams.dic_id_data[id]}{Comm.PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (str_names.EndsWith(","))
                {
                    str_names = str_names.Substring(0, str_names.Length - 1);
                }
                str_names = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_names);
                TB_DATAID.Text = str_names;
                // False if any field was rejected, even though all fields were still attempted.
                return bCheck;
            }
            catch (Exception e)
            {
                // Logs the raw line with the exception and reports failure; controls already set
                // stay changed.
                Comm.PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + e.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The base resets the controls; str_ids is never filled here, so the stored command
            // has an empty ID field.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string str_ids = string.Empty;

            string fields = string.Empty;
            for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                if (index + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                    }
                    else
                        fields += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
                else if (index + 1 == 5)
                {
                    fields += str_ids + ",";
                }
                else
                    fields += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(), fields);

            // Defaults return to the list and the box only after Command_Context is written.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always reports the parameters as valid.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Keeps the base behaviour unchanged.
            base.Update_UI_Reference(args);
        }
    }
}
