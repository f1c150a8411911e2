/*
 * Builds a panel for the TLS command with two drop-downs, TLS mode and certificate verification,
 * each placed with its label in one of two panels of a flow layout. The constructor lays out the
 * controls, maps parameter positions to them and then refreshes the command text. The overrides
 * only defer to the base class, and Check_Params_Valid accepts any state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class TLS : UC
    {
        private IContainer components;
        private Label label2;
        private Label label1;
        private CB CB_MODE_TLS;
        private CB CB_CERTIFICATE_VERIFICATION;
        private CFlowLayoutPanel flowLayoutPanel_TLS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;

        public TLS()
        {
            InitializeComponent();
            // Keys are parameter positions: 1 is the mode and 2 the verification level, each
            // listed with its label and panel, while 3 and 4 hold no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                     { 1, new ControlObj(CB_MODE_TLS, new List<Control>() { label1, flp_panel_1 }, "0") },
                    { 2, new ControlObj(CB_CERTIFICATE_VERIFICATION, new List<Control>() { label2, flp_panel_2 }, "1") },
                    { 3, new ControlObj(null, null, string.Empty) },
                    { 4, new ControlObj(null, null, string.Empty) },
                };

            Refresh_CommandContext();
        }


        #region Override

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析Command
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// No extra check is made here, so every value passes.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            //处理业务需要的参数
            return true;
        }

        #endregion

        #region 公共方法

        #region 跨线程传递

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion

        #endregion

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
            components = new Container();
            label1 = new Label();
            label2 = new Label();
            CB_MODE_TLS = new CB(components);
            CB_CERTIFICATE_VERIFICATION = new CB(components);
            flowLayoutPanel_TLS = new CFlowLayoutPanel(components);
            flp_panel_1 = new CPanel(components);
            flp_panel_2 = new CPanel(components);
            PANEL_CENTER.SuspendLayout();
            flowLayoutPanel_TLS.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new Size(33, 22);
            LB_COMMAND.Text = "TLS";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new Point(12, 14);
            LB_DESCRIPTION.Size = new Size(585, 16);
            LB_DESCRIPTION.Text = "Transport Layer Security. Configure the TLS (Transport Layer Security) function of terminal.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_TLS);
            PANEL_CENTER.Size = new Size(780, 110);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_TLS, 0);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Alibaba Sans", 10.13f);
            label1.Location = new Point(71, 8);
            label1.Name = "label1";
            label1.Size = new Size(48, 22);
            label1.TabIndex = 2;
            label1.Text = "Mode";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Alibaba Sans", 10.13f);
            label2.Location = new Point(5, 8);
            label2.Name = "label2";
            label2.Size = new Size(160, 22);
            label2.TabIndex = 3;
            label2.Text = "Certificate Verification";
            // 
            // CB_MODE_TLS
            // 
            CB_MODE_TLS.DropDownWidth = 121;
            CB_MODE_TLS.Font = new Font("Alibaba Sans", 10.13f);
            CB_MODE_TLS.FormattingEnabled = true;
            CB_MODE_TLS.Items.AddRange(new object[] {
                "0-Disable the TLS function",
                "1-Enable the TLS function"});
            CB_MODE_TLS.Location = new Point(127, 5);
            CB_MODE_TLS.Name = "CB_MODE_TLS";
            CB_MODE_TLS.Real_Value = "-1";
            CB_MODE_TLS.Size = new Size(217, 30);
            CB_MODE_TLS.TabIndex = 4;
            // 
            // CB_CERTIFICATE_VERIFICATION
            // 
            CB_CERTIFICATE_VERIFICATION.DropDownWidth = 121;
            CB_CERTIFICATE_VERIFICATION.Font = new Font("Alibaba Sans", 10.13f);
            CB_CERTIFICATE_VERIFICATION.FormattingEnabled = true;
            CB_CERTIFICATE_VERIFICATION.Items.AddRange(new object[] {
                "0-Do not verify the certificates",
                "1-Verify the server certificate",
                "2-Verify the server and client certificates"});
            CB_CERTIFICATE_VERIFICATION.Location = new Point(170, 5);
            CB_CERTIFICATE_VERIFICATION.Name = "CB_CERTIFICATE_VERIFICATION";
            CB_CERTIFICATE_VERIFICATION.Real_Value = "0";
            CB_CERTIFICATE_VERIFICATION.Size = new Size(200, 30);
            CB_CERTIFICATE_VERIFICATION.TabIndex = 5;
            // 
            // flowLayoutPanel_TLS
            // 
            flowLayoutPanel_TLS.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_TLS.Controls.Add(flp_panel_1);
            flowLayoutPanel_TLS.Controls.Add(flp_panel_2);
            flowLayoutPanel_TLS.Location = new Point(10, 40);
            flowLayoutPanel_TLS.Name = "flowLayoutPanel_TLS";
            flowLayoutPanel_TLS.Size = new Size(760, 50);
            flowLayoutPanel_TLS.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(CB_MODE_TLS);
            flp_panel_1.Controls.Add(label1);
            flp_panel_1.Location = new Point(0, 0);
            flp_panel_1.Margin = new Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new Size(380, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(CB_CERTIFICATE_VERIFICATION);
            flp_panel_2.Controls.Add(label2);
            flp_panel_2.Location = new Point(380, 0);
            flp_panel_2.Margin = new Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new Size(380, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // TLS
            // 
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "TLS";
            Command_Descritpion = "Transport Layer Security";
            Command_Query = "AT@TLS?\\password\\,,FFFF$";
            Font = new Font("Alibaba Sans", 9F);
            Name = "TLS";
            Size = new Size(780, 200);
            Size_1050 = new Size(780, 200);
            Size_1440 = new Size(780, 264);
            Size_1920 = new Size(780, 284);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            flowLayoutPanel_TLS.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
