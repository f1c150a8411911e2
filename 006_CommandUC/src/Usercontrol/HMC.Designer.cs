using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class HMC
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
            this.NUD_INITIAL_HOUR_METER_COUNT = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_HMC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.CB_HMC_Mode = new CommandUC.CB(this.components);
            this.NUD_MaxCount = new CommandUC.NUD(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INITIAL_HOUR_METER_COUNT)).BeginInit();
            this.flowLayoutPanel_HMC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxCount)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(40, 22);
            this.LB_COMMAND.Text = "HMC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 36);
            this.LB_DESCRIPTION.Text = "Used to count the accumulated ignition time of the vehicle, which can be understood as the accumulated working time of the vehicle.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_HMC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 157);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_HMC, 0);
            // 
            // NUD_INITIAL_HOUR_METER_COUNT
            // 
            this.NUD_INITIAL_HOUR_METER_COUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_INITIAL_HOUR_METER_COUNT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_INITIAL_HOUR_METER_COUNT.Invalid_Range = "";
            this.NUD_INITIAL_HOUR_METER_COUNT.Location = new System.Drawing.Point(183, 6);
            this.NUD_INITIAL_HOUR_METER_COUNT.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.NUD_INITIAL_HOUR_METER_COUNT.Name = "NUD_INITIAL_HOUR_METER_COUNT";
            this.NUD_INITIAL_HOUR_METER_COUNT.Size = new System.Drawing.Size(120, 28);
            this.NUD_INITIAL_HOUR_METER_COUNT.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(4, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Initial Hour Meter Count";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(309, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "minutes";
            // 
            // flowLayoutPanel_HMC
            // 
            this.flowLayoutPanel_HMC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_HMC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_HMC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_HMC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_HMC.Location = new System.Drawing.Point(10, 59);
            this.flowLayoutPanel_HMC.Name = "flowLayoutPanel_HMC";
            this.flowLayoutPanel_HMC.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_HMC.TabIndex = 21;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_HMC_Mode);
            this.flp_panel_1.Controls.Add(this.label3);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_INITIAL_HOUR_METER_COUNT);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_MaxCount);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(129, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 22);
            this.label3.TabIndex = 0;
            this.label3.Text = "Mode";
            // 
            // CB_HMC_Mode
            // 
            this.CB_HMC_Mode.DropDownWidth = 121;
            this.CB_HMC_Mode.FormattingEnabled = true;
            this.CB_HMC_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_HMC_Mode.Location = new System.Drawing.Point(183, 6);
            this.CB_HMC_Mode.Name = "CB_HMC_Mode";
            this.CB_HMC_Mode.Real_Value = "0";
            this.CB_HMC_Mode.Size = new System.Drawing.Size(190, 30);
            this.CB_HMC_Mode.TabIndex = 1;
            this.CB_HMC_Mode.Text = "0-Disable";
            // 
            // NUD_MaxCount
            // 
            this.NUD_MaxCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MaxCount.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MaxCount.Invalid_Range = "";
            this.NUD_MaxCount.Location = new System.Drawing.Point(184, 6);
            this.NUD_MaxCount.Maximum = new decimal(new int[] {
            71582788,
            0,
            0,
            0});
            this.NUD_MaxCount.Name = "NUD_MaxCount";
            this.NUD_MaxCount.Size = new System.Drawing.Size(120, 28);
            this.NUD_MaxCount.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(310, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "minutes";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(95, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Max Count";
            // 
            // HMC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "HMC";
            this.Command_Descritpion = "Hour Meter Count";
            this.Command_Query = "AT@HMC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "HMC";
            this.Size = new System.Drawing.Size(780, 247);
            this.Size_1050 = new System.Drawing.Size(780, 247);
            this.Size_1440 = new System.Drawing.Size(780, 300);
            this.Size_1920 = new System.Drawing.Size(780, 315);
            this.PANEL_CENTER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INITIAL_HOUR_METER_COUNT)).EndInit();
            this.flowLayoutPanel_HMC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private NUD NUD_INITIAL_HOUR_METER_COUNT;
        private Label label2;
        private Label label1;
        private CFlowLayoutPanel flowLayoutPanel_HMC;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private Label label3;
        private CB CB_HMC_Mode;
        private NUD NUD_MaxCount;
        private Label label4;
        private Label label5;


    }
}
