/*
 * Builds the settings panel for the SNSR command, which sets accelerometer motion detection
 * through three numeric inputs. Sensitivity ranges from 1 to 5, motion duration from 100 to 99999
 * (shown with "ms"), and motionless duration from 1 to 999 (shown with "seconds"). The constructor
 * creates the designer controls, maps indexes 1 to 6 to ControlObj entries and calls
 * Refresh_CommandContext. It then gives each input a tip built from that input's limits. The other
 * overrides pass straight through to UC, except Check_Params_Valid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class SNSR : UC
    {
        public SNSR()
        {
            InitializeComponent();

            // Indexes 2 to 4 are tied to the inputs, and indexes 1, 5 and 6 carry no control. The
            // defaults "3", "300" and "30" each lie inside their input's range (1–5, 100–99999,
            // 1–999). The unit labels label5 and label6 are listed with the input they describe.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1, new ControlObj(null, null,
                        string.Empty)
                },
                {
                    2,
                    new ControlObj(NUD_MOTION_SENSITIVITY, new List<Control> {label2,flp_panel_1},
                        "3")
                },
                {
                    3,
                    new ControlObj(NUD_MOTION_DURATION, new List<Control> {label3, label5,flp_panel_2},
                        "300")
                },
                {
                    4, new ControlObj(NUD_MOTIONLESS_DURATION, new List<Control> {label4, label6,flp_panel_3},
                        "30")
                },
                {
                    5, new ControlObj(null, null,
                        string.Empty)
                },
                {
                    6, new ControlObj(null, null,
                        string.Empty)
                }
            };

            // This is called after the map is complete and before the tips are attached.
            Refresh_CommandContext();

             // Tips are built from the limits the designer has already set. For sensitivity, that
             // means Minimum 1, Maximum 5 and an empty Invalid_Range.
             Show_Tip(NUD_MOTION_SENSITIVITY,
                 StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MOTION_SENSITIVITY.Minimum,
                     NUD_MOTION_SENSITIVITY.Maximum, NUD_MOTION_SENSITIVITY.Invalid_Range));
             Show_Tip(NUD_MOTION_DURATION,
                 StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MOTION_DURATION.Minimum,
                     NUD_MOTION_DURATION.Maximum, NUD_MOTION_DURATION.Invalid_Range));
            Show_Tip(NUD_MOTIONLESS_DURATION,
                StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MOTIONLESS_DURATION.Minimum,
                    NUD_MOTIONLESS_DURATION.Maximum, NUD_MOTIONLESS_DURATION.Invalid_Range));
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

        public override bool Check_Params_Valid()
        {
            // Accepts any state of the three inputs; this override adds no checks.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }


        /// <summary>
        /// Holds the NUD, panel and flow-panel components and is disposed when disposing is true.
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_MOTION_SENSITIVITY = new CommandUC.NUD(this.components);
            this.NUD_MOTION_DURATION = new CommandUC.NUD(this.components);
            this.NUD_MOTIONLESS_DURATION = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_SNSR = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_SENSITIVITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_DURATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTIONLESS_DURATION)).BeginInit();
            this.flowLayoutPanel_SNSR.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(46, 22);
            this.LB_COMMAND.Text = "SNSR";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(666, 16);
            this.LB_DESCRIPTION.Text = "G-Sensor Motion Detection.Configure the motion detection parameters of the G-sen" +
    "sor (Accelerometer).";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_SNSR);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 146);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_SNSR, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(33, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Motion Sensitivity";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(86, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Motion Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(19, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Motionless Duration";
            // 
            // NUD_MOTION_SENSITIVITY
            // 
            this.NUD_MOTION_SENSITIVITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MOTION_SENSITIVITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MOTION_SENSITIVITY.Invalid_Range = "";
            this.NUD_MOTION_SENSITIVITY.Location = new System.Drawing.Point(172, 6);
            this.NUD_MOTION_SENSITIVITY.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_MOTION_SENSITIVITY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOTION_SENSITIVITY.Name = "NUD_MOTION_SENSITIVITY";
            this.NUD_MOTION_SENSITIVITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_MOTION_SENSITIVITY.TabIndex = 5;
            this.NUD_MOTION_SENSITIVITY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_MOTION_DURATION
            // 
            this.NUD_MOTION_DURATION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MOTION_DURATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MOTION_DURATION.Invalid_Range = "";
            this.NUD_MOTION_DURATION.Location = new System.Drawing.Point(210, 7);
            this.NUD_MOTION_DURATION.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NUD_MOTION_DURATION.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NUD_MOTION_DURATION.Name = "NUD_MOTION_DURATION";
            this.NUD_MOTION_DURATION.Size = new System.Drawing.Size(120, 28);
            this.NUD_MOTION_DURATION.TabIndex = 6;
            this.NUD_MOTION_DURATION.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // NUD_MOTIONLESS_DURATION
            // 
            this.NUD_MOTIONLESS_DURATION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MOTIONLESS_DURATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MOTIONLESS_DURATION.Invalid_Range = "";
            this.NUD_MOTIONLESS_DURATION.Location = new System.Drawing.Point(172, 6);
            this.NUD_MOTIONLESS_DURATION.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MOTIONLESS_DURATION.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOTIONLESS_DURATION.Name = "NUD_MOTIONLESS_DURATION";
            this.NUD_MOTIONLESS_DURATION.Size = new System.Drawing.Size(120, 28);
            this.NUD_MOTIONLESS_DURATION.TabIndex = 7;
            this.NUD_MOTIONLESS_DURATION.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(337, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "ms";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(299, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 22);
            this.label6.TabIndex = 9;
            this.label6.Text = "seconds";
            // 
            // flowLayoutPanel_SNSR
            // 
            this.flowLayoutPanel_SNSR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_SNSR.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_SNSR.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_SNSR.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_SNSR.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_SNSR.Name = "flowLayoutPanel_SNSR";
            this.flowLayoutPanel_SNSR.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_SNSR.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.NUD_MOTION_SENSITIVITY);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_MOTION_DURATION);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_MOTIONLESS_DURATION);
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // SNSR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "SNSR";
            this.Command_Descritpion = "G-Sensor Motion Detection";
            this.Command_Query = "AT@SNSR?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "SNSR";
            this.Size = new System.Drawing.Size(780, 236);
            this.Size_1050 = new System.Drawing.Size(780, 236);
            this.Size_1440 = new System.Drawing.Size(780, 270);
            this.Size_1920 = new System.Drawing.Size(780, 290);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_SENSITIVITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_DURATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTIONLESS_DURATION)).EndInit();
            this.flowLayoutPanel_SNSR.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label6;
        /// <summary>
        /// These are the inputs bound to indexes 4, 3 and 2 respectively.
        /// </summary>
        private NUD NUD_MOTIONLESS_DURATION;
        private NUD NUD_MOTION_DURATION;
        private NUD NUD_MOTION_SENSITIVITY;
        private CFlowLayoutPanel flowLayoutPanel_SNSR;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        /// <summary>
        /// Sits at (0, 40), below the first two 380-pixel panels that fill the first row of the
        /// 760-pixel flow panel.
        /// </summary>
        private CPanel flp_panel_3;
    }
}
