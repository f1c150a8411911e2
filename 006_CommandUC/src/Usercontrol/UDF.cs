/*
 * Edits the UDF command for eight groups. Each group's full command string is kept in
 * Dic_Index_CommandContext, keyed by the group ID chosen in CB_UDF_GroupID. Dic_Index_ControlObj
 * maps each comma-separated field position to its editor. GetCommandContext reads the controls in
 * key order to build the string, and ParseCommand writes the fields back into them. Choosing
 * another group first loads that group's stored string into the controls. The condition, action
 * options and stored command ID boxes are read-only and change only through their edit dialogs.
 */
using System.Linq;
using CommandUC.Comm;
using CommandUC.ChildForms;

namespace CommandUC.Usercontrol
{
    public class UDF : UC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_UDF;
        private System.Windows.Forms.Panel flp_panel_1;
        /// <summary>
        /// Its Real_Value is the key under which the current group's command string is read and
        /// stored.
        /// </summary>
        private CB CB_UDF_GroupID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private CB CB_AutoExitScenario;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_5;
        private TB TB_StoredCommandsIDs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private NUD NUD_DebounceTime;
        private System.Windows.Forms.TextBox TB_UDF_Condition;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.PictureBox BTN_EDIT_ActionOptions;
        private System.Windows.Forms.TextBox TB_ActionOptions;
        private System.Windows.Forms.PictureBox BTN_EDIT_StoredCommandsIDs;

        public UDF()
        {
            // This must run first: the dictionary below holds the controls it creates, and the
            // seeding loop reads the group items it adds.
            InitializeComponent();

            // Each key is the field's position after the password, and keys must run 1 to 8
            // without gaps, because GetCommandContext indexes them in sequence. Positions 2 and 3
            // have no control and always yield an empty default.
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_UDF_GroupID, new System.Collections.Generic.List<System.Windows.Forms.Control>() { label4,flp_panel_1 }, "1") },
                { 2, new ControlObj(null, null, string.Empty) }, // 保留字段
                { 3, new ControlObj(null, null, string.Empty) },
                { 4, new ControlObj(TB_UDF_Condition, new System.Collections.Generic.List<System.Windows.Forms.Control>() { label5,BTN_EDIT,flp_panel_2 }, string.Empty) },
                { 5, new ControlObj(NUD_DebounceTime, new System.Collections.Generic.List<System.Windows.Forms.Control>() { label3,label7,flp_panel_3 }, "0") },
                { 6, new ControlObj(CB_AutoExitScenario, new System.Collections.Generic.List<System.Windows.Forms.Control>() { label6,flp_panel_4 }, "1") },
                { 7, new ControlObj(TB_StoredCommandsIDs, new System.Collections.Generic.List<System.Windows.Forms.Control>() { label1,BTN_EDIT_StoredCommandsIDs,flp_panel_5 }, string.Empty) },
                { 8, new ControlObj(TB_ActionOptions, new System.Collections.Generic.List<System.Windows.Forms.Control>() { label2,BTN_EDIT_ActionOptions,flp_panel_6 }, string.Empty) },
            };

            Dic_Index_ControlObj[1].Set_Control_MultiKey(); // 设置集合Key的索引
            Command_Multi = true; // 设置为多组命令

            // Seeds one default string per group ("1" to "8"), so every group has stored content
            // before the user edits anything.
            foreach (string key in CB_UDF_GroupID.Items)
            {
                Dic_Index_CommandContext.Add(key, $"AT@UDF={StaticPublicHelpers.GetDevicePassword(false)},{key},{string.Empty},{string.Empty},{string.Empty},0,1,{string.Empty},{string.Empty},FFFF$");
            }
            Refresh_CommandContext();

            Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_UDF_GroupID, false);
                // The tip's range comes from the control itself, with Maximum set to 86400 in the
                // designer.
                Show_Tip(NUD_DebounceTime, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DebounceTime.Minimum, NUD_DebounceTime.Maximum, NUD_DebounceTime.Invalid_Range));
            };

            BTN_EDIT.Click += BTN_EDIT_Click;
            BTN_EDIT_ActionOptions.Click += BTN_EDIT_ActionOptions_Click;
            BTN_EDIT_StoredCommandsIDs.Click += BTN_EDIT_StoredCommandsIDs_Click;
        }

        /// <summary>
        /// The dialog starts from the current text, and the read-only box changes only when
        /// ConfirmEvent hands back a new value. The two handlers below follow the same pattern.
        /// </summary>
        private void BTN_EDIT_Click(object sender, System.EventArgs e)
        {
            ConditionForm conditionForm = new ConditionForm(TB_UDF_Condition.Text);
            conditionForm.ConfirmEvent += (string ids) => { TB_UDF_Condition.Text = ids; };
            conditionForm.ShowDialog();
        }

        private void BTN_EDIT_ActionOptions_Click(object sender, System.EventArgs e)
        {
            ActionOptionsForm aof = new ActionOptionsForm(TB_ActionOptions.Text);
            aof.ConfirmEvent += (string ids) => { TB_ActionOptions.Text = ids; };
            aof.ShowDialog();
        }

        private void BTN_EDIT_StoredCommandsIDs_Click(object sender, System.EventArgs e)
        {
            CMDIdsForm cmdForm = new CMDIdsForm(TB_StoredCommandsIDs.Text);
            cmdForm.ConfirmEvent += (string ids) => { TB_StoredCommandsIDs.Text = ids; };
            cmdForm.ShowDialog();
        }

        public void ResetExcessCommandContext()
        {
            // Calls the same helper as the Load handler, but with the flag set to true.
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_UDF_GroupID, true);
        }

        public override string GetCommandContext(object sender, System.EventArgs e)
        {
            // Only a group change reloads the controls from that group's saved string. Any other
            // sender keeps the current control values.
            if (sender != null && sender.Equals(CB_UDF_GroupID))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_UDF_GroupID.Real_Value))
                    { ParseCommandContext(Dic_Index_CommandContext[CB_UDF_GroupID.Real_Value],",,,,,,"); }
                else { Refresh_Params(); }
            }

            string str = string.Empty;
            // Appends each field followed by a comma. With defaults for group 1 this gives
            // "1,,,,0,1,,,", so the result is "AT@UDF=pw,1,,,,0,1,,,FFFF$", which matches the
            // seeded string.
            for (int i = 1, length = Dic_Index_ControlObj.Keys.Count; i <= length; i++)
            {
                 str += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }

            // With keys present, str always ends in a comma, so the trailing comma ends up just
            // before FFFF$.
            if (!string.IsNullOrEmpty(str))  str = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";
            
            // Saves the built string under the selected group, so switching back to that group
            // restores it.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_UDF_GroupID.Real_Value))
                {
                    Dic_Index_CommandContext[CB_UDF_GroupID.Real_Value] = str;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_UDF_GroupID.Real_Value, str);
                }
            }

            return str;
        }

        public override bool ParseCommand(string str)
        {
            bool isSuccess = true;

            try
            {
                // A reply may hold several commands joined by '+', one per group.
                string[] commandField = str.Split('+');

                string tempCBRealValue = CB_UDF_GroupID.Real_Value; /// ParseCommand方法可以观察--和其他系列不一样，本系列[1]是多组的--，为了避免将值设置到其他上去，所以这里用一个临时值来获取
                if (commandField.Count() > 0)
                {
                    foreach (string c in commandField)
                    {
                        if (!string.IsNullOrWhiteSpace(c))
                        {
                            string[] strField = c.Split(',');

                            // Points the group combo at this segment's group before its fields are
                            // parsed.
                            CB_UDF_GroupID.Real_Value = strField[5 + PublicParams.IndexAdd];

                            // The offset maps the first parsed field to key 1. A failed field
                            // marks the result false, but the remaining fields are still parsed.
                            for (int i = PublicParams.StartIndexParseCommand; i < strField.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                ///解析选择框的值 再将值赋予屏幕的选择框上显示
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strField[i])) { isSuccess = false; }
                            }
                        }
                    }
                    CB_UDF_GroupID.Real_Value = tempCBRealValue; /// 赋回原值
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, such as a segment with too few fields, returns false and logs the
                // raw input.
                isSuccess = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }

            return isSuccess;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Performs no checks, so every combination of values is accepted.
        /// </summary>
        public override bool Check_Params_Valid() { return true; }

        public override void Update_UI_Reference(object[] args) { base.Update_UI_Reference(args); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out six rows of 370 by 40 in a two-column flow panel, each holding a label and its
        /// editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDF));
            flowLayoutPanel_UDF = new System.Windows.Forms.FlowLayoutPanel();
            flp_panel_1 = new System.Windows.Forms.Panel();
            CB_UDF_GroupID = new CB(components);
            label4 = new System.Windows.Forms.Label();
            flp_panel_2 = new System.Windows.Forms.Panel();
            BTN_EDIT = new System.Windows.Forms.PictureBox();
            TB_UDF_Condition = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            flp_panel_3 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            NUD_DebounceTime = new NUD(components);
            label3 = new System.Windows.Forms.Label();
            flp_panel_4 = new System.Windows.Forms.Panel();
            CB_AutoExitScenario = new CB(components);
            label6 = new System.Windows.Forms.Label();
            flp_panel_5 = new System.Windows.Forms.Panel();
            TB_StoredCommandsIDs = new TB(components);
            label1 = new System.Windows.Forms.Label();
            flp_panel_6 = new System.Windows.Forms.Panel();
            BTN_EDIT_ActionOptions = new System.Windows.Forms.PictureBox();
            TB_ActionOptions = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            BTN_EDIT_StoredCommandsIDs = new System.Windows.Forms.PictureBox();
            PANEL_CENTER.SuspendLayout();
            flowLayoutPanel_UDF.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT).BeginInit();
            flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_DebounceTime).BeginInit();
            flp_panel_4.SuspendLayout();
            flp_panel_5.SuspendLayout();
            flp_panel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT_ActionOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT_StoredCommandsIDs).BeginInit();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            LB_COMMAND.Text = "UDF";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.AutoSize = false;
            LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            LB_DESCRIPTION.Size = new System.Drawing.Size(758, 44);
            LB_DESCRIPTION.Text = "User Defined Function Settings. Used to configure the trigger condition and commands and actions to be executed for the user-defined scenario.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_UDF);
            PANEL_CENTER.Size = new System.Drawing.Size(780, 220);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_UDF, 0);
            // 
            // flowLayoutPanel_UDF
            // 
            flowLayoutPanel_UDF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_UDF.Controls.Add(flp_panel_1);
            flowLayoutPanel_UDF.Controls.Add(flp_panel_2);
            flowLayoutPanel_UDF.Controls.Add(flp_panel_3);
            flowLayoutPanel_UDF.Controls.Add(flp_panel_4);
            flowLayoutPanel_UDF.Controls.Add(flp_panel_5);
            flowLayoutPanel_UDF.Controls.Add(flp_panel_6);
            flowLayoutPanel_UDF.Location = new System.Drawing.Point(20, 63);
            flowLayoutPanel_UDF.Name = "flowLayoutPanel_UDF";
            flowLayoutPanel_UDF.Size = new System.Drawing.Size(740, 133);
            flowLayoutPanel_UDF.TabIndex = 7;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(CB_UDF_GroupID);
            flp_panel_1.Controls.Add(label4);
            flp_panel_1.Location = new System.Drawing.Point(0, 0);
            flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new System.Drawing.Size(370, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // CB_UDF_GroupID
            // 
            CB_UDF_GroupID.DropDownWidth = 244;
            CB_UDF_GroupID.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            CB_UDF_GroupID.FormattingEnabled = true;
            CB_UDF_GroupID.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            CB_UDF_GroupID.Location = new System.Drawing.Point(188, 5);
            CB_UDF_GroupID.Name = "CB_UDF_GroupID";
            CB_UDF_GroupID.Real_Value = "0";
            CB_UDF_GroupID.Size = new System.Drawing.Size(172, 30);
            CB_UDF_GroupID.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label4.Location = new System.Drawing.Point(112, 9);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(70, 22);
            label4.TabIndex = 2;
            label4.Text = "Group ID";
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(BTN_EDIT);
            flp_panel_2.Controls.Add(TB_UDF_Condition);
            flp_panel_2.Controls.Add(label5);
            flp_panel_2.Location = new System.Drawing.Point(370, 0);
            flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new System.Drawing.Size(370, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // BTN_EDIT
            // 
            BTN_EDIT.Image = (System.Drawing.Image)resources.GetObject("BTN_EDIT.Image");
            BTN_EDIT.Location = new System.Drawing.Point(343, 11);
            BTN_EDIT.Name = "BTN_EDIT";
            BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            BTN_EDIT.TabIndex = 7;
            BTN_EDIT.TabStop = false;
            // 
            // TB_UDF_Condition
            // 
            TB_UDF_Condition.Location = new System.Drawing.Point(188, 6);
            TB_UDF_Condition.Name = "TB_UDF_Condition";
            TB_UDF_Condition.ReadOnly = true;
            TB_UDF_Condition.Size = new System.Drawing.Size(146, 28);
            TB_UDF_Condition.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label5.Location = new System.Drawing.Point(106, 9);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(76, 22);
            label5.TabIndex = 2;
            label5.Text = "Condition";
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(label7);
            flp_panel_3.Controls.Add(NUD_DebounceTime);
            flp_panel_3.Controls.Add(label3);
            flp_panel_3.Location = new System.Drawing.Point(0, 40);
            flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new System.Drawing.Size(370, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(301, 8);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(66, 22);
            label7.TabIndex = 4;
            label7.Text = "seconds";
            // 
            // NUD_DebounceTime
            // 
            NUD_DebounceTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NUD_DebounceTime.Invalid_Range = "";
            NUD_DebounceTime.Location = new System.Drawing.Point(188, 6);
            NUD_DebounceTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            NUD_DebounceTime.Name = "NUD_DebounceTime";
            NUD_DebounceTime.Size = new System.Drawing.Size(109, 28);
            NUD_DebounceTime.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label3.Location = new System.Drawing.Point(67, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(115, 22);
            label3.TabIndex = 2;
            label3.Text = "Debounce Time";
            // 
            // flp_panel_4
            // 
            flp_panel_4.Controls.Add(CB_AutoExitScenario);
            flp_panel_4.Controls.Add(label6);
            flp_panel_4.Location = new System.Drawing.Point(370, 40);
            flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_4.Name = "flp_panel_4";
            flp_panel_4.Size = new System.Drawing.Size(370, 40);
            flp_panel_4.TabIndex = 3;
            // 
            // CB_AutoExitScenario
            // 
            CB_AutoExitScenario.DropDownWidth = 172;
            CB_AutoExitScenario.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            CB_AutoExitScenario.FormattingEnabled = true;
            CB_AutoExitScenario.Items.AddRange(new object[] { "0-Disable", "1-Enable" });
            CB_AutoExitScenario.Location = new System.Drawing.Point(188, 5);
            CB_AutoExitScenario.Name = "CB_AutoExitScenario";
            CB_AutoExitScenario.Real_Value = "0";
            CB_AutoExitScenario.Size = new System.Drawing.Size(172, 30);
            CB_AutoExitScenario.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label6.Location = new System.Drawing.Point(49, 8);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(133, 22);
            label6.TabIndex = 2;
            label6.Text = "Auto Exit Scenario";
            // 
            // flp_panel_5
            // 
            flp_panel_5.Controls.Add(BTN_EDIT_StoredCommandsIDs);
            flp_panel_5.Controls.Add(TB_StoredCommandsIDs);
            flp_panel_5.Controls.Add(label1);
            flp_panel_5.Location = new System.Drawing.Point(0, 80);
            flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_5.Name = "flp_panel_5";
            flp_panel_5.Size = new System.Drawing.Size(370, 40);
            flp_panel_5.TabIndex = 4;
            // 
            // TB_StoredCommandsIDs
            // 
            TB_StoredCommandsIDs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TB_StoredCommandsIDs.FilterBytesofanelement = 0;
            TB_StoredCommandsIDs.FilterMaxNumber = 0;
            TB_StoredCommandsIDs.FilterSeparator = "";
            TB_StoredCommandsIDs.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            TB_StoredCommandsIDs.ForeColor = System.Drawing.SystemColors.ControlText;
            TB_StoredCommandsIDs.IsBanComma = true;
            TB_StoredCommandsIDs.IsDataIDs = false;
            TB_StoredCommandsIDs.Location = new System.Drawing.Point(188, 7);
            TB_StoredCommandsIDs.Name = "TB_StoredCommandsIDs";
            TB_StoredCommandsIDs.Range_Format = "";
            TB_StoredCommandsIDs.ReadOnly = true;
            TB_StoredCommandsIDs.Size = new System.Drawing.Size(146, 28);
            TB_StoredCommandsIDs.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label1.Location = new System.Drawing.Point(22, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(160, 22);
            label1.TabIndex = 2;
            label1.Text = "Stored Commands IDs";
            // 
            // flp_panel_6
            // 
            flp_panel_6.Controls.Add(BTN_EDIT_ActionOptions);
            flp_panel_6.Controls.Add(TB_ActionOptions);
            flp_panel_6.Controls.Add(label2);
            flp_panel_6.Location = new System.Drawing.Point(370, 80);
            flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_6.Name = "flp_panel_6";
            flp_panel_6.Size = new System.Drawing.Size(370, 40);
            flp_panel_6.TabIndex = 5;
            // 
            // BTN_EDIT_ActionOptions
            // 
            BTN_EDIT_ActionOptions.Image = (System.Drawing.Image)resources.GetObject("BTN_EDIT_ActionOptions.Image");
            BTN_EDIT_ActionOptions.Location = new System.Drawing.Point(343, 13);
            BTN_EDIT_ActionOptions.Name = "BTN_EDIT_ActionOptions";
            BTN_EDIT_ActionOptions.Size = new System.Drawing.Size(16, 18);
            BTN_EDIT_ActionOptions.TabIndex = 8;
            BTN_EDIT_ActionOptions.TabStop = false;
            // 
            // TB_ActionOptions
            // 
            TB_ActionOptions.Location = new System.Drawing.Point(188, 6);
            TB_ActionOptions.Name = "TB_ActionOptions";
            TB_ActionOptions.ReadOnly = true;
            TB_ActionOptions.Size = new System.Drawing.Size(146, 28);
            TB_ActionOptions.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            label2.Location = new System.Drawing.Point(72, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(110, 22);
            label2.TabIndex = 2;
            label2.Text = "Action Options";
            // 
            // BTN_EDIT_StoredCommandsIDs
            // 
            BTN_EDIT_StoredCommandsIDs.Image = (System.Drawing.Image)resources.GetObject("BTN_EDIT_StoredCommandsIDs.Image");
            BTN_EDIT_StoredCommandsIDs.Location = new System.Drawing.Point(343, 13);
            BTN_EDIT_StoredCommandsIDs.Name = "BTN_EDIT_StoredCommandsIDs";
            BTN_EDIT_StoredCommandsIDs.Size = new System.Drawing.Size(16, 18);
            BTN_EDIT_StoredCommandsIDs.TabIndex = 9;
            BTN_EDIT_StoredCommandsIDs.TabStop = false;
            // 
            // UDF
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 18f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "UDF";
            Command_Descritpion = "User Defined Function Settings";
            Command_Query = "AT@UDF?\\password\\,,FFFF$";
            Font = new System.Drawing.Font("Alibaba Sans", 9f);
            Name = "UDF";
            Size = new System.Drawing.Size(780, 310);
            Size_1050 = new System.Drawing.Size(780, 310);
            Size_1440 = new System.Drawing.Size(780, 420);
            Size_1920 = new System.Drawing.Size(780, 450);
            PANEL_CENTER.ResumeLayout(false);
            flowLayoutPanel_UDF.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT).EndInit();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NUD_DebounceTime).EndInit();
            flp_panel_4.ResumeLayout(false);
            flp_panel_4.PerformLayout();
            flp_panel_5.ResumeLayout(false);
            flp_panel_5.PerformLayout();
            flp_panel_6.ResumeLayout(false);
            flp_panel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT_ActionOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EDIT_StoredCommandsIDs).EndInit();
            ResumeLayout(false);
        }
    }
}
