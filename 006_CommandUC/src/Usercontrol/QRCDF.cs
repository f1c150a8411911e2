/*
 * Settings panel for the DFH report that converts a mode choice, an action choice and a data ID
 * list into an AT@QRC command, and loads such a command back into the controls. Five numbered
 * fields in Dic_Index_ControlObj give the command layout. GetCommandContext, Refresh_Params and
 * the dialog confirm handler all walk these fields in key order and join them with commas after
 * the device password. list_dataids holds the IDs: the edit dialog swaps it, ParseCommand rebuilds
 * it, and GetUIReference restores defaults. When the action combo shows "Empty-No", its field goes
 * out blank.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QRCDF : UC
    {
        #region Field region

        /// <summary>
        /// Chosen data IDs, sent as field 5 in '|'-separated form.
        /// </summary>
        List<int> list_dataids = new List<int>();

        #endregion
        public QRCDF()
        {
            InitializeComponent();
            // The command field table. Builders look up keys 1 through the key count by i + 1, so
            // any gap in the keys throws. Key 4 is the action combo; key 5 has no control because
            // it is filled from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(null , null,"DF") },//Command Symbol
                { 2,new ControlObj(null , null,"") },//Device Password 
                { 3,new ControlObj(CB_DFH_MODE,new List<Control>{label2} ,"1") },
                { 4, new ControlObj(CB_DFH_ACTION,new List<Control>{label3} ,"1")},
                { 5, new ControlObj(null , null,"")},
              };
            // Clicking the edit icon opens the ID picker; confirming it also rebuilds
            // Command_Context.
            BTN_EDIT.Click += BTN_EDIT_Click;
            // GetUIReference afterwards fills list_dataids and TB_DFH_DATAID with the defaults.
            Refresh_CommandContext();
            GetUIReference();
        }


        #region Method region


        /// <summary>
        /// Restores the default IDs. The list is emptied, then passed to GetDefaultDataIds together
        /// with "DF" and 5, and the returned string becomes the box text.
        /// </summary>
        private void GetUIReference()
        {
            //Data IDs
            list_dataids.Clear();
            TB_DFH_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "DF", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Each click builds a new dialog seeded with the current list.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // The confirmed list becomes the field, so every later command build uses it.
                list_dataids = new_list_dataids;
                string strAll = string.Empty;
                string strAll_Display = string.Empty;
                // One pass fills both strings. For IDs 2 and 5, strAll becomes "2|5|" before
                // trimming, while strAll_Display holds each ID, its dic_id_data entry and the
                // display separator.
                foreach (var item in list_dataids)
                {
                    strAll += item.ToString() + "|";
                    strAll_Display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Removes the last '|'. With no IDs, strAll stays empty and field 5 is blank.
                if (strAll.EndsWith("|"))
                {
                    strAll = strAll.Substring(0, strAll.Length - 1);
                }
                // Trims a trailing comma only when one is present, then GetDataIdsDisplayTemp
                // formats the display string.
                if (strAll_Display.EndsWith(","))
                {
                    strAll_Display = strAll_Display.Substring(0, strAll_Display.Length - 1);
                }
                strAll_Display = new PublicHelpers().GetDataIdsDisplayTemp(strAll_Display);
                this.TB_DFH_DATAID.Text = strAll_Display;

                string cmdValueFields = string.Empty;
                // Mirrors GetCommandContext, so the preview reflects the new IDs right after
                // confirmation.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" choice writes only a comma, so no action value is sent.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            cmdValueFields += ",";
                        }
                        else
                        {
                            cmdValueFields += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        cmdValueFields += strAll + ",";
                    }
                    else
                    {
                        cmdValueFields += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // With password P, key values a, b, c, a blank action and IDs 2 and 5, this gives
                // "AT@QRC=P,a,b,c,,2|5,FFFF$".
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cmdValueFields);
            };
            // Runs modally; the confirm handler has already updated Command_Context when
            // ShowDialog returns.
            dataIDForm.ShowDialog();
        }


        /// <summary>
        /// Command context 
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Field 5 text: the IDs joined with '|', or empty when none are selected.
            string strAll = string.Empty;
            foreach (var item in list_dataids)
            {
                strAll += item.ToString() + "|";
            }
            if (strAll.EndsWith("|"))
            {
                strAll = strAll.Substring(0, strAll.Length - 1);
            }

            string cmdValueFields = string.Empty;
            // Key 4 may be blanked and key 5 comes from strAll; all other keys use
            // Get_Control_Value.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        cmdValueFields += ",";
                    }
                    else
                    {
                        cmdValueFields += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    cmdValueFields += strAll + ",";
                }
                else
                {
                    cmdValueFields += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cmdValueFields);
        }


        /// <summary>
        /// Parse the command
        /// </summary>
        public override bool ParseCommand(string str)
        {
            // Items from index StartIndexParseCommand onward map to keys 1, 2, 3 and so on.
            string[] spl = str.Split(',');
            try
            {
                bool tag = true;
                // The loop stops short by GetStartIndexParseCommandLength items. A field that
                // fails to parse clears tag, but the remaining fields are still applied.
                for (int i = PublicParams.StartIndexParseCommand; i < spl.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (spl[i] == "")
                        {
                            // A blank action item selects the first entry, "Empty-No", without
                            // calling Parse_Control_Value.
                            CB_DFH_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(spl[i]))
                        {
                            tag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(spl[i]))
                    {
                        tag = false;
                    }
                }
                //Parse the Data IDs
                list_dataids.Clear();
                // IDs come from the fixed index 9 + IndexAdd, not from the loop; a blank item
                // means no IDs.
                if (!string.IsNullOrEmpty(spl[9 + PublicParams.IndexAdd]))
                {
                    string[] array = spl[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string s in array)
                    {
                        // A non-numeric ID or a short command throws and falls to the catch. IDs
                        // parsed before that point remain in the list.
                        list_dataids.Add(int.Parse(s));
                    }
                }
                string strAll = string.Empty;
                foreach (var item in list_dataids)
                {
                    // Builds the same ID-and-name display text that the edit dialog shows.
                    strAll += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (strAll.EndsWith(","))
                {
                    strAll = strAll.Substring(0, strAll.Length - 1);
                }
                strAll = new PublicHelpers().GetDataIdsDisplayTemp(strAll);
                TB_DFH_DATAID.Text = strAll;
                // False if any field failed to parse.
                return tag;
            }
            catch (Exception ex)
            {
                // Logs the input and the exception, and reports failure.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }


        /// <summary>
        /// Refresh parameters 
        /// </summary>
        public override void Refresh_Params()
        {
            // The ID box is blanked before the base reset runs, and the command is then rebuilt
            // from the reset controls.
            TB_DFH_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string strAll = string.Empty;
            string cmdValueFields = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        cmdValueFields += ",";
                    }
                    else
                    {
                        cmdValueFields += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    // strAll stays empty here, so the data ID field in the rebuilt command is
                    // blank.
                    cmdValueFields += strAll + ",";
                }
                else
                {
                    cmdValueFields += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cmdValueFields);
            // Defaults are loaded only after Command_Context has been set.
            GetUIReference();
        }


        /// <summary>
        /// Check parameters(whether valid)
        /// </summary>
        public override bool Check_Params_Valid()
        {
            // No validation is done; the result is always true.
            return true;
        }


        /// <summary>
        /// update the UI reference
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            // Simply delegates to the base implementation.
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
