/*
 * Builds and reads back the QRC command that configures the 87 report, in the form
 * AT@QRC=password,fields FFFF$. A five-entry map from field number to ControlObj drives both
 * directions: field 1 carries the report code 87, field 4 is bound to the action combo, and field
 * 5 is written from list_dataids instead of a control. list_dataids is the shared state:
 * GetUIReference loads defaults into it, the edit dialog replaces it, and ParseCommand refills it.
 * GetCommandContext and the dialog handler both turn it into pipe-joined numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC87 : UC
    {
        /// <summary>
        /// Data IDs sent in field 5, in list order; the dialog handler swaps in the confirmed list
        /// object, while the other methods clear and refill this one.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRC87()
        {
            InitializeComponent();
            // Keys must run from 1 to 5 without gaps, because every builder loop reads key index +
            // 1 for index 0 to Count - 1 and ParseCommand maps split elements onto keys the same
            // way.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,"87")},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(null,null,string.Empty)},
                { 4,new ControlObj(this.CB_ACTION, new List<Control> { this.label2},string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)},
            };
            // The picture box serves as the edit button that opens the data ID dialog.
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            // Clearing first drops any earlier selection before the list is handed to
            // GetDefaultDataIds with the report code and field number 5; the returned string
            // becomes the box text.
            list_dataids.Clear();
            TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, "87", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current list; nothing here changes unless ConfirmEvent
            // fires, and ShowDialog blocks until the dialog closes.
            ChildForms.DataIDForm df = new ChildForms.DataIDForm(this, list_dataids);
            df.ConfirmEvent += new ChildForms.DataIDForm.ConfirmEventHandler(delegate (List<int> new_list_dataids)
            {
                // The confirmed list becomes the selection that GetCommandContext serialises
                // later.
                list_dataids = new_list_dataids;
                string str_ids = string.Empty;
                string str_names = string.Empty;
                foreach (var id in list_dataids)
                {
                    // For IDs 3 and 7, str_ids grows to 3|7| and loses its final pipe below, while
                    // str_names collects each ID with its name and the display separator.
                    str_ids += id + "|";
                    str_names += $"{id} {UCStaticParams.dic_id_data[id]}{Comm.PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (str_ids.EndsWith("|"))
                {
                    str_ids = str_ids.Substring(0, str_ids.Length - 1);
                }
                // A trailing comma is cut only when the separator leaves one at the end.
                if (str_names.EndsWith(","))
                {
                    str_names = str_names.Substring(0, str_names.Length - 1);
                }
                str_names = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_names);
                TB_DATAID.Text = str_names;

                string fields = string.Empty;
                // Every field is followed by a comma, so five fields always precede FFFF$, even
                // when some are empty.
                for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
                {
                    if (index + 1 == 4)
                    {
                        // The Empty-No item means the terminal keeps its IDs, so field 4 is sent
                        // empty instead of the combo value.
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
                // If fields 1 to 4 yield 87, empty, empty and 1, with IDs 3 and 7 and password pw,
                // the result is AT@QRC=pw,87,,,1,3|7,FFFF$.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(), fields);
            }
            );
            df.ShowDialog();
        }

        /// <summary>
        /// Builds the command the same way as the dialog handler, from the current list and
        /// controls.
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
            // Splits on commas only, so a pipe-joined ID list stays a single element.
            string[] zuHeCanShus = str.Split(',');
            try
            {
                bool bCheck = true;
                // The bounds leave out the leading elements before StartIndexParseCommand and the
                // trailing count from GetStartIndexParseCommandLength; index -
                // (StartIndexParseCommand - 1) maps the first parsed element to key 1.
                for (int index = Comm.PublicParams.StartIndexParseCommand; index < zuHeCanShus.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); index++)
                {
                    if ((index - (Comm.PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        // An empty action field selects item 0, the Empty-No entry, instead of
                        // going through Parse_Control_Value.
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
                // IDs come from element 9 + IndexAdd; a non-integer entry makes int.Parse throw
                // and a missing element throws too, and either way the list is left cleared or
                // partly filled.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(zuHeCanShus[9 + Comm.PublicParams.IndexAdd]))
                {
                    foreach (string dataid in zuHeCanShus[9 + Comm.PublicParams.IndexAdd].Split('|').ToList())
                    {
                        list_dataids.Add(int.Parse(dataid));
                    }
                }

                // The box text is rebuilt from the parsed IDs the same way as in the dialog
                // handler.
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
                // True only if every field in the loop was accepted; a rejected field does not
                // stop the remaining fields from parsing.
                return bCheck;
            }
            catch (Exception e)
            {
                // The raw line goes into the log, and the parse counts as failed; controls set
                // before the exception keep their new values.
                Comm.PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + e.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The base resets the controls; str_ids stays empty, so the command stored here never
            // carries data IDs.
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

            // The defaults are reloaded only after Command_Context is set, so they reach the
            // command only through GetCommandContext or a dialog confirm.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Every combination counts as valid; no field is checked here.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Adds nothing to the base behaviour.
            base.Update_UI_Reference(args);
        }
    }
}
