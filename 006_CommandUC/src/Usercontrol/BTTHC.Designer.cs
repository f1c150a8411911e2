namespace CommandUC.Usercontrol
{
    partial class BTTHC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTTHC));
            this.flowLayoutPanel_BTTHC = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_BindID = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.NUD_MatchOffset1 = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.NUD_MatchData1Length = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.TB_MatchData1 = new CommandUC.TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.NUD_TemperatureOffset = new CommandUC.NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.NUD_TemperatureDataLength = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.CB_TemperatureCalculateType = new CommandUC.CB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.flp_panel_8 = new System.Windows.Forms.Panel();
            this.NUD_MatchOffset2 = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.flp_panel_9 = new System.Windows.Forms.Panel();
            this.NUD_MatchData2Length = new CommandUC.NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.flp_panel_10 = new System.Windows.Forms.Panel();
            this.TB_MatchData2 = new CommandUC.TB(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.flp_panel_11 = new System.Windows.Forms.Panel();
            this.NUD_HumidityOffset = new CommandUC.NUD(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.flp_panel_12 = new System.Windows.Forms.Panel();
            this.NUD_HumidityDataLength = new CommandUC.NUD(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.flp_panel_13 = new System.Windows.Forms.Panel();
            this.CB_HumidityCalculateType = new CommandUC.CB(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BTTHC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchOffset1)).BeginInit();
            this.flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchData1Length)).BeginInit();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TemperatureOffset)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TemperatureDataLength)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchOffset2)).BeginInit();
            this.flp_panel_9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchData2Length)).BeginInit();
            this.flp_panel_10.SuspendLayout();
            this.flp_panel_11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HumidityOffset)).BeginInit();
            this.flp_panel_12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HumidityDataLength)).BeginInit();
            this.flp_panel_13.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(52, 22);
            this.LB_COMMAND.Text = "BTTHC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 56);
            this.LB_DESCRIPTION.Text = resources.GetString("LB_DESCRIPTION.Text");
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BTTHC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 377);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BTTHC, 0);
            // 
            // flowLayoutPanel_BTTHC
            // 
            this.flowLayoutPanel_BTTHC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_11);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_12);
            this.flowLayoutPanel_BTTHC.Controls.Add(this.flp_panel_13);
            this.flowLayoutPanel_BTTHC.Location = new System.Drawing.Point(20, 79);
            this.flowLayoutPanel_BTTHC.Name = "flowLayoutPanel_BTTHC";
            this.flowLayoutPanel_BTTHC.Size = new System.Drawing.Size(740, 288);
            this.flowLayoutPanel_BTTHC.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_BindID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_BindID
            // 
            this.CB_BindID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_BindID.FormattingEnabled = true;
            this.CB_BindID.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_BindID.Location = new System.Drawing.Point(204, 4);
            this.CB_BindID.Name = "CB_BindID";
            this.CB_BindID.Real_Value = "0";
            this.CB_BindID.Size = new System.Drawing.Size(156, 30);
            this.CB_BindID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(139, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Bind ID";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_MatchOffset1);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // NUD_MatchOffset1
            // 
            this.NUD_MatchOffset1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MatchOffset1.Invalid_Range = "";
            this.NUD_MatchOffset1.Location = new System.Drawing.Point(204, 7);
            this.NUD_MatchOffset1.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_MatchOffset1.Name = "NUD_MatchOffset1";
            this.NUD_MatchOffset1.Size = new System.Drawing.Size(156, 28);
            this.NUD_MatchOffset1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(95, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Match Offset1";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_MatchData1Length);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // NUD_MatchData1Length
            // 
            this.NUD_MatchData1Length.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MatchData1Length.Invalid_Range = "";
            this.NUD_MatchData1Length.Location = new System.Drawing.Point(204, 5);
            this.NUD_MatchData1Length.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_MatchData1Length.Name = "NUD_MatchData1Length";
            this.NUD_MatchData1Length.Size = new System.Drawing.Size(156, 28);
            this.NUD_MatchData1Length.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(51, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Match Data1 Length";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_MatchData1);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // TB_MatchData1
            // 
            this.TB_MatchData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_MatchData1.IsBanComma = true;
            this.TB_MatchData1.IsDataIDs = false;
            this.TB_MatchData1.Location = new System.Drawing.Point(204, 5);
            this.TB_MatchData1.MaxLength = 52;
            this.TB_MatchData1.Name = "TB_MatchData1";
            this.TB_MatchData1.Range_Format = "";
            this.TB_MatchData1.Size = new System.Drawing.Size(156, 28);
            this.TB_MatchData1.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(102, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Match Data1";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_TemperatureOffset);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // NUD_TemperatureOffset
            // 
            this.NUD_TemperatureOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TemperatureOffset.Invalid_Range = "";
            this.NUD_TemperatureOffset.Location = new System.Drawing.Point(204, 5);
            this.NUD_TemperatureOffset.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_TemperatureOffset.Name = "NUD_TemperatureOffset";
            this.NUD_TemperatureOffset.Size = new System.Drawing.Size(156, 28);
            this.NUD_TemperatureOffset.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(61, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Temperature Offset";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_TemperatureDataLength);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // NUD_TemperatureDataLength
            // 
            this.NUD_TemperatureDataLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TemperatureDataLength.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_TemperatureDataLength.Invalid_Range = "1-1";
            this.NUD_TemperatureDataLength.Location = new System.Drawing.Point(204, 5);
            this.NUD_TemperatureDataLength.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_TemperatureDataLength.Name = "NUD_TemperatureDataLength";
            this.NUD_TemperatureDataLength.Size = new System.Drawing.Size(156, 28);
            this.NUD_TemperatureDataLength.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(17, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Temperature Data Length";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_TemperatureCalculateType);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // CB_TemperatureCalculateType
            // 
            this.CB_TemperatureCalculateType.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_TemperatureCalculateType.FormattingEnabled = true;
            this.CB_TemperatureCalculateType.Items.AddRange(new object[] {
            "0-Calculate Type 0"});
            this.CB_TemperatureCalculateType.Location = new System.Drawing.Point(204, 5);
            this.CB_TemperatureCalculateType.Name = "CB_TemperatureCalculateType";
            this.CB_TemperatureCalculateType.Real_Value = "0";
            this.CB_TemperatureCalculateType.Size = new System.Drawing.Size(156, 30);
            this.CB_TemperatureCalculateType.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(195, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Temperature Calculate Type";
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.NUD_MatchOffset2);
            this.flp_panel_8.Controls.Add(this.label8);
            this.flp_panel_8.Location = new System.Drawing.Point(370, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // NUD_MatchOffset2
            // 
            this.NUD_MatchOffset2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MatchOffset2.Invalid_Range = "";
            this.NUD_MatchOffset2.Location = new System.Drawing.Point(204, 6);
            this.NUD_MatchOffset2.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_MatchOffset2.Name = "NUD_MatchOffset2";
            this.NUD_MatchOffset2.Size = new System.Drawing.Size(156, 28);
            this.NUD_MatchOffset2.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(95, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Match Offset2";
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.NUD_MatchData2Length);
            this.flp_panel_9.Controls.Add(this.label9);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // NUD_MatchData2Length
            // 
            this.NUD_MatchData2Length.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MatchData2Length.Invalid_Range = "";
            this.NUD_MatchData2Length.Location = new System.Drawing.Point(204, 6);
            this.NUD_MatchData2Length.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_MatchData2Length.Name = "NUD_MatchData2Length";
            this.NUD_MatchData2Length.Size = new System.Drawing.Size(156, 28);
            this.NUD_MatchData2Length.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(51, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(147, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "Match Data2 Length";
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.TB_MatchData2);
            this.flp_panel_10.Controls.Add(this.label10);
            this.flp_panel_10.Location = new System.Drawing.Point(370, 160);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_10.TabIndex = 9;
            // 
            // TB_MatchData2
            // 
            this.TB_MatchData2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_MatchData2.IsBanComma = true;
            this.TB_MatchData2.IsDataIDs = false;
            this.TB_MatchData2.Location = new System.Drawing.Point(204, 6);
            this.TB_MatchData2.MaxLength = 52;
            this.TB_MatchData2.Name = "TB_MatchData2";
            this.TB_MatchData2.Range_Format = "";
            this.TB_MatchData2.Size = new System.Drawing.Size(156, 28);
            this.TB_MatchData2.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(102, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "Match Data2";
            // 
            // flp_panel_11
            // 
            this.flp_panel_11.Controls.Add(this.NUD_HumidityOffset);
            this.flp_panel_11.Controls.Add(this.label11);
            this.flp_panel_11.Location = new System.Drawing.Point(0, 200);
            this.flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_11.Name = "flp_panel_11";
            this.flp_panel_11.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_11.TabIndex = 10;
            // 
            // NUD_HumidityOffset
            // 
            this.NUD_HumidityOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HumidityOffset.Invalid_Range = "";
            this.NUD_HumidityOffset.Location = new System.Drawing.Point(204, 6);
            this.NUD_HumidityOffset.Maximum = new decimal(new int[] {
            26,
            0,
            0,
            0});
            this.NUD_HumidityOffset.Name = "NUD_HumidityOffset";
            this.NUD_HumidityOffset.Size = new System.Drawing.Size(156, 28);
            this.NUD_HumidityOffset.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(84, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "Humidity Offset";
            // 
            // flp_panel_12
            // 
            this.flp_panel_12.Controls.Add(this.NUD_HumidityDataLength);
            this.flp_panel_12.Controls.Add(this.label12);
            this.flp_panel_12.Location = new System.Drawing.Point(370, 200);
            this.flp_panel_12.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_12.Name = "flp_panel_12";
            this.flp_panel_12.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_12.TabIndex = 11;
            // 
            // NUD_HumidityDataLength
            // 
            this.NUD_HumidityDataLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HumidityDataLength.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_HumidityDataLength.Invalid_Range = "0/2";
            this.NUD_HumidityDataLength.Location = new System.Drawing.Point(204, 7);
            this.NUD_HumidityDataLength.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_HumidityDataLength.Name = "NUD_HumidityDataLength";
            this.NUD_HumidityDataLength.Size = new System.Drawing.Size(156, 28);
            this.NUD_HumidityDataLength.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(40, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(158, 22);
            this.label12.TabIndex = 2;
            this.label12.Text = "Humidity Data Length";
            // 
            // flp_panel_13
            // 
            this.flp_panel_13.Controls.Add(this.CB_HumidityCalculateType);
            this.flp_panel_13.Controls.Add(this.label13);
            this.flp_panel_13.Location = new System.Drawing.Point(0, 240);
            this.flp_panel_13.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_13.Name = "flp_panel_13";
            this.flp_panel_13.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_13.TabIndex = 12;
            // 
            // CB_HumidityCalculateType
            // 
            this.CB_HumidityCalculateType.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_HumidityCalculateType.FormattingEnabled = true;
            this.CB_HumidityCalculateType.Items.AddRange(new object[] {
            "0-Calculate Type 0"});
            this.CB_HumidityCalculateType.Location = new System.Drawing.Point(204, 5);
            this.CB_HumidityCalculateType.Name = "CB_HumidityCalculateType";
            this.CB_HumidityCalculateType.Real_Value = "0";
            this.CB_HumidityCalculateType.Size = new System.Drawing.Size(156, 30);
            this.CB_HumidityCalculateType.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(26, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(172, 22);
            this.label13.TabIndex = 2;
            this.label13.Text = "Humidity Calculate Type";
            // 
            // BTTHC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BTTHC";
            this.Command_Descritpion = "Bluetooth Temperature and Humidity Calculation";
            this.Command_Query = "AT@BTTHC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BTTHC";
            this.Size = new System.Drawing.Size(780, 467);
            this.Size_1050 = new System.Drawing.Size(780, 467);
            this.Size_1440 = new System.Drawing.Size(780, 667);
            this.Size_1920 = new System.Drawing.Size(780, 727);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_BTTHC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchOffset1)).EndInit();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchData1Length)).EndInit();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TemperatureOffset)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TemperatureDataLength)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchOffset2)).EndInit();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MatchData2Length)).EndInit();
            this.flp_panel_10.ResumeLayout(false);
            this.flp_panel_10.PerformLayout();
            this.flp_panel_11.ResumeLayout(false);
            this.flp_panel_11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HumidityOffset)).EndInit();
            this.flp_panel_12.ResumeLayout(false);
            this.flp_panel_12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HumidityDataLength)).EndInit();
            this.flp_panel_13.ResumeLayout(false);
            this.flp_panel_13.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BTTHC;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel flp_panel_7;
        private CB CB_TemperatureCalculateType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel flp_panel_8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel flp_panel_9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel flp_panel_10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel flp_panel_11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel flp_panel_12;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel flp_panel_13;
        private CB CB_HumidityCalculateType;
        private System.Windows.Forms.Label label13;
        private CB CB_BindID;
        private NUD NUD_MatchOffset1;
        private NUD NUD_MatchData1Length;
        private TB TB_MatchData1;
        private NUD NUD_TemperatureOffset;
        private NUD NUD_TemperatureDataLength;
        private NUD NUD_MatchOffset2;
        private NUD NUD_MatchData2Length;
        private TB TB_MatchData2;
        private NUD NUD_HumidityOffset;
        private NUD NUD_HumidityDataLength;
    }
}
