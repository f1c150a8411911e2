/*
 * Builds and parses the device command that configures the 41H report. Five parameter slots live
 * in Dic_Index_ControlObj, and the chosen data IDs live in list_dataids. Slot 4 comes from the
 * action combo box and slot 5 is the '|'-joined ID list. The list gets defaults at construction,
 * is replaced through DataIDForm when the edit button is clicked, and is rebuilt from a device
 * reply in ParseCommand. The edit handler, GetCommandContext and Refresh_Params each assemble the
 * same "AT@QRC=password,slots...,FFFF$" layout, so any change to slot order must be repeated in
 * all three.
 */
using CommandUC.ChildForms;
using SharedClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class QRC41 : UC
    {
        /// <summary>
        /// Ordered data IDs. They are sent joined by '|' and shown in TB_DATAID as each ID followed
        /// by its name from UCStaticParams.dic_id_data.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC41()
        {
            InitializeComponent();

            // Keys must run contiguously from 1 to 5, because the builder loops look up slot i + 1
            // for i below Keys.Count. Slot 1 is given "41", slot 4 is bound to CB_ACTION with
            // label3, and slot 5 is overwritten with the ID list by every builder.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null,null,"41")},
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(null,null,string.Empty)},
                { 4, new ControlObj(this.CB_ACTION,new List<Control>(){this.label3 },"1")  },
                { 5, new ControlObj(null,null,string.Empty)},
            };

            this.BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);
            // GetUIReference runs after the command context is refreshed, so the default IDs are
            // loaded last.
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            // GetDefaultDataIds is handed the list to fill, so it is cleared first to avoid mixing
            // old IDs with the defaults; its return value is the display text.
            list_dataids.Clear();
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "41", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm form = new DataIDForm(this, list_dataids);
            // Runs only when the form confirms. It replaces list_dataids with the form's list,
            // refreshes the display and rebuilds Command_Context at once.
            form.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                this.list_dataids = new_list_dataids;
                string ss = string.Empty;
                string ss1 = string.Empty;
                foreach (var item in list_dataids)
                {
                    // IDs 3 and 7 give ss "3|7" after the trailing '|' is cut. A lookup in
                    // dic_id_data throws for an ID missing from that dictionary.
                    ss = ss + item + "|";
                    ss1 += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (ss.EndsWith("|")) { ss = ss.Substring(0, ss.Length - 1); }
                // Only trims when the separator returned by DataIdsDisplayTempSeparator leaves a
                // trailing comma.
                if (ss1.EndsWith(",")) { ss1 = ss1.Substring(0, ss1.Length - 1); }
                ss1 = new PublicHelpers().GetDataIdsDisplayTemp(ss1);
                this.TB_DATAID.Text = ss1;
                string context = string.Empty;
                // Slot 4 contributes an empty field when the combo text contains "Empty-No", slot
                // 5 contributes ss, and the rest contribute their control values. With slots 41,
                // empty, empty, action 1 and IDs 3|7, context is "41,,,1,3|7,", whose trailing
                // comma sits right before FFFF$.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            context = context + ",";
                        }
                        else
                        {
                            context = context + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else
                    if (i + 1 == 5)
                    {
                        context = context + ss + ",";
                    }
                    else
                    {
                        context = context + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), context);
            };
            // The handler is attached before the modal dialog opens, so a confirmation updates
            // this control before ShowDialog returns.
            form.ShowDialog();

        }
        #region Refresh reference

        /// <summary>
        /// Rebuilds the command from the current controls and list_dataids without changing
        /// Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string ss = string.Empty;

            foreach (var item in list_dataids)
            {
                ss = ss + item + "|";
            }
            if (ss.EndsWith("|")) { ss = ss.Substring(0, ss.Length - 1); }
            string context = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        context = context + ",";
                    }
                    else
                    {
                        context = context + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else
                if (i + 1 == 5)
                {
                    context = context + ss + ",";
                }
                else
                {
                    context = context + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), context);
        }

        public override bool ParseCommand(String str)
        {
            // Reply fields are split on commas. Field i maps to slot i - (StartIndexParseCommand -
            // 1), so if StartIndexParseCommand were 5, field 5 would fill slot 1.
            String[] ss = str.Split(new[] { ',' });
            try
            {
                bool flag = true;
                for (int i = PublicParams.StartIndexParseCommand; i < ss.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry, instead of
                        // being parsed; the builders turn that item back into an empty field.
                        if (ss[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(ss[i]))
                            {
                                // A rejected slot marks the result false but parsing goes on for
                                // the other slots.
                                flag = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(ss[i]))
                        {
                            flag = false;
                        }
                    }
                }
                list_dataids.Clear();
                // The ID list is rebuilt from field 9 + IndexAdd. A non-numeric ID, an unknown ID
                // or too few fields throws, which is logged and turns into a false result.
                if (!string.IsNullOrEmpty(ss[9 + PublicParams.IndexAdd]))
                {
                    string[] sss = ss[9 + PublicParams.IndexAdd].Split(new[] { '|' });
                    foreach (var item in sss)
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string ss1 = string.Empty;
                foreach (var item in list_dataids)
                {
                    ss1 += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (ss1.EndsWith(",")) { ss1 = ss1.Substring(0, ss1.Length - 1); }
                ss1 = new PublicHelpers().GetDataIdsDisplayTemp(ss1);
                this.TB_DATAID.Text = ss1;
                return flag;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }


        /// <summary>
        /// The text box is cleared and the base reset runs before the command is built. Slot 5 is
        /// always empty in this Command_Context, because ss1 is never filled. GetUIReference then
        /// reloads the default IDs into the list and text box afterwards.
        /// </summary>
        public override void Refresh_Params()
        {
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string ss1 = string.Empty;
            string context = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        context = context + ",";
                    }
                    else
                    {
                        context = context + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else
                if (i + 1 == 5)
                {
                    context = context + ss1 + ",";
                }
                else
                {
                    context = context + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), context);
            GetUIReference();
        }

        #endregion

        /// <summary>
        /// No range checks are made for this command; every state counts as valid.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// CB_ACTION item order matters: index 0 is the "Empty-No" entry that ParseCommand selects
        /// and the builders test for. Command_Query carries the "\password\" placeholder for
        /// querying report 41.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.LB_COMMAND.Text = "Digital Input Alarm Report (41H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 41H report is used to configure the generation and content of 41H report.";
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
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(46, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(32, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
                "\' field",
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
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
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
            // QRC41
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC41";
            this.Command_Descritpion = "Digital Input Alarm";
            this.Command_Query = "AT@QRC?\\password\\,41,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC41";
            this.Size = new System.Drawing.Size(780, 236);
            this.Size_1050 = new System.Drawing.Size(780, 236);
            this.Size_1440 = new System.Drawing.Size(780, 460);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private Label label4;
        private Label label3;
        private CB CB_ACTION;
        private PictureBox BTN_EDIT;
        private TB TB_DATAID;
    }
}
