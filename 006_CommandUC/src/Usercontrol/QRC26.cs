/*
 * Edits the "26" report settings of the QRC command in the same form as the other QRC panels. The
 * user picks a mode, an action and data IDs. Those are joined into "AT@QRC=<password>,<body>FFFF$"
 * in the order given by the key order of Dic_Index_ControlObj. A device reply is split back into
 * the same controls. The ID list, list_dataids, is written by the edit dialog, ParseCommand and
 * GetUIReference, and read by every command builder. TB_DATAID only displays it with names.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC26 : UC
    {
        /// <summary>
        /// Ordered data IDs that make up field 5; the text box is never read back into this list.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC26()
        {
            InitializeComponent();
            // Position 1 fixes the report number "26" and position 5 has no control; that field is
            // built from list_dataids by hand in each builder.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1,new ControlObj(null,null,"26")},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(CB_MODE,new List<Control>() {label6},"1")},
                { 4,new ControlObj(CB_ACTION,new List<Control>() {label2},string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)}
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            // Runs after the map exists, then default IDs for "26" replace whatever the list held.
            this.Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            list_dataids.Clear();
            // The helper receives the emptied list together with the report number and 5; its
            // returned string is what the box shows.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "26", 5);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;
        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private CB CB_ACTION;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandUC.Usercontrol.QRC26));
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
            this.LB_COMMAND.Size = new System.Drawing.Size(342, 22);
            this.LB_COMMAND.Text = "TF Card Status Notification Report (26H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 26H report is used to configure the generation and content of 26H report.";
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
            this.label6.Location = new System.Drawing.Point(57, 47);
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
            "1-Enable Report"});
            this.CB_MODE.Location = new System.Drawing.Point(117, 44);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(671, 134);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(38, 132);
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
            this.TB_DATAID.Location = new System.Drawing.Point(117, 130);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(54, 90);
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
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\'" +
                " field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(117, 87);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC26
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC26";
            this.Command_Descritpion = "TF Card Status Notification Settings";
            this.Command_Query = "AT@QRC?\\password\\,26,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC26";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current list. ShowDialog blocks until it closes, and the
            // confirm callback adopts the dialog's list instance as its own.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string text = string.Empty;
                string display = string.Empty;

                foreach (int dataid in list_dataids)
                {
                    text += dataid.ToString() + "|";
                    display += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid],
                        PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (text.EndsWith("|"))
                {
                    text = text.Substring(0, text.Length - 1);
                }

                // The display separator can leave a trailing comma, which is trimmed before
                // GetDataIdsDisplayTemp formats the text.
                if (display.EndsWith(","))
                {
                    display = display.Substring(0, display.Length - 1);
                }

                display = new PublicHelpers().GetDataIdsDisplayTemp(display);

                TB_DATAID.Text = display;

                string str = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The first action item has no numeric value; when it is selected, field 4
                        // is sent empty so the terminal's IDs are not changed.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            str += ",";
                        }
                        else
                        {
                            str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        str += text + ",";
                    }
                    else
                    {
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str);
            });

            dataIDForm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // An empty list leaves ids empty, so field 5 is sent as an empty value between commas.
            string ids = string.Empty;
            foreach (int dataid in list_dataids)
            {
                ids += dataid.ToString() + "|";
            }
            if (ids.EndsWith("|"))
            {
                ids = ids.Substring(0, ids.Length - 1);
            }

            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str += ",";
                    }
                    else
                    {
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str += ids + ",";
                }
                else
                {
                    str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }


            // The body already ends with a comma, so "FFFF$" becomes the last field.
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str);
        }

        public override bool ParseCommand(string str)
        {
            string[] strs = str.Split(',');
            try
            {
                bool bresult = true;
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // A blank action in the reply is shown as the "Empty-No" item, mirroring
                        // how the builders send that item.
                        if (strs[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            bresult = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                    {
                        bresult = false;
                    }

                list_dataids.Clear();
                // The element position is fixed rather than taken from the loop. Each
                // pipe-separated piece must parse as an int, or the catch below handles it.
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] ids = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string id in ids)
                    {
                        list_dataids.Add(int.Parse(id));
                    }
                }

                string text = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    text += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid],
                        PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (text.EndsWith(","))
                {
                    text = text.Substring(0, text.Length - 1);
                }

                text = new PublicHelpers().GetDataIdsDisplayTemp(text);

                TB_DATAID.Text = text;

                return bresult;
            }
            catch (Exception e)
            {
                // Any exception, including a missing index or a failed name lookup, is logged with
                // the raw reply and reported as a parse failure.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + e.ToString(), "MT");

                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Cleared before base.Refresh_Params, then the command is rebuilt with an empty ID
            // field before the defaults are reloaded at the end.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string ids = string.Empty;

            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str += ",";
                    }
                    else
                    {
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str += ids + ",";
                }
                else
                {
                    str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str);

            GetUIReference();
        }

        /// <summary>
        /// 参数有效性检查，默认是通过的
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Only forwards to the base, so this panel adds nothing of its own to UI reference
        /// updates.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
