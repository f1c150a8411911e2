/*
 * Builds and parses the "QRC" AT command that configures the 94H report, from an action dropdown,
 * a data ID list and a time interval. The constructor maps command field positions 1 to 6 to
 * controls or fixed values in Dic_Index_ControlObj. Every builder walks those positions in order,
 * appending each value and a comma. Position 4 is blank when the action text contains "Empty-No",
 * position 5 is list_dataids joined with "|", and position 6 comes from NUD_TimeInterval.
 * list_dataids is loaded with defaults by GetUIReference, replaced by the edit dialog and refilled
 * by ParseCommand.
 */
using CommandUC.ChildForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC94 : UC
    {
        private IContainer components;

        private PictureBox BTN_EDIT;

        private Label label1;

        /// <summary>
        /// Source of command field 5; the edit dialog replaces the list object, while
        /// GetUIReference and ParseCommand clear and refill it in place.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        private Label label3;
        private Label label4;
        private NUD NUD_TimeInterval;

        public QRC94()
        {
            // Runs first because it sets Command to "QRC94", which the map and GetUIReference rely
            // on.
            InitializeComponent();
            // Keys must stay 1..n with no gaps, because builders look them up as i + 1. Key 1 is
            // "94", keys 2, 3 and 5 have no control, and key 6 is the interval with default "720";
            // the designer caps it at 1440.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,null,Command.Replace("QRC","")) },
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(null,null,string.Empty) },
                { 4, new ControlObj(CB_ACTION,new List<Control>{label2},"1") },
                { 5, new ControlObj(null,null,string.Empty) },
                { 6, new ControlObj(NUD_TimeInterval,new List<Control>{label3,label4},"720") },

            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Runs after the command context refresh and leaves the default IDs in list_dataids
            // and TB_DATAID.
            GetUIReference();
        }

        /// <summary>
        /// Clears list_dataids, then passes it to GetDefaultDataIds with "94" and 5, and displays
        /// the returned text.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, Command.Replace("QRC", ""), 5);
        }

        /// <summary>
        /// Opens DataIDForm modally on the current list. The command and box are updated only if
        /// ConfirmEvent fires.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // On confirm, keeps the new list, builds "3|7"-style ID text and display text, and
            // recomputes Command_Context with the same rules as GetCommandContext.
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
                // [3,7] first becomes "3|7|" and is trimmed to "3|7"; an empty list stays "".
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                if (dataIdsDisplayTemp.EndsWith(","))
                {
                    dataIdsDisplayTemp = dataIdsDisplayTemp.Substring(0, dataIdsDisplayTemp.Length - 1);
                }
                dataIdsDisplayTemp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(dataIdsDisplayTemp);

                this.TB_DATAID.Text = dataIdsDisplayTemp;
                string fields = string.Empty;
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // The action field is sent empty when the "Empty-No" item is selected.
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
                        // The data IDs replace key 5's stored value. The interval at key 6 follows
                        // in the else branch.
                        fields = fields + dataIds + ",";
                    }
                    else
                    {
                        fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // fields ends with a comma, so "FFFF$" is appended right after the interval.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), fields);
            };
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// For IDs [3,7], an action other than "Empty-No" and interval 720, the result is
        /// AT@QRC=&lt;password&gt;,v1,v2,v3,v4,3|7,720,FFFF$, where vN is Get_Control_Value of key
        /// N, assuming key 6 yields the box value. TB_DATAID is left untouched.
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
        /// Element i of the comma-split reply goes to key i - (StartIndexParseCommand - 1). With a
        /// start of 2, array[2] feeds key 1 and array[7] feeds key 6. A failed field clears the
        /// flag, but parsing continues.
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
                        // An empty action field selects the "Empty-No" item at index 0.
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
                // The ID list is rebuilt from a fixed position offset by IndexAdd. An empty field
                // leaves it empty.
                this.list_dataids.Clear();
                if (!string.IsNullOrEmpty(array[9 + Comm.PublicParams.IndexAdd]))
                {
                    foreach (string s in array[9 + Comm.PublicParams.IndexAdd].Split(new char[]
                    {
                    '|'
                    }))
                    {
                        // A non-numeric or empty piece makes int.Parse throw, which the catch
                        // turns into false.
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
                // Logs the raw reply and the exception under "MT". A short array, a missing key or
                // a bad ID all end here.
                Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Clears the ID box, lets the base class reset the controls, and then rebuilds
        /// Command_Context from them.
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
                    // dataIds is still empty here, so this command carries a blank data ID field.
                    // GetUIReference then reloads the default IDs.
                    fields = fields + dataIds + ",";
                }
                else
                {
                    fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), fields);
            // Reloads the default IDs after the command is built, so they show in the box but are
            // not in this Command_Context.
            GetUIReference();
        }

        /// <summary>
        /// Always returns true. Beyond the NUD settings, no field checks are made here.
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
        /// Designer layout. CB_ACTION item order matters for the index-0 and "Empty-No" handling,
        /// and NUD_TimeInterval gets Maximum 1440 and Invalid_Range "1-4".
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC94));
            BTN_EDIT = new PictureBox();
            label1 = new Label();
            TB_DATAID = new CommandUC.TB(components);
            CB_ACTION = new CommandUC.CB(components);
            label2 = new Label();
            label3 = new Label();
            NUD_TimeInterval = new NUD(components);
            label4 = new Label();
            PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_TimeInterval).BeginInit();
            SuspendLayout();
            //
            // LB_COMMAND
            //
            LB_COMMAND.Size = new System.Drawing.Size(351, 22);
            LB_COMMAND.Text = "SVR Connection Notification Report (94H) Settings";
            //
            // LB_DESCRIPTION
            //
            LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            LB_DESCRIPTION.Text = "The 94H report is used to configure the generation and content of 94H report.";
            //
            // PANEL_CENTER
            //
            PANEL_CENTER.Controls.Add(label4);
            PANEL_CENTER.Controls.Add(NUD_TimeInterval);
            PANEL_CENTER.Controls.Add(label3);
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
            PANEL_CENTER.Controls.SetChildIndex(label3, 0);
            PANEL_CENTER.Controls.SetChildIndex(NUD_TimeInterval, 0);
            PANEL_CENTER.Controls.SetChildIndex(label4, 0);
            //
            // BTN_EDIT
            //
            BTN_EDIT.Image = (System.Drawing.Image)resources.GetObject("BTN_EDIT.Image");
            BTN_EDIT.Location = new System.Drawing.Point(677, 84);
            BTN_EDIT.Name = "BTN_EDIT";
            BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            BTN_EDIT.TabIndex = 6;
            BTN_EDIT.TabStop = false;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label1.Location = new System.Drawing.Point(43, 89);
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
            TB_DATAID.Location = new System.Drawing.Point(123, 87);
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
            CB_ACTION.Location = new System.Drawing.Point(123, 42);
            CB_ACTION.Name = "CB_ACTION";
            CB_ACTION.Real_Value = "0";
            CB_ACTION.Size = new System.Drawing.Size(548, 30);
            CB_ACTION.TabIndex = 8;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label2.Location = new System.Drawing.Point(57, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 22);
            label2.TabIndex = 9;
            label2.Text = "Action";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label3.Location = new System.Drawing.Point(13, 128);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(97, 22);
            label3.TabIndex = 10;
            label3.Text = "Time Interval";
            //
            // NUD_TimeInterval
            //
            NUD_TimeInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_TimeInterval.Invalid_Range = "1-4";
            NUD_TimeInterval.Location = new System.Drawing.Point(123, 126);
            NUD_TimeInterval.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            NUD_TimeInterval.Name = "NUD_TimeInterval";
            NUD_TimeInterval.Size = new System.Drawing.Size(120, 28);
            NUD_TimeInterval.TabIndex = 11;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(249, 128);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 22);
            label4.TabIndex = 12;
            label4.Text = "minutes";
            //
            // QRC94
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 18f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "QRC94";
            Command_Descritpion = "SVR Connection Notification";
            Command_Query = "AT@QRC?\\password\\,94,FFFF$";
            Font = new System.Drawing.Font("Alibaba Sans", 9F);
            Name = "QRC94";
            Size = new System.Drawing.Size(780, 259);
            Size_1050 = new System.Drawing.Size(780, 259);
            Size_1440 = new System.Drawing.Size(780, 480);
            Size_1920 = new System.Drawing.Size(780, 500);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_TimeInterval).EndInit();
            ResumeLayout(false);

        }
    }
}
