/*
 * Edits the RELAY device command through five input controls mapped to eight comma-separated
 * positions, and keeps one command string per alarm ID in Dic_Index_CommandContext.
 * GetCommandContext reads every position into an AT command and stores it under the selected alarm
 * ID. ParseCommand writes a device reply back into the controls. Choosing another alarm ID reloads
 * that ID's stored string, so editing one ID leaves the other unchanged.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandUC.Usercontrol
{
    public class RELAY : UC
    {
        public RELAY()
        {
            InitializeComponent();

            // Keys 1 to 8 are the positions after the device password, and GetCommandContext walks
            // them from 1 to Count, so the keys must stay contiguous. Slots 4, 7 and 8 have no
            // control and carry only an empty default.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_RELAY_AlarmID,new System.Collections.Generic.List<System.Windows.Forms.Control>(){label4,flp_panel_1 }, "0") },
                { 2, new ControlObj(CB_RELAY_Type,new System.Collections.Generic.List<System.Windows.Forms.Control>(){label5,flp_panel_2 }, "0") },
                { 3, new ControlObj(TB_RELAY_SensorID,new System.Collections.Generic.List<System.Windows.Forms.Control>(){label3,flp_panel_3 }, string.Empty) },
                { 4, new ControlObj(null, null, string.Empty) },
                { 5, new ControlObj(TB_RelayPassword,new System.Collections.Generic.List<System.Windows.Forms.Control>(){label6,flp_panel_4 }, "123456") },
                { 6, new ControlObj(TB_RelayNewPassword,new System.Collections.Generic.List<System.Windows.Forms.Control>(){label1,flp_panel_5 }, string.Empty) },
                { 7, new ControlObj(null, null, string.Empty) },
                { 8, new ControlObj(null, null, string.Empty) },
            };

            Dic_Index_ControlObj[1].Set_Control_MultiKey();

            Command_Multi = true;

            // Seeds a default string for each alarm ID item before any editing. For item "1" this
            // gives AT@RELAY=<device password>,1,0,,,123456,,,,FFFF$.
            foreach (var item in CB_RELAY_AlarmID.Items)
            {
                Dic_Index_CommandContext.Add(item.ToString(), $"AT@{Command}={StaticPublicHelpers.GetDevicePassword()},{item.ToString()},0,,,123456,,,,FFFF$");
            }

            Refresh_CommandContext();

            // Runs the helper again once the control is loaded, passing the alarm ID combo.
            Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_RELAY_AlarmID);
            };
        }

        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_RELAY_AlarmID, true);
        }

        /// <summary>
        /// When the alarm ID combo raised the call, its stored string is loaded into the controls
        /// first. An ID with no entry refreshes the parameters instead, so the rebuild below reads
        /// the chosen ID's values.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(CB_RELAY_AlarmID))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_RELAY_AlarmID.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_RELAY_AlarmID.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }

            var commandContext = string.Empty;

            // Each value is followed by a comma, so the last comma sits before FFFF$. For example,
            // values 0, 11, S1, empty, 123456, empty, empty, empty give "0,11,S1,,123456,,,,"
            // before wrapping.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                commandContext += $"{Dic_Index_ControlObj[i].Get_Control_Value()},";
            }

            if (!string.IsNullOrEmpty(commandContext))
            {
                commandContext = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword()},{commandContext}FFFF$";
            }

            // Command_Multi is set true in the constructor, so each rebuilt string replaces or
            // adds the entry for the current alarm ID.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_RELAY_AlarmID.Real_Value))
                    Dic_Index_CommandContext[CB_RELAY_AlarmID.Real_Value] = commandContext;
                else
                    Dic_Index_CommandContext.Add(CB_RELAY_AlarmID.Real_Value, commandContext);
            }

            return commandContext;
        }

        public override bool ParseCommand(string str)
        {
            bool isSucceed = true;

            try
            {
                // A reply can hold several entries joined by '+'. Each entry selects its own alarm
                // ID before its fields are parsed.
                string[] commands = str.Split(new char[] { '+' });

                var alarmID = CB_RELAY_AlarmID.Real_Value;

                if (commands.Count() > 0)
                {
                    foreach (var command in commands)
                    {
                        if (!string.IsNullOrWhiteSpace(command))
                        {
                            string[] parameters = command.Split(new char[] { ',' });

                            CB_RELAY_AlarmID.Real_Value = parameters[5 + PublicParams.IndexAdd];

                            // Slot number is j minus (StartIndexParseCommand - 1), so the first
                            // parsed field fills slot 1. The upper bound drops trailing fields by
                            // the length the helper returns for this reply.
                            for (int j = PublicParams.StartIndexParseCommand; j < parameters.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); j++)
                            {
                                if (!Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(parameters[j]))
                                {
                                    isSucceed = false;
                                }
                            }
                        }
                    }

                    // Puts back the alarm ID that was selected before parsing.
                    CB_RELAY_AlarmID.Real_Value = alarmID;
                }
            }
            catch (Exception e)
            {
                // Any exception, such as a reply too short for parameters[5 + IndexAdd], is logged
                // and reported as failure.
                isSucceed = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + e.ToString(), "MT");
            }

            return isSucceed;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// No cross-field checks: parameters always count as valid.
        /// </summary>
        public override bool Check_Params_Valid() => true;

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

        #region 界面控制

        /// <summary>
        /// Alarm ID offers only "0" and "1", which also sets how many default strings the
        /// constructor seeds. Command is set to "RELAY" here and is read by every built string.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_RELAY = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_RELAY_AlarmID = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_RELAY_Type = new CommandUC.CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_RELAY_SensorID = new CommandUC.TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_RelayPassword = new CommandUC.TB(this.components);
            this.TB_RelayNewPassword = new CommandUC.TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_RELAY.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(52, 22);
            this.LB_COMMAND.Text = "RELAY";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 26);
            this.LB_DESCRIPTION.Text = "Relay Sensor. Used to configure the external relay sensor, so that the terminal can listen to and control it.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_RELAY);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 190);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_RELAY, 0);
            // 
            // flowLayoutPanel_RELAY
            // 
            this.flowLayoutPanel_RELAY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RELAY.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_RELAY.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_RELAY.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_RELAY.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_RELAY.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_RELAY.Location = new System.Drawing.Point(20, 41);
            this.flowLayoutPanel_RELAY.Name = "flowLayoutPanel_RELAY";
            this.flowLayoutPanel_RELAY.Size = new System.Drawing.Size(740, 133);
            this.flowLayoutPanel_RELAY.TabIndex = 7;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_RELAY_AlarmID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_RELAY_AlarmID
            // 
            this.CB_RELAY_AlarmID.DropDownWidth = 244;
            this.CB_RELAY_AlarmID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_RELAY_AlarmID.FormattingEnabled = true;
            this.CB_RELAY_AlarmID.Items.AddRange(new object[] {
            "0",
            "1"});
            this.CB_RELAY_AlarmID.Location = new System.Drawing.Point(204, 5);
            this.CB_RELAY_AlarmID.Name = "CB_RELAY_AlarmID";
            this.CB_RELAY_AlarmID.Real_Value = "0";
            this.CB_RELAY_AlarmID.Size = new System.Drawing.Size(156, 30);
            this.CB_RELAY_AlarmID.TabIndex = 5;
            this.CB_RELAY_AlarmID.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(130, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Alarm ID";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_RELAY_Type);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_RELAY_Type
            // 
            this.CB_RELAY_Type.DropDownWidth = 231;
            this.CB_RELAY_Type.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_RELAY_Type.FormattingEnabled = true;
            this.CB_RELAY_Type.Items.AddRange(new object[] {
            "0-None",
            "11-WRL300 (Bluetooth)",
            "12-WBC300 (Bluetooth)"});
            this.CB_RELAY_Type.Location = new System.Drawing.Point(204, 5);
            this.CB_RELAY_Type.Name = "CB_RELAY_Type";
            this.CB_RELAY_Type.Real_Value = "0";
            this.CB_RELAY_Type.Size = new System.Drawing.Size(156, 30);
            this.CB_RELAY_Type.TabIndex = 6;
            this.CB_RELAY_Type.Text = "0-None";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label5.Location = new System.Drawing.Point(158, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Type";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_RELAY_SensorID);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_RELAY_SensorID
            // 
            this.TB_RELAY_SensorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_RELAY_SensorID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_RELAY_SensorID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_RELAY_SensorID.IsBanComma = true;
            this.TB_RELAY_SensorID.IsDataIDs = false;
            this.TB_RELAY_SensorID.Location = new System.Drawing.Point(204, 5);
            this.TB_RELAY_SensorID.Name = "TB_RELAY_SensorID";
            this.TB_RELAY_SensorID.Range_Format = "";
            this.TB_RELAY_SensorID.Size = new System.Drawing.Size(156, 28);
            this.TB_RELAY_SensorID.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(124, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sensor ID";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_RelayPassword);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(82, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Relay Password";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.TB_RelayNewPassword);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label1.Location = new System.Drawing.Point(48, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Relay New Password";
            // 
            // TB_RelayPassword
            // 
            this.TB_RelayPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_RelayPassword.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_RelayPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_RelayPassword.IsBanComma = true;
            this.TB_RelayPassword.IsDataIDs = false;
            this.TB_RelayPassword.Location = new System.Drawing.Point(204, 6);
            this.TB_RelayPassword.MaxLength = 6;
            this.TB_RelayPassword.Name = "TB_RelayPassword";
            this.TB_RelayPassword.Range_Format = "‘0-9’, ‘a-z’, ‘A-Z’";
            this.TB_RelayPassword.Size = new System.Drawing.Size(156, 28);
            this.TB_RelayPassword.TabIndex = 5;
            // 
            // TB_RelayNewPassword
            // 
            this.TB_RelayNewPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_RelayNewPassword.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_RelayNewPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_RelayNewPassword.IsBanComma = true;
            this.TB_RelayNewPassword.IsDataIDs = false;
            this.TB_RelayNewPassword.Location = new System.Drawing.Point(204, 6);
            this.TB_RelayNewPassword.MaxLength = 6;
            this.TB_RelayNewPassword.Name = "TB_RelayNewPassword";
            this.TB_RelayNewPassword.Range_Format = "‘0-9’, ‘a-z’, ‘A-Z’";
            this.TB_RelayNewPassword.Size = new System.Drawing.Size(156, 28);
            this.TB_RelayNewPassword.TabIndex = 5;
            // 
            // RELAY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "RELAY";
            this.Command_Descritpion = "Relay Sensor";
            this.Command_Query = "AT@RELAY?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "RELAY";
            this.Size = new System.Drawing.Size(780, 280);
            this.Size_1050 = new System.Drawing.Size(780, 280);
            this.Size_1440 = new System.Drawing.Size(780, 400);
            this.Size_1920 = new System.Drawing.Size(780, 420);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_RELAY.ResumeLayout(false);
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

        #endregion

        #region 私有控件属性

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_RELAY;
        private System.Windows.Forms.Panel flp_panel_1;
        /// <summary>
        /// Its Real_Value is the key for per-ID storage and is switched temporarily during parsing.
        /// </summary>
        private CB CB_RELAY_AlarmID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private TB TB_RelayPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_5;
        private TB TB_RelayNewPassword;
        private TB TB_RELAY_SensorID;
        private System.Windows.Forms.Label label1;
        private CB CB_RELAY_Type;
        #endregion
    }
}
