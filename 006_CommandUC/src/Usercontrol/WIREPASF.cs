/*
 * Builds the WIREPASF command from two lists of endpoint-pair strings instead of from input
 * controls. The lists are the shared state: each picture-box button opens a PWLForm on one list
 * and, on confirm, replaces it and rebuilds Command_Context; ParseCommand refills them from a
 * comma-separated response; Refresh_Params resets them. Every path writes the same shape:
 * password, an empty field, the allowlist and the blocklist each joined with '|', then FFFF$.
 */
using CommandUC.ChildForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using SharedClass.Models;

namespace CommandUC.Usercontrol
{
    public partial class WIREPASF : UC
    {
        /// <summary>
        /// The dialog confirm and ParseCommand replace these references with new lists, so a
        /// reference taken earlier stops tracking them.
        /// </summary>
        List<string> list_plmns_white = new List<string>();//白名单Endpoint
        List<string> list_plmns_black = new List<string>();//黑名单Endpoint
        public WIREPASF()
        {
            InitializeComponent();
            // Indexes 1 to 3 are registered with no control, related controls or default; the two
            // list fields carry the values.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                  {1, new ControlObj(null,null,string.Empty)},
                  {2, new ControlObj(null,null,string.Empty)},
                  {3, new ControlObj(null,null,string.Empty)}
            };
            this.BTN_EDIT_WHITE.Click += BTN_EDIT_WHITE_Click;
            this.BTN_DEIT_BLACK.Click += BTN_DEIT_BLACK_Click;
            this.Refresh_CommandContext();
        }

        /// <summary>
        /// 编辑黑名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_DEIT_BLACK_Click(object sender, EventArgs e)
        {
            // The confirm handler is attached before the modal ShowDialog call; on confirm the
            // blocklist is replaced by the returned list, the mod-item list is dropped, and
            // Command_Context is rebuilt from both lists.
            PWLForm pWLForm = new PWLForm(list_plmns_black, "WIREPASF Settings", 32, false, false, true, "", 0, null, 0, false);
            pWLForm.ConfirmEvent += delegate (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers)
            {
                list_plmns_black = new_list_numbers;
                this.Command_Context = this.GetCommandContext(null, null);
            };
            pWLForm.ShowDialog();
        }

        /// <summary>
        /// 编辑白名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_EDIT_WHITE_Click(object sender, EventArgs e)
        {
            // Same flow as the blocklist editor, applied to the allowlist.
            PWLForm pWLForm = new PWLForm(list_plmns_white, "WIREPASF Settings", 32, false, false, true, "", 0, null, 0, false);
            pWLForm.ConfirmEvent += delegate (List<string> new_list_numbers, List<ModItem> new_list_mod_numbers)
            {
                list_plmns_white = new_list_numbers;
                this.Command_Context = this.GetCommandContext(null, null);
            };
            pWLForm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str_plmn_white = string.Empty;
            string str_plmn_black = string.Empty;
            // Each item gets a '|' appended and one trailing pipe is cut, e.g. ["A","B"] gives
            // "A|B|" then "A|B"; empty lists leave empty fields, giving
            // AT@WIREPASF=<password>,,,,FFFF$.
            foreach (string item in list_plmns_white)
            {
                str_plmn_white += item + "|";
            }

            foreach (string item in list_plmns_black)
            {
                str_plmn_black += item + "|";
            }
            if (str_plmn_white.EndsWith("|"))
            {
                str_plmn_white = str_plmn_white.Substring(0, str_plmn_white.Length - 1);
            }
            if (str_plmn_black.EndsWith("|"))
            {
                str_plmn_black = str_plmn_black.Substring(0, str_plmn_black.Length - 1);
            }
            //防止最后两位是\ \模块识别不出
            if (!string.IsNullOrWhiteSpace(str_plmn_white))
            {
                // TrimEnd also removes pipes left by items that are empty or end in '|', e.g.
                // ["A",""] gives "A||", then "A|", then "A".
                str_plmn_white = str_plmn_white.TrimEnd(new char[] { '|' });
            }
            if (!string.IsNullOrWhiteSpace(str_plmn_black))
            {
                str_plmn_black = str_plmn_black.TrimEnd(new char[] { '|' });
            }
            return $"AT@WIREPASF={StaticPublicHelpers.GetDevicePassword(false)},{String.Empty},{str_plmn_white},{str_plmn_black},FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            // Splits on every comma; the allowlist is read from field 6 + PublicParams.IndexAdd
            // and the blocklist from field 7 + PublicParams.IndexAdd.
            string[] items = str.Split(new[] { ',' });
            try
            {
                string str_plmn_white = string.Empty;
                string str_plmn_black = string.Empty;
                // Clearing happens before the index reads, so a response with too few fields
                // throws, is logged, and returns false with both lists left empty.
                list_plmns_white.Clear();
                list_plmns_black.Clear();
                if (!string.IsNullOrEmpty(items[6 + PublicParams.IndexAdd]))
                {
                    // The list keeps entries exactly as split while the rebuilt field is the raw
                    // text with trailing pipes trimmed, e.g. "A|B|" gives ["A","B",""] and "A|B".
                    string[] plmns = items[6 + PublicParams.IndexAdd].Split('|');
                    list_plmns_white = plmns.ToList();
                    str_plmn_white = items[6 + PublicParams.IndexAdd];
                }

                if (!string.IsNullOrEmpty(items[7 + PublicParams.IndexAdd]))
                {
                    string[] plmns = items[7 + PublicParams.IndexAdd].Split('|');
                    list_plmns_black = plmns.ToList();
                    str_plmn_black = items[7 + PublicParams.IndexAdd];
                }
                //防止最后两位是\ \模块识别不出
                if (!string.IsNullOrWhiteSpace(str_plmn_white))
                {
                    str_plmn_white = str_plmn_white.TrimEnd(new char[] { '|' });
                }
                if (!string.IsNullOrWhiteSpace(str_plmn_black))
                {
                    str_plmn_black = str_plmn_black.TrimEnd(new char[] { '|' });
                }
                // Written directly in the same format GetCommandContext produces, from the trimmed
                // raw fields rather than by rejoining the lists.
                this.Command_Context = $"AT@WIREPASF={StaticPublicHelpers.GetDevicePassword(false)},{String.Empty},{str_plmn_white},{str_plmn_black},FFFF$";
                return true;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Both lists are replaced before base.Refresh_Params runs; if they are still empty
            // afterwards, the joins below give empty fields and the context holds only the
            // password, empty fields and FFFF$.
            list_plmns_white = new List<string>();
            list_plmns_black = new List<string>();
            base.Refresh_Params();
            string str_plmn_white = string.Empty;
            string str_plmn_black = string.Empty;
            foreach (string item in list_plmns_white)
            {
                str_plmn_white += item + "|";
            }

            foreach (string item in list_plmns_black)
            {
                str_plmn_black += item + "|";
            }
            if (str_plmn_white.EndsWith("|"))
            {
                str_plmn_white = str_plmn_white.Substring(0, str_plmn_white.Length - 1);
            }
            if (str_plmn_black.EndsWith("|"))
            {
                str_plmn_black = str_plmn_black.Substring(0, str_plmn_black.Length - 1);
            }
            //防止最后两位是\ \模块识别不出
            if (!string.IsNullOrWhiteSpace(str_plmn_white))
            {
                str_plmn_white = str_plmn_white.TrimEnd(new char[] { '|' });
            }
            if (!string.IsNullOrWhiteSpace(str_plmn_black))
            {
                str_plmn_black = str_plmn_black.TrimEnd(new char[] { '|' });
            }

            this.Command_Context = $"AT@WIREPASF={StaticPublicHelpers.GetDevicePassword(false)},{String.Empty},{str_plmn_white},{str_plmn_black},FFFF$";
        }

        public override bool Check_Params_Valid()
        {
            // Accepts any lists; no count or content check is made here.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
