/*
 * Builds and parses the QRC command for the 66 report, which has six comma-separated fields: field
 * 4 comes from the action combo box, field 5 from a pipe-joined data ID list, and field 6 from the
 * time interval box. Dic_Index_ControlObj maps each field number to its control and default, and
 * every command-building loop walks keys 1 to 6 in order, so the keys must stay contiguous from 1.
 * list_dataids is state shared by the edit dialog, command building and parsing; no control holds
 * it, so each method handles field 5 by hand. Command_Context is rebuilt when the dialog confirms
 * and in Refresh_Params.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC66 : UC
    {
        public QRC66()
        {
            InitializeComponent();

            // Keys are field numbers in the command; entries without a control hold fields the
            // user does not edit, and field 5 has none because its value comes from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1,new ControlObj(null,null,"66") },
                {2,new ControlObj(null,null,string.Empty) },
                {3,new ControlObj(null,null,string.Empty) },
                {4,new ControlObj(CB_ACTION,new List<Control>{ label3},"1") },
                {5,new ControlObj(null,null,string.Empty) },
                {6,new ControlObj(NUD_TimeInterval,new List<Control>{ label1,label2},"60") },
            };

            this.BTN_EDIT.Click += new System.EventHandler(this.BTN_EDIT_Click);

            this.Refresh_CommandContext();
            this.GetUIReference();
            //对Control显示Tip
            Show_Tip(NUD_TimeInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                NUD_TimeInterval.Minimum, NUD_TimeInterval.Maximum, NUD_TimeInterval.Invalid_Range));
        }

        /// <summary>
        /// Data IDs in the order they are sent; the dialog replaces the list, while parsing and
        /// GetUIReference clear and refill it.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        private void GetUIReference()
        {
            // Cleared first because GetDefaultDataIds receives this same list; the text it returns
            // is what the box shows.
            list_dataids.Clear();
            TB_DATAID.Text= new PublicHelpers().GetDefaultDataIds(list_dataids, "66", 5);
        }

        private void BTN_EDIT_Click(object sender, System.EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // Rebuilds both the displayed text and Command_Context from the confirmed list, so the
            // command reflects the new IDs without a call to GetCommandContext.
            dataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string datatemp = string.Empty;
                string showettemp = string.Empty;
                foreach (int id in list_dataids)
                {
                    // The wire form joins IDs with "|", e.g. [3,5] gives "3|5" once the trailing
                    // pipe is cut; the display form looks each ID up in dic_id_data, so an ID
                    // missing there throws.
                    datatemp += $"{id}|";
                    showettemp += $"{id} {UCStaticParams.dic_id_data[id]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (datatemp.EndsWith("|"))
                {
                    datatemp = datatemp.Substring(0, datatemp.Length - 1);
                }
                // Only a trailing comma is stripped; if the display text ends otherwise it is
                // passed on unchanged.
                if (showettemp.EndsWith(","))
                {
                    showettemp = showettemp.Substring(0, showettemp.Length - 1);
                }
                showettemp = new PublicHelpers().GetDataIdsDisplayTemp(showettemp);
                TB_DATAID.Text = showettemp;

                {
                    string temp = string.Empty;
                    for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                    {
                        if ((i + 1) == 4)
                        {
                            // The first combo item, whose text contains "Empty-No", sends an empty
                            // field 4 instead of a value.
                            if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                            {
                                temp += $",";
                            }
                            else
                            {
                                temp += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                            }
                        }
                        else if ((i + 1) == 5)
                        {
                            temp += $"{datatemp},";
                        }
                        else
                        {
                            temp += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                        }
                    }

                    Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{temp}FFFF$";
                }
            });
            dataIDForm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string datatemp = string.Empty;
            foreach (int id in list_dataids)
            {
                datatemp += $"{id}|";
            }
            if (datatemp.EndsWith("|"))
            {
                datatemp = datatemp.Substring(0, datatemp.Length - 1);
            }

            string temp = string.Empty;
            // Every field, the last included, is followed by a comma, so the text ends ",FFFF$".
            // Example: if fields 1 to 3 yield "66", "" and "", the action yields "1", the IDs are
            // [3,5] and the interval yields "60", the result is
            // "AT@QRC=<password>,66,,,1,3|5,60,FFFF$".
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        temp += $",";
                    }
                    else
                    {
                        temp += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if ((i + 1) == 5)
                {
                    temp += $"{datatemp},";
                }
                else
                {
                    temp += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }

            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{temp}FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            string[] texts = str.Split(',');

            try
            {
                bool bresult = true;
                // The field number is i - (StartIndexParseCommand - 1), so
                // texts[StartIndexParseCommand] is field 1; trailing parts counted by
                // GetStartIndexParseCommandLength are not parsed. A failed field clears bresult,
                // but the remaining fields are still parsed.
                for (int i = PublicParams.StartIndexParseCommand; i < texts.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        // An empty field 4 selects item 0, the "Empty-No" entry, instead of going
                        // through Parse_Control_Value.
                        if (texts[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(texts[i]))
                            {
                                bresult = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(texts[i]))
                        {
                            bresult = false;
                        }
                    }
                }

                {
                    list_dataids.Clear();
                    // Data IDs are read directly from position 9 + IndexAdd, apart from the loop
                    // above; an empty part leaves the list empty.
                    if (!string.IsNullOrEmpty(texts[(9+PublicParams.IndexAdd)]))
                    {
                        string[] ids = texts[(9 + PublicParams.IndexAdd)].Split('|');
                        foreach (string id in ids)
                        {
                            // A non-numeric ID, an ID missing from dic_id_data, or too few parts
                            // throws; the catch logs the input and returns false, and controls set
                            // before the throw keep their new values.
                            list_dataids.Add(int.Parse(id));
                        }
                    }
                    string showettemp = string.Empty;
                    foreach (int id in list_dataids)
                    {
                        showettemp += $"{id} {UCStaticParams.dic_id_data[id]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                    }
                    if (showettemp.EndsWith(","))
                    {
                        showettemp = showettemp.Substring(0, showettemp.Length - 1);
                    }
                    showettemp = new PublicHelpers().GetDataIdsDisplayTemp(showettemp);
                    TB_DATAID.Text = showettemp;
                }
                return bresult;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // Field 5 is sent empty here, so the Command_Context built below carries no data IDs,
            // even though GetUIReference afterwards reloads the defaults into the list and the
            // box.
            string datatemp = string.Empty;

            string temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        temp += $",";
                    }
                    else
                    {
                        temp += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if ((i + 1) == 5)
                {
                    temp += $"{datatemp},";
                }
                else
                {
                    temp += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }

            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{temp}FFFF$";
            this.GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Returns true without checking any control.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
