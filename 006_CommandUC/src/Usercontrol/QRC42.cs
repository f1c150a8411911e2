/*
 * Builds and parses the QRC command for the 42H report from a mode combo, an action combo and a
 * data-ID list edited in a DataIDForm. Dic_Index_ControlObj ties field positions 1 to 5 to
 * controls, with field 4 the action and field 5 the '|'-joined IDs from list_dataids. The dialog
 * handler, GetCommandContext and Refresh_Params all walk that map to produce
 * AT@QRC=password,fields,FFFF$. ParseCommand fills the controls and the list from a device reply.
 * list_dataids links the dialog, parsing and command building.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// 42
    /// </summary>
    public partial class QRC42 : UC
    {
        /// <summary>
        /// Ordered data IDs sent as field 5, joined with '|'. It is swapped for the dialog's list
        /// on confirm and cleared before each default load or parse.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC42()
        {
            InitializeComponent();
            // Keys must run 1 to 5 without gaps because the builders index them as j+1. Key 1
            // holds report code 42, and its mode and action defaults are "0" and "1". Keys 2 and 5
            // have no control, and the builders never read key 5's value.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,"42")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(CB_MODE,new List<Control>() { label2},"0" )},
                {4,new ControlObj(CB_ACTION,new List<Control>() { label3},"1") },
                {5, new ControlObj(null,null,string.Empty)},
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Called after Refresh_CommandContext, so the list is still empty when that first
            // command text is produced.
            GetUIReference();
        }

        void GetUIReference()
        {
            // Emptied so only the IDs GetDefaultDataIds supplies for report 42 remain.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "42", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Each click opens a fresh modal form with the current list; subscribing before
            // ShowDialog ensures the confirm is handled.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // The form's list becomes the state. For IDs 5 and 9, stringC is "5|9" and stringD
                // lists each ID with its dic_id_data name.
                list_dataids = new_list_dataids;
                string stringC = string.Empty;
                string stringD = string.Empty;
                foreach (int i in list_dataids)
                {
                    stringC += i + "|";
                    stringD += i + " " + UCStaticParams.dic_id_data[i] + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                if (stringC.EndsWith("|"))
                {
                    stringC = stringC.Substring(0, stringC.Length - 1);
                }
                // Trims only if the separator leaves a trailing ','; no IDs means both strings
                // stay empty.
                if (stringD.EndsWith(","))
                {
                    stringD = stringD.Substring(0, stringD.Length - 1);
                }
                stringD = new PublicHelpers().GetDataIdsDisplayTemp(stringD);
                TB_DATAID.Text = stringD;
                string valueA;
                valueA = string.Empty;
                // Repeats the GetCommandContext walk so Command_Context picks up the new IDs
                // immediately.
                for (int j = 0; j < Dic_Index_ControlObj.Keys.Count; j++)
                {
                    if (j + 1 == 4)
                    {
                        // Choosing 'Empty-No' sends field 4 as nothing, leaving only its comma.
                        if (Dic_Index_ControlObj[j + 1].control.Text.Contains("Empty-No"))
                        {
                            valueA += ",";
                        }
                        else
                        {
                            valueA += Dic_Index_ControlObj[j + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (j + 1 == 5)
                    {
                        valueA += stringC + ",";
                    }
                    else
                    {
                        valueA += Dic_Index_ControlObj[j + 1].Get_Control_Value() + ",";
                    }
                }
                // Because valueA ends with ',', IDs 5|9 with action 1 give ...,f3,1,5|9,FFFF$.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), valueA);
            };
            dataIDForm.ShowDialog();
        }

        #region 通用方法
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Field 5 comes from list_dataids; with no IDs the string ends ",,FFFF$".
            string stringC = string.Empty;
            foreach (int i in list_dataids)
            {
                stringC += i + "|";
            }
            if (stringC.EndsWith("|"))
            {
                stringC = stringC.Substring(0, stringC.Length - 1);
            }
            string valueA;
            valueA = string.Empty;
            for (int j = 0; j < Dic_Index_ControlObj.Keys.Count; j++)
            {
                if (j + 1 == 4)
                {
                    if (Dic_Index_ControlObj[j + 1].control.Text.Contains("Empty-No"))
                    {
                        valueA += ",";
                    }
                    else
                    {
                        valueA += Dic_Index_ControlObj[j + 1].Get_Control_Value() + ",";
                    }
                }
                else if (j + 1 == 5)
                {
                    valueA += stringC + ",";
                }
                else
                {
                    valueA += Dic_Index_ControlObj[j + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), valueA);
        }
        #endregion

        public override bool ParseCommand(string str)
        {
            // Comma split of the full reply; positions below depend on no field holding a comma.
            string[] arr = str.Split(',');
            try
            {
                bool isValid = true;
                // Reply index i maps to key i-(StartIndexParseCommand-1), so the first parsed
                // field is key 1. Any key beyond 5 makes the dictionary lookup throw, and the
                // catch then returns false.
                for (int i = PublicParams.StartIndexParseCommand; i < arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (arr[i] == string.Empty)
                        {
                            // An empty action selects item 0, the 'Empty-No' entry, mirroring the
                            // empty field the builders send.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[i]))
                            {
                                isValid = false;
                            }
                        }
                    }
                    else
                    {
                        // One bad field sets isValid false without stopping the loop, so later
                        // fields still load.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[i]))
                        {
                            isValid = false;
                        }
                    }
                }
                list_dataids.Clear();
                // IDs are taken from fixed index 9+IndexAdd. A non-integer part makes int.Parse
                // throw, which fails the whole parse.
                if (!string.IsNullOrEmpty(arr[9 + PublicParams.IndexAdd]))
                {
                    string[] array = arr[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string s in array)
                    {
                        list_dataids.Add(int.Parse(s));
                    }
                }

                string stringD = string.Empty;
                foreach (int i in list_dataids)
                {
                    stringD += i + " " + UCStaticParams.dic_id_data[i] + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                if (stringD.EndsWith(","))
                {
                    stringD = stringD.Substring(0, stringD.Length - 1);
                }
                stringD = new PublicHelpers().GetDataIdsDisplayTemp(stringD);
                TB_DATAID.Text = stringD;

                return isValid;
            }
            catch (Exception ex)
            {
                // Records the reply and exception; controls already updated stay changed.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Clears the display, then builds Command_Context with stringC empty, so field 5 is
            // blank. Default IDs are reloaded only afterwards.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string stringC = string.Empty;
            string valueA;
            valueA = string.Empty;
            for (int j = 0; j < Dic_Index_ControlObj.Keys.Count; j++)
            {
                if (j + 1 == 4)
                {
                    if (Dic_Index_ControlObj[j + 1].control.Text.Contains("Empty-No"))
                    {
                        valueA += ",";
                    }
                    else
                    {
                        valueA += Dic_Index_ControlObj[j + 1].Get_Control_Value() + ",";
                    }
                }
                else if (j + 1 == 5)
                {
                    valueA += stringC + ",";
                }
                else
                {
                    valueA += Dic_Index_ControlObj[j + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), valueA);
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always valid; this panel performs no checks.
            return true;
        }

        public override void Update_UI_Reference(params object[] args)
        {
            // Passes straight to the base; the data-ID list is not updated here.
            base.Update_UI_Reference(args);
        }
    }
}
