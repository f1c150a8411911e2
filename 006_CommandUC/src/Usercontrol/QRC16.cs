/*
 * Edits report 16H through the AT@QRC command: the control builds the command text from its inputs
 * and parses a received command back into them. Dic_Index_ControlObj maps keys 1 to 5 onto fields
 * after the password: key 1 is fixed at "16", keys 3 and 4 read CB_MODE and CB_ACTION, and key 5
 * takes list_dataids joined with pipes. That list is shared by the edit dialog, ParseCommand and
 * GetUIReference, which replace or refill it. The three builders follow one layout, and
 * ParseCommand reverses it.
 */
#region QRC15H QRC16H
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Parking Safeguard Alarm Report
    /// QRC16
    /// </summary> 
    public class QRC16 : UC
    {
        /// <summary>
        /// Data IDs for field 5; replaced by the edit dialog's list, and cleared and refilled by
        /// GetUIReference and ParseCommand.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC16()
        {
            InitializeComponent();
            #region All combined and type is string
            // Key 2 has no control and an empty default, and key 5 has none because list_dataids
            // supplies its text. The combo boxes exist only after InitializeComponent, which is
            // why it runs first.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null,null, "16")},
                #region ID Setting
                {2,new ControlObj(null,null,string.Empty) },
                #endregion
                #region Content Setting
                {3, new ControlObj(CB_MODE,new List<Control>{label6}, "1") },
                {4, new ControlObj(CB_ACTION,new List<Control>{label2}, "1") },
                {5, new ControlObj(null,null,string.Empty) },
                #endregion
            };
            #endregion

            BTN_EDIT.Click += Btn_Edit_Click;
            // Runs before the defaults are loaded, so whatever command it builds cannot include
            // them yet.
            Refresh_CommandContext();
            GetUIReference();
        }

        /// <summary>
        /// Load the default data IDs of the 16H report
        /// </summary>
        void GetUIReference()
        {
            // The list is emptied before the helper gets it together with "16" and 5; the returned
            // string is shown in TB_DATAID.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "16", 5);
        }

        /// <summary>
        /// Open the data ID editor and rebuild the command from the chosen data IDs
        /// </summary> 
        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // Subscribing before ShowDialog matters because ShowDialog does not return until the
            // dialog is closed.
            DataIDForm frm = new DataIDForm(this,list_dataids);
            frm.ConfirmEvent += new DataIDForm.ConfirmEventHandler(new_list_dataids =>
            {
                // From here on, list_dataids refers to the dialog's own list object.
                list_dataids = new_list_dataids;
                #region
                String str = String.Empty;
                String str_temp = String.Empty;

                // Builds the wire text and the display text together; IDs 4 and 9 yield str
                // "4|9|", and str_temp adds each ID's UCStaticParams.dic_id_data text.
                foreach (var item in list_dataids)
                {
                    str += item.ToString() + "|";
                    str_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Removes the final pipe, so "4|9|" becomes "4|9"; no IDs means an empty field 5.
                if (str.EndsWith("|"))
                {
                    str = str.Substring(0, str.Length - 1);
                }
                // Trims only if the display separator leaves a trailing comma, before
                // GetDataIdsDisplayTemp formats the text.
                if (str_temp.EndsWith(","))
                {
                    str_temp = str_temp.Substring(0, str_temp.Length - 1);
                }
                str_temp = new PublicHelpers().GetDataIdsDisplayTemp(str_temp);
                TB_DATAID.Text = str_temp;

                string commandContext = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Selecting the "Empty-No" item sends key 4 as an empty field; ParseCommand
                    // turns an empty field back into index 0.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            commandContext += ",";
                        }
                        else
                        {
                            commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }

                    }
                    else if (i + 1 == 5)
                    {
                        commandContext += str + ",";
                    }
                    else
                    {
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Each field is followed by a comma, so IDs 4 and 9 give a tail of ",4|9,FFFF$";
                // GetDevicePassword(false) supplies the first field.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);

                #endregion
            });
            frm.ShowDialog();
        }

        /// <summary>
        /// Get The Specified Format Command
        /// Call this Method When Need Get Full Command
        /// 获得指定格式的完整命令
        /// 当需要完整命令的时候,调用该方法
        /// </summary> 
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // The command reads list_dataids, not TB_DATAID, so typing in the box leaves the
            // command unchanged.
            string str = string.Empty;
            foreach (var item in list_dataids)
            {
                str += item.ToString() + "|";
            }
            if (str.EndsWith("|"))
            {
                str = str.Substring(0, str.Length - 1);
            }

            String commandContext = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        commandContext += ",";
                    }
                    else
                    {
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }

                }
                else if (i + 1 == 5)
                {
                    commandContext += str + ",";
                }
                else
                {
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
        }

        /// <summary>
        /// Parse Command To UI
        /// </summary>
        /// <param name="str">Command to be parsed</param>
        /// <returns>Parse Result,Whether Succeed Or Not</returns>
        public override bool ParseCommand(string str)
        {
            // Commas split the fields, so IDs inside field 5 use pipes; a short command or a
            // non-numeric ID throws, and the catch logs it and returns false.
            string[] commandcontext = str.Split(',');
            try
            {
                bool parseResult = true;
                // Key = i - (StartIndexParseCommand - 1): with a start of 2, field 2 goes to key 1
                // and field 5 to key 4. The last GetStartIndexParseCommandLength("") fields are
                // not parsed.
                for (int i = PublicParams.StartIndexParseCommand; i < commandcontext.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects the "Empty-No" item and bypasses
                        // Parse_Control_Value, the reverse of the builders' rule.
                        if (commandcontext[i] == string.Empty)
                        {
                            CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                    }
                    // One failing field marks the result false, but the remaining fields are still
                    // parsed.
                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand-1)].Parse_Control_Value(commandcontext[i]))
                    {
                        parseResult = false;
                    }
                }

                #region Set Reference
                list_dataids.Clear();
                // IDs are read from index 9 + PublicParams.IndexAdd, independent of the loop; an
                // empty field leaves the list empty, and IDs added before a failing int.Parse
                // remain.
                if (!string.IsNullOrEmpty(commandcontext[9 + PublicParams.IndexAdd]))
                {
                    string[] s = commandcontext[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in s)
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }

                String str_temp = String.Empty;
                foreach (var item in list_dataids)
                {
                    str_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_temp.EndsWith(","))
                {
                    str_temp = str_temp.Substring(0, str_temp.Length - 1);
                }
                str_temp = new PublicHelpers().GetDataIdsDisplayTemp(str_temp);
                TB_DATAID.Text = str_temp;

                #endregion
                return parseResult;
            }
            catch (Exception ex)
            {
                // Logs the whole command with the exception; values already applied to the
                // controls stay.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Reset the parameters, rebuild the command and reload the default data IDs
        /// </summary> 
        public override void Refresh_Params()
        {
            #region Last Set
            // Emptied here and refilled with defaults by GetUIReference at the end.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            #endregion

            #region Comm

            // With str empty, field 5 of this command is blank; the defaults loaded afterwards
            // appear only in GetCommandContext or after an edit.
            string str = string.Empty;
            string commandContext = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        commandContext += ",";
                    }
                    else
                    {
                        commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }

                }
                else if (i + 1 == 5)
                {
                    commandContext += str + ",";
                }
                else
                {
                    commandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), commandContext);
            #endregion
            #region API Set
            GetUIReference();
            #endregion
        }

        /// <summary>
        /// If This Command Can't Be Send , That Means this Command Can't Be Used
        /// </summary> 
        public override bool Check_Params_Valid()
        { 
            // Nothing is checked; every state counts as valid.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true; the base Dispose is called
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC16));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(334, 22);
            this.LB_COMMAND.Text = "Parking Safeguard Alarm Report (16H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 16H report is used to configure the generation and content of 16H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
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
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(60, 44);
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
            this.CB_MODE.Location = new System.Drawing.Point(121, 41);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(675, 131);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(41, 129);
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
            this.TB_DATAID.Location = new System.Drawing.Point(121, 127);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
                "\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(121, 84);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(57, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // QRC16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC16";
            this.Command_Descritpion = "Parking Safeguard Alarm Settings";
            this.Command_Query = "AT@QRC?\\password\\,16,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC16";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 380);
            this.Size_1920 = new System.Drawing.Size(780, 380);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container given to the CB and TB constructors and released in Dispose.
        /// </summary>
        private IContainer components;
        private CB CB_MODE;
        private Label label6;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;

        #endregion
    }
}
#endregion
