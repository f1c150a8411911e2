/*
 * A WinForms panel for the QRC 28 report builds an AT@QRC command from a mode, an action and a set
 * of data IDs, and parses such a command back into those controls. Field positions 1 to 5 live in
 * Dic_Index_ControlObj and are written in key order with a comma after each. Position 5 is always
 * taken from list_dataids joined by '|'. list_dataids is shared by all the methods: GetUIReference
 * loads defaults into it, the edit dialog and ParseCommand replace it, and the builders read it.
 * GetUIReference also drops the mode items that start with "11-" when isShowP3_11 is false.
 */
namespace CommandUC.Usercontrol
{
    using CommandUC.ChildForms;
    using CommandUC.Comm;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class QRC28 : UC
    {
        private IContainer components;
        private Label label4;
        private Label label3;
        private Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private PictureBox BTN_EDIT;
        private TB TB_DATAID;
        /// <summary>
        /// IDs in the order they will be sent in field 5; the dialog replaces the list as a whole,
        /// and it is cleared before every reload or parse.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        /// <summary>
        /// Set from FieldsHelper after InitializeComponent. When false, GetUIReference takes the
        /// "11-" items out of CB_MODE.
        /// </summary>
        private bool isShowP3_11 = true;

        public QRC28() {
            this.InitializeComponent();
            // This is read before GetUIReference runs at the end of the constructor, so the first
            // load already filters CB_MODE.
            this.isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Keys 1 to 5 must stay consecutive, because the builders look up num + 1 for each num
            // below Keys.Count and ParseCommand computes keys from token positions. Key 1 carries
            // "28", the same report number used in the GetDefaultDataIds call and in
            // Command_Query.
            base.Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                {
                    1,
                    new ControlObj(null, null, "28")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(this.CB_MODE, new List<Control> { this.label2 }, "1")
                },
                {
                    4,
                    new ControlObj(this.CB_ACTION, new List<Control> { this.label3 }, "1")
                },
                {
                    5,
                    new ControlObj(null, null, string.Empty)
                }
            };
            this.BTN_EDIT.Click += new EventHandler(this.BTN_EDIT_Click);
            this.Refresh_CommandContext();
            this.GetUIReference();
        }

        /// <summary>
        /// Clears list_dataids, then shows the default text that GetDefaultDataIds returns for
        /// report "28". This runs from the constructor and again after each Refresh_Params.
        /// </summary>
        private void GetUIReference() {
            this.list_dataids.Clear();
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "28", 5);
            try {
                // Filtering is skipped when the combo box has no items. Any exception from the
                // removal is swallowed, which leaves the default data-ID text already set.
                if (!this.isShowP3_11 && (this.CB_MODE.Items.Count > 0)) {
                    foreach (string str in this.CB_MODE.Items) {
                        if (str.StartsWith("11-")) {
                            this.CB_MODE.Items.Remove(str);
                        }
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Shows DataIDForm modally with the current list. When the user confirms, the handler
        /// stores the returned list, updates the text box and rebuilds Command_Context.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e) {
            DataIDForm form = new DataIDForm(this, this.list_dataids);
            form.ConfirmEvent += delegate (List<int> new_list_dataids) {
                string dataIds;
                string displayText;
                string fields;
                string commandContext;
                int num;
                this.list_dataids = new_list_dataids;
                dataIds = string.Empty;
                displayText = string.Empty;
                foreach (int dataId in this.list_dataids) {
                    dataIds = dataIds + dataId.ToString() + "|";
                    displayText = displayText + string.Format("{0} {1}{2}", dataId, UCStaticParams.dic_id_data[dataId], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Example: IDs 5, 9 and 12 join to "5|9|12|" and lose the last bar here; an empty
                // list leaves field 5 blank.
                if (dataIds.EndsWith("|")) {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                if (displayText.EndsWith(",")) {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                fields = string.Empty;
                for (num = 0; num < base.Dic_Index_ControlObj.Keys.Count; num++) {
                    if ((num + 1) == 4) {
                        // The "Empty-No" action is sent as an empty field; any other item goes
                        // through Get_Control_Value.
                        if (base.Dic_Index_ControlObj[num + 1].control.Text.Contains("Empty-No")) {
                            fields = fields + ",";
                            continue;
                        }
                        fields = fields + base.Dic_Index_ControlObj[num + 1].Get_Control_Value() + ",";
                        continue;
                    }
                    if ((num + 1) == 5) {
                        fields = fields + dataIds + ",";
                        continue;
                    }
                    fields = fields + base.Dic_Index_ControlObj[num + 1].Get_Control_Value() + ",";
                }
                // With keys 1 to 4 yielding 28, empty, 11 and 1 and IDs 5|9|12, the command reads
                // AT@QRC=<password>,28,,11,1,5|9|12,FFFF$; the trailing comma of fields sits right
                // before FFFF.
                commandContext = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
                this.Command_Context = commandContext;
            };
            form.ShowDialog();
        }

        /// <summary>
        /// Same build as the dialog handler, but it only reads state and leaves TB_DATAID
        /// unchanged.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e) {
            string dataIds;
            string fields;
            int num;

            dataIds = string.Empty;
            foreach (int dataId in this.list_dataids) {
                dataIds = dataIds + dataId.ToString() + "|";
            }
            if (dataIds.EndsWith("|")) {
                dataIds = dataIds.Substring(0, dataIds.Length - 1);
            }
            fields = string.Empty;
            for (num = 0; num < base.Dic_Index_ControlObj.Keys.Count; num++) {
                if ((num + 1) == 4) {
                    if (base.Dic_Index_ControlObj[num + 1].control.Text.Contains("Empty-No")) {
                        fields = fields + ",";
                        continue;
                    }
                    fields = fields + base.Dic_Index_ControlObj[num + 1].Get_Control_Value() + ",";
                    continue;
                }
                if ((num + 1) == 5) {
                    fields = fields + dataIds + ",";
                    continue;
                }
                fields = fields + base.Dic_Index_ControlObj[num + 1].Get_Control_Value() + ",";
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
        }

        /// <summary>
        /// Returns true only when every parsed field accepts its token; any exception is logged and
        /// turns the result into false.
        /// </summary>
        public override bool ParseCommand(string str) {
            string[] strArray = str.Split(new char[] { ',' });
            try {
                bool flag = true;
                // The key is i - (StartIndexParseCommand - 1). For example, with a start of 3,
                // tokens 3, 4 and 5 map to keys 1, 2 and 3.
                for (int i = PublicParams.StartIndexParseCommand; i < (strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength("")); i++) {
                    // For key 4, an empty token means no action, so the "Empty-No" item at index 0
                    // is selected instead of calling Parse_Control_Value.
                    if (((i - (PublicParams.StartIndexParseCommand - 1)) == 4) && (strArray[i] == "")) {
                        this.CB_ACTION.SelectedIndex = 0;
                        continue;
                    }
                    if (!base.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[i])) {
                        flag = false;
                    }
                }
                this.list_dataids.Clear();
                // The ID token sits at 9 + IndexAdd, independent of the loop bounds, and is split
                // on '|' to undo the join done by the builders.
                if (!string.IsNullOrEmpty(strArray[9 + PublicParams.IndexAdd])) {
                    foreach (string id in strArray[9 + PublicParams.IndexAdd].Split(new char[] { '|' })) {
                        // A piece that is not a number makes int.Parse throw and sends control to
                        // the catch; this includes the empty piece left by a doubled or trailing
                        // bar.
                        this.list_dataids.Add(int.Parse(id));
                    }
                }
                string displayText = string.Empty;
                foreach (int dataId in this.list_dataids) {
                    displayText = displayText + string.Format("{0} {1}{2}", dataId, UCStaticParams.dic_id_data[dataId], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Only a trailing comma is cut, so the last separator goes only when
                // DataIdsDisplayTempSeparator ends in one.
                if (displayText.EndsWith(",")) {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                return flag;
            }
            catch (Exception exception) {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + exception.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// The data-ID field is written empty here because dataIds is never filled. GetUIReference
        /// reloads the defaults and filters the mode items only after Command_Context is set.
        /// </summary>
        public override void Refresh_Params() {
            string dataIds;
            string fields;
            int num;
            this.TB_DATAID.Text = string.Empty;
            // The reset happens before the fields are read, so the command built below reflects
            // the controls after the base reset.
            base.Refresh_Params();
            dataIds = string.Empty;
            fields = string.Empty;
            for (num = 0; num < base.Dic_Index_ControlObj.Keys.Count; num++) {
                if ((num + 1) == 4) {
                    if (base.Dic_Index_ControlObj[num + 1].control.Text.Contains("Empty-No")) {
                        fields = fields + ",";
                        continue;
                    }
                    fields = fields + base.Dic_Index_ControlObj[num + 1].Get_Control_Value() + ",";
                    continue;
                }
                if ((num + 1) == 5) {
                    fields = fields + dataIds + ",";
                    continue;
                }
                fields = fields + base.Dic_Index_ControlObj[num + 1].Get_Control_Value() + ",";
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
            this.GetUIReference();
        }

        /// <summary>
        /// Performs no checks and always returns true.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Adds nothing beyond the base update.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CB_MODE includes the "11-" item that GetUIReference may remove, and it starts with the
        /// text "1-Enable Report". CB_ACTION puts "Empty-No" at index 0, the item that ParseCommand
        /// selects for an empty action field.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC28));
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.CB_MODE = new CB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.TB_DATAID = new TB(this.components);
            this.BTN_EDIT = new PictureBox();
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)this.BTN_EDIT).BeginInit();
            this.SuspendLayout();
            this.LB_COMMAND.Size = new Size(246, 22);
            this.LB_COMMAND.Text = "Shock Alarm Report (28H) Settings";
            this.LB_DESCRIPTION.Location = new Point(12, 14);
            this.LB_DESCRIPTION.Size = new Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 28H report is used to configure the generation and content of 28H report.";
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Size = new Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new Point(53, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13f);
            this.label3.Location = new Point(50, 92);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13f);
            this.label4.Location = new Point(34, 135);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // CB_MODE
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] { "0-Disable", "1-Enable Report", "11-Enable Report (Location first)" });
            this.CB_MODE.Location = new Point(113, 46);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new Size(194, 30);
            this.CB_MODE.TabIndex = 5;
            this.CB_MODE.Text = "1-Enable Report";
            // CB_ACTION
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
                "Empty-No change the data IDs in the terminal",
                "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
                "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
                "2-Clear the data IDs carried in the 'Data IDs' field from the terminal" });
            this.CB_ACTION.Location = new Point(113, 89);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 6;
            // TB_DATAID
            this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new Point(113, 133);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // BTN_EDIT
            this.BTN_EDIT.Image = (Image)resources.GetObject("BTN_EDIT.Image");
            this.BTN_EDIT.Location = new Point(667, 133);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // QRC28
            this.AutoScaleDimensions = new SizeF(7f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRC28";
            this.Command_Descritpion = "Motion Information";
            this.Command_Query = "AT@QRC?\\password\\,28,FFFF$";
            this.Font = new Font("Alibaba Sans", 9f);
            this.Name = "QRC28";
            this.Size = new Size(780, 270);
            this.Size_1050 = new Size(780, 270);
            this.Size_1440 = new Size(780, 490);
            this.Size_1920 = new Size(780, 510);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)this.BTN_EDIT).EndInit();
            this.ResumeLayout(false);
        }
    }
}
