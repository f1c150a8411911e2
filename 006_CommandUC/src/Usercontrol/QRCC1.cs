/*
 * Builds and parses the QRC command that configures the C1 report. A five-entry index-to-control
 * map describes the fields: entry 4 is bound to the action combo, and entry 5 is filled from the
 * list of selected data IDs rather than from a control. GetCommandContext, Refresh_Params and the
 * data-ID dialog handler each assemble the same "AT@QRC=<password>,<fields>FFFF$" text by walking
 * keys 1 to 5 in order. ParseCommand runs the other way, filling the combo and the ID list from a
 * comma-separated reply. The ID list is the state they share, so whichever of the dialog,
 * ParseCommand or GetUIReference last wrote it decides the IDs the next built command carries.
 */
using CommandUC.Comm;
using CommandUC.ChildForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    [Serializable]
    public partial class QRCC1 : UC
    {
        /// <summary>
        /// Selected data IDs in sending order, joined with "|" into field 5, so 3 and 12 become
        /// "3|12". The dialog replaces this reference outright, while ParseCommand and
        /// GetUIReference clear and refill it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRCC1()
        {
            // Has to run first because the map below holds CB_ACTION and label2, which are null
            // until InitializeComponent creates them.
            InitializeComponent();

            // Keys must stay contiguous from 1, because every builder loop looks up i + 1 for each
            // i below the key count, and a gap would throw KeyNotFoundException. Entry 1 carries
            // the report tag "C1" and entry 4 defaults to "1".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,"C1")},//Report Identification
                {2,new ControlObj(null,null,string.Empty)},//Message Total Length
                {3,new ControlObj(null,null,string.Empty)},
                {4, new ControlObj(CB_ACTION, new List<Control> { label2 }, "1") },
                {5, new ControlObj(null, null, string.Empty) },
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            // The command text is refreshed before the default data IDs are loaded into the list
            // and text box.
            Refresh_CommandContext();
            GetUIReference();
        }
        private void GetUIReference()
        {
            // Empties the list before handing it, with the tag "C1" and 5, to the default-ID
            // helper; the helper's returned string goes straight into the text box.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"C1", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Opens the picker on the current list. The confirm handler is attached before the
            // modal ShowDialog so that a confirmation made inside the dialog reaches it.
            DataIDForm df = new DataIDForm(this,list_dataids);
            df.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                // The confirmed list replaces the field, so later builds and the next dialog start
                // from it.
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string dataIds_display = string.Empty;

                foreach (var item in list_dataids)
                {
                    dataIds += item.ToString() + "|";
                    // Each display entry is "<id> <name><separator>"; an ID absent from
                    // dic_id_data throws KeyNotFoundException here.
                    dataIds_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Drops the trailing pipe: 3 and 12 give "3|12", not "3|12|"; an empty list stays
                // an empty field.
                if (dataIds.EndsWith("|")) dataIds = dataIds.Substring(0, dataIds.Length - 1);
                // This trim only acts when the separator ends in a comma; otherwise
                // GetDataIdsDisplayTemp receives the text with its last separator.
                if (dataIds_display.EndsWith(",")) dataIds_display = dataIds_display.Substring(0, dataIds_display.Length - 1);

                dataIds_display = new PublicHelpers().GetDataIdsDisplayTemp(dataIds_display);

                TB_DATAID.Text = dataIds_display;
                string commandContext = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // When the combo shows the "Empty-No" item, field 4 is left blank, producing
                    // two adjacent commas; any other choice writes the control's value.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                            commandContext += ",";
                        else
                            commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                        commandContext += dataIds + ",";
                    else
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                // Each field already ends in a comma, so with password P and IDs 3 and 12 the text
                // ends "...,3|12,FFFF$" and begins "AT@QRC=P,".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
            });

            df.ShowDialog();
        }

        /// <summary>
        /// Builds the same command as the dialog handler from the current state, but returns it
        /// without touching Command_Context or the text box.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;
            foreach (var item in list_dataids)
            {
                dataIds += item.ToString() + "|";
            }
            if (dataIds.EndsWith("|")) dataIds = dataIds.Substring(0, dataIds.Length - 1);
            string commandContext = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        commandContext += ",";
                    else
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else     if (i + 1 == 5)
                    commandContext += dataIds + ",";
                else
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
        }

        /// <summary>
        /// Fills the controls and the ID list from a comma-split reply; returns false if any field
        /// fails to parse or any step throws.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] arr = str.Split(',');
            try
            {
                bool ret = true;
                // arr[StartIndexParseCommand] maps to key 1, so with a start of 3, position 6 is
                // field 4. The last GetStartIndexParseCommandLength positions are skipped, and a
                // position past key 5 throws KeyNotFoundException, which the catch turns into
                // false.
                for (int i = PublicParams.StartIndexParseCommand; i < arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry, instead of
                        // going to Parse_Control_Value.
                        if(arr[i]=="")
                            CB_ACTION.SelectedIndex = 0;
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[i]))
                            ret = false;
                    }
                    else
                    {
                        // A failed field only clears ret; the loop continues, so the remaining
                        // fields are still applied.
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[i]))
                            ret = false;
                    }
                       
                }

                list_dataids.Clear();
                // The IDs are read from the fixed position 9 plus IndexAdd, independent of the
                // loop bounds. An empty field leaves the list empty, and a non-numeric piece makes
                // int.Parse throw.
                if (!string.IsNullOrEmpty(arr[9 + PublicParams.IndexAdd]))
                {
                    foreach (var dataId in arr[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(dataId));
                    }
                }

                string dataIds_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataIds_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataIds_display.EndsWith(",")) dataIds_display = dataIds_display.Substring(0, dataIds_display.Length - 1);

                dataIds_display = new PublicHelpers().GetDataIdsDisplayTemp(dataIds_display);

                TB_DATAID.Text = dataIds_display;
                return ret;
            }
            catch (Exception ex)
            {
                // Logs the whole reply under the "MT" tag; controls set before the failure keep
                // their new values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            // The text box is cleared first, then the base resets the other controls before the
            // command is rebuilt from them.
            base.Refresh_Params();

            // dataIds is never filled here, so field 5 of this command is always empty.
            string dataIds = string.Empty;
            string commandContext = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        commandContext += ",";
                    else
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                    commandContext += dataIds + ",";
                else
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
            // The defaults are loaded only after the command is built, so they reach the list and
            // text box but not this Command_Context.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Accepts any state; nothing is checked before the command is used.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Adds nothing beyond the base behaviour.
            base.Update_UI_Reference(args);
        }
    }
}
