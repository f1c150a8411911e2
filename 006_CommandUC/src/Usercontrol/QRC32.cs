/*
 * Builds and parses the QRC command for report 32 (OBD alarm). The command is a five-position
 * comma list: position 4 is the action chosen in CB_ACTION, and position 5 is the data IDs in
 * list_dataids joined with '|'. The ID list is loaded with defaults at construction and in
 * Refresh_Params, replaced through DataIDForm from the edit button, or rebuilt from a device reply
 * in ParseCommand, and each of these paths also rewrites the TB_DATAID text. GetCommandContext,
 * the confirm handler and Refresh_Params all assemble "AT@QRC=password,...FFFF$" with the same
 * loop over Dic_Index_ControlObj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using CommandUC.ChildForms;
using CommandUC.Comm;
using Communication;

namespace CommandUC.Usercontrol
{
    public partial class QRC32 : UC
    {
        /// <summary>
        /// The selected data IDs: the state behind command position 5 and the TB_DATAID text. The
        /// confirm handler swaps in the list instance handed back by DataIDForm, while
        /// GetUIReference and ParseCommand clear whichever instance is current, in place.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRC32()
        {
            InitializeComponent();

            // Keys must stay contiguous from 1. The builder loops look entries up as index + 1,
            // and ParseCommand looks them up by offset, so a gap would throw KeyNotFoundException.
            // Only position 4 is bound to a control; position 1 is given "32", and in the builders
            // position 5 is written from list_dataids instead of from its entry.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null, "32") },
                { 2, new ControlObj(null,null, string.Empty) },
                { 3,new ControlObj(null,null, string.Empty)},
                { 4,new ControlObj(CB_ACTION,new List<Control> {label2},string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)},
            };

            // No code here reads TB_DATAID.Text back. Commands always take IDs from list_dataids,
            // so the picker opened by this button is how they change.
            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            GetUIReference();
        }
        void GetUIReference()
        {
            // Clears first so the default-ID helper starts from an empty list; its return value
            // becomes the display text.
            list_dataids.Clear();
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids,"32",5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Only the ConfirmEvent handler below changes state. If the dialog closes without
            // raising it, list_dataids, TB_DATAID and Command_Context keep their values.
            DataIDForm dataid_form = new DataIDForm(this, this.list_dataids);
            dataid_form.ConfirmEvent += (List<int> new_list_dataids) => {
                this.list_dataids = new_list_dataids;

                string id_strs = string.Empty;
                string display_strs = string.Empty;
                foreach (int item in this.list_dataids)
                {
                    // One pass builds two strings. id_strs joins IDs with '|' for the command, so
                    // [3, 17] gives "3|17|" before trimming. display_strs pairs each ID with its
                    // name from UCStaticParams.dic_id_data plus the display separator.
                    id_strs += item + "|";
                    display_strs += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Removes the single trailing pipe. An empty list leaves id_strs empty, so
                // position 5 becomes an empty field.
                if (id_strs.EndsWith("|"))
                {
                    id_strs = id_strs.Substring(0, id_strs.Length - 1);
                }
                // Only a trailing comma is removed, so this trim applies only when
                // DataIdsDisplayTempSeparator ends in ','.
                if (display_strs.EndsWith(","))
                {
                    display_strs = display_strs.Substring(0, display_strs.Length - 1);
                }
                display_strs = new PublicHelpers().GetDataIdsDisplayTemp(display_strs);
                this.TB_DATAID.Text = display_strs;

                string command_str = string.Empty;
                // Walks positions 1 to 5 in order and appends a comma after each, so the fields
                // always end with a comma right before FFFF. For example, if the action value is v
                // and the IDs are [3, 17], positions 4 and 5 add "v," and "3|17,".
                for (int index = 0; index < Dic_Index_ControlObj.Keys.Count; index++)
                {
                    if (index + 1 == 4)
                    {
                        // The first combo entry means "leave the terminal's IDs unchanged" and is
                        // sent as an empty field. It is recognised by its text containing
                        // "Empty-No", so renaming that item in the designer changes the output.
                        if (Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No")) command_str += ",";
                        else command_str += Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                    else if (index + 1 == 5)
                    {
                        command_str += id_strs + ",";
                    }
                    else
                    {
                        command_str += Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                }
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), command_str);

            };

            dataid_form.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the command on every call from list_dataids and the current combo selection,
        /// without touching TB_DATAID. For the same state it produces the string the confirm
        /// handler stores in Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string id_strs = string.Empty;
            foreach (int item in this.list_dataids)
            {
                id_strs += item + "|";
            }
            if (id_strs.EndsWith("|"))
            {
                id_strs = id_strs.Substring(0, id_strs.Length - 1);
            }
            string command_str = string.Empty;
            for (int index = 0; index < Dic_Index_ControlObj.Keys.Count; index++)
            {
                if (index + 1 == 4)
                {
                    if (Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No")) command_str += ",";
                    else command_str += Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
                else if (index + 1 == 5)
                {
                    command_str += id_strs + ",";
                }
                else
                {
                    command_str += Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), command_str);
        }

        public override bool ParseCommand(string str)
        {
            // Array indexes map to positions by subtracting StartIndexParseCommand - 1. With a
            // start index of s, strs[s] fills position 1 and strs[s + 3] the action.
            string[] strs = str.Split(',');
            try
            {
                bool is_Successed = true;
                // The loop stops GetStartIndexParseCommandLength("") entries before the end of the
                // array, so those trailing items are never passed to a control.
                for (int index = PublicParams.StartIndexParseCommand; index < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); index++)
                {
                    if (index - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry, instead of
                        // going through Parse_Control_Value. A failed position sets is_Successed
                        // to false, but parsing goes on, so later fields are still applied.
                        if (strs[index] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            //UI Control Value Setting
                            if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[index])) is_Successed = false;
                        }
                    }
                    else
                    {
                        //UI Control Value Setting
                        if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[index])) is_Successed = false;
                    }
                }

                // Data IDs come from the fixed index 9 + IndexAdd, separately from the loop above.
                // Clearing first means an empty field leaves no IDs. A non-numeric piece makes
                // Int32.Parse throw, and an ID missing from dic_id_data throws below; both end in
                // the catch.
                this.list_dataids.Clear();
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] ids = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in ids)
                    {
                        this.list_dataids.Add(Int32.Parse(item));
                    }
                }
                string display_strs = string.Empty;
                foreach (int item in this.list_dataids)
                {
                    display_strs += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (display_strs.EndsWith(","))
                {
                    display_strs = display_strs.Substring(0, display_strs.Length - 1);
                }
                display_strs = new PublicHelpers().GetDataIdsDisplayTemp(display_strs);

                this.TB_DATAID.Text = display_strs;

                return is_Successed;
            }
            catch (Exception ex)
            {
                // Any exception, including a reply too short for the data-ID index, is logged with
                // the full reply and returns false. Controls set before the throw keep their new
                // values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Command_Context is rebuilt with id_strs left empty, so the stored command carries an
        /// empty data-ID field. GetUIReference runs only afterwards, so its defaults appear in
        /// TB_DATAID but reach a command only through GetCommandContext or a later confirmed edit.
        /// </summary>
        public override void Refresh_Params()
        {
            this.TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            string id_strs = string.Empty;
            string command_str = string.Empty;
            for (int index = 0; index < Dic_Index_ControlObj.Keys.Count; index++)
            {
                if (index + 1 == 4)
                {
                    if (Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No")) command_str += ",";
                    else command_str += Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
                else if (index + 1 == 5)
                {
                    command_str += id_strs + ",";
                }
                else
                {
                    command_str += Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), command_str);


            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
           // No cross-field check is made: any action with any ID list, including an empty one,
           // counts as valid.
           return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Adds nothing to the base behaviour; list_dataids and TB_DATAID are left as they are.
            base.Update_UI_Reference(args);
        }
    }
}
