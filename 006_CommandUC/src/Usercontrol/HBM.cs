/*
 * A WinForms panel for the HBM command: a Mode combo box plus six numeric fields for acceleration,
 * deceleration and cornering thresholds and durations. The constructor builds the controls, then
 * fills Dic_Index_ControlObj, which maps integer keys 1 to 10 to an input control, the labels and
 * panel shown with it, and a text value. Building, parsing and refreshing the command text all go
 * through the base class UC, which this class only overrides by delegation.
 */
namespace CommandUC.Usercontrol
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class HBM : UC
    {
        /// <summary>
        /// Container that owns the CB, NUD and CPanel instances created with it in
        /// InitializeComponent; Dispose releases it.
        /// </summary>
        private IContainer components;
        private CB CB_MODE;
        private Label label6;
        private Label label2;
        private NUD NUD_ACCTHRE;
        private Label label1;
        private NUD NUD_CORDUR;
        private NUD NUD_DECDUR;
        private NUD NUD_ACCDUR;
        private Label label13;
        private Label label9;
        private Label label4;
        private NUD NUD_DECTHRE;
        private Label label12;
        private Label label11;
        private Label label8;
        private Label label7;
        private Label label10;
        private Label label3;
        private Label label5;
        private NUD NUD_CORTHRE;
        /// <summary>
        /// Holds seven CPanels: flp_panel_1 is 760 wide and fills a row, the others are 380 wide so
        /// they sit two per row.
        /// </summary>
        private CFlowLayoutPanel flowLayoutPanel_HBM;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;

        public HBM()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, since the control fields are null until then. Keys
            // 1, 9 and 10 carry null controls and an empty string, so those slots have no input
            // here.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1, new ControlObj(null, null, string.Empty) },
                { 2, new ControlObj(this.CB_MODE, new List<Control> { this.label6, this.flp_panel_1 }, "0") },
                { 3, new ControlObj(this.NUD_ACCTHRE, new List<Control> { this.label2, this.label1, this.flp_panel_2 }, "30") },
                { 4, new ControlObj(this.NUD_ACCDUR, new List<Control> { this.label3, this.label4, this.flp_panel_3 }, "50") },
                { 5, new ControlObj(this.NUD_DECTHRE, new List<Control> { this.label5, this.label7, this.flp_panel_4 }, "35") },
                { 6, new ControlObj(this.NUD_DECDUR, new List<Control> { this.label8, this.label9, this.flp_panel_5 }, "50") },
                { 7, new ControlObj(this.NUD_CORTHRE, new List<Control> { this.label10, this.label11, this.flp_panel_6 }, "40") },
                { 8, new ControlObj(this.NUD_CORDUR, new List<Control> { this.label12, this.label13, this.flp_panel_7 }, "50") },
                { 9, new ControlObj(null, null, string.Empty) },
                { 10, new ControlObj(null, null, string.Empty) }
            };
            // Runs only once the dictionary is assigned.
            this.Refresh_CommandContext();

            // 显示tip
            this.Show_Tip(this.NUD_ACCTHRE, CommandUC.Comm.StaticPublicHelpers.PublicTip(
                Comm.EnmPublicTipInfo.NUD,
                this.NUD_ACCTHRE.Minimum,
                this.NUD_ACCTHRE.Maximum,
                this.NUD_ACCTHRE.Invalid_Range));
            this.Show_Tip(this.NUD_ACCDUR, CommandUC.Comm.StaticPublicHelpers.PublicTip(
                Comm.EnmPublicTipInfo.NUD,
                this.NUD_ACCDUR.Minimum,
                this.NUD_ACCDUR.Maximum,
                this.NUD_ACCDUR.Invalid_Range));
            this.Show_Tip(this.NUD_DECTHRE, CommandUC.Comm.StaticPublicHelpers.PublicTip(
                Comm.EnmPublicTipInfo.NUD,
                this.NUD_DECTHRE.Minimum,
                this.NUD_DECTHRE.Maximum,
                this.NUD_DECTHRE.Invalid_Range));
            this.Show_Tip(this.NUD_DECDUR, CommandUC.Comm.StaticPublicHelpers.PublicTip(
                Comm.EnmPublicTipInfo.NUD,
                this.NUD_DECDUR.Minimum,
                this.NUD_DECDUR.Maximum,
                this.NUD_DECDUR.Invalid_Range));
            this.Show_Tip(this.NUD_CORTHRE, CommandUC.Comm.StaticPublicHelpers.PublicTip(
                Comm.EnmPublicTipInfo.NUD,
                this.NUD_CORTHRE.Minimum,
                this.NUD_CORTHRE.Maximum,
                this.NUD_CORTHRE.Invalid_Range));
            this.Show_Tip(this.NUD_CORDUR, CommandUC.Comm.StaticPublicHelpers.PublicTip(
                Comm.EnmPublicTipInfo.NUD,
                this.NUD_CORDUR.Minimum,
                this.NUD_CORDUR.Maximum,
                this.NUD_CORDUR.Invalid_Range));

            // Only the cornering threshold tip is set again when the control loads.
            this.Load += (object sender, EventArgs e) =>
            {
                this.Show_Tip(this.NUD_CORTHRE, CommandUC.Comm.StaticPublicHelpers.PublicTip(
                    Comm.EnmPublicTipInfo.NUD,
                    this.NUD_CORTHRE.Minimum,
                    this.NUD_CORTHRE.Maximum,
                    this.NUD_CORTHRE.Invalid_Range));
            };
        }

        /// <summary>
        /// These overrides add nothing and defer to UC.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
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
        /// Always true, so no check across fields; each value is bounded only by its NUD Minimum
        /// and Maximum.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the command name "HBM", its query string and the control sizes used for the 1050,
        /// 1440 and 1920 layouts. Threshold fields allow 10 to 150 in units of 10 mg, so the text
        /// value 30 is 300 mg; durations allow 10 to 50 in units of 10 ms, so 50 is 500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_ACCTHRE = new CommandUC.NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_ACCDUR = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_DECTHRE = new CommandUC.NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_DECDUR = new CommandUC.NUD(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.NUD_CORDUR = new CommandUC.NUD(this.components);
            this.NUD_CORTHRE = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_HBM = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ACCTHRE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ACCDUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DECTHRE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DECDUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORDUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORTHRE)).BeginInit();
            this.flowLayoutPanel_HBM.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(41, 22);
            this.LB_COMMAND.Text = "HBM";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(488, 16);
            this.LB_DESCRIPTION.Text = "Harsh Behavior Monitoring. Used to monitor the harsh behavior of the driver.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_HBM);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 214);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_HBM, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(158, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(214, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(95, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(42, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Acceleration Threshold";
            // 
            // NUD_ACCTHRE
            // 
            this.NUD_ACCTHRE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ACCTHRE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ACCTHRE.Invalid_Range = "";
            this.NUD_ACCTHRE.Location = new System.Drawing.Point(214, 6);
            this.NUD_ACCTHRE.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUD_ACCTHRE.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ACCTHRE.Name = "NUD_ACCTHRE";
            this.NUD_ACCTHRE.Size = new System.Drawing.Size(95, 28);
            this.NUD_ACCTHRE.TabIndex = 7;
            this.NUD_ACCTHRE.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(315, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "*10 mg";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(53, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "Acceleration Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(317, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "*10 ms";
            // 
            // NUD_ACCDUR
            // 
            this.NUD_ACCDUR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ACCDUR.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ACCDUR.Invalid_Range = "";
            this.NUD_ACCDUR.Location = new System.Drawing.Point(216, 6);
            this.NUD_ACCDUR.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_ACCDUR.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ACCDUR.Name = "NUD_ACCDUR";
            this.NUD_ACCDUR.Size = new System.Drawing.Size(95, 28);
            this.NUD_ACCDUR.TabIndex = 7;
            this.NUD_ACCDUR.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(40, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Deceleration Threshold";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(315, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "*10 mg";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(51, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(158, 22);
            this.label8.TabIndex = 6;
            this.label8.Text = "Deceleration Duration";
            // 
            // NUD_DECTHRE
            // 
            this.NUD_DECTHRE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DECTHRE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DECTHRE.Invalid_Range = "";
            this.NUD_DECTHRE.Location = new System.Drawing.Point(214, 6);
            this.NUD_DECTHRE.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUD_DECTHRE.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_DECTHRE.Name = "NUD_DECTHRE";
            this.NUD_DECTHRE.Size = new System.Drawing.Size(95, 28);
            this.NUD_DECTHRE.TabIndex = 7;
            this.NUD_DECTHRE.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(317, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 22);
            this.label9.TabIndex = 6;
            this.label9.Text = "*10 ms";
            // 
            // NUD_DECDUR
            // 
            this.NUD_DECDUR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DECDUR.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DECDUR.Invalid_Range = "";
            this.NUD_DECDUR.Location = new System.Drawing.Point(216, 6);
            this.NUD_DECDUR.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_DECDUR.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_DECDUR.Name = "NUD_DECDUR";
            this.NUD_DECDUR.Size = new System.Drawing.Size(95, 28);
            this.NUD_DECDUR.TabIndex = 7;
            this.NUD_DECDUR.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(59, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(147, 22);
            this.label10.TabIndex = 6;
            this.label10.Text = "Cornering Threshold";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(315, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 22);
            this.label11.TabIndex = 6;
            this.label11.Text = "*10 mg";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(70, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 22);
            this.label12.TabIndex = 6;
            this.label12.Text = "Cornering Duration";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(317, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 22);
            this.label13.TabIndex = 6;
            this.label13.Text = "*10 ms";
            // 
            // NUD_CORDUR
            // 
            this.NUD_CORDUR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_CORDUR.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_CORDUR.Invalid_Range = "";
            this.NUD_CORDUR.Location = new System.Drawing.Point(216, 5);
            this.NUD_CORDUR.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_CORDUR.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_CORDUR.Name = "NUD_CORDUR";
            this.NUD_CORDUR.Size = new System.Drawing.Size(95, 28);
            this.NUD_CORDUR.TabIndex = 7;
            this.NUD_CORDUR.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_CORTHRE
            // 
            this.NUD_CORTHRE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_CORTHRE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_CORTHRE.Invalid_Range = "";
            this.NUD_CORTHRE.Location = new System.Drawing.Point(214, 6);
            this.NUD_CORTHRE.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUD_CORTHRE.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_CORTHRE.Name = "NUD_CORTHRE";
            this.NUD_CORTHRE.Size = new System.Drawing.Size(95, 28);
            this.NUD_CORTHRE.TabIndex = 7;
            this.NUD_CORTHRE.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_HBM
            // 
            this.flowLayoutPanel_HBM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_HBM.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_HBM.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_HBM.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_HBM.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_HBM.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_HBM.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_HBM.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_HBM.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_HBM.Name = "flowLayoutPanel_HBM";
            this.flowLayoutPanel_HBM.Size = new System.Drawing.Size(760, 167);
            this.flowLayoutPanel_HBM.TabIndex = 8;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.NUD_ACCTHRE);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Controls.Add(this.NUD_ACCDUR);
            this.flp_panel_3.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Controls.Add(this.NUD_DECTHRE);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_DECDUR);
            this.flp_panel_5.Controls.Add(this.label8);
            this.flp_panel_5.Controls.Add(this.label9);
            this.flp_panel_5.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_CORTHRE);
            this.flp_panel_6.Controls.Add(this.label10);
            this.flp_panel_6.Controls.Add(this.label11);
            this.flp_panel_6.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.label12);
            this.flp_panel_7.Controls.Add(this.label13);
            this.flp_panel_7.Controls.Add(this.NUD_CORDUR);
            this.flp_panel_7.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // HBM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "HBM";
            this.Command_Descritpion = "Harsh Behavior Monitoring";
            this.Command_Query = "AT@HBM?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "HBM";
            this.Size = new System.Drawing.Size(780, 304);
            this.Size_1050 = new System.Drawing.Size(780, 304);
            this.Size_1440 = new System.Drawing.Size(780, 350);
            this.Size_1920 = new System.Drawing.Size(780, 370);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ACCTHRE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ACCDUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DECTHRE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DECDUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORDUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORTHRE)).EndInit();
            this.flowLayoutPanel_HBM.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
