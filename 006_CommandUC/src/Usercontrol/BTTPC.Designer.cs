namespace CommandUC.Usercontrol
{
    partial class BTTPC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTTPC));
            this.flowLayoutPanel_BTTPC = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_BTTPC_BindID = new CommandUC.CB(this.components);
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.NUD_TirePressureOffset = new CommandUC.NUD(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.NUD_TirePressureDataLength = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_MatchOffset = new CommandUC.NUD(this.components);
            this.NUD_MatchDataLength = new CommandUC.NUD(this.components);
            this.TB_MatchData = new CommandUC.TB(this.components);
            this.CB_TirePressureCalculateType = new CommandUC.CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BTTPC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TirePressureOffset)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TirePressureDataLength)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchDataLength)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(51, 22);
            this.LB_COMMAND.Text = "BTTPC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 40);
            this.LB_DESCRIPTION.Text = resources.GetString("LB_DESCRIPTION.Text");
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BTTPC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 241);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BTTPC, 0);
            // 
            // flowLayoutPanel_BTTPC
            // 
            this.flowLayoutPanel_BTTPC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BTTPC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BTTPC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BTTPC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BTTPC.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BTTPC.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_BTTPC.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_BTTPC.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_BTTPC.Location = new System.Drawing.Point(10, 63);
            this.flowLayoutPanel_BTTPC.Name = "flowLayoutPanel_BTTPC";
            this.flowLayoutPanel_BTTPC.Size = new System.Drawing.Size(760, 169);
            this.flowLayoutPanel_BTTPC.TabIndex = 19;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.CB_BTTPC_BindID);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(144, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Bind ID";
            // 
            // CB_BTTPC_BindID
            // 
            this.CB_BTTPC_BindID.DropDownWidth = 164;
            this.CB_BTTPC_BindID.FormattingEnabled = true;
            this.CB_BTTPC_BindID.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_BTTPC_BindID.Location = new System.Drawing.Point(210, 6);
            this.CB_BTTPC_BindID.Name = "CB_BTTPC_BindID";
            this.CB_BTTPC_BindID.Real_Value = "0";
            this.CB_BTTPC_BindID.Size = new System.Drawing.Size(158, 30);
            this.CB_BTTPC_BindID.TabIndex = 7;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_MatchOffset);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(108, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Match Offset";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_MatchDataLength);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Match Data Length";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_MatchData);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(115, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Match Data";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_TirePressureOffset);
            this.flp_panel_5.Controls.Add(this.label4);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // NUD_TirePressureOffset
            // 
            this.NUD_TirePressureOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TirePressureOffset.Invalid_Range = "";
            this.NUD_TirePressureOffset.Location = new System.Drawing.Point(210, 6);
            this.NUD_TirePressureOffset.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_TirePressureOffset.Name = "NUD_TirePressureOffset";
            this.NUD_TirePressureOffset.Size = new System.Drawing.Size(158, 28);
            this.NUD_TirePressureOffset.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(65, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Tire Pressure Offset";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_TirePressureDataLength);
            this.flp_panel_6.Controls.Add(this.label5);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // NUD_TirePressureDataLength
            // 
            this.NUD_TirePressureDataLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TirePressureDataLength.Invalid_Range = "";
            this.NUD_TirePressureDataLength.Location = new System.Drawing.Point(211, 6);
            this.NUD_TirePressureDataLength.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_TirePressureDataLength.Name = "NUD_TirePressureDataLength";
            this.NUD_TirePressureDataLength.Size = new System.Drawing.Size(158, 28);
            this.NUD_TirePressureDataLength.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Tire Pressure Data Length";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_TirePressureCalculateType);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(196, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "Tire Pressure Calculate Type";
            // 
            // NUD_MatchOffset
            // 
            this.NUD_MatchOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MatchOffset.Invalid_Range = "";
            this.NUD_MatchOffset.Location = new System.Drawing.Point(211, 6);
            this.NUD_MatchOffset.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_MatchOffset.Name = "NUD_MatchOffset";
            this.NUD_MatchOffset.Size = new System.Drawing.Size(158, 28);
            this.NUD_MatchOffset.TabIndex = 15;
            // 
            // NUD_MatchDataLength
            // 
            this.NUD_MatchDataLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MatchDataLength.Invalid_Range = "";
            this.NUD_MatchDataLength.Location = new System.Drawing.Point(210, 6);
            this.NUD_MatchDataLength.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_MatchDataLength.Name = "NUD_MatchDataLength";
            this.NUD_MatchDataLength.Size = new System.Drawing.Size(158, 28);
            this.NUD_MatchDataLength.TabIndex = 16;
            // 
            // TB_MatchData
            // 
            this.TB_MatchData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_MatchData.IsBanComma = true;
            this.TB_MatchData.IsDataIDs = false;
            this.TB_MatchData.Location = new System.Drawing.Point(211, 6);
            this.TB_MatchData.MaxLength = 52;
            this.TB_MatchData.Name = "TB_MatchData";
            this.TB_MatchData.Range_Format = "";
            this.TB_MatchData.Size = new System.Drawing.Size(158, 28);
            this.TB_MatchData.TabIndex = 15;
            // 
            // CB_TirePressureCalculateType
            // 
            this.CB_TirePressureCalculateType.DropDownWidth = 121;
            this.CB_TirePressureCalculateType.FormattingEnabled = true;
            this.CB_TirePressureCalculateType.Items.AddRange(new object[] {
            "0-Calculate Type 0"});
            this.CB_TirePressureCalculateType.Location = new System.Drawing.Point(210, 5);
            this.CB_TirePressureCalculateType.Name = "CB_TirePressureCalculateType";
            this.CB_TirePressureCalculateType.Real_Value = "0";
            this.CB_TirePressureCalculateType.Size = new System.Drawing.Size(158, 30);
            this.CB_TirePressureCalculateType.TabIndex = 7;
            // 
            // BTTPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BTTPC";
            this.Command_Descritpion = "Bluetooth Tire Pressure Calculation";
            this.Command_Query = "AT@BTTPC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BTTPC";
            this.Size = new System.Drawing.Size(780, 331);
            this.Size_1050 = new System.Drawing.Size(780, 331);
            this.Size_1440 = new System.Drawing.Size(780, 520);
            this.Size_1920 = new System.Drawing.Size(780, 550);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_BTTPC.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TirePressureOffset)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TirePressureDataLength)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchDataLength)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BTTPC;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Label label1;
        private CB CB_BTTPC_BindID;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Label label7;
        private NUD NUD_TirePressureOffset;
        private NUD NUD_TirePressureDataLength;
        private NUD NUD_MatchOffset;
        private NUD NUD_MatchDataLength;
        private TB TB_MatchData;
        private CB CB_TirePressureCalculateType;
    }
}
