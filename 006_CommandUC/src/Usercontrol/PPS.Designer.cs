namespace CommandUC.Usercontrol
{
    public partial class PPS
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPS));
        this.label6 = new System.Windows.Forms.Label();
        this.BTN_EDIT = new System.Windows.Forms.PictureBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.LB_RESULT = new System.Windows.Forms.Label();
        this.PANEL_CENTER.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // LB_COMMAND
        // 
        this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
        this.LB_COMMAND.Text = "PPS";
        // 
        // LB_DESCRIPTION
        // 
        this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
        this.LB_DESCRIPTION.Size = new System.Drawing.Size(415, 16);
        this.LB_DESCRIPTION.Text = "Profile Priority Settings. Used to adjust the priority of the profiles.";
        // 
        // PANEL_CENTER
        // 
        this.PANEL_CENTER.Controls.Add(this.panel1);
        this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
        this.PANEL_CENTER.Controls.Add(this.label6);
        this.PANEL_CENTER.Size = new System.Drawing.Size(780, 168);
        this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
        this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
        this.PANEL_CENTER.Controls.SetChildIndex(this.panel1, 0);
        this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.label6.Location = new System.Drawing.Point(35, 56);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(104, 22);
        this.label6.TabIndex = 2;
        this.label6.Text = "Profile Priority";
        // 
        // BTN_EDIT
        // 
        this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
        this.BTN_EDIT.Location = new System.Drawing.Point(722, 58);
        this.BTN_EDIT.Name = "BTN_EDIT";
        this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
        this.BTN_EDIT.TabIndex = 4;
        this.BTN_EDIT.TabStop = false;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.LB_RESULT);
        this.panel1.Location = new System.Drawing.Point(143, 44);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(566, 91);
        this.panel1.TabIndex = 5;
        // 
        // LB_RESULT
        // 
        this.LB_RESULT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.LB_RESULT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.LB_RESULT.Location = new System.Drawing.Point(6, 4);
        this.LB_RESULT.Name = "LB_RESULT";
        this.LB_RESULT.Size = new System.Drawing.Size(552, 81);
        this.LB_RESULT.TabIndex = 0;
        this.LB_RESULT.Text = "label1";
        // 
        // PPS
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Command = "PPS";
        this.Command_Descritpion = "Profile Priority Settings";
        this.Command_Query = "AT@PPS?\\password\\,,FFFF$";
        this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
        this.Name = "PPS";
        this.Size = new System.Drawing.Size(780, 258);
        this.Size_1050 = new System.Drawing.Size(780, 258);
        this.Size_1440 = new System.Drawing.Size(780, 340);
        this.Size_1920 = new System.Drawing.Size(780, 360);
        this.PANEL_CENTER.ResumeLayout(false);
        this.PANEL_CENTER.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LB_RESULT;
    }
}
