/*
 * Shows a large red "Unsupported" banner in place of a real command editor. Read and send are
 * disabled, and the control is flagged as a top-center control. Parsing, building and refreshing
 * are left to the base control's behaviour.
 */
namespace CommandUC.Usercontrol
{
    public class Unsupported : UC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;

        public Unsupported()
        {
            InitializeComponent();

            Is_TopCenter_UC = true;
        }

        public override string GetCommandContext(object sender, System.EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid() { return true; }

        /// <summary>
        /// Ignores args and does not call the base method.
        /// </summary>
        public override void Update_UI_Reference(object[] args) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            PANEL_CENTER.SuspendLayout();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new System.Drawing.Size(174, 22);
            LB_COMMAND.Text = "Unsupported Command";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new System.Drawing.Point(182, 3);
            LB_DESCRIPTION.Size = new System.Drawing.Size(0, 15);
            LB_DESCRIPTION.Text = "";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(label1);
            PANEL_CENTER.Size = new System.Drawing.Size(780, 85);
            PANEL_CENTER.Controls.SetChildIndex(label1, 0);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 40f, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(209, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(363, 63);
            label1.TabIndex = 0;
            label1.Text = "Unsupported";
            // 
            // Unsupported
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "Unsupported";
            Command_Descritpion = "Unsupported Command";
            Command_ReadEnable = false;
            Command_SendEnable = false;
            Name = "Unsupported";
            Size = new System.Drawing.Size(780, 170);
            Size_1050 = new System.Drawing.Size(780, 190);
            Size_1440 = new System.Drawing.Size(780, 210);
            Size_1920 = new System.Drawing.Size(780, 230);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ResumeLayout(false);
        }
    }
}
