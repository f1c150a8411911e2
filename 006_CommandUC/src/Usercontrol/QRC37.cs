/*
 * Builds and parses the device command that sets which data IDs the 37H report carries and how the
 * terminal should apply them. The action drop-down and list_dataids feed one comma-separated
 * builder, which is repeated in the edit-dialog handler, GetCommandContext and Refresh_Params. It
 * emits "AT@QRC=", the device password, five fields and "FFFF$". ParseCommand works the other way:
 * it maps reply fields onto the same Dic_Index_ControlObj keys and refills list_dataids and the
 * Data IDs box.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC37 : UC
    {
        /// <summary>
        /// Holds the chosen data IDs, in order. GetUIReference, the edit dialog and ParseCommand
        /// write it, and the builders read it for the fifth field. The dialog handler replaces this
        /// reference rather than copying into it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRC37()
        {
            // Must run first, because the dictionary below holds CB_ACTION and label3, which are
            // null until then.
            InitializeComponent();

            // Keys must stay 1 to 5 with no gaps. Every builder indexes with i + 1 for i below
            // Count, so a missing key throws KeyNotFoundException. Only key 4 is tied to a
            // control; key 5 comes from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,"37")},//命令头
                {2,new ControlObj(null,null,string.Empty)},//password
                {3,new ControlObj(null,null,string.Empty)},//0A命令头
                {4,new ControlObj(CB_ACTION,new List<Control>() { label3,},"1")},//Action
                {5,new ControlObj(null,null,string.Empty)},//数据

            };
            this.BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            list_dataids.Clear();
            // Starts from the cleared list, passes it with report code "37" and 5 to the helper,
            // and shows the returned string.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"37",5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The handler below runs only if the dialog raises ConfirmEvent; otherwise the list
            // and the command stay as they were.
            DataIDForm event_frm = new DataIDForm(this, list_dataids);
            event_frm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                //更新传值
                string changedstr = string.Empty;
                string disstr = string.Empty;
                // Builds two strings in one pass. The pipe-joined IDs go into the command; the
                // display text holds "id name" pairs, each followed by the separator from
                // DataIdsDisplayTempSeparator.
                foreach (int item in list_dataids)
                {
                    changedstr += item.ToString() + "|";
                    disstr += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());

                }
                if (changedstr.EndsWith("|"))
                {
                    changedstr = changedstr.Substring(0, changedstr.Length - 1);
                }
                if (disstr.EndsWith(","))
                {
                    disstr = disstr.Substring(0, disstr.Length - 1);
                }
                disstr = new PublicHelpers().GetDataIdsDisplayTemp(disstr);
                TB_DATAID.Text = disstr;

                string C1C517 = string.Empty;

                // Each key appends its value and a comma. For example, if keys 1 to 3 yield "37",
                // "" and "", the action yields "1" and the IDs are 3 and 5, the fields read
                // "37,,,1,3|5," and the command becomes "AT@QRC=<password>,37,,,1,3|5,FFFF$".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" item sends an empty action field, which ParseCommand maps
                        // back to SelectedIndex 0.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            C1C517 += ",";

                        }
                        else
                            C1C517 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                    {
                        C1C517 += changedstr + ",";
                    }
                    else
                        C1C517 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), C1C517);
            };
            event_frm.ShowDialog();
        }

        /// <summary>
        /// Returns the command without storing it, using list_dataids and the control values as
        /// they are now. An empty list leaves the fifth field empty.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string changedstr = string.Empty;
            foreach (int item in list_dataids)
            {
                changedstr += item.ToString() + "|";
            }
            if (changedstr.EndsWith("|"))
            {
                changedstr = changedstr.Substring(0, changedstr.Length - 1);
            }

            string C1C517 = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        C1C517 += ",";

                    }
                    else
                        C1C517 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    C1C517 += changedstr + ",";
                }
                else
                    C1C517 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), C1C517);
        }

        public override bool ParseCommand(string str)
        {
            string[] strs = str.Split(new char[] { ',' });
            try
            {
                bool flag = true;
                // Field i maps to key i - (StartIndexParseCommand - 1), so the first field read is
                // key 1. The loop stops before the trailing count given by
                // GetStartIndexParseCommandLength(""). A reply with more fields than keys throws,
                // and the catch returns false.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    //判断是否是特殊情况
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, "Empty-No", instead of going
                        // through Parse_Control_Value.
                        if (strs[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            bool parseflag = Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]);
                            if (!parseflag)
                                flag = false;
                        }
                    }
                    else
                    {
                        bool parseflag = Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]);
                        if (!parseflag)
                            flag = false;
                    }
                }
                list_dataids.Clear();
                // The IDs are read from a fixed position, 9 plus PublicParams.IndexAdd, apart from
                // the loop above. An empty field leaves the list empty.
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    foreach (string item in strs[9 + PublicParams.IndexAdd].Split(new char[] { '|' }))
                    {
                        // int.Parse throws on a non-numeric piece, such as the empty one a doubled
                        // pipe leaves. The list then keeps only the IDs added before the failure.
                        list_dataids.Add(int.Parse(item));
                    }
                }
                string changedstr = string.Empty;
                foreach (int item in list_dataids)
                {
                    changedstr += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (changedstr.EndsWith(","))
                {
                    changedstr = changedstr.Substring(0, changedstr.Length - 1);
                }
                changedstr = new PublicHelpers().GetDataIdsDisplayTemp(changedstr);
                TB_DATAID.Text = changedstr;
                return flag;
            }
            catch (Exception ex)
            {
                // The raw reply is logged with the exception; controls already set keep their new
                // values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }

        }

        public override void Refresh_Params()
        {
            // The box is cleared, and the command below always has an empty fifth field, whatever
            // list_dataids holds.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string changedstr = string.Empty;

            string C1C517 = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        C1C517 += ",";

                    }
                    else
                        C1C517 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    C1C517 += changedstr + ",";
                }
                else
                    C1C517 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), C1C517);
            // Runs after Command_Context is set, so the defaults it loads reach the list and the
            // box but not the stored command.
            GetUIReference();

        }

        /// <summary>
        /// No field is checked; every input counts as valid.
        /// </summary>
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
