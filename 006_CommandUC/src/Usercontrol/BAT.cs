/*
 * Builds an input form with three numeric threshold fields, each on its own panel with a caption
 * and a "*1%" unit label. The constructor binds the fields to command parameter positions 2, 5 and
 * 6 with defaults of 20, 20 and 10, and leaves the other positions unbound. It then refreshes the
 * command context and attaches a tooltip to each field. The remaining overrides pass straight to
 * the base class, except validation, which always succeeds.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class BAT : UC
    {
        private IContainer components;
        private Label label1;
        private NUD NUD_ALARM2;
        private NUD NUD_ALARM1;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label5;
        private NUD NUD_ALARM;
        private Label label6;
        private FlowLayoutPanel flowLayoutPanel_BAT;
        private Panel flp_panel_1;
        private Panel flp_panel_2;
        private Panel flp_panel_3;
        public BAT()
        {
            InitializeComponent();

            // Positions 1, 3, 4, 7 and 8 have no control. The defaults of 20 and 10 for positions
            // 5 and 6 match the Value each field is given in InitializeComponent.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1 ,new ControlObj(null,null,string.Empty) },
                { 2 ,new ControlObj(NUD_ALARM        ,new List<Control> { label5,label6       ,flp_panel_1} ,"20") },
                { 3 ,new ControlObj(null, null ,string.Empty) },
                { 4 ,new ControlObj(null,null,string.Empty) },
                { 5 ,new ControlObj(NUD_ALARM1,new List<Control> { label3 ,label4       ,flp_panel_2 } ,"20") },
                { 6 ,new ControlObj(NUD_ALARM2, new List<Control> { label1, label2        ,flp_panel_3} , "10") },
                { 7 ,new ControlObj(null,null,string.Empty) },
                { 8 ,new ControlObj(null, null,string.Empty) },
            };
            Refresh_CommandContext();
            // Each tooltip is built from that field's own limits. For example, NUD_ALARM2 passes
            // Maximum 20 and Invalid_Range "1-4". If the designer limits change, the tips change
            // with them.
            Show_Tip(NUD_ALARM, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM.Minimum, NUD_ALARM.Maximum, NUD_ALARM.Invalid_Range));
            Show_Tip(NUD_ALARM1, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM1.Minimum, NUD_ALARM1.Maximum, NUD_ALARM1.Invalid_Range));
            Show_Tip(NUD_ALARM2, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM2.Minimum, NUD_ALARM2.Maximum, NUD_ALARM2.Invalid_Range));
        }
        #region 解析命令
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }
        #endregion
        #region 界面参数刷新
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        /// <summary>
        /// Always true, so range checks depend only on each NUD's Minimum, Maximum and
        /// Invalid_Range.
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 窗体初始化

        /// <summary>
        /// The decimal(int[]) form stores the low 32 bits first, so { 20, 0, 0, 0 } is 20.
        /// BeginInit and EndInit bracket the NUD setup so Value is applied together with Minimum
        /// and Maximum.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label1 = new Label();
            NUD_ALARM2 = new NUD(components);
            label3 = new Label();
            NUD_ALARM1 = new NUD(components);
            label2 = new Label();
            label4 = new Label();
            label5 = new Label();
            NUD_ALARM = new NUD(components);
            label6 = new Label();
            flowLayoutPanel_BAT = new FlowLayoutPanel();
            flp_panel_1 = new Panel();
            flp_panel_2 = new Panel();
            flp_panel_3 = new Panel();
            PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)NUD_ALARM2).BeginInit();
            ((ISupportInitialize)NUD_ALARM1).BeginInit();
            ((ISupportInitialize)NUD_ALARM).BeginInit();
            flowLayoutPanel_BAT.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            SuspendLayout();
            // 
            // LB_PROPT
            // 
            LB_COMMAND.Size = new Size(36, 22);
            LB_COMMAND.Text = "BAT";
            // 
            // LB_COMMAND_DESC
            // 
            LB_DESCRIPTION.Location = new Point(29, 10);
            LB_DESCRIPTION.Size = new Size(537, 16);
            LB_DESCRIPTION.Text = "Internal Battery. Configure the alarm threshold of the internal battery of the terminal.";
            // 
            // PANEL_Center
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_BAT);
            PANEL_CENTER.Size = new Size(780, 160);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_BAT, 0);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Alibaba Sans", 10.13F);
            label1.Location = new Point(11, 8);
            label1.Name = "label1";
            label1.Size = new Size(248, 22);
            label1.TabIndex = 2;
            label1.Text = "Backup Battery Alarm Percentage 2";
            // 
            // NUD_ALARM2
            // 
            NUD_ALARM2.BorderStyle = BorderStyle.FixedSingle;
            NUD_ALARM2.Font = new Font("Alibaba Sans", 10.13F);
            NUD_ALARM2.Invalid_Range = "1-4";
            NUD_ALARM2.Location = new Point(266, 6);
            NUD_ALARM2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            NUD_ALARM2.Name = "NUD_ALARM2";
            NUD_ALARM2.Size = new Size(102, 28);
            NUD_ALARM2.TabIndex = 5;
            NUD_ALARM2.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Alibaba Sans", 10.13F);
            label3.Location = new Point(11, 8);
            label3.Name = "label3";
            label3.Size = new Size(248, 22);
            label3.TabIndex = 2;
            label3.Text = "Backup Battery Alarm Percentage 1";
            // 
            // NUD_ALARM1
            // 
            NUD_ALARM1.BorderStyle = BorderStyle.FixedSingle;
            NUD_ALARM1.Font = new Font("Alibaba Sans", 10.13F);
            NUD_ALARM1.Invalid_Range = "";
            NUD_ALARM1.Location = new Point(266, 6);
            NUD_ALARM1.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            NUD_ALARM1.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            NUD_ALARM1.Name = "NUD_ALARM1";
            NUD_ALARM1.Size = new Size(102, 28);
            NUD_ALARM1.TabIndex = 5;
            NUD_ALARM1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Alibaba Sans", 10.13F);
            label2.Location = new Point(374, 8);
            label2.Name = "label2";
            label2.Size = new Size(36, 22);
            label2.TabIndex = 6;
            label2.Text = "*1%";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Alibaba Sans", 10.13F);
            label4.Location = new Point(373, 9);
            label4.Name = "label4";
            label4.Size = new Size(36, 22);
            label4.TabIndex = 7;
            label4.Text = "*1%";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Alibaba Sans", 10.13F);
            label5.Location = new Point(39, 8);
            label5.Name = "label5";
            label5.Size = new Size(220, 22);
            label5.TabIndex = 8;
            label5.Text = "Main Battery Alarm Percentage";
            // 
            // NUD_ALARM
            // 
            NUD_ALARM.BorderStyle = BorderStyle.FixedSingle;
            NUD_ALARM.Font = new Font("Alibaba Sans", 10.13F);
            NUD_ALARM.Invalid_Range = "1-4";
            NUD_ALARM.Location = new Point(266, 8);
            NUD_ALARM.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            NUD_ALARM.Name = "NUD_ALARM";
            NUD_ALARM.Size = new Size(102, 28);
            NUD_ALARM.TabIndex = 9;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Alibaba Sans", 10.13F);
            label6.Location = new Point(373, 10);
            label6.Name = "label6";
            label6.Size = new Size(36, 22);
            label6.TabIndex = 10;
            label6.Text = "*1%";
            // 
            // flowLayoutPanel_BAT
            // 
            flowLayoutPanel_BAT.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_BAT.Controls.Add(flp_panel_1);
            flowLayoutPanel_BAT.Controls.Add(flp_panel_2);
            flowLayoutPanel_BAT.Controls.Add(flp_panel_3);
            flowLayoutPanel_BAT.Location = new Point(29, 31);
            flowLayoutPanel_BAT.Name = "flowLayoutPanel_BAT";
            flowLayoutPanel_BAT.Size = new Size(582, 125);
            flowLayoutPanel_BAT.TabIndex = 11;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(label5);
            flp_panel_1.Controls.Add(label6);
            flp_panel_1.Controls.Add(NUD_ALARM);
            flp_panel_1.Location = new Point(0, 0);
            flp_panel_1.Margin = new Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new Size(582, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(label3);
            flp_panel_2.Controls.Add(label4);
            flp_panel_2.Controls.Add(NUD_ALARM1);
            flp_panel_2.Location = new Point(0, 40);
            flp_panel_2.Margin = new Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new Size(582, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(label1);
            flp_panel_3.Controls.Add(label2);
            flp_panel_3.Controls.Add(NUD_ALARM2);
            flp_panel_3.Location = new Point(0, 80);
            flp_panel_3.Margin = new Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new Size(582, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // BAT
            // 
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "BAT";
            Command_Descritpion = "Interval Battery";
            Command_Query = "AT@BAT?\\password\\,,FFFF$";
            Font = new Font("Alibaba Sans", 9F);
            Name = "BAT";
            Size = new Size(780, 250);
            Size_1050 = new Size(780, 250);
            Size_1440 = new Size(780, 270);
            Size_1920 = new Size(780, 290);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)NUD_ALARM2).EndInit();
            ((ISupportInitialize)NUD_ALARM1).EndInit();
            ((ISupportInitialize)NUD_ALARM).EndInit();
            flowLayoutPanel_BAT.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
