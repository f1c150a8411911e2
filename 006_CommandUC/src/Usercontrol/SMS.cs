/*
 * Builds the settings panel for the SMS command. It offers a mode drop-down with the entries
 * 0-Disable and 5-Force on SMS mode, and a gateway number box that takes at most 20 characters and
 * rejects commas. The two sit in side-by-side 380-pixel panels. The constructor creates the
 * designer controls, fills Dic_Index_ControlObj and then calls Refresh_CommandContext.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class SMS : UC
    {
        public SMS()
        {
            InitializeComponent();

            // Indexes run from 1 to 7. Only index 3 (CB_MODE, default "0") and index 4 (TB_NUMBER,
            // default empty) are tied to a control, each listed with its label and panel. The
            // other indexes have no control and an empty string.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1, new ControlObj(null, null,
                        string.Empty)
                },
                {
                    2, new ControlObj(null, null,
                        string.Empty)
                },

                {
                    3, new ControlObj(CB_MODE, new List<Control> {label6, flp_panel_1},
                        "0")
                },
                {
                    4, new ControlObj(TB_NUMBER, new List<Control> {label2,flp_panel_2},
                        string.Empty)
                },

                {
                    5, new ControlObj(null, null,
                        string.Empty)
                },
                {
                    6, new ControlObj(null, null,
                        string.Empty)
                },
                {
                    7, new ControlObj(null, null,
                        string.Empty)
                }
            };

            // This runs only after the map holds all seven entries, so anything it reads from
            // Dic_Index_ControlObj sees the full set.
            Refresh_CommandContext();
        }

        /// <summary>
        /// This override and the pass-through ones below add no behaviour beyond UC's own.
        /// </summary>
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

        public override bool Check_Params_Valid()
        {
            // Returns true whatever the controls hold, so this class adds no checks of its own.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }


        /// <summary>
        /// Owns the custom controls built in InitializeComponent and is disposed along with this
        /// control.
        /// </summary>
        private IContainer components = null;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.TB_NUMBER = new TB(this.components);
            this.flowLayoutPanel_SMS = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_SMS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(38, 22);
            this.LB_COMMAND.Text = "SMS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(527, 16);
            this.LB_DESCRIPTION.Text = "Short Message Server Settings. Configure the SMS server function of the terminal" +
    ".";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_SMS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 92);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_SMS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(74, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "SMS Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "5-Force on SMS mode"});
            this.CB_MODE.Location = new System.Drawing.Point(158, 3);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(209, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(33, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "SMS Gateway Number";
            // 
            // TB_NUMBER
            // 
            this.TB_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_NUMBER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_NUMBER.IsBanComma = true;
            this.TB_NUMBER.IsDataIDs = false;
            this.TB_NUMBER.Location = new System.Drawing.Point(200, 6);
            this.TB_NUMBER.MaxLength = 20;
            this.TB_NUMBER.Name = "TB_NUMBER";
            this.TB_NUMBER.Range_Format = "";
            this.TB_NUMBER.Size = new System.Drawing.Size(173, 28);
            this.TB_NUMBER.TabIndex = 7;
            // 
            // flowLayoutPanel_SMS
            // 
            this.flowLayoutPanel_SMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_SMS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_SMS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_SMS.Location = new System.Drawing.Point(10, 37);
            this.flowLayoutPanel_SMS.Name = "flowLayoutPanel_SMS";
            this.flowLayoutPanel_SMS.Size = new System.Drawing.Size(760, 52);
            this.flowLayoutPanel_SMS.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_NUMBER);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // SMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "SMS";
            this.Command_Descritpion = "Short Message Server Settings";
            this.Command_Query = "AT@SMS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "SMS";
            this.Size = new System.Drawing.Size(780, 182);
            this.Size_1050 = new System.Drawing.Size(780, 182);
            this.Size_1440 = new System.Drawing.Size(780, 230);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_SMS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Label label6;
        private Label label2;
        /// <summary>
        /// These are the two controls bound to indexes 3 and 4.
        /// </summary>
        private CB CB_MODE;
        private TB TB_NUMBER;
        private CFlowLayoutPanel flowLayoutPanel_SMS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
    }
}
