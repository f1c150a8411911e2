/*
 * Builds and parses the AT@SOS command for a user control whose parameter positions 1 to 6 map to
 * controls through Dic_Index_ControlObj. Position 2 is not a control: it comes from
 * list_sos_number, which the edit button fills through a PWLForm dialog. GetCommandContext joins
 * the positions into the outgoing command, and ParseCommand splits a device reply back into the
 * controls and the list. Both ParseCommand and Refresh_Params rewrite the third comma field of
 * Command_Context in place, so it must already hold at least seven fields.
 */
using CommandUC.Comm;
using CommandUC.ChildForms;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandUC.Usercontrol
{
    public partial class SOS : UC
    {
        /// <summary>
        /// Phone numbers for position 2, kept in order and sent joined with '|'.
        /// </summary>
        private List<string> list_sos_number = new List<string>();
        public SOS()
        {
            InitializeComponent();

            // Keys 2, 5 and 6 have no control; GetCommandContext fills position 2 from
            // list_sos_number instead.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
               {1, new ControlObj(CB_MODE, new List<System.Windows.Forms.Control> { LBL_MODE, flp_panel_1 },"1")},
               {2, new ControlObj(null, null, string.Empty)},
               { 3, new ControlObj(CB_SOS_NUMBER_MODE, new List<System.Windows.Forms.Control>{label3,flp_panel_3},"0") },
               { 4, new ControlObj(NUD_SOS_DURATIONon, new List<System.Windows.Forms.Control>{label4,label5,flp_panel_4},"0") },
               {5, new ControlObj(null, null, string.Empty)},
               {6, new ControlObj(null, null, string.Empty)},
            };

            BTN_EDIT_SOS_NUMBER.Click += BTN_EDIT_SOS_NUMBER_Click;
            Refresh_CommandContext();

            Show_Tip(NUD_SOS_DURATIONon, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SOS_DURATIONon.Minimum, NUD_SOS_DURATIONon.Maximum, NUD_SOS_DURATIONon.Invalid_Range));
        }

        private void BTN_EDIT_SOS_NUMBER_Click(object sender, EventArgs e)
        {
            PWLForm pwlfrom = new PWLForm(list_sos_number, "SOS Number Settings", 3);
            // The second list passed by the dialog is ignored; only the numbers are kept, and the
            // command text is rebuilt at once.
            pwlfrom.ConfirmEvent += (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers) =>
            {
                list_sos_number = new_list_numbers;
                Command_Context = GetCommandContext(null, null);
            };
            pwlfrom.ShowDialog();
        }
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string sos_numbers = string.Empty;
            foreach (var item in list_sos_number)
            {
                sos_numbers += item + "|";
            }
            // An empty list gives an empty field; otherwise the final separator is dropped, so
            // ["123","456"] becomes "123|456".
            if (sos_numbers.EndsWith("|"))
            {
                sos_numbers = sos_numbers.Substring(0, sos_numbers.Length - 1);
            }

            string result = string.Empty;
            // The loop index i is position i+1, so i == 1 is position 2; e.g. mode 1, numbers
            // "123|456", number mode 3 and duration 10 give
            // "AT@SOS=<password>,1,123|456,3,10,<pos5>,<pos6>,FFFF$".
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i == 1)
                {
                    result += sos_numbers + ",";
                }
                else
                {
                    result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
 
            }
            if (!string.IsNullOrEmpty(result))
            {
                result = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword()},{result}FFFF$";
            }
            return result;
        }

        public override bool ParseCommand(string str)
        {
            bool flag = true;
            try
            {
                string[] strs = str.Split(',');
                string temp_str = string.Empty;
                list_sos_number.Clear();
                // The index runs over the reply's data fields, skipping the leading and trailing
                // ones the helpers count.
                for (int i = PublicParams.StartIndexParseCommand; i < (strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength()); i++)
                {
                    // Converts the array index to a 1-based position; position 2 holds the
                    // numbers.
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 2)
                    {
                        // An empty field leaves the list as cleared above.
                        if (!string.IsNullOrEmpty(strs[i]))
                        {

                            string[] phoneNumbers = strs[i].Split('|');
                            list_sos_number = phoneNumbers.ToList();
                        }
                        temp_str = strs[i];
                        // Splices the raw number field into the third slot of the current command
                        // text; fewer than seven fields throws, and the catch returns false.
                        string[] old_strs = Command_Context.Split(',');
                        Command_Context = $"{old_strs[0]},{old_strs[1]},{temp_str},{old_strs[3]},{old_strs[4]},{old_strs[5]},{old_strs[6]},FFFF$";
                    }
                    else
                    {
                        // A failed position only sets the flag, so later positions are still
                        // parsed.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            flag = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                flag = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return flag;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
            // The list has just been emptied, so the loop below yields an empty string and the
            // number field of Command_Context is cleared.
            list_sos_number = new List<string>();
            string sos_numbers = string.Empty;
            foreach (var item in list_sos_number)
            {
                sos_numbers += item + "|";
            }
            if (sos_numbers.EndsWith("|"))
            {
                sos_numbers = sos_numbers.Substring(0, sos_numbers.Length - 1);
            }
            string[] old_strs = Command_Context.Split(',');
            Command_Context = $"{old_strs[0]},{old_strs[1]},{sos_numbers},{old_strs[3]},{old_strs[4]},{old_strs[5]},{old_strs[6]},FFFF$";
        }

        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
