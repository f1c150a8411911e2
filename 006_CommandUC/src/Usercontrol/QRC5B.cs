/*
 * Edits the settings of the 5B report, builds an AT@QRC command string from them, and reads such a
 * string back into the controls. Dic_Index_ControlObj maps command positions 1 to 5 to a fixed
 * report code, an empty field, the mode box, the action box and the data ID list.
 * GetCommandContext, Refresh_Params and the edit dialog's confirm handler all walk those positions
 * in the same order, and ParseCommand maps split fields back onto them. list_dataids is shared
 * state: the defaults, the edit dialog and ParseCommand each replace it, and the builders join it
 * with '|' for position 5.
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
    public class QRC5B : UC
    {
        /// <summary>
        /// Data IDs currently chosen for position 5. They are kept as ints so each one can key
        /// UCStaticParams.dic_id_data for display and be joined with '|' for the command.
        /// </summary>
        List<int> list_dataids = new List<int>();
        private IContainer components;
        private CB CB_MODE;
        private Label label6;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private CB CB_ACTION;
        private Label label2;

        public QRC5B()
        {
            InitializeComponent();
            // Keys must run from 1 to 5 with no gap. Every builder loop reads
            // Dic_Index_ControlObj[i + 1] for i from 0 to Keys.Count - 1, and ParseCommand
            // computes keys from field offsets. Position 5 has no control, so its value comes from
            // list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null,"5B") },
                { 2, new ControlObj(null,null,string.Empty)},
                { 3, new ControlObj(CB_MODE,new List<Control>(){label6 },"1")},
                { 4, new ControlObj(CB_ACTION,new List<Control>(){label2},"1") },
                { 5, new ControlObj(null,null,string.Empty) },
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        void GetUIReference()
        {
            list_dataids.Clear();
            // Clearing first drops ids left by an earlier edit or parse before the defaults for
            // report 5B are requested. The returned string becomes the text box content.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "5B", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm form = new DataIDForm(this, list_dataids);
            // Runs only when the dialog confirms. It takes the dialog's list as the new
            // list_dataids, then rebuilds both the display text and Command_Context so that
            // neither lags behind the selection.
            form.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string ids = string.Empty;
                string ids_temp = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    ids = ids + dataid.ToString() + "|";
                    // Each id becomes the id, a space, its name from UCStaticParams.dic_id_data
                    // and the shared separator. An id missing from that dictionary throws here.
                    ids_temp = ids_temp + (string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator()));
                }
                if (ids.EndsWith("|"))
                {
                    ids = ids.Substring(0, ids.Length - 1);
                }
                if(ids_temp.EndsWith(","))
                {
                    ids_temp = ids_temp.Substring(0, ids_temp.Length - 1);
                }
                ids_temp = new PublicHelpers().GetDataIdsDisplayTemp(ids_temp);
                TB_DATAID.Text = ids_temp;
                string cc = string.Empty;

                // Every position appends its value and a comma, so cc always ends with ',' and the
                // format only adds FFFF$. For example, ids [3, 7] give ids "3|7", so position 5
                // adds "3|7,". An Empty-No action adds just ",", which keeps the field count
                // fixed.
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
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Builds the same string as the confirm handler, but returns it instead of storing it in
        /// Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string ids = string.Empty;
            foreach (int dataid in list_dataids)
            {
                ids = ids + dataid.ToString() + "|";
            }
            if (ids.EndsWith("|"))
            {
                ids = ids.Substring(0, ids.Length - 1);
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
                // A failed field clears flag, but parsing continues so that the remaining fields
                // still load.
                bool flag = true;
                // Field cmds[StartIndexParseCommand] maps to position 1, because the position is i
                // - (StartIndexParseCommand - 1). If the start were 3, cmds[6] would be position
                // 4. The trailing fields counted by GetStartIndexParseCommandLength are left out.
                for (int i = PublicParams.StartIndexParseCommand; i < cmds.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects index 0, the Empty-No item, which the
                        // builders send back as an empty field.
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
                // The data IDs are read from their own offset, 9 + IndexAdd, outside the loop. An
                // empty field leaves list_dataids empty.
                if (!string.IsNullOrEmpty(cmds[9 + PublicParams.IndexAdd]))
                {
                    string[] list_dataid = cmds[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string aa in list_dataid)
                    {
                        // A piece that is not an integer makes Int32.Parse throw. The catch then
                        // logs the whole input and returns false, with the list partly filled.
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
        /// Clears TB_DATAID and runs the base reset, then builds Command_Context with ids still
        /// empty, so position 5 is blank in it. GetUIReference runs after that and reloads the
        /// default ids into the list and the text box.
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
                        continue ;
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
            // No check is made, so every combination of values is accepted.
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
        /// Designer layout. The edit button's image is read from the resource set of QRC5A.
        /// CB_ACTION keeps Empty-No at index 0, which ParseCommand relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC5A));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(330, 22);
            this.LB_COMMAND.Text = "Play Audio Result Report (5BH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(502, 16);
            this.LB_DESCRIPTION.Text = "The 5BH report is used to configure the generation and content of 5BH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(53, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report",
            "11-Enable Report (Location first)"});
            this.CB_MODE.Location = new System.Drawing.Point(112, 41);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(666, 134);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(34, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(112, 131);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(50, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "Action";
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
            this.CB_ACTION.Location = new System.Drawing.Point(112, 86);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC5B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "QRC5B";
            Command_Descritpion = "Play Audio Result";
            Command_Query = "AT@QRC?\\password\\,5B,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC5B";
            this.Size = new System.Drawing.Size(780, 259);
            Size_1050 = new System.Drawing.Size(780, 259);
            Size_1440 = new System.Drawing.Size(780, 480);
            Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
