/*
 * Builds and reads back the QRC command for the 07H report, which is made of a mode combo, an
 * action combo and a list of data IDs picked in a DataIDForm. Dic_Index_ControlObj maps command
 * field positions 1 to 5 to their controls: field 4 is the action and field 5 is the data IDs
 * joined with '|'. GetCommandContext, Refresh_Params and the edit dialog's confirm handler each
 * assemble the same AT@QRC=password,fields,FFFF$ string from this map. ParseCommand writes a
 * device reply back into the controls and the list. list_dataids is the state shared by the
 * dialog, parsing and command building.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// 07H
    /// </summary>
    public partial class QRC07 : UC
    {
        /// <summary>
        /// Current data IDs in order; field 5 of every command built here is these values joined
        /// with '|'. The dialog's confirm replaces it, and it is cleared before each reload or
        /// parse.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRC07()
        {
            InitializeComponent();
            // Keys are the command's field positions, walked below as j+1 for j from 0 to Count-1,
            // so they must stay contiguous from 1. Key 1 carries the report code 07 and keys 2 and
            // 5 have no control. The builders never read key 5's value and use list_dataids
            // instead.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,"07")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(CB_MODE,new List<Control>() { label6},"1" )},
                {4,new ControlObj(CB_ACTION ,new List<Control>() { label2 },string.Empty) },
                {5, new ControlObj(null,null,string.Empty)},
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Runs after Refresh_CommandContext, so list_dataids is still empty while that first
            // command text is made.
            GetUIReference();
        }

        void GetUIReference()
        {
            // Cleared so the list holds only what GetDefaultDataIds puts into it for report 07.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "07", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // A new modal form is made per click and seeded with the current list. The handler is
            // attached before ShowDialog so a confirm inside the dialog reaches it.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // Adopts the form's list as the new state. stringC becomes the wire form, e.g. IDs
                // 3 and 12 give "3|12"; stringD becomes display text of each ID followed by its
                // name from dic_id_data.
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
                // This trim only acts when the separator ends in ','; an empty list leaves both
                // strings empty.
                if (stringD.EndsWith(","))
                {
                    stringD = stringD.Substring(0, stringD.Length - 1);
                }
                stringD = new PublicHelpers().GetDataIdsDisplayTemp(stringD);
                TB_DATAID.Text = stringD;
                string valueA;
                valueA = string.Empty;
                // Same field walk as GetCommandContext, rerun here so Command_Context reflects the
                // new IDs as soon as the dialog confirms.
                for (int j = 0; j < Dic_Index_ControlObj.Keys.Count; j++)
                {
                    if (j + 1 == 4)
                    {
                        // The 'Empty-No' item means leave the terminal's IDs unchanged, so the
                        // action field is sent empty and two commas end up adjacent.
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
                // valueA already ends with ',', so the text reads
                // AT@QRC=password,f1,f2,f3,f4,f5,FFFF$. For example, an 'Empty-No' action and IDs
                // 3|12 give ...,f3,,3|12,FFFF$.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), valueA);
            };
            dataIDForm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Builds from the current controls and list_dataids; an empty list leaves field 5
            // empty, so the text ends in ",,FFFF$".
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

        public override bool ParseCommand(string str)
        {
            // Splits the whole reply on ','; a field containing a comma would shift every later
            // index.
            string[] arr = str.Split(',');
            try
            {
                bool isValid = true;
                // Field arr[i] maps to key i-(StartIndexParseCommand-1), so the field at
                // StartIndexParseCommand is key 1. The bounds must yield only keys 1 to 5, or the
                // dictionary lookup throws and the catch returns false.
                for (int i = PublicParams.StartIndexParseCommand; i < arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (arr[i] == string.Empty)
                        {
                            // An empty action field selects item 0, the 'Empty-No' choice,
                            // matching how the builders send it empty.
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
                        // A failed field marks the result invalid, but the loop keeps going so the
                        // remaining fields are still applied.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[i]))
                        {
                            isValid = false;
                        }
                    }
                }
                list_dataids.Clear();
                // Data IDs come from the fixed index 9+IndexAdd rather than through the map. Each
                // '|' part must be an integer, or int.Parse throws and the whole parse returns
                // false.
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
                // Logs the raw reply with the exception; controls set before the failure keep
                // their new values.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The display is cleared before calling the base. The Command_Context built below
            // carries an empty data-ID field because stringC stays empty, and the defaults are
            // reloaded only after it is set.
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
            // Accepts every state; no control on this panel is checked.
            return true;
        }

        public override void Update_UI_Reference(params object[] args)
        {
            // Only forwards to the base; list_dataids and TB_DATAID are left as they are.
            base.Update_UI_Reference(args);
        }
    }
}
