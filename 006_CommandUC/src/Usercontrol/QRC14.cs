/*
 * Edits the 14H report settings: mode, action, time interval and a list of data IDs, which it
 * turns into an "AT@QRC=" command and reads back from a device reply. Dic_Index_ControlObj maps
 * each comma-separated parameter position to its control and default value. list_dataids is held
 * outside that map and fills position 5. The edit dialog, GetCommandContext and Refresh_Params all
 * build the command the same way, walking positions 1 to 6 in key order. ParseCommand goes the
 * other way and fills the controls, the list and the data-ID text box from a reply.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol {
    public partial class QRC14 : UC {

        /// <summary>
        /// Current data IDs in order. The edit dialog replaces this list, ParseCommand and
        /// GetUIReference clear it, and every command build reads it.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        /// <summary>
        /// When false, the "11-" mode entry is taken out of CB_MODE by GetUIReference.
        /// </summary>
        private bool isShowP3_11 = true;

        public QRC14() {

            InitializeComponent();
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Keys 1 to 6 are the parameter positions after the password. Position 1 is fixed to
            // "14". Positions 2 and 5 have no control; position 5 is written from list_dataids
            // rather than from this map.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                {1,new ControlObj(null,null,"14")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(CB_MODE,new List<Control>(){this.label6,this.flp_panel_1},"1"/*Default Value*/)},
                {4,new ControlObj(CB_ACTION,new List<Control>(){this.label4, this.flp_panel_3},"1")},
                {5,new ControlObj(null,null,string.Empty)},
                {6,new ControlObj(NUD_TIMEINTERVAL,new List<Control>(){label2,label3, this.flp_panel_2},"0"/*Default Value*/)},
            };

            // The command context and the default data IDs are set up only after the map exists,
            // because both depend on it.
            BTN_EDIT.Click += this.BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
            //Show Tips
            Show_Tip(NUD_TIMEINTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                NUD_TIMEINTERVAL.Minimum,
                NUD_TIMEINTERVAL.Maximum, NUD_TIMEINTERVAL.Invalid_Range));
        }

          private void GetUIReference()
        {
            list_dataids.Clear();
            // Clears the list first, then loads the default data IDs for report "14" into it and
            // into the text box.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "14", 5);

            try
            {
                // Removes the mode item that starts with "11-". Any exception from the loop is
                // swallowed by the empty catch.
                if (!isShowP3_11 && CB_MODE.Items.Count > 0)
                {
                    foreach (string chk in CB_MODE.Items)
                    {
                        if (chk.StartsWith("11-"))
                        {
                            CB_MODE.Items.Remove(chk);
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        private void BTN_EDIT_Click(object sender, EventArgs e) {

            // The confirm handler runs while ShowDialog is open. It replaces the list and rebuilds
            // the text box and Command_Context from it.
            DataIDForm f = new DataIDForm(this, list_dataids);
            f.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) => {
                this.list_dataids = new_list_dataids;

                //Update UserControl AT Command
                string str_ids = string.Empty;
                string strTemp = String.Empty;
                foreach (int item in list_dataids) {
                    // The IDs are joined with "|". For example, [3, 7] becomes "3|7" once the
                    // trailing bar is trimmed.
                    str_ids += item.ToString() + "|";

                    // An ID missing from UCStaticParams.dic_id_data throws KeyNotFoundException
                    // here.
                    strTemp += string.Format("{0} {1}{2}"
                    , item
                    , UCStaticParams.dic_id_data[item]
                    , PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_ids.EndsWith("|")) str_ids = str_ids.Substring(0, str_ids.Length - 1);
                if (strTemp.EndsWith(",")) strTemp = strTemp.Substring(0, strTemp.Length - 1);

                strTemp = new PublicHelpers().GetDataIdsDisplayTemp(strTemp);
                TB_DATAID.Text = strTemp;

                string str = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++) {
                    if (i + 1 == 4) {

                        // When the action text contains "Empty-No", position 4 is left empty. This
                        // tells the device not to change its data IDs.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No")) {
                            str += ",";
                        } else {
                            str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    } else if (i + 1 == 5) {
                        str += str_ids + ",";
                    } else {
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Each position is followed by a comma, and then "FFFF$" closes the command.
                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";



            });
            f.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e) {

            string str_ids = string.Empty;
            foreach (int item in list_dataids) {
                str_ids += item.ToString() + "|";
            }
            if (str_ids.EndsWith("|")) str_ids = str_ids.Substring(0, str_ids.Length - 1);

            //Update Command Context
            string str = string.Empty;
            // Uses the same position rules as the dialog handler, so both produce the same command
            // for the same state.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++) {
                if (i + 1 == 4) {

                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No")) {
                        str += ",";
                    } else {
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                } else if (i + 1 == 5) {
                    str += str_ids + ",";
                } else {
                    str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";
        }

        public override bool ParseCommand(string str) {
            string[] strArr = str.Split(',');
            try {
                bool isPass = true;
                // Maps array index j to key j - (StartIndexParseCommand - 1), so the first parsed
                // field is key 1. Any exception, including a key outside 1 to 6, falls to the
                // catch and returns false.
                for (int j = PublicParams.StartIndexParseCommand; j < strArr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); j++) {

                    //Control 4
                    if (j - (PublicParams.StartIndexParseCommand - 1) == 4) {
                        // An empty action field selects index 0, the "Empty-No" item, and skips
                        // the normal parse for key 4.
                        if (strArr[j] == "")
                            CB_ACTION.SelectedIndex = 0;
                        else {
                            if (!Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArr[j])) {
                                isPass = false;
                            }
                        }
                        continue;
                    }
                    //Control 4 End

                    if (!Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArr[j])) {
                        isPass = false;
                    }
                }
                //Control 5
                list_dataids.Clear();
                // The data IDs are read from a fixed offset in the reply. A part that is not an
                // integer makes int.Parse throw, which is logged and returns false.
                if (!string.IsNullOrEmpty(strArr[9 + PublicParams.IndexAdd])) {
                    string[] arrdataids = strArr[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string item in arrdataids) {
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string strTemp = string.Empty;
                foreach (int item in list_dataids) {
                    strTemp += string.Format("{0} {1}{2}"
                        , item
                        , UCStaticParams.dic_id_data[item]
                        , PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (strTemp.EndsWith(",")) strTemp = strTemp.Substring(0, strTemp.Length - 1);

                strTemp = new PublicHelpers().GetDataIdsDisplayTemp(strTemp);
                TB_DATAID.Text = strTemp;

                // Returns false if any single field failed to parse, but the remaining fields are
                // still applied.
                return isPass;
            } catch (Exception ex) {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params() {

            //Clear User Control
            this.TB_DATAID.Text = string.Empty;
            // The text box is cleared before the base reset, and the command is rebuilt afterwards
            // from the controls' current values.
            base.Refresh_Params();

            string str = string.Empty;
            string str_control_4 = string.Empty;
            //Update Command Context
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++) {
                if (i + 1 == 4) {

                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No")) {
                        str_control_4 += ",";
                    } else {
                        str_control_4 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                } else if (i + 1 == 5) {
                    // str is always empty here, so position 5 carries no data IDs. The command is
                    // built before GetUIReference refills the list.
                    str_control_4 += str + ",";
                } else {
                    str_control_4 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{str_control_4}FFFF$";
            GetUIReference();
        }

        /// <summary>
        /// Always reports the parameters as valid.
        /// </summary>
        public override bool Check_Params_Valid() {
            /* need to override this method when TBControl existed */
            return true;
        }

        public override void Update_UI_Reference(object[] args) {
            base.Update_UI_Reference(args);
        }
    }
}
