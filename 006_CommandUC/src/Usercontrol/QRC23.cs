/*
 * A WinForms settings panel for the QRC 23 report turns a mode choice, an action choice and a list
 * of data IDs into an AT@QRC command string, and parses such a string back into those controls.
 * Dic_Index_ControlObj maps field positions 1 to 5 to two fixed entries, the two combo boxes and
 * the data-ID slot. Every builder walks these keys in order and writes each value followed by a
 * comma. list_dataids is the shared state: GetUIReference reloads it, the edit dialog and
 * ParseCommand replace it, and each builder joins it with '|' into field 5. The same build loop
 * appears in the dialog handler, GetCommandContext and Refresh_Params, so a change to the field
 * layout must be made in all three.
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

    /// <summary>
    /// The order of fields in the command comes from the keys of Dic_Index_ControlObj, not from the
    /// order of controls on the panel.
    /// </summary>
    public class QRC23 : UC
    {
        private IContainer components;
        private CB CB_MODE;
        private Label label6;
        private PictureBox BTN_EDIT;
        private Label label1;
        private TB TB_DATAID;
        private CB CB_ACTION;
        private Label label2;
        /// <summary>
        /// Data IDs in the order they are written into field 5; it is emptied before every reload
        /// and every parse.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC23() {
            this.InitializeComponent();
            // This is built after InitializeComponent because CB_MODE, CB_ACTION and the labels
            // are null until then. Keys must run 1 to 5 without gaps, because the builders look up
            // num + 1 for each num below Keys.Count and ParseCommand derives keys from token
            // positions. Key 5 has no control, since its text always comes from list_dataids.
            base.Dic_Index_ControlObj = new Dictionary<int, ControlObj>{
                {
                    1,
                    new ControlObj(null, null, "23")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(CB_MODE, new List<Control> { this.label6 }, "1")
                },
                {
                    4,
                    new ControlObj(CB_ACTION, new List<Control> { this.label2 }, "1")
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
        /// Empties list_dataids first, so IDs chosen or parsed earlier are dropped, then passes it
        /// to GetDefaultDataIds for report "23" and shows the text it returns.
        /// </summary>
        private void GetUIReference() {
            this.list_dataids.Clear();
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "23", 5);
        }

        /// <summary>
        /// A fresh DataIDForm is created on each click and shown modally, so a handler added on an
        /// earlier click stays attached only to its own form.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e) {
            DataIDForm form = new DataIDForm(this, this.list_dataids);
            form.ConfirmEvent += delegate (List<int> new_list_dataids) {
                string dataIds;
                string displayText;
                string fields;
                string commandContext;
                int num;
                // The list handed back by the dialog becomes the shared state that
                // GetCommandContext later reads.
                this.list_dataids = new_list_dataids;
                dataIds = string.Empty;
                displayText = string.Empty;
                foreach (int dataId in this.list_dataids) {
                    // Example: IDs 3 and 7 give "3|7|" here and "3|7" after the trim below; an
                    // empty list stays an empty string, so field 5 is written blank.
                    dataIds = dataIds + dataId.ToString() + "|";
                    displayText = displayText + string.Format("{0} {1}{2}", dataId, UCStaticParams.dic_id_data[dataId], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataIds.EndsWith("|")) {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                // Only a trailing comma is cut, so the last separator is removed only when
                // DataIdsDisplayTempSeparator ends in one.
                if (displayText.EndsWith(",")) {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                fields = string.Empty;
                // Each field, including the last, is followed by a comma, which is why the format
                // string puts FFFF directly after {2}.
                for (num = 0; num < base.Dic_Index_ControlObj.Keys.Count; num++) {
                    if ((num + 1) == 4) {
                        // When CB_ACTION shows the "Empty-No" item, the action field is written
                        // empty; ParseCommand maps an empty action token back to that item.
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
                // Example: if keys 1 to 4 yield 23, empty, 1 and 0 and the IDs are 3|7, fields is
                // "23,,1,0,3|7," and the command reads AT@QRC=<password>,23,,1,0,3|7,FFFF$.
                commandContext = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), fields);
                this.Command_Context = commandContext;
            };
            form.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the current controls and list_dataids without updating
        /// TB_DATAID. It follows the same field rules as the dialog handler, so the two must change
        /// together.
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
        /// Fills the controls from a comma-separated command. It returns false if any field rejects
        /// its token or if anything throws; a rejected field does not stop the remaining ones from
        /// being parsed.
        /// </summary>
        public override bool ParseCommand(string str) {
            string[] strArray = str.Split(new char[] { ',' });
            try {
                bool flag = true;
                // Token i goes to key i - (StartIndexParseCommand - 1), so the first parsed token
                // lands on key 1. The upper bound stops before the trailing tokens, whose count
                // GetStartIndexParseCommandLength gives.
                for (int i = PublicParams.StartIndexParseCommand; i < (strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength("")); i++) {
                    // An empty action token selects item 0, the "Empty-No" entry, which matches
                    // how the builders write that choice.
                    if (((i - (PublicParams.StartIndexParseCommand - 1)) == 4) && (strArray[i] == "")) {
                        this.CB_ACTION.SelectedIndex = 0;
                        continue;
                    }
                    if (!base.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[i])) {
                        flag = false;
                    }
                }
                this.list_dataids.Clear();
                // The IDs are read from a fixed token position, independent of the loop; an empty
                // token leaves list_dataids empty.
                if (!string.IsNullOrEmpty(strArray[9 + PublicParams.IndexAdd])) {
                    foreach (string id in strArray[9 + PublicParams.IndexAdd].Split(new char[] { '|' })) {
                        // int.Parse throws on a piece that is not a number, which ends in the
                        // catch; controls parsed before that point keep their new values.
                        this.list_dataids.Add(int.Parse(id));
                    }
                }
                string displayText = string.Empty;
                foreach (int dataId in this.list_dataids) {
                    displayText = displayText + string.Format("{0} {1}{2}", dataId, UCStaticParams.dic_id_data[dataId], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (displayText.EndsWith(",")) {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);
                this.TB_DATAID.Text = displayText;
                return flag;
            }
            catch (Exception exception) {
                // The failing command text and the exception are written to the error log before
                // false is returned.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + exception.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// The data-ID field is written empty here because dataIds is never filled. GetUIReference
        /// reloads the default IDs only after Command_Context is set.
        /// </summary>
        public override void Refresh_Params() {
            string dataIds;
            string fields;
            int num;
            this.TB_DATAID.Text = string.Empty;
            // The base reset runs before the fields are read, so the command built below reflects
            // the controls as they are after it.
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
        /// No field is checked here, so any combination of mode, action and IDs passes.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Only forwards to the base; this panel adds nothing to the reference update.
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
        /// CB_ACTION lists "Empty-No" first, so index 0 is the choice that ParseCommand selects and
        /// that the builders write as an empty field. Command_Query holds the query text for report
        /// 23.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QRC23));
            this.label6 = new Label();
            this.CB_MODE = new CB(this.components);
            this.BTN_EDIT = new PictureBox();
            this.label1 = new Label();
            this.TB_DATAID = new TB(this.components);
            this.label2 = new Label();
            this.CB_ACTION = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)this.BTN_EDIT).BeginInit();
            this.SuspendLayout();
            this.LB_COMMAND.Size = new Size(350, 22);
            this.LB_COMMAND.Text = "External Power Information Report (23H) Settings";
            this.LB_DESCRIPTION.Location = new Point(29, 10);
            this.LB_DESCRIPTION.Size = new Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 23H report is used to configure the generation and content of 23H report.";
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Size = new Size(780, 169);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Alibaba Sans", 10.13f);
            this.label6.Location = new Point(57, 44);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // CB_MODE
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] { "0-Disable", "1-Enable Report" });
            this.CB_MODE.Location = new Point(119, 41);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // BTN_EDIT
            this.BTN_EDIT.Image = (Image)resources.GetObject("BTN_EDIT.Image");
            this.BTN_EDIT.Location = new Point(673, 131);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13f);
            this.label1.Location = new Point(38, 129);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // TB_DATAID
            this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new Point(119, 127);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new Point(54, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "Action";
            // CB_ACTION
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
                "Empty-No change the data IDs in the terminal",
                "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
                "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
                "2-Clear the data IDs carried in the 'Data IDs' field from the terminal" });
            this.CB_ACTION.Location = new Point(119, 84);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // QRC23
            this.AutoScaleDimensions = new SizeF(7f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "QRC23";
            this.Command_Descritpion = "External Power Information Settings";
            this.Command_Query = "AT@QRC?\\password\\,23,FFFF$";
            this.Font = new Font("Alibaba Sans", 9f);
            this.Name = "QRC23";
            this.Size = new Size(780, 259);
            this.Size_1050 = new Size(780, 259);
            this.Size_1440 = new Size(780, 480);
            this.Size_1920 = new Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)this.BTN_EDIT).EndInit();
            this.ResumeLayout(false);
        }
    }
}
