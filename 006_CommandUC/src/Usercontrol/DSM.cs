/*
 * Edits the DSM command's settings and converts between those controls and a comma-separated
 * device command string. The constructor maps 1-based field positions to controls in
 * Dic_Index_ControlObj. GetCommandContext walks those positions in order to build the text, and
 * ParseCommand splits a received string and writes each field back through the same map. Field 4
 * is special on both paths: the event checklist is kept in eventSelection and serialized as
 * '|'-joined ids. ParseCommand clears that list and resets the checkboxes, while GetCommandContext
 * adds or removes ids only when it receives an ItemCheck event from the list box.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class DSM : UC
    {
        #region init properties
        //存储eventSelection因为CheckListBox方式无法取到勾选中的选项,只能记录勾选时
        private List<int> eventSelection = new List<int>();
        #endregion

        #region Contructor
        public DSM()
        {
            InitializeComponent();
            // Keys are field positions in the comma list. Entries without a control still occupy a
            // position so that later fields keep their offsets in both building and parsing.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, string.Empty) },
                { 2,new ControlObj(CB_DSM_Mode, new List<Control>() { label1, flp_panel_1 },"0") },
                { 3,new ControlObj(NUD_DSM_TriggerSpeed, new List<Control>() { label2, flp_panel_2 },"30") },
                { 4,new ControlObj(CLB_DSM_EventSelection, new List<Control>() { label3, flp_panel_5 },"0") },
                { 5,new ControlObj(null, null, string.Empty) },
                { 6,new ControlObj(CB_DSM_PictureResolution, new List<Control>() { label4, flp_panel_3 },"1") },
                { 7,new ControlObj(CB_DSM_PictureCompressionQuality, new List<Control>() { label5, flp_panel_4 },"2") },
                { 8,new ControlObj(null, null, string.Empty) },
                { 9,new ControlObj(null, null, string.Empty) },
                { 10,new ControlObj(null, null, string.Empty) },
            };

            Refresh_CommandContext();
        }
        #endregion

        #region Event Handlers
        private void OldCommandTextChanged(object sender, System.EventArgs e)
        {
            GetCommandContext(sender, e);
        }
        #endregion

        #region Method

        public override string GetCommandContext(object sender, System.EventArgs e)
        {
            string commandText = string.Empty;
            #region 特殊处理
            // WinForms raises ItemCheck before the item's checked state changes, so the new state
            // is read from NewValue. The cast throws if the checklist is passed in with any other
            // EventArgs.
            if (sender != null && sender.Equals(CLB_DSM_EventSelection))
            {
                ItemCheckEventArgs ie = (ItemCheckEventArgs)e;

                // The id is the item's text before the first '-', e.g. "3-Distraction" gives 3.
                int id = int.Parse(CLB_DSM_EventSelection.Items[ie.Index].ToString().Split('-')[0]);
                if (ie.NewValue == CheckState.Checked)
                {
                    // This guard keeps a repeated check event from adding the same id twice.
                    if (eventSelection.Where(w => w == id).Count() <= 0)
                    {
                        eventSelection.Add(id);
                    }
                }
                else
                {
                    eventSelection.Remove(id);
                }
            }
            #endregion

            // The loop visits keys 1..Count in order, so the map's keys must be contiguous
            // starting at 1.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                #region 特殊处理
                if (i + 1 == 4)
                {
                    string value = string.Empty;
                    if (eventSelection.Count > 0)
                    {
                        // Ids are sorted and de-duplicated, e.g. checks made in the order 5, 1, 3
                        // give "1|3|5". With nothing checked, the field is left empty.
                        value = string.Join("|", eventSelection.Distinct().OrderBy(o => o));
                    }
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        value = value.TrimEnd('|');
                    }
                    commandText += value + ",";
                    continue;
                }
                #endregion
                // Each field, including the last, is followed by a comma, so the trailing FFFF$
                // directly follows one.
                commandText += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(commandText))
            {
                commandText = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), commandText);
            }
            return commandText;
        }

        /// <summary>
        /// Returns false if any field fails to parse or an exception occurs, but it still applies
        /// every field it can before that point.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool isSuccess = true;
            int index = 0;
            try
            {
                string[] strArray = str.Split(',');
                // Array index i maps to key i - (StartIndexParseCommand - 1), so
                // strArray[StartIndexParseCommand] fills key 1. The helper's value trims that many
                // trailing elements from the range.
                for (int i = PublicParams.StartIndexParseCommand; i < strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    index = i;
                    #region 特殊处理
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        string value = strArray[i];
                        // The current checks are cleared first; a blank event field leaves
                        // none checked.
                        for (int j = 0; j < CLB_DSM_EventSelection.Items.Count; j++)
                        {
                            CLB_DSM_EventSelection.SetItemChecked(j, false);
                        }
                        // The list is rebuilt from scratch, so events the string omits end up
                        // unchecked and untracked.
                        eventSelection.Clear();
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            string[] eventSeletions = value.Split('|');

                            foreach (string es in eventSeletions)
                            {
                                for (int j = 0; j < CLB_DSM_EventSelection.Items.Count; j++)
                                {
                                    // Ids are compared as text against each item's prefix; an id
                                    // that matches no item is silently ignored.
                                    if (es == CLB_DSM_EventSelection.Items[j].ToString().Split('-')[0])
                                    {
                                        CLB_DSM_EventSelection.SetItemChecked(j, true);
                                    }
                                }
                            }
                        }
                        continue;
                    }
                    #endregion
                    // A failed field sets the result to false, but parsing continues with the
                    // remaining fields.
                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[i]))
                    {
                        isSuccess = false;
                    }
                }
            }
            catch (Exception e)
            {
                isSuccess = false;
                // The log records the full input and the array index reached, e.g. a key lookup
                // failing when the string has more fields than the map.
                PublicHelpers.SaveErrorLog(string.Format("DSM.ParseCommand【{0}】【Idx:{1}】Error Reason: ", str, index) + e.ToString(), "MT");
            }
            return isSuccess;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field checks are made; the controls' own ranges are the only limits.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// These controls are the ones registered in the constructor's field map; the labels and
        /// panels listed with them are passed alongside each control.
        /// </summary>
        private CB CB_DSM_PictureCompressionQuality;
        private CB CB_DSM_PictureResolution;
        private NUD NUD_DSM_TriggerSpeed;
        private CB CB_DSM_Mode;
        private System.Windows.Forms.CheckedListBox CLB_DSM_EventSelection;
        private CFlowLayoutPanel flowLayoutPanel_DSM;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides the layout, this sets Command to "DSM", which becomes the prefix after "AT@" in
        /// built commands. It also limits Trigger Speed to 30–120, starting at 30, and loads the
        /// "id-name" items whose prefixes are parsed as field values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_DSM_Mode = new CB(this.components);
            this.NUD_DSM_TriggerSpeed = new NUD(this.components);
            this.CB_DSM_PictureResolution = new CB(this.components);
            this.CB_DSM_PictureCompressionQuality = new CB(this.components);
            this.CLB_DSM_EventSelection = new System.Windows.Forms.CheckedListBox();
            this.flowLayoutPanel_DSM = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DSM_TriggerSpeed)).BeginInit();
            this.flowLayoutPanel_DSM.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(40, 22);
            this.LB_COMMAND.Text = "DSM";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(585, 16);
            this.LB_DESCRIPTION.Text = "Driver Status Monitoring. Used to configure the general settings for driver statu" +
    "s monitoring.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_DSM);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 260);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_DSM, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(158, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(105, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Trigger Speed";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(93, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Event Selection";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(74, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Picture Resolution";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Picture Compression Quality";
            // 
            // CB_DSM_Mode
            // 
            this.CB_DSM_Mode.DropDownWidth = 121;
            this.CB_DSM_Mode.FormattingEnabled = true;
            this.CB_DSM_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_DSM_Mode.Location = new System.Drawing.Point(212, 6);
            this.CB_DSM_Mode.Name = "CB_DSM_Mode";
            this.CB_DSM_Mode.Real_Value = "-1";
            this.CB_DSM_Mode.Size = new System.Drawing.Size(162, 30);
            this.CB_DSM_Mode.TabIndex = 7;
            // 
            // NUD_DSM_TriggerSpeed
            // 
            this.NUD_DSM_TriggerSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DSM_TriggerSpeed.Invalid_Range = "";
            this.NUD_DSM_TriggerSpeed.Location = new System.Drawing.Point(212, 6);
            this.NUD_DSM_TriggerSpeed.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_DSM_TriggerSpeed.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_DSM_TriggerSpeed.Name = "NUD_DSM_TriggerSpeed";
            this.NUD_DSM_TriggerSpeed.Size = new System.Drawing.Size(162, 28);
            this.NUD_DSM_TriggerSpeed.TabIndex = 8;
            this.NUD_DSM_TriggerSpeed.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // CB_DSM_PictureResolution
            // 
            this.CB_DSM_PictureResolution.DropDownWidth = 121;
            this.CB_DSM_PictureResolution.FormattingEnabled = true;
            this.CB_DSM_PictureResolution.Items.AddRange(new object[] {
            "0-1920*1080",
            "1-1280*720",
            "2-640*360",
            "3-320*180"});
            this.CB_DSM_PictureResolution.Location = new System.Drawing.Point(212, 5);
            this.CB_DSM_PictureResolution.Name = "CB_DSM_PictureResolution";
            this.CB_DSM_PictureResolution.Real_Value = "-1";
            this.CB_DSM_PictureResolution.Size = new System.Drawing.Size(162, 30);
            this.CB_DSM_PictureResolution.TabIndex = 9;
            // 
            // CB_DSM_PictureCompressionQuality
            // 
            this.CB_DSM_PictureCompressionQuality.DropDownWidth = 121;
            this.CB_DSM_PictureCompressionQuality.FormattingEnabled = true;
            this.CB_DSM_PictureCompressionQuality.Items.AddRange(new object[] {
            "0-Low",
            "1-Middle",
            "2-High"});
            this.CB_DSM_PictureCompressionQuality.Location = new System.Drawing.Point(212, 5);
            this.CB_DSM_PictureCompressionQuality.Name = "CB_DSM_PictureCompressionQuality";
            this.CB_DSM_PictureCompressionQuality.Real_Value = "-1";
            this.CB_DSM_PictureCompressionQuality.Size = new System.Drawing.Size(162, 30);
            this.CB_DSM_PictureCompressionQuality.TabIndex = 10;
            // 
            // CLB_DSM_EventSelection
            // 
            this.CLB_DSM_EventSelection.CheckOnClick = true;
            this.CLB_DSM_EventSelection.FormattingEnabled = true;
            this.CLB_DSM_EventSelection.Items.AddRange(new object[] {
            "1-Eye Close",
            "2-Yawning",
            "3-Distraction",
            "4-Smoking",
            "5-Phone Use"});
            this.CLB_DSM_EventSelection.Location = new System.Drawing.Point(212, 9);
            this.CLB_DSM_EventSelection.Name = "CLB_DSM_EventSelection";
            this.CLB_DSM_EventSelection.Size = new System.Drawing.Size(162, 119);
            this.CLB_DSM_EventSelection.TabIndex = 11;
            // 
            // flowLayoutPanel_DSM
            // 
            this.flowLayoutPanel_DSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_DSM.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_DSM.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_DSM.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_DSM.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_DSM.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_DSM.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_DSM.Name = "flowLayoutPanel_DSM";
            this.flowLayoutPanel_DSM.Size = new System.Drawing.Size(760, 224);
            this.flowLayoutPanel_DSM.TabIndex = 12;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DSM_Mode);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DSM_TriggerSpeed);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_DSM_PictureResolution);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.CB_DSM_PictureCompressionQuality);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CLB_DSM_EventSelection);
            this.flp_panel_5.Controls.Add(this.label3);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 134);
            this.flp_panel_5.TabIndex = 4;
            // 
            // DSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DSM";
            this.Command_Descritpion = "Driver Status Monitoring";
            this.Command_Query = "AT@DSM?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DSM";
            this.Size = new System.Drawing.Size(780, 350);
            this.Size_1050 = new System.Drawing.Size(780, 350);
            this.Size_1440 = new System.Drawing.Size(780, 450);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DSM_TriggerSpeed)).EndInit();
            this.flowLayoutPanel_DSM.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.ResumeLayout(false);


        }
    }
}
