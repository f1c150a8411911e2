/*
 * Edits and parses the QRC command for report code 31: a mode combo, an action combo and a data-ID
 * list chosen through DataIDForm. Dic_Index_ControlObj keys 1–5 stand for the fields after the
 * password, and three builders, GetCommandContext, the edit-dialog handler and Refresh_Params,
 * walk them in key order to produce "AT@QRC=<password>,<fields>FFFF$". ParseCommand goes the
 * opposite way: it sets the combos from a comma-separated reply and rebuilds list_dataids from the
 * data-ID field. That list is the state they share: reset by GetUIReference, replaced by the
 * dialog, refilled by ParseCommand and read by every builder.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using SharedClass;
using System.Collections.Concurrent;

namespace CommandUC.Usercontrol
{
    public class QRC31 : UC
    {
        private IContainer components;
        private CB CB_MODE;
        private Label label6;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private Label label2;
        private CB CB_ACTION;
        /// <summary>
        /// Ordered data IDs for field 5, sent as "a|b|c". The edit dialog assigns a new list object
        /// here.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// Taken from FieldsHelper in the constructor. A false value makes GetUIReference remove
        /// the "11-" mode choices.
        /// </summary>
        private bool isShowP3_11 = true;


        public QRC31()
        {
            // InitializeComponent comes first since the ControlObj entries hold references to the
            // combos and labels it creates. isShowP3_11 is read by GetUIReference, so it is set
            // before that call.
            InitializeComponent();
            isShowP3_11 = CommandUC.Comm.FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();

            // Key order is field order. Key 1 is built with "31", keys 2 and 5 carry no control,
            // and keys 3 and 4 tie the mode and action combos to their labels. Field 5 is always
            // taken from list_dataids by the builders.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, "31") },
                { 2, new ControlObj(null, null, string.Empty) },
                { 3, new ControlObj(CB_MODE, new List<Control> { label6 } ,"1") },
                { 4, new ControlObj(CB_ACTION, new List<Control> { label2 } ,"1") },
                { 5, new ControlObj(null, null, string.Empty) }
            };

            this.BTN_EDIT.Click += new EventHandler(this.BTN_EDIT_Click);

            Refresh_CommandContext();

            GetUIReference();
        }

        /// <summary>
        /// Empties the data-ID list, hands it to GetDefaultDataIds with "31" and 5, and shows the
        /// returned text. It then removes the "11-" modes when isShowP3_11 is false.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();

            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "31", 5);

            // Errors during item removal are caught and ignored, so construction and refresh carry
            // on.
            try
            {
                if (!isShowP3_11)
                {
                    if (CB_MODE.Items.Count > 0)
                    {
                        foreach (var mItem in CB_MODE.Items)
                        {
                            if (mItem.ToString().StartsWith("11-"))
                            {
                                CB_MODE.Items.Remove(mItem);
                            }
                        }
                    }

                }
            }
            catch (System.Exception)
            {

            }


        }

        /// <summary>
        /// Shows DataIDForm modally over the current list. The confirm handler is attached before
        /// ShowDialog because the event is raised while the dialog is open.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int num in list_dataids)
                {
                    // For [3,8,12] this yields "3|8|12|", and the last pipe is cut below. No IDs
                    // give an empty field.
                    dataIds = dataIds + num.ToString() + "|";
                    // Each ID needs an entry in dic_id_data for its display label, otherwise the
                    // lookup throws.
                    displayText += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                // A single trailing comma is removed; this only strips the final separator if the
                // separator ends in a comma.
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                string fields = string.Empty;
                // Repeats the GetCommandContext assembly and stores the result in Command_Context,
                // so the new selection is used immediately.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" action turns field 4 into an empty value rather than a
                        // number.
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No") == true)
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
                // Given password "pw", field values 31, empty, 12, 1 and IDs [3,8], the result is
                // "AT@QRC=pw,31,,12,1,3|8,FFFF$". The comma after field 5 sits directly before
                // "FFFF$".
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            };
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Returns a freshly built command from the controls and list_dataids without saving it.
        /// The sender and event arguments are ignored.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataIds = string.Empty;

            foreach (int num in list_dataids)
            {
                dataIds = dataIds + num.ToString() + "|";
            }
            if (dataIds.EndsWith("|"))
            {
                dataIds = dataIds.Substring(0, dataIds.Length - 1);
            }

            string fields = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No") == true)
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

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);

        }

        public override bool ParseCommand(string str)
        {
            // Reply elements from StartIndexParseCommand onward map to keys 1, 2, 3 and so on.
            // GetStartIndexParseCommandLength("") trailing elements are left out of the loop.
            string[] array = str.Split(new char[] { ',' });
            try
            {
                bool flag = true;
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    // For the action field, an empty value picks item 0 ("Empty-No"); any other
                    // value is parsed by its ControlObj.
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (array[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                        {
                            // A field that fails to parse only sets flag to false. Later fields
                            // and the data IDs are still processed.
                            flag = false;
                        }
                    }
                    else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        flag = false;
                    }
                }

                list_dataids.Clear();
                // The data-ID field is taken from index 9 + IndexAdd directly, outside the key
                // offset. When that field is empty, the list stays empty.
                if (!string.IsNullOrEmpty(array[9 + PublicParams.IndexAdd]))
                {
                    string[] ids = array[9 + PublicParams.IndexAdd].Split(new char[] { '|' });
                    foreach (string s in ids)
                    {
                        // int.Parse throws on any non-numeric ID, sending control to the catch.
                        list_dataids.Add(int.Parse(s));
                    }
                }

                string displayText = string.Empty;
                foreach (int num in list_dataids)
                {
                    displayText += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }

                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;

                return flag;
            }
            catch (System.Exception ex)
            {
                // Any failure is logged together with the full reply and reported as false. Values
                // already applied to controls are not rolled back.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Order matters here: the box is cleared, the base resets, and Command_Context is rebuilt
        /// with an empty ID field. Only then does GetUIReference restore defaults, which reach
        /// later GetCommandContext calls but not this Command_Context.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string dataIds = string.Empty;
            string fields = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No") == true)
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
                    // dataIds is always empty, so this command carries an empty data-ID
                    // field.
                    fields = fields + dataIds + ",";
                }
                else
                {
                    fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);

            GetUIReference();
        }

        /// <summary>
        /// Always reports the parameters as valid.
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
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Combo items carry their numeric value as a prefix such as "1-", "11-"
        /// or "2-". Action item 0 is the "Empty-No" choice that the builders match by text and
        /// ParseCommand selects. Command_Query reads code 31 back, using a "\password\"
        /// placeholder.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC31));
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
            this.LB_COMMAND.Size = new System.Drawing.Size(236, 22);
            this.LB_COMMAND.Text = "Ignition Off Report (31H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 31H report is used to configure the generation and content of 31H report.";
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
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(57, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "1-Enable Report",
            "11-Enable Report (Location first)",
            "12-Enable Report (Event first)"});
            this.CB_MODE.Location = new System.Drawing.Point(116, 39);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(670, 129);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label1.Location = new System.Drawing.Point(38, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(116, 126);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\'" +
                " field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(116, 82);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(54, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // QRC31
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC31";
            this.Command_Descritpion = "Ignition Off Settings";
            this.Command_Query = "AT@QRC?\\password\\,31,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC31";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
