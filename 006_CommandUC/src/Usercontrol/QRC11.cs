/*
 * Edits the 11H setting of the QRC command. An action box and a data-ID list become a string of
 * the form AT@QRC=<password>,<fields>FFFF$, and a reply string can be parsed back into them.
 * Dic_Index_ControlObj maps 1-based field positions to controls: positions 1 to 3 have none, 4 is
 * the action box, and 5 is filled from list_dataids. The data-ID dialog, GetCommandContext,
 * ParseCommand and GetUIReference all work on list_dataids; the dialog replaces it, and the others
 * clear and refill it.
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
    /// The build loops index the dictionary as i + 1 from a 0-based counter, so its keys must stay
    /// 1 through 5 with no gaps.
    /// </summary>
    public class QRC11 : UC
    {
        /// <summary>
        /// InitializeComponent runs first because the dictionary holds the controls it creates.
        /// Position 1 has no control and is given the fixed text "11", and positions 2 and 3 have
        /// no control.
        /// </summary>
        public QRC11()
        {
            InitializeComponent();
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null,"11") },
                { 2, new ControlObj(null, null,string.Empty) },
                { 3, new ControlObj(null, null,string.Empty) },
                { 4, new ControlObj(this.CB_ACTION,new List<Control>{  this.label2 },"1") },
                { 5, new ControlObj(null,null,string.Empty) },
            };
            this.BTN_EDIT.Click += new EventHandler(this.BTN_EDIT_Click);
            this.Refresh_CommandContext();
            this.GetUIReference();
        }
        /// <summary>
        /// Read by GetCommandContext for position 5. The dialog handler swaps in a new list object,
        /// while GetUIReference and ParseCommand clear this one and refill it.
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// Clears list_dataids, lets GetDefaultDataIds fill it for "11" with 5, and shows the
        /// returned text in TB_DATAID.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"11",5);
        }

        /// <summary>
        /// Shows DataIDForm modally on the current list; the state changes only if ConfirmEvent
        /// fires.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
             DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // A confirmed list such as [4, 9] becomes "4|9" for position 5, and each id is listed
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
                // Removes a trailing comma that the display separator can leave after the last
                // entry.
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                string fields = string.Empty;
                // Each position is appended in order with a trailing comma. Position 4 stays empty
                // while the action box shows Empty-No, position 5 gets the joined ids, and the
                // others use Get_Control_Value. If positions 1 to 5 yield 11, empty, empty, 1 and
                // 4|9, the result is AT@QRC=<password>,11,,,1,4|9,FFFF$.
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
                // Updates Command_Context immediately, so it reflects the confirmed ids.
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            };
             dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Build Command_Context
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Repeats the confirm handler's build from the current controls and list_dataids, but
            // only returns the string. An empty list leaves position 5 empty.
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
        /// Splits the reply on commas; array index i maps to position i − (StartIndexParseCommand −
        /// 1), so array[StartIndexParseCommand] fills position 1.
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
                // A rejected value clears result, but the loop continues so the remaining fields
                // are still applied.
                bool result = true;
                for (int i = CommandUC.Comm.PublicParams.StartIndexParseCommand; i < array.Length - CommandUC.Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the Empty-No choice.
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
                // Ids are read from array[9 + IndexAdd], split on '|' and parsed as integers, so
                // "4|9" gives [4, 9]. A bad id or a too-short array throws after the clear, and
                // the list may then be left partly filled.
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
                // The input and exception are logged under the "MT" tag, and the method returns
                // false.
                PublicHelpers.SaveErrorLog(String.Format("ParseCommand【{0}】Error Reason: ", str) + e.ToString(), "MT");
            }
            return errorResult;
        }

        /// <summary>
        /// Clears the text box, calls base.Refresh_Params and rebuilds Command_Context with
        /// position 5 empty, because dataIds is never filled here. GetUIReference then reloads the
        /// default ids for later builds.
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
        /// Always reports valid; no field is checked.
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
        /// Disposes the container the CB and TB controls were created with, then defers to the base
        /// class.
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
        /// Creates the action box, the data-ID text box, its edit image and labels. It sets the
        /// command name "QRC11", its description, its query text and three screen-size properties.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC11));
            this.components = new System.ComponentModel.Container();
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
            this.LB_COMMAND.Text = "Device Basic Information Report (11H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(498, 16);
            this.LB_DESCRIPTION.Text = "The 11H report is used to configure the generation and content of 11H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 124);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(669, 86);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(38, 84);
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
            this.TB_DATAID.Location = new System.Drawing.Point(115, 82);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(52, 43);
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
            this.CB_ACTION.Location = new System.Drawing.Point(115, 40);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC11";
            this.Command_Descritpion = "Device Basic Information Settings";
            this.Command_Query = "AT@QRC?\\password\\,11,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);

            this.Name = "QRC11";
            this.Size = new System.Drawing.Size(780, 214);
            this.Size_1050 = new System.Drawing.Size(780, 214);
            this.Size_1440 = new System.Drawing.Size(780, 430);
            this.Size_1920 = new System.Drawing.Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Passed to the CB and TB constructors and released in Dispose.
        /// </summary>
        private IContainer components;

        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        /// <summary>
        /// Item 0 is Empty-No, written as an empty position 4.
        /// </summary>
        private CB CB_ACTION;
        private Label label2;
    }
}
