/*
 * Edits the AOL command, which has a mode drop-down, an area config drop-down and a PLMN list
 * entered through a dialog. GetCommandContext, ParseCommand and Refresh_Params all write the same
 * layout: AT@AOL=<password>,mode,,config,plmns,FFFF$, with the third field blank and the PLMNs
 * joined by '|'. The dialog's confirm handler rebuilds the text after the list changes.
 * ParseCommand fills the controls and the list back from a device reply.
 */
using CommandUC.Comm;
using CommandUC.ChildForms;
using SharedClass;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class AOL : UC
    {
        /// <summary>
        /// Holds the area's PLMN entries outside the controls map. The list is replaced rather than
        /// edited when the dialog confirms or when Refresh_Params runs.
        /// </summary>
        List<string> list_plmns_area = new List<string>();

        public AOL()
        {
            InitializeComponent();

            // Positions 2 and 4 have no control. The command text in this class is built directly
            // from the controls and the list, not from this map.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(this.CB_MODE_AOL,new List<Control>(){label1, flp_panel_1 },"1")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(this.CB_CONFIG_FOR_AREA,new List<Control>(){label2,flp_panel_2 },"2")},
                {4,new ControlObj(null,null,string.Empty)},
            };

            this.BTN_EDIT_AREA.Click += BTN_EDIT_AREA_Click;

            Refresh_CommandContext();
        }

        private void BTN_EDIT_AREA_Click(object sender, EventArgs e)
        {
            PWLForm pwlForm = new PWLForm(list_plmns_area, "PLMN Settings", 10);

            // Only the first list from the form is used. The handler swaps in that list and
            // rebuilds Command_Context so the text matches the new entries.
            pwlForm.ConfirmEvent += delegate (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers)
            {
                list_plmns_area = new_list_numbers;
                Command_Context = GetCommandContext(null, null);
            };

            pwlForm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            var str_numbers_plmn = string.Empty;
            foreach (var item in list_plmns_area)
            {
                str_numbers_plmn += item+"|";
            }

            // Removes the bar added after the last item, and TrimEnd then strips any further
            // trailing bars. For example, ["A","B"] gives "A|B|", which becomes "A|B".
            if (str_numbers_plmn.EndsWith("|"))
            {
                str_numbers_plmn = str_numbers_plmn.Substring(0, str_numbers_plmn.Length - 1);
            }

            if (!string.IsNullOrWhiteSpace(str_numbers_plmn))
            {
                str_numbers_plmn = str_numbers_plmn.TrimEnd('|');
            }

            return $"AT@AOL={StaticPublicHelpers.GetDevicePassword(false)},{CB_MODE_AOL.Real_Value}," +
                $"{string.Empty},{CB_CONFIG_FOR_AREA.Real_Value},{str_numbers_plmn},FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            var str_arr = str.Split(',');

            try
            {
                string str_numbers_plmn = string.Empty;

                // Fields are read at positions 5, 7 and 8, each shifted by PublicParams.IndexAdd.
                // With an offset of 0, the mode is field 5, the config is field 7 and the PLMN
                // list is field 8.
                this.CB_MODE_AOL.Real_Value = str_arr[5+PublicParams.IndexAdd];
                this.CB_CONFIG_FOR_AREA.Real_Value = str_arr[7 + PublicParams.IndexAdd];

                // The list is cleared first, so an empty PLMN field leaves no entries. A non-empty
                // field replaces the list with its '|'-separated parts.
                list_plmns_area.Clear();
                if (!string.IsNullOrEmpty(str_arr[8 + PublicParams.IndexAdd]))
                {
                    var plmns_area= str_arr[8 + PublicParams.IndexAdd].Split('|');
                    list_plmns_area = plmns_area.ToList();
                    str_numbers_plmn = str_arr[8 + PublicParams.IndexAdd];
                }

                if (!string.IsNullOrWhiteSpace(str_numbers_plmn))
                {
                    str_numbers_plmn = str_numbers_plmn.TrimEnd('|');
                }

                this.Command_Context = $"AT@AOL="+
                $"{StaticPublicHelpers.GetDevicePassword(false)},{CB_MODE_AOL.Real_Value},"+
                $"{string.Empty},{CB_CONFIG_FOR_AREA.Real_Value},{str_numbers_plmn},FFFF$";

                return true;
            }
            catch (Exception ex)
            {
                // A reply with too few fields throws when indexed, so it ends here and returns
                // false after logging. Values assigned before the failing index stay set.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The list is reset before the base refresh, and the command text is then rebuilt from
            // whatever the list holds afterwards.
            this.list_plmns_area = new List<string>();
            base.Refresh_Params();

            var plmn_area_str = string.Empty;
            foreach (var item in list_plmns_area)
            {
                plmn_area_str += item + "|";
            }

            if (plmn_area_str.EndsWith("|"))
            {
                plmn_area_str = plmn_area_str.Substring(0, plmn_area_str.Length - 1);
            }

            if (!string.IsNullOrWhiteSpace(plmn_area_str))
            {
                plmn_area_str = plmn_area_str.TrimEnd('|');
            }

            Command_Context = $"AT@AOL=" +
                $"{StaticPublicHelpers.GetDevicePassword(false)},{CB_MODE_AOL.Real_Value}," +
                $"{string.Empty},{CB_CONFIG_FOR_AREA.Real_Value},{plmn_area_str},FFFF$";
        }

        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// 初始化控件引用
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
