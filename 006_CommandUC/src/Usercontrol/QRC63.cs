/*
 * Edits the settings of the 63 report, builds the AT@QRC command from them, and loads an AT@QRC
 * string back into the controls. Positions 1 to 5 in Dic_Index_ControlObj hold a fixed report
 * code, two empty fields with no control, the action box and the data IDs. The three builders walk
 * these positions in the same order, and ParseCommand maps split fields back onto them.
 * list_dataids is the shared selection: the defaults, the edit dialog and parsing each replace it,
 * and the builders join it with '|' for position 5.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;
namespace CommandUC.Usercontrol
{
    public class QRC63 : UC
    {
        /// <summary>
        /// Current data ID selection. Its ints key UCStaticParams.dic_id_data for the display names
        /// and are joined with '|' to form position 5 of the command.
        /// </summary>
        List<int> list_dataids = new List<int>();
        private IContainer components;
        private Label label4;
        private Label label3;
        private CB CB_ACTION;
        private PictureBox BTN_EDIT;
        private TB TB_DATAID;

        public QRC63()
        {
            InitializeComponent();
            // The builder loops and ParseCommand look positions up by number, so the keys must
            // stay 1 to 5 without gaps. Positions 2, 3 and 5 have no control, and position 5 is
            // filled from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null,"63") },
                { 2, new ControlObj(null,null,string.Empty)},
                { 3, new ControlObj(null,null,string.Empty)},
                { 4, new ControlObj(CB_ACTION,new List<Control>(){label3},"1") },
                { 5, new ControlObj(null,null,string.Empty) },
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        void GetUIReference()
        {
            list_dataids.Clear();
            // GetDefaultDataIds receives the cleared list and report code 63, and returns the
            // display text for TB_DATAID.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "63", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm form = new DataIDForm(this, list_dataids);
            // On confirm, the dialog's list replaces list_dataids. The display text and
            // Command_Context are then both rebuilt from it, so neither keeps the old selection.
            form.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string ids = string.Empty;
                string ids_temp = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    ids = ids + dataid.ToString() + "|";
                    // The display form is the id, a space, the name from
                    // UCStaticParams.dic_id_data and the separator. An unknown id throws
                    // KeyNotFoundException from the lookup.
                    ids_temp = ids_temp + (string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator()));
                }
                // Trailing separators are cut, so "12|15|" becomes "12|15". An empty selection
                // leaves both strings empty.
                if (ids.EndsWith("|"))
                {
                    ids = ids.Substring(0, ids.Length - 1);
                }
                if (ids_temp.EndsWith(","))
                {
                    ids_temp = ids_temp.Substring(0, ids_temp.Length - 1);
                }
                ids_temp = new PublicHelpers().GetDataIdsDisplayTemp(ids_temp);
                TB_DATAID.Text = ids_temp;
                string cc = string.Empty;

                // Each position appends its value plus a comma, so cc ends with ','. For example,
                // with action Empty-No and ids [12, 15], position 4 adds only "," and position 5
                // adds "12|15,". The command then ends ",,12|15,FFFF$".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The Empty-No item is sent as an empty field, not through
                        // Get_Control_Value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            cc += ",";
                            continue;
                        }
                        cc = cc + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                    {
                        cc = cc + ids + ",";
                    }
                    else
                    {
                        cc = cc + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cc);
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Returns the command for the current controls and list_dataids without changing
        /// Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string ids = string.Empty;
            foreach(int dataid in list_dataids)
            {
                ids = ids + dataid.ToString() + "|";
            }
            if(ids.EndsWith("|"))
            {
                ids = ids.Substring(0, ids.Length-1);
            }
            string cc = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        cc += ",";
                        continue;
                    }
                    cc = cc + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    cc = cc + ids + ",";
                }
                else
                {
                    cc = cc + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cc);
        }
        public override bool ParseCommand(string str)
        {
            string[] cmds = str.Split(',');
            try
            {
                bool flag = true;
                // The position is i - (StartIndexParseCommand - 1), so the field at
                // StartIndexParseCommand is position 1. The fields counted by
                // GetStartIndexParseCommandLength at the end are skipped. A failed field clears
                // flag without stopping the loop.
                for (int i = PublicParams.StartIndexParseCommand; i < cmds.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action maps to CB_ACTION index 0, the Empty-No item, which
                        // mirrors how the builders emit it.
                        if (cmds[i] == string.Empty)
                        {
                            CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(cmds[i]))
                            {
                                flag = false;
                            }
                            continue;

                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(cmds[i]))
                        {
                            flag = false;
                        }
                    }
                }

                list_dataids.Clear();
                // Data IDs come from field 9 + IndexAdd, and an empty field means no ids.
                // Int32.Parse on a non-number throws, and the catch logs the input with the
                // exception under "MT" and returns false.
                if (!string.IsNullOrEmpty(cmds[9 + PublicParams.IndexAdd]))
                {
                    string[] list_dataid = cmds[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string aa in list_dataid)
                    {
                        list_dataids.Add(Int32.Parse(aa));
                    }
                }
                string ids_temp = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    ids_temp = ids_temp + (string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator()));
                }
                if (ids_temp.EndsWith(","))
                {
                    ids_temp = ids_temp.Substring(0, ids_temp.Length - 1);
                }
                ids_temp = new PublicHelpers().GetDataIdsDisplayTemp(ids_temp);
                TB_DATAID.Text = ids_temp;
                return flag;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }
        /// <summary>
        /// After clearing TB_DATAID and calling the base reset, Command_Context is built with an
        /// empty position 5. Only after that does GetUIReference reload the default ids for 63.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string ids = string.Empty;
            string cc = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        cc += ",";
                        continue;
                    }
                    cc = cc + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    cc = cc + ids + ",";
                }
                else
                {
                    cc = cc + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), cc);
            GetUIReference();
        }
        public override bool Check_Params_Valid()
        {
            // Always true, so this control applies no validation before sending.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The edit button's image comes from QRC41's resource set. CB_ACTION's
        /// items keep Empty-No at index 0, as ParseCommand expects.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC41));
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(290, 22);
            this.LB_COMMAND.Text = "Wi-Fi Geofence Notification Report (63H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 63H report is used to configure the generation and content of 63H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 146);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(46, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(32, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(111, 48);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 6;
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(111, 93);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(665, 93);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // QRC63
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "QRC63";
            Command_Descritpion = "Wi-Fi Geofence Notification";
            Command_Query = "AT@QRC?\\password\\,63,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC63";
            this.Size = new System.Drawing.Size(780, 236);
            Size_1050 = new System.Drawing.Size(780, 236);
            Size_1440 = new System.Drawing.Size(780, 460);
            Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
