using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class AOL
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AOL));
            this.CB_MODE_AOL = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_CONFIG_FOR_AREA = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.BTN_EDIT_AREA = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel_AOL = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_AREA)).BeginInit();
            this.flowLayoutPanel_AOL.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            this.LB_COMMAND.Text = "AOL";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(696, 16);
            this.LB_DESCRIPTION.Text = "This command is used to configure a telecom operator list to detect whether the t" +
    "erminal is in a specific area. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_AOL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 152);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_AOL, 0);
            // 
            // CB_MODE_AOL
            // 
            this.CB_MODE_AOL.DropDownWidth = 121;
            this.CB_MODE_AOL.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE_AOL.FormattingEnabled = true;
            this.CB_MODE_AOL.Items.AddRange(new object[] {
            "0-Disable the area detection",
            "1-Enable the area detection"});
            this.CB_MODE_AOL.Location = new System.Drawing.Point(139, 5);
            this.CB_MODE_AOL.Name = "CB_MODE_AOL";
            this.CB_MODE_AOL.Real_Value = "0";
            this.CB_MODE_AOL.Size = new System.Drawing.Size(209, 30);
            this.CB_MODE_AOL.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13f);
            this.label1.Location = new System.Drawing.Point(80, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new System.Drawing.Point(62, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "Config for Area 1";
            // 
            // CB_CONFIG_FOR_AREA
            // 
            this.CB_CONFIG_FOR_AREA.DropDownWidth = 121;
            this.CB_CONFIG_FOR_AREA.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_CONFIG_FOR_AREA.FormattingEnabled = true;
            this.CB_CONFIG_FOR_AREA.Items.AddRange(new object[] {
            "2-Config 2",
            "3-Config 3"});
            this.CB_CONFIG_FOR_AREA.Location = new System.Drawing.Point(192, 5);
            this.CB_CONFIG_FOR_AREA.Name = "CB_CONFIG_FOR_AREA";
            this.CB_CONFIG_FOR_AREA.Real_Value = "0";
            this.CB_CONFIG_FOR_AREA.Size = new System.Drawing.Size(157, 30);
            this.CB_CONFIG_FOR_AREA.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13f);
            this.label3.Location = new System.Drawing.Point(174, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "PLMN List for Area 1";
            // 
            // BTN_EDIT_AREA
            // 
            this.BTN_EDIT_AREA.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_AREA.Image")));
            this.BTN_EDIT_AREA.Location = new System.Drawing.Point(324, 5);
            this.BTN_EDIT_AREA.Name = "BTN_EDIT_AREA";
            this.BTN_EDIT_AREA.Size = new System.Drawing.Size(23, 28);
            this.BTN_EDIT_AREA.TabIndex = 7;
            this.BTN_EDIT_AREA.TabStop = false;
            // 
            // flowLayoutPanel_AOL
            // 
            this.flowLayoutPanel_AOL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_AOL.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_AOL.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_AOL.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_AOL.Location = new System.Drawing.Point(15, 46);
            this.flowLayoutPanel_AOL.Name = "flowLayoutPanel_AOL";
            this.flowLayoutPanel_AOL.Size = new System.Drawing.Size(710, 96);
            this.flowLayoutPanel_AOL.TabIndex = 8;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_AOL);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(355, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.CB_CONFIG_FOR_AREA);
            this.flp_panel_2.Location = new System.Drawing.Point(355, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(355, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.BTN_EDIT_AREA);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(355, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // AOL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "AOL";
            this.Command_Descritpion = "Area Operator List";
            this.Command_Query = "AT@AOL?\\password\\,,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "AOL";
            this.Size = new System.Drawing.Size(780, 242);
            this.Size_1050 = new System.Drawing.Size(780, 242);
            this.Size_1440 = new System.Drawing.Size(780, 320);
            this.Size_1920 = new System.Drawing.Size(780, 340);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_AREA)).EndInit();
            this.flowLayoutPanel_AOL.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CB CB_MODE_AOL;
        private PictureBox BTN_EDIT_AREA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_AOL;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private CB CB_CONFIG_FOR_AREA;
    }
}
