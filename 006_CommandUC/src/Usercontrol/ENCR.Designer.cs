using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class ENCR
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_ALGORITHM = new CommandUC.CB(this.components);
            this.CB_ECU_KEY_TYPE = new CommandUC.CB(this.components);
            this.CB_TYPE = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_KEY = new CommandUC.TB(this.components);
            this.flowLayoutPanel_ENCR = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_ENCR.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(46, 22);
            this.LB_COMMAND.Text = "ENCR";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(517, 16);
            this.LB_DESCRIPTION.Text = "Encryption Settings. Used to specify some information related to data encryption.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ENCR);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ENCR, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(8, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data Encryption Algorithm";
            // 
            // CB_ALGORITHM
            // 
            this.CB_ALGORITHM.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ALGORITHM.FormattingEnabled = true;
            this.CB_ALGORITHM.Items.AddRange(new object[] {
            "0-No Encryption",
            "13-DES-3 ECB",
            "21-AES-128 ECB",
            "22-AES-256 ECB"});
            this.CB_ALGORITHM.Location = new System.Drawing.Point(204, 5);
            this.CB_ALGORITHM.Name = "CB_ALGORITHM";
            this.CB_ALGORITHM.Real_Value = "0";
            this.CB_ALGORITHM.Size = new System.Drawing.Size(165, 30);
            this.CB_ALGORITHM.TabIndex = 4;
            // 
            // CB_ECU_KEY_TYPE
            // 
            this.CB_ECU_KEY_TYPE.DropDownWidth = 136;
            this.CB_ECU_KEY_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ECU_KEY_TYPE.FormattingEnabled = true;
            this.CB_ECU_KEY_TYPE.Items.AddRange(new object[] {
            "0-Automatic",
            "1-ASCII String",
            "2-Hex String"});
            this.CB_ECU_KEY_TYPE.Location = new System.Drawing.Point(202, 6);
            this.CB_ECU_KEY_TYPE.Name = "CB_ECU_KEY_TYPE";
            this.CB_ECU_KEY_TYPE.Real_Value = "0";
            this.CB_ECU_KEY_TYPE.Size = new System.Drawing.Size(165, 30);
            this.CB_ECU_KEY_TYPE.TabIndex = 4;
            // 
            // CB_TYPE
            // 
            this.CB_TYPE.AutoSize = true;
            this.CB_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_TYPE.Location = new System.Drawing.Point(20, 11);
            this.CB_TYPE.Name = "CB_TYPE";
            this.CB_TYPE.Size = new System.Drawing.Size(179, 22);
            this.CB_TYPE.TabIndex = 2;
            this.CB_TYPE.Text = "Data Encryption Key Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(50, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data Encryption Key";
            // 
            // TB_KEY
            // 
            this.TB_KEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_KEY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_KEY.IsBanComma = true;
            this.TB_KEY.IsDataIDs = false;
            this.TB_KEY.Location = new System.Drawing.Point(204, 7);
            this.TB_KEY.MaxLength = 64;
            this.TB_KEY.Name = "TB_KEY";
            this.TB_KEY.Range_Format = "";
            this.TB_KEY.Size = new System.Drawing.Size(545, 28);
            this.TB_KEY.TabIndex = 5;
            // 
            // flowLayoutPanel_ENCR
            // 
            this.flowLayoutPanel_ENCR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ENCR.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ENCR.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ENCR.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_ENCR.Location = new System.Drawing.Point(8, 40);
            this.flowLayoutPanel_ENCR.Name = "flowLayoutPanel_ENCR";
            this.flowLayoutPanel_ENCR.Size = new System.Drawing.Size(760, 89);
            this.flowLayoutPanel_ENCR.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_ALGORITHM);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_ECU_KEY_TYPE);
            this.flp_panel_2.Controls.Add(this.CB_TYPE);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_KEY);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // ENCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ENCR";
            this.Command_Descritpion = "Encryption Settings";
            this.Command_Query = "AT@ENCR?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ENCR";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 225);
            this.Size_1440 = new System.Drawing.Size(780, 260);
            this.Size_1920 = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_ENCR.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label6;
        private CommandUC.CB CB_ALGORITHM;
        private CommandUC.CB CB_ECU_KEY_TYPE;
        private Label CB_TYPE;
        private CommandUC.TB TB_KEY;
        private Label label2;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_ENCR;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
    }
}
