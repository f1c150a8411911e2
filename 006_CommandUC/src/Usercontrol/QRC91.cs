/*
 * Builds and parses the "QRC" AT command that configures the 91H report, from a mode dropdown, an
 * action dropdown and a list of data IDs. The constructor maps command field positions 1 to 5 to
 * controls or fixed values in Dic_Index_ControlObj. Every builder walks those positions in order
 * and appends each value plus a comma. Position 4 is left blank when the action text contains
 * "Empty-No", and position 5 comes from list_dataids joined with "|". list_dataids is shared
 * state: GetUIReference loads the defaults, the edit dialog replaces the list, and ParseCommand
 * refills it from a device reply.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC91 : UC
    {
        private IContainer components;

        private PictureBox BTN_EDIT;

        private Label label1;

        /// <summary>
        /// Source of command field 5; the edit dialog swaps in a new list object, while
        /// GetUIReference and ParseCommand clear and refill it in place.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        private Label label3;
        private CB CB_MODE;

        public QRC91()
        {
            // Must run first, because it sets Command to "QRC91", which the map below and
            // GetUIReference read.
            InitializeComponent();
            // Builders index this map with i + 1 for i from 0 to Count - 1, so keys must stay 1..n
            // with no gaps. Key 1 is "91", which is Command with "QRC" removed; keys 2 and 5 have
            // no control, and key 5's value is replaced by the data IDs.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null,Command.Replace("QRC","")) },
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(CB_MODE,new List<Control>{label3},"0") },
                { 4, new ControlObj(CB_ACTION,new List<Control>{label2},"1") },
                { 5, new ControlObj(null,null,string.Empty) },

            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Runs after Command_Context is refreshed, so the default IDs sit in list_dataids and
            // TB_DATAID, ready for the next GetCommandContext call.
            GetUIReference();
        }

        /// <summary>
        /// Empties list_dataids, then hands that list to GetDefaultDataIds together with "91" and
        /// 5, and shows the returned text in TB_DATAID.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, Command.Replace("QRC", ""), 5);
        }

        /// <summary>
        /// Opens DataIDForm modally with the current list. Nothing changes unless the form raises
        /// ConfirmEvent.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // On confirm, adopts the new list, rebuilds the "|"-joined ID string and the display
            // text, and recomputes Command_Context with the same field rules as GetCommandContext.
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                this.list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string dataIdsDisplayTemp = string.Empty;
                foreach (int num in this.list_dataids)
                {
                    dataIds = dataIds + num.ToString() + "|";
                    dataIdsDisplayTemp += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Trims the last pipe, so [3,7] gives "3|7|" and then "3|7". An empty list stays
                // "".
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                // Drops one trailing comma before GetDataIdsDisplayTemp formats the text for the
                // box.
                if (dataIdsDisplayTemp.EndsWith(","))
                {
                    dataIdsDisplayTemp = dataIdsDisplayTemp.Substring(0, dataIdsDisplayTemp.Length - 1);
                }
                dataIdsDisplayTemp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(dataIdsDisplayTemp);

                this.TB_DATAID.Text = dataIdsDisplayTemp;
                string fields = string.Empty;
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Position 4 is the action. The first dropdown item, "Empty-No…", sends an
                    // empty field, so only the comma is added.
                    if (i + 1 == 4)
                    {
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            fields += ",";
                        }
                        else
                        {
                            fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        fields = fields + dataIds + ",";
                    }
                    else
                    {
                        fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // fields already ends with a comma, so "FFFF$" follows it directly.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), fields);
            };
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the command from the current controls and list_dataids without touching
        /// TB_DATAID. For IDs [3,7] and an action other than "Empty-No", the result is
        /// AT@QRC=&lt;password&gt;,v1,v2,v3,v4,3|7,FFFF$, where vN is Get_Control_Value of key N.
        /// With "Empty-No", v4 is dropped, leaving ",,".
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;
            foreach (int num in this.list_dataids)
            {
                dataIds = dataIds + num.ToString() + "|";
            }
            if (dataIds.EndsWith("|"))
            {
                dataIds = dataIds.Substring(0, dataIds.Length - 1);
            }
            string fields = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                    }
                    else
                    {
                        fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    fields = fields + dataIds + ",";
                }
                else
                {
                    fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), fields);
        }

        /// <summary>
        /// Splits the reply on commas and maps element i to key i - (StartIndexParseCommand - 1),
        /// so the first parsed element lands on key 1. If StartIndexParseCommand is 2, array[2]
        /// goes to key 1 and array[5] to key 4. A failed field parse only clears the flag; the loop
        /// goes on.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(new char[] { ',' });
            try
            {
                bool flag = true;
                for (int i = Comm.PublicParams.StartIndexParseCommand; i < array.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects index 0, the "Empty-No" item, so the
                        // builders send it back blank.
                        if (array[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!this.Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                        {
                            flag = false;
                        }
                    }
                    else if (!this.Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        flag = false;
                    }
                }
                // The IDs come from a fixed position offset by IndexAdd, not from the loop above.
                // An empty field leaves the list empty.
                this.list_dataids.Clear();
                if (!string.IsNullOrEmpty(array[9 + Comm.PublicParams.IndexAdd]))
                {
                    foreach (string s in array[9 + Comm.PublicParams.IndexAdd].Split(new char[]
                    {
                    '|'
                    }))
                    {
                        // A piece that is not a number, such as the empty piece in "3||7", makes
                        // int.Parse throw. The catch below then returns false.
                        this.list_dataids.Add(int.Parse(s));
                    }
                }
                string dataIdsDisplayTemp = string.Empty;
                foreach (int num in this.list_dataids)
                {
                    dataIdsDisplayTemp += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataIdsDisplayTemp.EndsWith(","))
                {
                    dataIdsDisplayTemp = dataIdsDisplayTemp.Substring(0, dataIdsDisplayTemp.Length - 1);
                }
                dataIdsDisplayTemp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(dataIdsDisplayTemp);

                this.TB_DATAID.Text = dataIdsDisplayTemp;
                return flag;
            }
            catch (Exception ex)
            {
                // Any exception from a short reply, a key outside the map or a bad ID is logged
                // under "MT", and the parse is reported as failed.
                Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Clears the ID box and lets the base class reset the controls, then rebuilds
        /// Command_Context from them with the same field rules.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string dataIds = string.Empty;
            string fields = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        fields += ",";
                    }
                    else
                    {
                        fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    // dataIds is empty at this point, so the rebuilt command has a blank data ID field
                    // until the IDs are edited. GetUIReference then restores the default list.
                    fields = fields + dataIds + ",";
                }
                else
                {
                    fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), fields);
            GetUIReference();
        }

        /// <summary>
        /// Always returns true; this panel does no cross-field validation.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of CB_ACTION items matters, because ParseCommand selects
        /// index 0 for an empty action and the builders look for "Empty-No" in the selected text.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC91));
            BTN_EDIT = new PictureBox();
            label1 = new Label();
            TB_DATAID = new CommandUC.TB(components);
            CB_ACTION = new CommandUC.CB(components);
            label2 = new Label();
            CB_MODE = new CommandUC.CB(components);
            label3 = new Label();
            PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT).BeginInit();
            SuspendLayout();
            //
            // LB_COMMAND
            //
            LB_COMMAND.Size = new System.Drawing.Size(316, 22);
            LB_COMMAND.Text = "Bluetooth Connection Report (91H) Settings";
            //
            // LB_DESCRIPTION
            //
            LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            LB_DESCRIPTION.Size = new System.Drawing.Size(502, 16);
            LB_DESCRIPTION.Text = "The 91H report is used to configure the generation and content of 91H report.";
            //
            // PANEL_CENTER
            //
            PANEL_CENTER.Controls.Add(label3);
            PANEL_CENTER.Controls.Add(CB_MODE);
            PANEL_CENTER.Controls.Add(label2);
            PANEL_CENTER.Controls.Add(CB_ACTION);
            PANEL_CENTER.Controls.Add(TB_DATAID);
            PANEL_CENTER.Controls.Add(BTN_EDIT);
            PANEL_CENTER.Controls.Add(label1);
            PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
            PANEL_CENTER.Controls.SetChildIndex(label1, 0);
            PANEL_CENTER.Controls.SetChildIndex(BTN_EDIT, 0);
            PANEL_CENTER.Controls.SetChildIndex(TB_DATAID, 0);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(CB_ACTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(label2, 0);
            PANEL_CENTER.Controls.SetChildIndex(CB_MODE, 0);
            PANEL_CENTER.Controls.SetChildIndex(label3, 0);
            //
            // BTN_EDIT
            //
            BTN_EDIT.Image = (System.Drawing.Image)resources.GetObject("BTN_EDIT.Image");
            BTN_EDIT.Location = new System.Drawing.Point(666, 128);
            BTN_EDIT.Name = "BTN_EDIT";
            BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            BTN_EDIT.TabIndex = 6;
            BTN_EDIT.TabStop = false;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label1.Location = new System.Drawing.Point(32, 133);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 22);
            label1.TabIndex = 5;
            label1.Text = "Data IDs";
            //
            // TB_DATAID
            //
            TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            TB_DATAID.IsBanComma = true;
            TB_DATAID.IsDataIDs = false;
            TB_DATAID.Location = new System.Drawing.Point(112, 131);
            TB_DATAID.Name = "TB_DATAID";
            TB_DATAID.Range_Format = "";
            TB_DATAID.Size = new System.Drawing.Size(548, 28);
            TB_DATAID.TabIndex = 7;
            //
            // CB_ACTION
            //
            CB_ACTION.DropDownWidth = 121;
            CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            CB_ACTION.FormattingEnabled = true;
            CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            CB_ACTION.Location = new System.Drawing.Point(112, 86);
            CB_ACTION.Name = "CB_ACTION";
            CB_ACTION.Real_Value = "0";
            CB_ACTION.Size = new System.Drawing.Size(548, 30);
            CB_ACTION.TabIndex = 8;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label2.Location = new System.Drawing.Point(46, 89);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 22);
            label2.TabIndex = 9;
            label2.Text = "Action";
            //
            // CB_MODE
            //
            CB_MODE.DropDownWidth = 121;
            CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            CB_MODE.FormattingEnabled = true;
            CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            CB_MODE.Location = new System.Drawing.Point(112, 42);
            CB_MODE.Name = "CB_MODE";
            CB_MODE.Real_Value = "0";
            CB_MODE.Size = new System.Drawing.Size(218, 30);
            CB_MODE.TabIndex = 10;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label3.Location = new System.Drawing.Point(51, 45);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 22);
            label3.TabIndex = 11;
            label3.Text = "Mode";
            //
            // QRC91
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 18f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "QRC91";
            Command_Descritpion = "Bluetooth Connection";
            Command_Query = "AT@QRC?\\password\\,91,FFFF$";
            Font = new System.Drawing.Font("Alibaba Sans", 9F);
            Name = "QRC91";
            Size = new System.Drawing.Size(780, 259);
            Size_1050 = new System.Drawing.Size(780, 259);
            Size_1440 = new System.Drawing.Size(780, 480);
            Size_1920 = new System.Drawing.Size(780, 500);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT).EndInit();
            ResumeLayout(false);

        }
    }
}
