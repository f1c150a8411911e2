/*
 * Builds the PARKING command panel: a numeric field with a 10080 maximum, plus caption and unit
 * labels, grouped in flp_panel_1 inside a flow layout. The constructor lays out the controls and
 * registers the field as parameter index 2 of Dic_Index_ControlObj with default "20". It then
 * refreshes the command text and attaches a tip built from the field's Minimum, Maximum and
 * Invalid_Range. Each UserMethods override passes straight to the base, except Check_Params_Valid.
 */
namespace CommandUC.Usercontrol
{
    public class PARKING : UC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PARKING()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which assigns NUD_ParkingEnterTime, label1,
            // label2 and flp_panel_1. Index 2 lists flp_panel_1 alongside both labels, so the
            // entry covers every control in that row.
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>()
            {
                //特殊约束 <id ,ControlObj(联动控件，Label参数描述,参数缺省值)>
                {1,new ControlObj(null , null , null) },
                {2,new ControlObj(NUD_ParkingEnterTime , new System.Collections.Generic.List<System.Windows.Forms.Control>(){this.label1,this.label2,this.flp_panel_1} ,"20" ) },
                {3,new ControlObj(null , null , string.Empty) },
                {4,new ControlObj(null , null , string.Empty) },
                {5,new ControlObj(null , null , string.Empty) },
                {6,new ControlObj(null , null , string.Empty) }
            };
            // Both the refresh and the tip come after InitializeComponent, because the tip reads
            // NUD_ParkingEnterTime's bounds, including the 10080 maximum set there.
            this.Refresh_CommandContext();
            //提示语
            this.Show_Tip(this.NUD_ParkingEnterTime, CommandUC.Comm.StaticPublicHelpers.PublicTip(CommandUC.Comm.EnmPublicTipInfo.NUD, this.NUD_ParkingEnterTime.Minimum, this.NUD_ParkingEnterTime.Maximum, this.NUD_ParkingEnterTime.Invalid_Range));
        }

        #region UserMethods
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

        /// <summary>
        /// Returns true for every input, so no check is added here.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion

        #region Dispose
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
        #endregion

        #region 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_ParkingEnterTime = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_PARKING = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ParkingEnterTime)).BeginInit();
            this.flowLayoutPanel_PARKING.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(71, 22);
            this.LB_COMMAND.Text = "PARKING";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(523, 16);
            this.LB_DESCRIPTION.Text = "Parking Detection. Used to configure the parameters related to parking detection" +
    ".";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PARKING);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PARKING, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(41, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Parking Enter Time";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(290, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "minutes";
            // 
            // NUD_ParkingEnterTime
            // 
            this.NUD_ParkingEnterTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ParkingEnterTime.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ParkingEnterTime.Invalid_Range = "";
            this.NUD_ParkingEnterTime.Location = new System.Drawing.Point(182, 4);
            this.NUD_ParkingEnterTime.Maximum = new decimal(new int[] {
            10080,
            0,
            0,
            0});
            this.NUD_ParkingEnterTime.Name = "NUD_ParkingEnterTime";
            this.NUD_ParkingEnterTime.Size = new System.Drawing.Size(102, 28);
            this.NUD_ParkingEnterTime.TabIndex = 5;
            // 
            // flowLayoutPanel_PARKING
            // 
            this.flowLayoutPanel_PARKING.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PARKING.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PARKING.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_PARKING.Name = "flowLayoutPanel_PARKING";
            this.flowLayoutPanel_PARKING.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_PARKING.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Controls.Add(this.NUD_ParkingEnterTime);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 1;
            // 
            // PARKING
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PARKING";
            this.Command_Descritpion = "Parking Detection";
            this.Command_Query = "AT@PARKING?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PARKING";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ParkingEnterTime)).EndInit();
            this.flowLayoutPanel_PARKING.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private NUD NUD_ParkingEnterTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_PARKING;
        private System.Windows.Forms.Panel flp_panel_1;
    }
}
