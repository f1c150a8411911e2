/*
 * Edits the 10H setting of the QRC command. A mode box, an action box and a data-ID list are
 * turned into a string of the form AT@QRC=<password>,<fields>FFFF$, and a reply string can be
 * parsed back into the same controls. Dic_Index_ControlObj maps each 1-based field position to its
 * control, while position 5 is filled from list_dataids rather than from a control. list_dataids
 * is the state shared by the data-ID dialog, GetCommandContext, ParseCommand and GetUIReference:
 * the dialog swaps in a new list, and the others clear and refill it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SharedClass;
using CommandUC.Comm;
using CommandUC.ChildForms;
using System.Resources;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Positions in Dic_Index_ControlObj are read by a 0-based loop as i + 1, so the keys must stay
    /// 1 through 5 with no gaps.
    /// </summary>
    public class QRC10 : UC
    {
        /// <summary>
        /// When false, GetUIReference removes the mode items whose text starts with "11-" from
        /// CB_MODE.
        /// </summary>
        private bool isShowP3_11 = true;

        /// <summary>
        /// InitializeComponent must run first because the dictionary holds the controls it creates.
        /// isShowP3_11 must be set before GetUIReference, which reads it. Position 1 has no control
        /// and is given the fixed text "10".
        /// </summary>
        public QRC10()
        {
            InitializeComponent();
            isShowP3_11 = (CommandUC.Comm.FieldsHelper.IsShow_QRC_Greater_Equal_P3_11());
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null,"10") },
                { 2, new ControlObj(null, null,string.Empty) },
                { 3, new ControlObj(this.CB_MODE,new List<Control>{this.label2},"1") },
                { 4, new ControlObj(this.CB_ACTION,new List<Control>{  this.label3 },"1") },
                { 5, new ControlObj(null,null,string.Empty) },
            };
            this.BTN_EDIT.Click += new EventHandler(this.BTN_EDIT_Click);
            this.Refresh_CommandContext();
            this.GetUIReference();
        }
        /// <summary>
        /// Read by GetCommandContext when building position 5. The dialog handler replaces the
        /// reference, while GetUIReference and ParseCommand clear it in place.
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// Clears list_dataids and passes it to GetDefaultDataIds with "10" and 5, then shows the
        /// returned text in TB_DATAID. When isShowP3_11 is false, it also drops the "11-" mode
        /// items; any exception during that removal is swallowed.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "10", 5);

            try
            {
                if (!isShowP3_11 && CB_MODE.Items.Count > 0)
                {
                    foreach (string p3_11 in CB_MODE.Items)
                    {
                        if (p3_11.StartsWith("11-"))
                        {
                            CB_MODE.Items.Remove(p3_11);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

         /// <summary>
         /// Opens DataIDForm modally on the current list; nothing changes unless its ConfirmEvent
         /// fires.
         /// </summary>
         private void BTN_EDIT_Click(object sender, EventArgs e)
         {
             DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // On confirm, a list such as [3, 7] becomes "3|7" for position 5, and each id is shown
            // in the text box with its name from dic_id_data.
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                this.list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int current in this.list_dataids)
                {
                    dataIds = dataIds + current + "|";
                    displayText += string.Format("{0} {1}{2}", current, UCStaticParams.dic_id_data[current], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                // Drops a trailing comma, which the display separator can leave after the last
                // entry.
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                string fields = string.Empty;
                // Appends fields in position order, each followed by a comma. Position 4 is left
                // empty while the action box shows the Empty-No item, position 5 takes the joined
                // ids, and the rest come from Get_Control_Value. If the positions yield 10, empty,
                // 1, empty and 3|7, fields is "10,,1,,3|7," and the result is
                // AT@QRC=<password>,10,,1,,3|7,FFFF$.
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
                // Stores the rebuilt command right away, so Command_Context matches the new data
                // IDs.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            }; 
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Build Command_Context
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Builds the same string as the dialog's confirm handler from the current controls and
            // list_dataids, but only returns it. Command_Context and the text box are left
            // untouched, and an empty list gives an empty position 5.
            string dataIds = string.Empty;
            foreach (int current in this.list_dataids)
            {
                dataIds = dataIds + current + "|";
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
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
        }

        /// <summary>
        /// Splits the reply on commas and maps array index i to field position i −
        /// (StartIndexParseCommand − 1), so array[StartIndexParseCommand] fills position 1. With a
        /// start index of 2, array[5] is position 4.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(new char[]
            {
                ','
            });
            bool errorResult = false;
            try
            {
                // A control that rejects its value sets result to false, but parsing goes on so
                // the other fields are still applied.
                bool result = true;
                for (int i = CommandUC.Comm.PublicParams.StartIndexParseCommand; i < array.Length - CommandUC.Comm.StaticPublicHelpers.GetStartIndexParseCommandLength("");i++ )
                {
                    if (i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the Empty-No choice, matching how
                        // that choice is written out as an empty field.
                        if (array[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!this.Dic_Index_ControlObj[i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                        {
                            result = false;
                        }
                    }
                    else if (!this.Dic_Index_ControlObj[i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]))
                    {
                        result = false;
                    }
                }
                // Data IDs come from array[9 + IndexAdd], split on '|' and parsed as integers, so
                // "3|7" yields [3, 7]. A non-numeric id or a too-short array throws; because the
                // list was cleared first, it may then be left partly filled.
                this.list_dataids.Clear();
                if (!string.IsNullOrEmpty(array[9 + CommandUC.Comm.PublicParams.IndexAdd]))
                {
                    string[] ids = array[9 + CommandUC.Comm.PublicParams.IndexAdd].Split(new char[]
                    {
                        '|'
                    });
                    for (int i = 0; i < ids.Length; i++)
                    {
                        string id = ids[i];
                        this.list_dataids.Add(int.Parse(id));
                    }
                }
                string displayText = string.Empty;
                foreach (int num in this.list_dataids)
                {
                    displayText += string.Format("{0} {1}{2}", num, UCStaticParams.dic_id_data[num], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                return result;
            }
            catch (Exception e)
            {
                // Any exception is logged with the input string under the "MT" tag, and the method
                // returns false.
                PublicHelpers.SaveErrorLog(String.Format("ParseCommand【{0}】Error Reason: ", str) + e.ToString(), "MT");
            }
            return errorResult;
        }

        /// <summary>
        /// Empties the text box before base.Refresh_Params, then rebuilds Command_Context with
        /// position 5 empty, since dataIds is never filled here. GetUIReference runs last and
        /// reloads the default ids into list_dataids and TB_DATAID, where later GetCommandContext
        /// calls pick them up.
        /// </summary>
        public override void Refresh_Params()
        {
            this.TB_DATAID.Text = string.Empty;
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
                    fields = fields + dataIds + ",";
                }
                else
                {
                    fields = fields + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            this.GetUIReference();
        }

        /// <summary>
        /// Always reports the parameters as valid; no field is checked.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(params object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Disposes the container that the CB and TB controls were created with, then lets the base
        /// class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, both combo boxes, the data-ID text box and the edit image. It fills
        /// the mode and action choices and sets the command name "QRC10", its description, its
        /// query text and three screen-size properties.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC10));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.components = new System.ComponentModel.Container();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(270, 22);
            this.LB_COMMAND.Text = "SOS Notification Report (10H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 10H report is used to configure the generation and content of 10H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(53, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(50, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(34, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "1-Enable Report",
            "11-Enable Report (Location first)",
            "12-Enable Report (Event first)"});
            this.CB_MODE.Location = new System.Drawing.Point(113, 45);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(194, 30);
            this.CB_MODE.TabIndex = 5;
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
            this.CB_ACTION.Location = new System.Drawing.Point(113, 89);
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
            this.TB_DATAID.Location = new System.Drawing.Point(113, 133);

            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(667, 133);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // QRC10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC10";
            this.Command_Descritpion = "SOS Notification";
            this.Command_Query = "AT@QRC?\\password\\,10,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);

            this.Name = "QRC10";
            this.Size = new System.Drawing.Size(780, 270);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Passed to the CB and TB constructors and released in Dispose.
        /// </summary>
        private IContainer components;

        private Label label4;

        private Label label3;

        private Label label2;

        /// <summary>
        /// Item 0 is the Empty-No choice, which is written as an empty field and selected when a
        /// parsed action field is empty.
        /// </summary>
        private CB CB_ACTION;

        /// <summary>
        /// Its "11-" items may be removed by GetUIReference.
        /// </summary>
        private CB CB_MODE;

        private PictureBox BTN_EDIT;

        /// <summary>
        /// Shows the formatted data-ID list; the ids themselves are kept in list_dataids.
        /// </summary>
        private TB TB_DATAID;
    }
}
