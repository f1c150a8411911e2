namespace CommandUC
{
    partial class UC
    {
        private System.ComponentModel.IContainer uc_components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (uc_components != null))
            {
                uc_components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uc_components = new System.ComponentModel.Container();
            this.PANEL_TOP = new System.Windows.Forms.Panel();
            this.LB_COMMAND = new System.Windows.Forms.Label();
            this.BTN_READ = new System.Windows.Forms.Button();
            this.BTN_SEND = new System.Windows.Forms.Button();
            this.PANEL_CENTER = new System.Windows.Forms.Panel();
            this.LB_DESCRIPTION = new System.Windows.Forms.Label();
            this.PANEL_BOTTOM = new System.Windows.Forms.Panel();
            this.TB_COMMAND_CONTEXT = new System.Windows.Forms.TextBox();
            this.TOOL_TIP = new System.Windows.Forms.ToolTip(this.uc_components);
            this.PANEL_TOP.SuspendLayout();
            this.PANEL_CENTER.SuspendLayout();
            this.PANEL_BOTTOM.SuspendLayout();
            this.SuspendLayout();
            // 
            // PANEL_TOP
            // 
            this.PANEL_TOP.Controls.Add(this.LB_COMMAND);
            this.PANEL_TOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.PANEL_TOP.Name = "PANEL_TOP";
            this.PANEL_TOP.Size = new System.Drawing.Size(780, 30);
            this.PANEL_TOP.TabIndex = 0;
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.AutoSize = true;
            this.LB_COMMAND.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.LB_COMMAND.Location = new System.Drawing.Point(10, 5);
            this.LB_COMMAND.Name = "LB_COMMAND";
            this.LB_COMMAND.TabIndex = 0;
            // 
            // BTN_READ
            // 
            this.BTN_READ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_READ.Location = new System.Drawing.Point(600, 15);
            this.BTN_READ.Name = "BTN_READ";
            this.BTN_READ.Size = new System.Drawing.Size(80, 28);
            this.BTN_READ.TabIndex = 1;
            this.BTN_READ.Text = "Read";
            // 
            // BTN_SEND
            // 
            this.BTN_SEND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_SEND.Location = new System.Drawing.Point(690, 15);
            this.BTN_SEND.Name = "BTN_SEND";
            this.BTN_SEND.Size = new System.Drawing.Size(80, 28);
            this.BTN_SEND.TabIndex = 2;
            this.BTN_SEND.Text = "Send";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.LB_DESCRIPTION);
            this.PANEL_CENTER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PANEL_CENTER.Name = "PANEL_CENTER";
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 100);
            this.PANEL_CENTER.TabIndex = 1;
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = true;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Name = "LB_DESCRIPTION";
            this.LB_DESCRIPTION.TabIndex = 0;
            // 
            // PANEL_BOTTOM
            // 
            this.PANEL_BOTTOM.Controls.Add(this.TB_COMMAND_CONTEXT);
            this.PANEL_BOTTOM.Controls.Add(this.BTN_READ);
            this.PANEL_BOTTOM.Controls.Add(this.BTN_SEND);
            this.PANEL_BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PANEL_BOTTOM.Name = "PANEL_BOTTOM";
            this.PANEL_BOTTOM.Size = new System.Drawing.Size(780, 60);
            this.PANEL_BOTTOM.TabIndex = 2;
            // 
            // TB_COMMAND_CONTEXT
            // 
            this.TB_COMMAND_CONTEXT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TB_COMMAND_CONTEXT.Location = new System.Drawing.Point(10, 18);
            this.TB_COMMAND_CONTEXT.Name = "TB_COMMAND_CONTEXT";
            this.TB_COMMAND_CONTEXT.ReadOnly = true;
            this.TB_COMMAND_CONTEXT.Size = new System.Drawing.Size(580, 25);
            this.TB_COMMAND_CONTEXT.TabIndex = 0;
            // 
            // UC
            // 
            this.Controls.Add(this.PANEL_CENTER);
            this.Controls.Add(this.PANEL_BOTTOM);
            this.Controls.Add(this.PANEL_TOP);
            this.Name = "UC";
            this.Size = new System.Drawing.Size(780, 190);
            this.PANEL_TOP.ResumeLayout(false);
            this.PANEL_TOP.PerformLayout();
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.PANEL_BOTTOM.ResumeLayout(false);
            this.PANEL_BOTTOM.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PANEL_TOP;
        public System.Windows.Forms.Label LB_COMMAND;
        private System.Windows.Forms.Button BTN_READ;
        private System.Windows.Forms.Button BTN_SEND;
        public System.Windows.Forms.Panel PANEL_CENTER;
        public System.Windows.Forms.Label LB_DESCRIPTION;
        private System.Windows.Forms.Panel PANEL_BOTTOM;
        private System.Windows.Forms.TextBox TB_COMMAND_CONTEXT;
        private System.Windows.Forms.ToolTip TOOL_TIP;
    }
}
