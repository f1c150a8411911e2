/*
 * Builds and parses the QRC device command for the A1 report from a mode combo box, an action
 * combo box, a list of data IDs and an interval box. Dic_Index_ControlObj maps each
 * comma-separated parameter position, starting at 1, to its control and default.
 * GetCommandContext, Refresh_Params and the data-ID editor's confirm handler each walk that map in
 * key order and produce "AT@QRC=" + password + "," + six fields, each followed by a comma, +
 * "FFFF$". ParseCommand goes the other way, filling the controls and list_dataids from a reply.
 * list_dataids is shared by all of them and is the only source of the data IDs field.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRCA1 : UC
    {
        /// <summary>
        /// Data IDs in the order they go into the command; replaced wholesale by the editor and by
        /// ParseCommand, and cleared by GetUIReference.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// When false, GetUIReference removes the "11-" mode option.
        /// </summary>
        bool isShowP3_11 = true;

        public QRCA1()
        {
            InitializeComponent();

            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Keys must stay contiguous from 1, because the builders loop i from 0 to Keys.Count -
            // 1 and look up key i + 1. Keys 2 and 5 have no control; key 5 is always filled from
            // list_dataids instead.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null,null,"A1") },
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(CB_MODE,new List<Control>(){label6,flp_panel_1},"1")},
                { 4, new ControlObj(CB_ACTION,new List<Control>(){label4,flp_panel_3},"1")},
                { 5, new ControlObj(null,null,string.Empty) },
                { 6, new ControlObj(NUD_INTERVAL,new List<Control>(){label2,label3,flp_panel_2},"60")},

            };

            // The handler is attached before the first Refresh_CommandContext, so edits made later
            // feed the same command builder.
            BTN_EDIT.Click += BTN_EDIT_Click;

            this.Refresh_CommandContext();
            this.GetUIReference();

            // The tip shows the designer range of 60 to 86400 seconds.
            Show_Tip(NUD_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, Convert.ToDecimal(NUD_INTERVAL.Minimum), Convert.ToDecimal(NUD_INTERVAL.Maximum), NUD_INTERVAL.Invalid_Range));

        }

        void GetUIReference()
        {
            // Cleared first so that the defaults are not appended to IDs left over from an earlier
            // command.
            this.list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "A1", 5);

            try
            {
                // Only runs when the option must be hidden; when isShowP3_11 is true the list is
                // left with all three modes.
                if (!this.isShowP3_11 && CB_MODE.Items.Count > 0)
                {
                    foreach (string item in CB_MODE.Items)
                    {
                        if (item.StartsWith("11-"))
                        {
                            // Removing inside the foreach over the same collection can raise an
                            // exception on the next step; the catch below swallows any exception
                            // so construction and refresh still finish.
                            CB_MODE.Items.Remove(item);
                        }
                    }
                }
            }
            catch (Exception)
            {
                //do nothing
            }

        }

        void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm curDataIDForm = new DataIDForm(this, list_dataids);
            // The handler runs only when the dialog confirms, while ShowDialog below is still
            // blocking; cancelling leaves list_dataids and Command_Context unchanged.
            curDataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                this.list_dataids = new_list_dataids;

                string tb_dataid = string.Empty;
                string tb_dataid_str = string.Empty;
                string commandContext;

                foreach (int dataid in this.list_dataids)
                {
                    tb_dataid += dataid.ToString() + "|";
                    tb_dataid_str += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Drops the separator after the last ID, so [3, 5] gives "3|5"; an empty list
                // gives an empty field.
                if (tb_dataid.EndsWith("|"))
                {
                    tb_dataid = tb_dataid.Substring(0, tb_dataid.Length - 1);
                }
                // Only trims when the display separator ends in a comma.
                if (tb_dataid_str.EndsWith(","))
                {
                    tb_dataid_str = tb_dataid_str.Substring(0, tb_dataid_str.Length - 1);
                }


                tb_dataid_str = new PublicHelpers().GetDataIdsDisplayTemp(tb_dataid_str);
                TB_DATAID.Text = tb_dataid_str;

                commandContext = string.Empty;
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Position 4 is the action; the "Empty-No" entry sends an empty field so the
                    // terminal keeps its data IDs.
                    if (i + 1 == 4)
                    {
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            commandContext += ",";
                        }
                        else
                        {
                            commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }

                    }
                    else if (i + 1 == 5)
                    {
                        // Position 5 takes the pipe-joined IDs rather than a control value.
                        commandContext += tb_dataid + ",";
                    }
                    else
                    {
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
            });

            curDataIDForm.ShowDialog();

        }

        /// <summary>
        /// Same construction as the confirm handler, but it reads the current list_dataids without
        /// changing the text box.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string tb_dataid = string.Empty;
            foreach (int dataid in this.list_dataids)
            {
                tb_dataid += dataid.ToString() + "|";
            }
            if (tb_dataid.EndsWith("|"))
            {
                tb_dataid = tb_dataid.Substring(0, tb_dataid.Length - 1);
            }

            string commandContext = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        commandContext += ",";
                    }
                    else
                    {
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    commandContext += tb_dataid + ",";
                }
                else
                {
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
        }

        public override bool ParseCommand(string str)
        {
            string[] commandsArr = str.Split(',');
            try
            {
                bool isValid = true;

                // The loop skips the leading tokens and the trailing tokens that
                // GetStartIndexParseCommandLength reports, and maps token i to key i -
                // (StartIndexParseCommand - 1); for example, with a start index of 3, token 3
                // becomes key 1.
                for (int i = PublicParams.StartIndexParseCommand; i < commandsArr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action token selects item 0, the "Empty-No" choice, instead of
                        // going through Parse_Control_Value.
                        if (commandsArr[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(commandsArr[i]))
                        {
                            // A failed field is only recorded, so the rest of the fields are still
                            // parsed.
                            isValid = false;
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(commandsArr[i]))
                        {
                            isValid = false;
                        }
                    }
                }

                this.list_dataids.Clear();
                // The data IDs token is read by its fixed index, offset by PublicParams.IndexAdd,
                // separately from the loop.
                if (!string.IsNullOrEmpty(commandsArr[9 + PublicParams.IndexAdd]))
                {
                    var dataidArr = commandsArr[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var str1 in dataidArr)
                    {
                        // A non-numeric entry throws here; the catch then logs the whole input
                        // string and returns false, with list_dataids already partly filled.
                        this.list_dataids.Add(int.Parse(str1));
                    }
                }

                string tb_dataid_str = string.Empty;
                foreach (int dataid in this.list_dataids)
                {
                   
                    tb_dataid_str += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid],PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (tb_dataid_str.EndsWith(","))
                {
                    tb_dataid_str = tb_dataid_str.Substring(0, tb_dataid_str.Length - 1);
                }

                tb_dataid_str = new PublicHelpers().GetDataIdsDisplayTemp(tb_dataid_str);
                TB_DATAID.Text = tb_dataid_str;

                return isValid;
            }
            catch (Exception ex)
            {
                string errorStr = string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString();
                PublicHelpers.SaveErrorLog(errorStr, "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Cleared before base.Refresh_Params so the data IDs box does not keep IDs from the
            // previous command.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            // tb_dataid is never filled in this method, so the command built here always has an
            // empty data IDs field.
            string tb_dataid = string.Empty;
            string commandContext = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        commandContext += ",";
                    }
                    else
                    {
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }

                }
                else if (i + 1 == 5)
                {
                    commandContext += tb_dataid + ",";
                }
                else
                {
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
            // Runs after Command_Context is set, so the default data IDs it loads reach
            // list_dataids and TB_DATAID but not this Command_Context.
            this.GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Performs no checks; the interval range is held by the control's Minimum and Maximum.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {

            base.Update_UI_Reference(args);
        }
    }
}
