/*
 * Builds the AVS command panel. InitializeComponent lays out one numeric field bounded 1 to 300,
 * with its caption and unit labels. The constructor then maps parameter indices to ControlObj
 * entries and shows a range tip on that field. Each UserMethods override passes straight to the
 * base, except Check_Params_Valid.
 */
namespace CommandUC.Usercontrol
{
	public class AVS : UC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AVS()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the entries reference control
            // fields that are null until it runs. Only index 2 is bound to a control, and its
            // default "10" lies inside the field's 1 to 300 range.
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>()
            {
                //特殊约束 <id ,ControlObj(联动控件，Label参数描述,参数缺省值)>
                {1,new ControlObj(null , null , string.Empty) },
                {2,new ControlObj(NUD_MovementValidity , new System.Collections.Generic.List<System.Windows.Forms.Control>(){this.label1,this.label2,this.flp_panel_1},"10" ) },
                {3,new ControlObj(null , null , string.Empty) },
                {4,new ControlObj(null , null , string.Empty) },
                {5,new ControlObj(null , null , string.Empty) }
            };
            this.Refresh_CommandContext();
            //提示语
            this.Show_Tip(this.NUD_MovementValidity, CommandUC.Comm.StaticPublicHelpers.PublicTip(CommandUC.Comm.EnmPublicTipInfo.NUD, this.NUD_MovementValidity.Minimum, this.NUD_MovementValidity.Maximum, this.NUD_MovementValidity.Invalid_Range));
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
        /// Returns true for every input, so this panel adds no validation of its own.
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
            // components owns the container handed to the NUD_MovementValidity constructor. It is
            // released only on a managed dispose, before the base cleanup runs.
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
            this.NUD_MovementValidity = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_AVS = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MovementValidity)).BeginInit();
            this.flowLayoutPanel_AVS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "AVS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(741, 39);
            this.LB_DESCRIPTION.Text = "Accelerometer Virtual Ignition Settings. Used to configure parameters for detecti" +
    "ng virtual ignition status based on motion status.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_AVS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 110);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_AVS, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(48, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Movement Validity";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(297, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "second";
            // 
            // NUD_MovementValidity
            // 
            this.NUD_MovementValidity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MovementValidity.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MovementValidity.Invalid_Range = "";
            this.NUD_MovementValidity.Location = new System.Drawing.Point(189, 6);
            this.NUD_MovementValidity.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_MovementValidity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MovementValidity.Name = "NUD_MovementValidity";
            this.NUD_MovementValidity.Size = new System.Drawing.Size(102, 28);
            this.NUD_MovementValidity.TabIndex = 5;
            this.NUD_MovementValidity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_AVS
            // 
            this.flowLayoutPanel_AVS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_AVS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_AVS.Location = new System.Drawing.Point(12, 52);
            this.flowLayoutPanel_AVS.Name = "flowLayoutPanel_AVS";
            this.flowLayoutPanel_AVS.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_AVS.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Controls.Add(this.NUD_MovementValidity);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 1;
            // 
            // AVS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "AVS";
            this.Command_Descritpion = "Accelerometer Virtual Ignition Settings";
            this.Command_Query = "AT@AVS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "AVS";
            this.Size = new System.Drawing.Size(780, 200);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MovementValidity)).EndInit();
            this.flowLayoutPanel_AVS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private NUD NUD_MovementValidity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_AVS;
        private System.Windows.Forms.Panel flp_panel_1;
    }
}
