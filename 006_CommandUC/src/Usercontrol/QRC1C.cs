/*
 * Backs a settings panel for the QRC 1C report. It turns a mode combo box, an action combo box, a
 * data-ID list and a lost-time spinner into an AT@QRC command string, and parses such a string
 * back into those controls. Dic_Index_ControlObj maps comma positions 1 to 6 of the parameter part
 * to controls. Every builder walks keys 1 to 6 in order, so the keys must stay contiguous from 1.
 * The data IDs live in list_dataids rather than in a control; GetUIReference, the edit dialog or
 * ParseCommand fill it, and TB_DATAID only shows them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;
using SharedClass;

namespace CommandUC.Usercontrol
{
    public partial class QRC1C : UC
    {
        /// <summary>
        /// Selected data IDs, the source of position 5 in every built command; TB_DATAID is only a
        /// display of this list.
        /// </summary>
        List<Int32> list_dataids = new List<Int32>();
        public QRC1C()
        {
            InitializeComponent();
            // Keys are command field positions. Key 1 carries the fixed "1C", and keys 2 and 5
            // have no control. The builders write key 5 from list_dataids instead of reading it
            // through the dictionary.
            Dic_Index_ControlObj = new Dictionary<Int32, ControlObj>()
            {
                {1, new ControlObj(null,null,"1C")},
                {2, new ControlObj(null,null,string.Empty)},
                {3, new ControlObj(CB_MODE,new List<Control>{label2,flp_panel_1},"1")},
                {4, new ControlObj(CB_ACTION,new List<Control>{label3,flp_panel_3},"1")},
                {5, new ControlObj(null,null,string.Empty)},
                {6, new ControlObj(NUD_GNSSLOSTTIME,new List<Control>{label1,label5,flp_panel_2},"10")},
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
            // The tooltip text is built from the spinner's own range (5 to 30 as set in the
            // designer), so changing Minimum or Maximum there also changes the tip.
            Show_Tip(NUD_GNSSLOSTTIME,StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,NUD_GNSSLOSTTIME.Minimum,NUD_GNSSLOSTTIME.Maximum,NUD_GNSSLOSTTIME.Invalid_Range));
        }
        private void GetUIReference()
        {
            // Cleared first so GetDefaultDataIds starts from an empty list for report "1C" and no
            // IDs from an earlier edit or parse remain.
            list_dataids.Clear();
            TB_DATAID.Text=new PublicHelpers().GetDefaultDataIds(list_dataids, "1C", 5);
        }
        void BTN_EDIT_Click(object sender, EventArgs e)
        {
            CommandUC.ChildForms.DataIDForm dataIDForm = new CommandUC.ChildForms.DataIDForm(this, list_dataids);
            // The handler is attached before ShowDialog, which blocks until the dialog closes, so
            // a confirmation inside the dialog reaches it. Command_Context changes only when this
            // event fires.
            dataIDForm.ConfirmEvent += (List<Int32> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string StrDataIDs = string.Empty;
                string StrDataIDsDisplay = string.Empty;
                foreach (Int32 id in list_dataids)
                {
                    // IDs are joined with '|' for the command; for example, [3, 7] gives "3|7"
                    // once the trailing pipe is cut below.
                    StrDataIDs += id.ToString() + "|";
                    StrDataIDsDisplay += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id],PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (StrDataIDs.EndsWith("|"))
                {
                    StrDataIDs = StrDataIDs.Substring(0, StrDataIDs.Length - 1);
                }
                // Only a trailing comma is trimmed here. The separator text comes from
                // PublicHelpers, and GetDataIdsDisplayTemp reformats the result afterwards.
                if (StrDataIDsDisplay.EndsWith(","))
                {
                    StrDataIDsDisplay = StrDataIDsDisplay.Substring(0, StrDataIDsDisplay.Length - 1);
                }
                StrDataIDsDisplay = new PublicHelpers().GetDataIdsDisplayTemp(StrDataIDsDisplay);
                TB_DATAID.Text = StrDataIDsDisplay;
                string StrResult = string.Empty;
                // Each key from 1 to 6 emits one comma-terminated field, so the parameter part
                // always ends with a comma just before FFFF$.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" choice is sent as an empty field instead of a value,
                        // which gives two adjacent commas at position 4.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            StrResult += ",";
                        }
                        else
                        {
                            StrResult += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        StrResult += StrDataIDs + ",";
                    }
                    else
                    {
                        StrResult += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$",
                    "QRC", StaticPublicHelpers.GetDevicePassword(false), StrResult);
            };
            dataIDForm.ShowDialog();
        }
        /// <summary>
        /// Builds the same string as the edit handler from the current controls and list_dataids,
        /// but returns it without storing it in Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string strDataIDs = string.Empty;
            foreach (Int32 id in list_dataids)
            {
                strDataIDs += id.ToString() + "|";
            }
            if (strDataIDs.EndsWith("|"))
            {
                strDataIDs = strDataIDs.Substring(0, strDataIDs.Length - 1);
            }
            string StrResult = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        StrResult += ",";
                    }
                    else
                    {
                        StrResult += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    StrResult += strDataIDs + ",";
                }
                else
                {
                    StrResult += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$",
                "QRC", StaticPublicHelpers.GetDevicePassword(false), StrResult);
        }
        public override bool ParseCommand(string str)
        {
            // Fields are located by offset: strTemps[StartIndexParseCommand] maps to key 1. For
            // example, with a start of 3, index 6 maps to key 6 - 2 = 4, the action.
            string[] strTemps = str.Split(',');
            try
            {
                bool flag = true;
                // The loop stops before a trailing count of fields given by
                // GetStartIndexParseCommandLength. A failing field clears flag, but parsing
                // continues so the other controls are still filled.
                for (int i = PublicParams.StartIndexParseCommand; i < strTemps.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" option, mirroring
                        // how the builders write that choice.
                        if (strTemps[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strTemps[i]))
                            {
                                flag = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strTemps[i]))
                        {
                            flag = false;
                        }
                    }
                }
                // Data IDs are read separately, from a fixed field shifted by IndexAdd. If
                // int.Parse throws partway through, list_dataids keeps only the IDs added before
                // the bad one.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(strTemps[9+ PublicParams.IndexAdd]))
                {
                    string[] ids = strTemps[9+ PublicParams.IndexAdd].Split('|');
                    foreach (string id in ids)
                    {
                        list_dataids.Add(int.Parse(id));
                    }
                }
                string StrDataIDsDisplay = string.Empty;
                foreach (Int32 id in list_dataids)
                {
                    StrDataIDsDisplay += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id],PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (StrDataIDsDisplay.EndsWith(","))
                {
                    StrDataIDsDisplay = StrDataIDsDisplay.Substring(0, StrDataIDsDisplay.Length - 1);
                }
                StrDataIDsDisplay = new PublicHelpers().GetDataIdsDisplayTemp(StrDataIDsDisplay);
                TB_DATAID.Text = StrDataIDsDisplay;
                return flag;
            }
            catch (Exception ee)
            {
                // Any exception, including a string too short for the indexes used, is logged
                // together with the raw input and reported as a failure.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ee.ToString(), "MT");
                return false;
            }
        }
        public override void Refresh_Params()
        {
            // The display is cleared before the base reset, and GetUIReference refills it at the
            // end.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            // strDataIDs stays empty, so position 5 is an empty field in this Command_Context,
            // which is built before GetUIReference reloads the default IDs.
            string strDataIDs = string.Empty;
            string StrResult = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        StrResult += ",";
                    }
                    else
                    {
                        StrResult += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    StrResult += strDataIDs + ",";
                }
                else
                {
                    StrResult += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$",
                "QRC", StaticPublicHelpers.GetDevicePassword(false), StrResult);
            GetUIReference();
        }
        public override bool Check_Params_Valid()
        {
            // Always reports the parameters as valid; no cross-field check is made here.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
