using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    partial class OSPD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_DUR1 = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_THRE1 = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_DUR2 = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_THRE2 = new CommandUC.NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_DUR3 = new CommandUC.NUD(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_THRE3 = new CommandUC.NUD(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_DUR4 = new CommandUC.NUD(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.NUD_THRE4 = new CommandUC.NUD(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.NUD_VALIDITY = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_OSPD = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.flp_panel_8 = new CommandUC.CPanel(this.components);
            this.flp_panel_9 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY)).BeginInit();
            this.flowLayoutPanel_OSPD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.flp_panel_9.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(47, 22);
            this.LB_COMMAND.Text = "OSPD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(410, 16);
            this.LB_DESCRIPTION.Text = "Overspeed Alarm. Used to set the overspeed detection function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_OSPD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_OSPD, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(94, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Duration 1";
            // 
            // NUD_DUR1
            // 
            this.NUD_DUR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DUR1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DUR1.Invalid_Range = "";
            this.NUD_DUR1.Location = new System.Drawing.Point(180, 5);
            this.NUD_DUR1.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_DUR1.Name = "NUD_DUR1";
            this.NUD_DUR1.Size = new System.Drawing.Size(120, 28);
            this.NUD_DUR1.TabIndex = 5;
            this.NUD_DUR1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(306, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "seconds";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(40, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Speed Threshold 1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(306, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "km/h";
            // 
            // NUD_THRE1
            // 
            this.NUD_THRE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_THRE1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_THRE1.Invalid_Range = "";
            this.NUD_THRE1.Location = new System.Drawing.Point(180, 7);
            this.NUD_THRE1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.NUD_THRE1.Name = "NUD_THRE1";
            this.NUD_THRE1.Size = new System.Drawing.Size(120, 28);
            this.NUD_THRE1.TabIndex = 5;
            this.NUD_THRE1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(94, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Duration 2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(306, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "seconds";
            // 
            // NUD_DUR2
            // 
            this.NUD_DUR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DUR2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DUR2.Invalid_Range = "";
            this.NUD_DUR2.Location = new System.Drawing.Point(180, 5);
            this.NUD_DUR2.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_DUR2.Name = "NUD_DUR2";
            this.NUD_DUR2.Size = new System.Drawing.Size(120, 28);
            this.NUD_DUR2.TabIndex = 5;
            this.NUD_DUR2.Value = new decimal(new int[] {
            30,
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
            this.label5.Size = new System.Drawing.Size(135, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Speed Threshold 2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(306, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "km/h";
            // 
            // NUD_THRE2
            // 
            this.NUD_THRE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_THRE2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_THRE2.Invalid_Range = "";
            this.NUD_THRE2.Location = new System.Drawing.Point(180, 6);
            this.NUD_THRE2.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.NUD_THRE2.Name = "NUD_THRE2";
            this.NUD_THRE2.Size = new System.Drawing.Size(120, 28);
            this.NUD_THRE2.TabIndex = 5;
            this.NUD_THRE2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(94, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "Duration 3";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(306, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "seconds";
            // 
            // NUD_DUR3
            // 
            this.NUD_DUR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DUR3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DUR3.Invalid_Range = "";
            this.NUD_DUR3.Location = new System.Drawing.Point(180, 6);
            this.NUD_DUR3.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_DUR3.Name = "NUD_DUR3";
            this.NUD_DUR3.Size = new System.Drawing.Size(120, 28);
            this.NUD_DUR3.TabIndex = 5;
            this.NUD_DUR3.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(40, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(135, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "Speed Threshold 3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(306, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 22);
            this.label12.TabIndex = 2;
            this.label12.Text = "km/h";
            // 
            // NUD_THRE3
            // 
            this.NUD_THRE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_THRE3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_THRE3.Invalid_Range = "";
            this.NUD_THRE3.Location = new System.Drawing.Point(180, 6);
            this.NUD_THRE3.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.NUD_THRE3.Name = "NUD_THRE3";
            this.NUD_THRE3.Size = new System.Drawing.Size(120, 28);
            this.NUD_THRE3.TabIndex = 5;
            this.NUD_THRE3.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(94, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 22);
            this.label13.TabIndex = 2;
            this.label13.Text = "Duration 4";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label14.Location = new System.Drawing.Point(306, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 22);
            this.label14.TabIndex = 2;
            this.label14.Text = "seconds";
            // 
            // NUD_DUR4
            // 
            this.NUD_DUR4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DUR4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DUR4.Invalid_Range = "";
            this.NUD_DUR4.Location = new System.Drawing.Point(180, 6);
            this.NUD_DUR4.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_DUR4.Name = "NUD_DUR4";
            this.NUD_DUR4.Size = new System.Drawing.Size(120, 28);
            this.NUD_DUR4.TabIndex = 5;
            this.NUD_DUR4.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label15.Location = new System.Drawing.Point(40, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 22);
            this.label15.TabIndex = 2;
            this.label15.Text = "Speed Threshold 4";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label16.Location = new System.Drawing.Point(306, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 22);
            this.label16.TabIndex = 2;
            this.label16.Text = "km/h";
            // 
            // NUD_THRE4
            // 
            this.NUD_THRE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_THRE4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_THRE4.Invalid_Range = "";
            this.NUD_THRE4.Location = new System.Drawing.Point(180, 5);
            this.NUD_THRE4.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.NUD_THRE4.Name = "NUD_THRE4";
            this.NUD_THRE4.Size = new System.Drawing.Size(120, 28);
            this.NUD_THRE4.TabIndex = 5;
            this.NUD_THRE4.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label17.Location = new System.Drawing.Point(42, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 22);
            this.label17.TabIndex = 2;
            this.label17.Text = "Exit Alarm Validity";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label18.Location = new System.Drawing.Point(306, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "seconds";
            // 
            // NUD_VALIDITY
            // 
            this.NUD_VALIDITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_VALIDITY.Invalid_Range = "";
            this.NUD_VALIDITY.Location = new System.Drawing.Point(180, 6);
            this.NUD_VALIDITY.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_VALIDITY.Name = "NUD_VALIDITY";
            this.NUD_VALIDITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_VALIDITY.TabIndex = 5;
            this.NUD_VALIDITY.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_OSPD
            // 
            this.flowLayoutPanel_OSPD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_OSPD.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_OSPD.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_OSPD.Name = "flowLayoutPanel_OSPD";
            this.flowLayoutPanel_OSPD.Size = new System.Drawing.Size(760, 207);
            this.flowLayoutPanel_OSPD.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.NUD_THRE1);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Controls.Add(this.label8);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DUR1);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_THRE2);
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Controls.Add(this.label7);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_DUR2);
            this.flp_panel_4.Controls.Add(this.label3);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_THRE3);
            this.flp_panel_5.Controls.Add(this.label11);
            this.flp_panel_5.Controls.Add(this.label12);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_DUR3);
            this.flp_panel_6.Controls.Add(this.label9);
            this.flp_panel_6.Controls.Add(this.label10);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.NUD_THRE4);
            this.flp_panel_7.Controls.Add(this.label15);
            this.flp_panel_7.Controls.Add(this.label16);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.NUD_DUR4);
            this.flp_panel_8.Controls.Add(this.label13);
            this.flp_panel_8.Controls.Add(this.label14);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.NUD_VALIDITY);
            this.flp_panel_9.Controls.Add(this.label17);
            this.flp_panel_9.Controls.Add(this.label18);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // OSPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "OSPD";
            this.Command_Descritpion = "Overspeed Alarm";
            this.Command_Query = "AT@OSPD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "OSPD";
            this.Size = new System.Drawing.Size(780, 340);
            this.Size_1050 = new System.Drawing.Size(780, 340);
            this.Size_1440 = new System.Drawing.Size(780, 400);
            this.Size_1920 = new System.Drawing.Size(780, 420);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DUR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY)).EndInit();
            this.flowLayoutPanel_OSPD.ResumeLayout(false);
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
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private NUD NUD_DUR1;
        private Label label2;
        private NUD NUD_VALIDITY;
        private Label label18;
        private NUD NUD_THRE4;
        private Label label16;
        private NUD NUD_THRE3;
        private Label label12;
        private Label label17;
        private NUD NUD_THRE2;
        private Label label15;
        private Label label7;
        private Label label11;
        private NUD NUD_THRE1;
        private NUD NUD_DUR4;
        private Label label5;
        private NUD NUD_DUR3;
        private Label label8;
        private Label label14;
        private NUD NUD_DUR2;
        private Label label10;
        private Label label6;
        private Label label13;
        private Label label4;
        private Label label9;
        private Label label3;

        private CommandUC.CFlowLayoutPanel flowLayoutPanel_OSPD;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        private CommandUC.CPanel flp_panel_4;
        private CommandUC.CPanel flp_panel_5;
        private CommandUC.CPanel flp_panel_6;
        private CommandUC.CPanel flp_panel_7;
        private CommandUC.CPanel flp_panel_8;
        private CommandUC.CPanel flp_panel_9;
    }
}
