namespace CommandUC.Usercontrol
{
    partial class Upgrade
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_PORT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_TYPE = new CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.TB_FIRMWARE_UPGRADE = new TB(this.components);
            this.BTN_SELECT_UPGRADE = new TButton();
            this.BTN_START_UPGRADE = new TButton();
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.LB_TIPS = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // CB_PORT
            // 
            this.CB_PORT.Location = new System.Drawing.Point(120, 18);
            this.CB_PORT.Name = "CB_PORT";
            this.CB_PORT.Size = new System.Drawing.Size(200, 26);
            this.CB_PORT.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Type";
            // 
            // CB_TYPE
            // 
            this.CB_TYPE.Location = new System.Drawing.Point(120, 58);
            this.CB_TYPE.Name = "CB_TYPE";
            this.CB_TYPE.Size = new System.Drawing.Size(400, 26);
            this.CB_TYPE.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "File";
            // 
            // TB_FIRMWARE_UPGRADE
            // 
            this.TB_FIRMWARE_UPGRADE.Location = new System.Drawing.Point(120, 98);
            this.TB_FIRMWARE_UPGRADE.Name = "TB_FIRMWARE_UPGRADE";
            this.TB_FIRMWARE_UPGRADE.ReadOnly = true;
            this.TB_FIRMWARE_UPGRADE.Size = new System.Drawing.Size(520, 26);
            this.TB_FIRMWARE_UPGRADE.TabIndex = 5;
            // 
            // BTN_SELECT_UPGRADE
            // 
            this.BTN_SELECT_UPGRADE.Location = new System.Drawing.Point(660, 96);
            this.BTN_SELECT_UPGRADE.Name = "BTN_SELECT_UPGRADE";
            this.BTN_SELECT_UPGRADE.Size = new System.Drawing.Size(100, 30);
            this.BTN_SELECT_UPGRADE.TabIndex = 6;
            this.BTN_SELECT_UPGRADE.Text = "Select";
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(780, 96);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(100, 30);
            this.BTN_START_UPGRADE.TabIndex = 7;
            this.BTN_START_UPGRADE.Text = "Start";
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.Location = new System.Drawing.Point(20, 146);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(860, 24);
            this.PGB_UPGRADE.TabIndex = 8;
            // 
            // LB_TIPS
            // 
            this.LB_TIPS.AutoSize = true;
            this.LB_TIPS.Location = new System.Drawing.Point(20, 184);
            this.LB_TIPS.Name = "LB_TIPS";
            this.LB_TIPS.Size = new System.Drawing.Size(0, 18);
            this.LB_TIPS.TabIndex = 9;
            // 
            // Upgrade
            // 
            // Laid out in pixels for the upgrade window's fixed width (RealtimeOperation): not scaled when
            // the window sets its 15 px font, which would push Select and Start out of it.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LB_TIPS);
            this.Controls.Add(this.PGB_UPGRADE);
            this.Controls.Add(this.BTN_START_UPGRADE);
            this.Controls.Add(this.BTN_SELECT_UPGRADE);
            this.Controls.Add(this.TB_FIRMWARE_UPGRADE);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CB_TYPE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CB_PORT);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "Upgrade";
            this.Size = new System.Drawing.Size(900, 220);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_PORT;
        private System.Windows.Forms.Label label2;
        private CB CB_TYPE;
        private System.Windows.Forms.Label label3;
        private TB TB_FIRMWARE_UPGRADE;
        private TButton BTN_SELECT_UPGRADE;
        private TButton BTN_START_UPGRADE;
        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        private System.Windows.Forms.Label LB_TIPS;
    }
}
