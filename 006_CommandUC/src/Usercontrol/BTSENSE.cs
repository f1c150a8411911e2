/*
 * Builds the BTSENSE command panel with one control, CB_BTSENSE_Mode, filled with three mode
 * items, plus a "Mode" caption. The constructor lays out the controls, registers that control as
 * parameter index 2 in Dic_Index_ControlObj, and then calls Refresh_CommandContext. Each
 * UserMethods override passes straight to the base, except Check_Params_Valid.
 */
namespace CommandUC.Usercontrol
{
    public class BTSENSE : UC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BTSENSE()
        {
            InitializeComponent();
            // This is built after InitializeComponent because CB_BTSENSE_Mode and label2 are null
            // before it runs. Index 2 has an empty default while the designer sets Real_Value to
            // "0". The other five indices have no control.
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>()
            {
                //特殊约束 <id ,ControlObj(联动控件，Label参数描述,参数缺省值)>
                {1,new ControlObj(null , null , string.Empty) },
                {2,new ControlObj(CB_BTSENSE_Mode , new System.Collections.Generic.List<System.Windows.Forms.Control>(){this.label2},string.Empty) },
                {3,new ControlObj(null , null , string.Empty) },
                {4,new ControlObj(null , null , string.Empty) },
                {5,new ControlObj(null , null , string.Empty) },
                {6,new ControlObj(null , null , string.Empty) }
            };
            this.Refresh_CommandContext();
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
            // Releases the designer container only on a managed dispose, then hands off to the
            // base.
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
            this.label2 = new System.Windows.Forms.Label();
            this.CB_BTSENSE_Mode = new CommandUC.CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(69, 22);
            this.LB_COMMAND.Text = "BTSENSE";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(575, 16);
            this.LB_DESCRIPTION.Text = "Bluetooth Senseless Settings. Used to configure the senseless unlocking/locking f" +
    "unction.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_BTSENSE_Mode);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 100);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_BTSENSE_Mode, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(58, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Mode";
            // 
            // CB_BTSENSE_Mode
            // 
            this.CB_BTSENSE_Mode.DropDownWidth = 121;
            this.CB_BTSENSE_Mode.FormattingEnabled = true;
            this.CB_BTSENSE_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable",
            "2-Enable (no automatic locking)"});
            this.CB_BTSENSE_Mode.Location = new System.Drawing.Point(114, 52);
            this.CB_BTSENSE_Mode.Name = "CB_BTSENSE_Mode";
            this.CB_BTSENSE_Mode.Real_Value = "0";
            this.CB_BTSENSE_Mode.Size = new System.Drawing.Size(240, 30);
            this.CB_BTSENSE_Mode.TabIndex = 4;
            this.CB_BTSENSE_Mode.Text = "0-Disable";
            // 
            // BTSENSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BTSENSE";
            this.Command_Descritpion = "Bluetooth Senseless Settings";
            this.Command_Query = "AT@BTSENSE?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BTSENSE";
            this.Size = new System.Drawing.Size(780, 190);
            this.Size_1050 = new System.Drawing.Size(780, 190);
            this.Size_1440 = new System.Drawing.Size(780, 240);
            this.Size_1920 = new System.Drawing.Size(780, 260);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private CB CB_BTSENSE_Mode;
    }
}
