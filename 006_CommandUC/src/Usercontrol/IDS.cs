/*
 * Edits the IDS identity allowlist as two parallel pipe-joined fields, ID types and ID values,
 * kept as pairs in list_numbers. ParseCommand splits a reply into ModItem entries whose Name and
 * Value come from the same position in each field, and the edit dialog replaces those entries on
 * confirm. Both paths rewrite the two disabled text boxes and Command_Context in the same
 * "AT@IDS=password,,types,values,FFFF$" shape, so either one leaves a ready command.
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
    public partial class IDS : UC
    {
        /// <summary>
        /// Current type/value pairs. They are replaced wholesale on dialog confirm, and
        /// ParseCommand clears and then refills them.
        /// </summary>
        List<ModItem> list_numbers = new List<ModItem>();
        public IDS()
        {
            InitializeComponent();

            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null, null,string.Empty) },
                {2, new ControlObj(TB_IDType, new List<Control>{label1, flp_panel_1} ,string.Empty)},
                {3, new ControlObj(TB_IDList, new List<Control>{label2, flp_panel_2} ,string.Empty)}
            };

            Refresh_CommandContext();

            BTN_EDIT.Click += BTN_EDIT_Click;
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog gets the live list. The handler below runs only if the dialog raises
            // ConfirmEvent, and ShowDialog blocks until the dialog closes.
            IDSForm frm = new IDSForm(list_numbers, 10);
            frm.ConfirmEvent += (List<ModItem> new_list_numbers) =>
            {
                list_numbers = new_list_numbers;

                string temp_type = string.Empty;
                string temp_list= string.Empty;
                foreach (var item in list_numbers)
                {
                    // Names and values are joined in list order, so position i in the types field
                    // always pairs with position i in the values field. For example, (A,1),(B,2)
                    // gives "A|B|" and "1|2|" before trimming.
                    temp_type += item.Name + "|";
                    temp_list += item.Value + "|";
                }

                if (temp_type.EndsWith("|"))
                {
                    // TrimEnd strips every trailing '|', not just one. If the last item's Name is
                    // empty, "A||" becomes "A", and that slot drops out of the types field.
                    temp_type = temp_type.TrimEnd('|');
                }
                if (temp_list.EndsWith("|"))
                {
                    temp_list = temp_list.TrimEnd('|');
                }

                TB_IDType.Text = temp_type;
                TB_IDList.Text = temp_list;

                Command_Context= string.Format("AT@IDS={0},{1},{2},{3},FFFF$", StaticPublicHelpers.GetDevicePassword(false), "", temp_type, temp_list);
            };
            frm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string temp_str = string.Empty;
            // Keys are read as 1 to Count in order, so they must start at 1 with no gaps, or a
            // KeyNotFoundException is thrown. Each value is followed by a comma, so three entries
            // give "AT@IDS=pwd,v1,v2,v3,FFFF$".
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                temp_str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(temp_str))
            {
                temp_str = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), temp_str);
            }
            return temp_str;
        }

        public override bool ParseCommand(string str)
        {
            bool success = true;
            int temp_index = 0;
            try
            {
                string[] str_array = str.Split(',');

                // The list is cleared before parsing. If the reply is too short or the parse
                // otherwise throws, the list stays empty while the text boxes and Command_Context
                // keep their previous values.
                list_numbers.Clear();

                List<ModItem> temp_list = new List<ModItem>();

                string new_id_type = string.Empty, new_id_list = string.Empty;
                //list_type
                if (!string.IsNullOrEmpty(str_array[6 + PublicParams.IndexAdd]))
                {
                    // Each type becomes a ModItem numbered from 1 in field order. A trailing '|'
                    // yields an extra item with an empty Name.
                    string[] str_array_number_type = (new_id_type = str_array[6 + PublicParams.IndexAdd]).Split('|');
                    if (str_array_number_type.Length > 0)
                    {
                        int temp = 0;
                        foreach (var item in str_array_number_type.ToList())
                        {
                            temp++;
                            ModItem itemTemp = new ModItem();
                            itemTemp.Index = temp;
                            itemTemp.Name = item;
                            temp_list.Add(itemTemp);
                        }
                    }
                }

                //list_number
                if (!string.IsNullOrEmpty(str_array[7 + PublicParams.IndexAdd]))
                {
                    string[] str_array_number = (new_id_list = str_array[7 + PublicParams.IndexAdd]).Split('|');
                    if (str_array_number.Length > 0)
                    {
                        int temp = 0;
                        foreach (var item in str_array_number.ToList())
                        {
                            temp++;
                            // Values attach by position to the item with the same Index. Surplus
                            // values are dropped and missing ones leave Value unset. If the types
                            // field is empty, no values are kept at all.
                            foreach (var typeItem in temp_list)
                            {
                                if (typeItem.Index == temp)
                                {
                                    typeItem.Value = item;
                                    break;
                                }
                            }
                        }
                    }
                }


                list_numbers.AddRange(temp_list);

                if (new_id_type.EndsWith("|"))
                {
                    new_id_type = new_id_type.TrimEnd('|');
                }
                if (new_id_list.EndsWith("|"))
                {
                    new_id_list = new_id_list.TrimEnd('|');
                }

                TB_IDType.Text = new_id_type;
                TB_IDList.Text = new_id_list;


                Command_Context = string.Format("AT@IDS={0},{1},{2},{3},FFFF$", StaticPublicHelpers.GetDevicePassword(false), "", new_id_type, new_id_list);
            }
            catch (Exception ex)
            {
                success = false;
                // Failure is logged with the raw reply and reported by returning false instead of
                // propagating.
                PublicHelpers.SaveErrorLog(string.Format("UC.ParseCommand【{0}】【Idx:{1}】Error Reason: ", str, temp_index) + ex.ToString(), "MT");
            }
            return success;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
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
