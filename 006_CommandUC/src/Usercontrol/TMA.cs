/*
 * Builds a panel for the TMA command with fields for time zone, daylight saving, NTP server
 * address and NTP server port, each placed with its labels in one of four panels of a flow layout.
 * The constructor lays out the controls and reads a flag that can lower the port minimum. It then
 * maps parameter positions to the controls, refreshes the command text and attaches a range tip to
 * the port field. ParseCommand splits a comma-separated reply and hands each field to its mapped
 * control, while the other overrides defer to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class TMA : UC
    {
        private IContainer components;
        private Label label2;
        private CB CB_DAYLIGHT;
        private Label label1;
        private NUD NUD_SERVERPORT;
        private TB TB_TIMEZONE;
        private Label label5;
        private TB TB_SERVERIP;
        private Label label4;
        private Label label3;
        private CFlowLayoutPanel flowLayoutPanel_TMA;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;

        /// <summary>
        /// Starts true and is replaced in the constructor; when false, GetUIReference lets the port
        /// go down to 0 instead of 1.
        /// </summary>
        private bool isAdjustmentP6 = true;
        public TMA()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which sets the port minimum to 1, so that
            // GetUIReference's change is not overwritten.
            isAdjustmentP6 = FieldsHelper.IsAdjustment_TMA_Greater_Equal_P6();
            GetUIReference();
            // Keys are parameter positions in the reply; keys 1 and 4 hold no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                     { 1, new ControlObj(null, null, string.Empty) },
                    { 2, new ControlObj(TB_TIMEZONE, new List<Control>() { label5, label3, flp_panel_1 }, "0") },
                    { 3, new ControlObj(CB_DAYLIGHT, new List<Control>() { label1, flp_panel_3 }, "0") },
                    { 4, new ControlObj(null, null, string.Empty) },
                    { 5, new ControlObj(TB_SERVERIP, new List<Control>() { label4, flp_panel_2 }, "time.windows.com") },
                    { 6, new ControlObj(NUD_SERVERPORT, new List<Control>() { label2, flp_panel_4 }, "123") },
                };

            Refresh_CommandContext();
            // The tip is built from the port's current Minimum, so it shows 0 when GetUIReference
            // has lowered it.
            Show_Tip(NUD_SERVERPORT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SERVERPORT.Minimum, NUD_SERVERPORT.Maximum, NUD_SERVERPORT.Invalid_Range));
        }

        private void GetUIReference()
        {
            if (!isAdjustmentP6)
            {
                NUD_SERVERPORT.Minimum = 0;
            }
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
            bool isSuccessParseCommand = true;
            try
            {
                string[] canshus = str.Split(new char[] { ',' });//参数数组

                // Field i maps to key i - (StartIndexParseCommand - 1): if the start index were 2,
                // canshus[2] goes to key 1 and canshus[7] to key 6. The upper bound leaves out the
                // trailing fields counted by GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < (canshus.Length - StaticPublicHelpers.GetStartIndexParseCommandLength("")); i++)
                {
                    // A field with no matching key throws KeyNotFoundException, which is logged
                    // here; the loop moves on without marking the parse as failed.
                    try
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(canshus[i]))
                        {
                            isSuccessParseCommand = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the split itself fails, for example when str is null.
                isSuccessParseCommand = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return isSuccessParseCommand;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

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
            label2 = new Label();
            label1 = new Label();
            CB_DAYLIGHT = new CB(components);
            NUD_SERVERPORT = new NUD(components);
            label4 = new Label();
            TB_SERVERIP = new TB(components);
            label5 = new Label();
            TB_TIMEZONE = new TB(components);
            label3 = new Label();
            flowLayoutPanel_TMA = new CFlowLayoutPanel(components);
            flp_panel_1 = new CPanel(components);
            flp_panel_2 = new CPanel(components);
            flp_panel_3 = new CPanel(components);
            flp_panel_4 = new CPanel(components);
            PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)NUD_SERVERPORT).BeginInit();
            flowLayoutPanel_TMA.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            flp_panel_4.SuspendLayout();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new Size(40, 22);
            LB_COMMAND.Text = "TMA";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new Point(29, 10);
            LB_DESCRIPTION.Size = new Size(376, 16);
            LB_DESCRIPTION.Text = "Time Adjustment. Help the terminal calibrate the local time.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_TMA);
            PANEL_CENTER.Size = new Size(780, 146);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_TMA, 0);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Alibaba Sans", 10.13f);
            label2.Location = new Point(107, 8);
            label2.Name = "label2";
            label2.Size = new Size(111, 22);
            label2.TabIndex = 6;
            label2.Text = "NTP Server Port";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Alibaba Sans", 10.13f);
            label1.Location = new Point(29, 11);
            label1.Name = "label1";
            label1.Size = new Size(116, 22);
            label1.TabIndex = 2;
            label1.Text = "Daylight Saving";
            // 
            // CB_DAYLIGHT
            // 
            CB_DAYLIGHT.Font = new Font("Alibaba Sans", 10.13f);
            CB_DAYLIGHT.FormattingEnabled = true;
            CB_DAYLIGHT.Items.AddRange(new object[] {
                "0-Disable",
                "1-Enable"});
            CB_DAYLIGHT.Location = new Point(150, 7);
            CB_DAYLIGHT.Name = "CB_DAYLIGHT";
            CB_DAYLIGHT.Real_Value = "0";
            CB_DAYLIGHT.Size = new Size(131, 30);
            CB_DAYLIGHT.TabIndex = 4;
            // 
            // NUD_SERVERPORT
            // 
            NUD_SERVERPORT.BorderStyle = BorderStyle.FixedSingle;
            NUD_SERVERPORT.Font = new Font("Alibaba Sans", 10.13f);
            NUD_SERVERPORT.Invalid_Range = "";
            NUD_SERVERPORT.Location = new Point(224, 6);
            NUD_SERVERPORT.Maximum = 65535;
            NUD_SERVERPORT.Minimum = 1;
            NUD_SERVERPORT.Name = "NUD_SERVERPORT";
            NUD_SERVERPORT.Size = new Size(120, 28);
            NUD_SERVERPORT.TabIndex = 7;
            NUD_SERVERPORT.Value = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Alibaba Sans", 10.13f);
            label4.Location = new Point(4, 10);
            label4.Name = "label4";
            label4.Size = new Size(216, 22);
            label4.TabIndex = 8;
            label4.Text = "NTP Server IP or Domain Name";
            // 
            // TB_SERVERIP
            // 
            TB_SERVERIP.BorderStyle = BorderStyle.FixedSingle;
            TB_SERVERIP.Font = new Font("Alibaba Sans", 10.13f);
            TB_SERVERIP.IsBanComma = true;
            TB_SERVERIP.IsDataIDs = false;
            TB_SERVERIP.Location = new Point(224, 7);
            TB_SERVERIP.MaxLength = 64;
            TB_SERVERIP.Name = "TB_SERVERIP";
            TB_SERVERIP.Range_Format = "";
            TB_SERVERIP.Size = new Size(153, 28);
            TB_SERVERIP.TabIndex = 9;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Alibaba Sans", 10.13f);
            label5.Location = new Point(64, 9);
            label5.Name = "label5";
            label5.Size = new Size(81, 22);
            label5.TabIndex = 8;
            label5.Text = "Time Zone";
            // 
            // TB_TIMEZONE
            // 
            TB_TIMEZONE.BorderStyle = BorderStyle.FixedSingle;
            TB_TIMEZONE.Font = new Font("Alibaba Sans", 10.13f);
            TB_TIMEZONE.IsBanComma = true;
            TB_TIMEZONE.IsDataIDs = false;
            TB_TIMEZONE.Location = new Point(150, 7);
            TB_TIMEZONE.MaxLength = 3;
            TB_TIMEZONE.Name = "TB_TIMEZONE";
            TB_TIMEZONE.Range_Format = "-48 to +48";
            TB_TIMEZONE.Size = new Size(131, 28);
            TB_TIMEZONE.TabIndex = 9;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(286, 9);
            label3.Name = "label3";
            label3.Size = new Size(91, 22);
            label3.TabIndex = 10;
            label3.Text = "*15 minutes";
            // 
            // flowLayoutPanel_TMA
            // 
            flowLayoutPanel_TMA.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_TMA.Controls.Add(flp_panel_1);
            flowLayoutPanel_TMA.Controls.Add(flp_panel_2);
            flowLayoutPanel_TMA.Controls.Add(flp_panel_3);
            flowLayoutPanel_TMA.Controls.Add(flp_panel_4);
            flowLayoutPanel_TMA.Location = new Point(10, 40);
            flowLayoutPanel_TMA.Name = "flowLayoutPanel_TMA";
            flowLayoutPanel_TMA.Size = new Size(760, 92);
            flowLayoutPanel_TMA.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(TB_TIMEZONE);
            flp_panel_1.Controls.Add(label3);
            flp_panel_1.Controls.Add(label5);
            flp_panel_1.Location = new Point(0, 0);
            flp_panel_1.Margin = new Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new Size(380, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(TB_SERVERIP);
            flp_panel_2.Controls.Add(label4);
            flp_panel_2.Location = new Point(380, 0);
            flp_panel_2.Margin = new Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new Size(380, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(CB_DAYLIGHT);
            flp_panel_3.Controls.Add(label1);
            flp_panel_3.Location = new Point(0, 40);
            flp_panel_3.Margin = new Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new Size(380, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            flp_panel_4.Controls.Add(NUD_SERVERPORT);
            flp_panel_4.Controls.Add(label2);
            flp_panel_4.Location = new Point(380, 40);
            flp_panel_4.Margin = new Padding(0);
            flp_panel_4.Name = "flp_panel_4";
            flp_panel_4.Size = new Size(380, 40);
            flp_panel_4.TabIndex = 3;
            // 
            // TMA
            // 
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "TMA";
            Command_Descritpion = "Time Adjustment";
            Command_Query = "AT@TMA?\\password\\,,FFFF$";
            Font = new Font("Alibaba Sans", 9F);
            Name = "TMA";
            Size = new Size(780, 236);
            Size_1050 = new Size(780, 236);
            Size_1440 = new Size(780, 310);
            Size_1920 = new Size(780, 330);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)NUD_SERVERPORT).EndInit();
            flowLayoutPanel_TMA.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            flp_panel_4.ResumeLayout(false);
            flp_panel_4.PerformLayout();
            ResumeLayout(false);
        }
    }
}
