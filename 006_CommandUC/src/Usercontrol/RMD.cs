/*
 * Builds and parses the AT@RMD command for a user control that holds a mode combo box and two PLMN
 * string lists, each edited in a PWLForm dialog. The lists are joined with '|' into the command
 * text, and ParseCommand splits a device reply by commas and then by '|' to restore the combo
 * value and both lists. Command_Context is rebuilt after each dialog confirm, each parse and each
 * parameter reset.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class RMD : UC
    {
        /// <summary>
        /// Replaced by a new list on dialog confirm and on reset; ParseCommand clears this instance
        /// in place before it may replace it.
        /// </summary>
        private List<string> list_plmns_white = new List<string>();
        private List<string> list_plmns_black = new List<string>();

        public RMD()
        {
            InitializeComponent();
            // Only index 1 is bound to a control: CB_RMD_Mode with default "0" and the companion
            // controls label6 and flp_panel_1. Entries 2 to 5 carry no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1 , new ControlObj(CB_RMD_Mode,            new List<Control>() { label6, flp_panel_1 }, "0")
                },
                { 2 , new ControlObj(null) },
                { 3 , new ControlObj(null) },
                { 4 , new ControlObj(null) },
                { 5 , new ControlObj(null) },
            };
            // Runs after InitializeComponent and after the dictionary is built, because both the
            // ControlObj entries and the command text read the designer controls.
            Refresh_CommandContext();
            GetUIReference();
            BTN_EDIT_WHITE.Click += new EventHandler(BTN_EDIT_WHITE_Click);
            BTN_DEIT_BLACK.Click += new EventHandler(BTN_DEIT_BLACK_Click);
        }

        private void GetUIReference()
        {
        }

        private void BTN_EDIT_WHITE_Click(object sender, EventArgs e)
        {
            var title = this.label1.Text + " Settings";
            // The dialog receives the current list. On confirm, the returned list replaces the
            // field and the command is rebuilt. The second list in the event is ignored.
            var nv = new PWLForm(list_plmns_white, title);
            nv.ConfirmEvent += (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers) =>
            {
                list_plmns_white = new_list_numbers;
                Command_Context = GetCommandContext(null, null);
            };
            // Command_Context changes only if the dialog raises ConfirmEvent.
            nv.ShowDialog();
        }

        private void BTN_DEIT_BLACK_Click(object sender, EventArgs e)
        {
            var title = this.label2.Text + " Settings";
            var nv = new PWLForm(list_plmns_black, title);
            nv.ConfirmEvent += (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers) =>
            {
                list_plmns_black = new_list_numbers;
                Command_Context = GetCommandContext(null, null);
            };
            nv.ShowDialog();
        }

        //AT@RMD=<psw>,<mode>,<whitelist>,<blacklist>,<black_rsrpth1>,<black_rsrpth2>,FFFF$
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // The two lists are joined the same way. For example, ["46000","46001"] becomes
            // "46000|46001|", and the trailing bar is then cut. An empty list stays an empty
            // field.
            var str_white_list = string.Empty;
            var str_black_list = string.Empty;
            foreach (var item in list_plmns_white)
            {
                str_white_list += item + "|";
            }
            foreach (var item in list_plmns_black)
            {
                str_black_list += item + "|";
            }
            if (str_white_list.EndsWith("|"))
            {
                str_white_list = str_white_list.Substring(0, str_white_list.Length - 1);
            }
            if (str_black_list.EndsWith("|"))
            {
                str_black_list = str_black_list.Substring(0, str_black_list.Length - 1);
            }

            // TrimEnd removes any bars still left at the end. For example, ["46000",""] gives
            // "46000||", then "46000|" after Substring, then "46000".
            if (!String.IsNullOrWhiteSpace(str_white_list))
            {
                str_white_list = str_white_list.TrimEnd('|');
            }
            if (!String.IsNullOrWhiteSpace(str_black_list))
            {
                str_black_list = str_black_list.TrimEnd('|');
            }
            // The last two fields are always sent empty. With both lists empty, the output is
            // "psw,mode,,,,,FFFF$".
            return $"AT@RMD={StaticPublicHelpers.GetDevicePassword()},{CB_RMD_Mode.Real_Value},{str_white_list},{str_black_list},{""},{""},FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            // Mode is read at 5+IndexAdd, the home list at 6+IndexAdd and the roaming list at
            // 7+IndexAdd. If the reply is too short, the mode may already be set and the lists
            // cleared before the exception is caught.
            var items = str.Split(',');
            try
            {
                string white_string = string.Empty;
                string black_string = string.Empty;

                CB_RMD_Mode.Real_Value = items[5 + PublicParams.IndexAdd];

                list_plmns_white.Clear();
                list_plmns_black.Clear();
                if (!string.IsNullOrEmpty(items[6 + PublicParams.IndexAdd]))
                {
                    var items1 = items[6 + PublicParams.IndexAdd].Split('|');
                    // Split keeps empty entries, so "46000||46001" yields three items.
                    list_plmns_white = items1.ToList();
                    white_string = items[6 + PublicParams.IndexAdd];
                }
                if (!string.IsNullOrEmpty(items[7 + PublicParams.IndexAdd]))
                {
                    var items2 = items[7 + PublicParams.IndexAdd].Split('|');
                    list_plmns_black = items2.ToList();
                    black_string = items[7 + PublicParams.IndexAdd];
                }

                // The trailing bar is trimmed only for the command text. The list keeps whatever
                // the split produced.
                if (!String.IsNullOrWhiteSpace(white_string))
                {
                    white_string = white_string.TrimEnd('|');
                }
                if (!String.IsNullOrWhiteSpace(black_string))
                {
                    black_string = black_string.TrimEnd('|');
                }

                Command_Context = $"AT@RMD={StaticPublicHelpers.GetDevicePassword()},{CB_RMD_Mode.Real_Value},{white_string},{black_string},{""},{""},FFFF$";
                return true;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog($@"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Both lists are emptied before the base reset. The rebuilt command therefore carries
            // empty list fields and whatever value the combo holds after base.Refresh_Params.
            list_plmns_white = new List<string>();
            list_plmns_black = new List<string>();
            base.Refresh_Params();

            var str_white_list = string.Empty;
            var str_black_list = string.Empty;
            foreach (var item in list_plmns_white)
            {
                str_white_list += item + "|";
            }
            foreach (var item in list_plmns_black)
            {
                str_black_list += item + "|";
            }
            if (str_white_list.EndsWith("|"))
            {
                str_white_list = str_white_list.Substring(0, str_white_list.Length - 1);
            }
            if (str_black_list.EndsWith("|"))
            {
                str_black_list = str_black_list.Substring(0, str_black_list.Length - 1);
            }

            if (!String.IsNullOrWhiteSpace(str_white_list))
            {
                str_white_list = str_white_list.TrimEnd('|');
            }
            if (!String.IsNullOrWhiteSpace(str_black_list))
            {
                str_black_list = str_black_list.TrimEnd('|');
            }

            Command_Context = $"AT@RMD={StaticPublicHelpers.GetDevicePassword()},{CB_RMD_Mode.Real_Value},{str_white_list},{str_black_list},{""},{""},FFFF$";
        }

        public override bool Check_Params_Valid()
        {
            // No check is made on the mode or on the list contents.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
