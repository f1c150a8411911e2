namespace CommandUC.Usercontrol
{
    partial class WIREPAS
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.TB_NETWORK_ADDRESS = new CommandUC.TB(this.components);
            this.TB_NETWORK_CHANNEL = new CommandUC.TB(this.components);
            this.CB_NODE_ROLE = new CommandUC.CB(this.components);
            this.TB_NODE_ADDRESS = new CommandUC.TB(this.components);
            this.TB_CIPHER_KEY = new CommandUC.TB(this.components);
            this.TB_AUTHORIZATION_KEY = new CommandUC.TB(this.components);
            this.NUD_SINK_COST_VALUE = new CommandUC.NUD(this.components);
            this.CB_MODE_ADDRESS_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_DIAGNOSTICS_INTERVAL = new CommandUC.CB(this.components);
            this.CB_PullsDataMode = new CommandUC.CB(this.components);
            this.NUD_PullsDataInterval = new CommandUC.NUD(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_WIREPAS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.flp_panel_8 = new CommandUC.CPanel(this.components);
            this.flp_panel_9 = new CommandUC.CPanel(this.components);
            this.flp_panel_10 = new CommandUC.CPanel(this.components);
            this.flp_panel_11 = new CommandUC.CPanel(this.components);
            this.flp_panel_12 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SINK_COST_VALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PullsDataInterval)).BeginInit();
            this.flowLayoutPanel_WIREPAS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.flp_panel_9.SuspendLayout();
            this.flp_panel_10.SuspendLayout();
            this.flp_panel_11.SuspendLayout();
            this.flp_panel_12.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(70, 22);
            this.LB_COMMAND.Text = "WIREPAS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(321, 16);
            this.LB_DESCRIPTION.Text = "Wirepas Settings.Configure the Wirepas network.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_WIREPAS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 290);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_WIREPAS, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(122, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(48, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Network Address";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(44, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Network Channel";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label5.Location = new System.Drawing.Point(92, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Node Role";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(68, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Node Address";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label7.Location = new System.Drawing.Point(92, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 22);
            this.label7.TabIndex = 7;
            this.label7.Text = "Cipher Key";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label8.Location = new System.Drawing.Point(42, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 22);
            this.label8.TabIndex = 8;
            this.label8.Text = "Authorization Key";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label9.Location = new System.Drawing.Point(59, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 22);
            this.label9.TabIndex = 9;
            this.label9.Text = "Sink Cost Value";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label10.Location = new System.Drawing.Point(25, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(145, 22);
            this.label10.TabIndex = 10;
            this.label10.Text = "Diagnostics Interval";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label11.Location = new System.Drawing.Point(26, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(146, 22);
            this.label11.TabIndex = 11;
            this.label11.Text = "Node Address Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Off",
            "1-Always on",
            "2-Only on when terminal awake"});
            this.CB_MODE.Location = new System.Drawing.Point(178, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(185, 30);
            this.CB_MODE.TabIndex = 12;
            // 
            // TB_NETWORK_ADDRESS
            // 
            this.TB_NETWORK_ADDRESS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_NETWORK_ADDRESS.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_NETWORK_ADDRESS.IsBanComma = true;
            this.TB_NETWORK_ADDRESS.IsDataIDs = false;
            this.TB_NETWORK_ADDRESS.Location = new System.Drawing.Point(179, 6);
            this.TB_NETWORK_ADDRESS.MaxLength = 6;
            this.TB_NETWORK_ADDRESS.Name = "TB_NETWORK_ADDRESS";
            this.TB_NETWORK_ADDRESS.Range_Format = "";
            this.TB_NETWORK_ADDRESS.Size = new System.Drawing.Size(185, 28);
            this.TB_NETWORK_ADDRESS.TabIndex = 13;
            // 
            // TB_NETWORK_CHANNEL
            // 
            this.TB_NETWORK_CHANNEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_NETWORK_CHANNEL.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_NETWORK_CHANNEL.IsBanComma = true;
            this.TB_NETWORK_CHANNEL.IsDataIDs = false;
            this.TB_NETWORK_CHANNEL.Location = new System.Drawing.Point(178, 7);
            this.TB_NETWORK_CHANNEL.MaxLength = 2;
            this.TB_NETWORK_CHANNEL.Name = "TB_NETWORK_CHANNEL";
            this.TB_NETWORK_CHANNEL.Range_Format = "";
            this.TB_NETWORK_CHANNEL.Size = new System.Drawing.Size(185, 28);
            this.TB_NETWORK_CHANNEL.TabIndex = 14;
            // 
            // CB_NODE_ROLE
            // 
            this.CB_NODE_ROLE.DropDownWidth = 121;
            this.CB_NODE_ROLE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_NODE_ROLE.FormattingEnabled = true;
            this.CB_NODE_ROLE.Items.AddRange(new object[] {
            "0-Sink",
            "1-Router node",
            "2-Non-router node"});
            this.CB_NODE_ROLE.Location = new System.Drawing.Point(179, 5);
            this.CB_NODE_ROLE.Name = "CB_NODE_ROLE";
            this.CB_NODE_ROLE.Real_Value = "0";
            this.CB_NODE_ROLE.Size = new System.Drawing.Size(185, 30);
            this.CB_NODE_ROLE.TabIndex = 15;
            // 
            // TB_NODE_ADDRESS
            // 
            this.TB_NODE_ADDRESS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_NODE_ADDRESS.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_NODE_ADDRESS.IsBanComma = true;
            this.TB_NODE_ADDRESS.IsDataIDs = false;
            this.TB_NODE_ADDRESS.Location = new System.Drawing.Point(178, 7);
            this.TB_NODE_ADDRESS.MaxLength = 8;
            this.TB_NODE_ADDRESS.Name = "TB_NODE_ADDRESS";
            this.TB_NODE_ADDRESS.Range_Format = "";
            this.TB_NODE_ADDRESS.Size = new System.Drawing.Size(185, 28);
            this.TB_NODE_ADDRESS.TabIndex = 16;
            // 
            // TB_CIPHER_KEY
            // 
            this.TB_CIPHER_KEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_CIPHER_KEY.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_CIPHER_KEY.IsBanComma = true;
            this.TB_CIPHER_KEY.IsDataIDs = false;
            this.TB_CIPHER_KEY.Location = new System.Drawing.Point(179, 7);
            this.TB_CIPHER_KEY.MaxLength = 32;
            this.TB_CIPHER_KEY.Name = "TB_CIPHER_KEY";
            this.TB_CIPHER_KEY.Range_Format = "";
            this.TB_CIPHER_KEY.Size = new System.Drawing.Size(185, 28);
            this.TB_CIPHER_KEY.TabIndex = 17;
            // 
            // TB_AUTHORIZATION_KEY
            // 
            this.TB_AUTHORIZATION_KEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_AUTHORIZATION_KEY.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_AUTHORIZATION_KEY.IsBanComma = true;
            this.TB_AUTHORIZATION_KEY.IsDataIDs = false;
            this.TB_AUTHORIZATION_KEY.Location = new System.Drawing.Point(178, 7);
            this.TB_AUTHORIZATION_KEY.MaxLength = 32;
            this.TB_AUTHORIZATION_KEY.Name = "TB_AUTHORIZATION_KEY";
            this.TB_AUTHORIZATION_KEY.Range_Format = "";
            this.TB_AUTHORIZATION_KEY.Size = new System.Drawing.Size(185, 28);
            this.TB_AUTHORIZATION_KEY.TabIndex = 18;
            // 
            // NUD_SINK_COST_VALUE
            // 
            this.NUD_SINK_COST_VALUE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SINK_COST_VALUE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_SINK_COST_VALUE.Invalid_Range = "";
            this.NUD_SINK_COST_VALUE.Location = new System.Drawing.Point(179, 7);
            this.NUD_SINK_COST_VALUE.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.NUD_SINK_COST_VALUE.Name = "NUD_SINK_COST_VALUE";
            this.NUD_SINK_COST_VALUE.Size = new System.Drawing.Size(185, 28);
            this.NUD_SINK_COST_VALUE.TabIndex = 19;
            // 
            // CB_MODE_ADDRESS_MODE
            // 
            this.CB_MODE_ADDRESS_MODE.DropDownWidth = 203;
            this.CB_MODE_ADDRESS_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_MODE_ADDRESS_MODE.FormattingEnabled = true;
            this.CB_MODE_ADDRESS_MODE.Items.AddRange(new object[] {
            "0-Auto mode",
            "1-Manual mode"});
            this.CB_MODE_ADDRESS_MODE.Location = new System.Drawing.Point(179, 5);
            this.CB_MODE_ADDRESS_MODE.Name = "CB_MODE_ADDRESS_MODE";
            this.CB_MODE_ADDRESS_MODE.Real_Value = "0";
            this.CB_MODE_ADDRESS_MODE.Size = new System.Drawing.Size(185, 30);
            this.CB_MODE_ADDRESS_MODE.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label1.Location = new System.Drawing.Point(305, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 22);
            this.label1.TabIndex = 22;
            this.label1.Text = "seconds";
            // 
            // CB_DIAGNOSTICS_INTERVAL
            // 
            this.CB_DIAGNOSTICS_INTERVAL.DropDownWidth = 121;
            this.CB_DIAGNOSTICS_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_DIAGNOSTICS_INTERVAL.FormattingEnabled = true;
            this.CB_DIAGNOSTICS_INTERVAL.Items.AddRange(new object[] {
            "0",
            "30",
            "60",
            "120",
            "300",
            "600",
            "1800"});
            this.CB_DIAGNOSTICS_INTERVAL.Location = new System.Drawing.Point(178, 6);
            this.CB_DIAGNOSTICS_INTERVAL.Name = "CB_DIAGNOSTICS_INTERVAL";
            this.CB_DIAGNOSTICS_INTERVAL.Real_Value = "0";
            this.CB_DIAGNOSTICS_INTERVAL.Size = new System.Drawing.Size(121, 30);
            this.CB_DIAGNOSTICS_INTERVAL.TabIndex = 23;
            // 
            // CB_PullsDataMode
            // 
            this.CB_PullsDataMode.DropDownWidth = 121;
            this.CB_PullsDataMode.FormattingEnabled = true;
            this.CB_PullsDataMode.Items.AddRange(new object[] {
            "0-Active and Passive",
            "1-Passive",
            "2-Active"});
            this.CB_PullsDataMode.Location = new System.Drawing.Point(178, 5);
            this.CB_PullsDataMode.Name = "CB_PullsDataMode";
            this.CB_PullsDataMode.Real_Value = "-1";
            this.CB_PullsDataMode.Size = new System.Drawing.Size(184, 30);
            this.CB_PullsDataMode.TabIndex = 24;
            // 
            // NUD_PullsDataInterval
            // 
            this.NUD_PullsDataInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_PullsDataInterval.Invalid_Range = "";
            this.NUD_PullsDataInterval.Location = new System.Drawing.Point(179, 6);
            this.NUD_PullsDataInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_PullsDataInterval.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_PullsDataInterval.Name = "NUD_PullsDataInterval";
            this.NUD_PullsDataInterval.Size = new System.Drawing.Size(120, 28);
            this.NUD_PullsDataInterval.TabIndex = 25;
            this.NUD_PullsDataInterval.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(95, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 22);
            this.label12.TabIndex = 26;
            this.label12.Text = "Poll Mode";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(82, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 22);
            this.label13.TabIndex = 27;
            this.label13.Text = "Poll Interval";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(306, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 22);
            this.label14.TabIndex = 28;
            this.label14.Text = "seconds";
            // 
            // flowLayoutPanel_WIREPAS
            // 
            this.flowLayoutPanel_WIREPAS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_11);
            this.flowLayoutPanel_WIREPAS.Controls.Add(this.flp_panel_12);
            this.flowLayoutPanel_WIREPAS.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_WIREPAS.Name = "flowLayoutPanel_WIREPAS";
            this.flowLayoutPanel_WIREPAS.Size = new System.Drawing.Size(760, 255);
            this.flowLayoutPanel_WIREPAS.TabIndex = 29;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_NETWORK_ADDRESS);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_NETWORK_CHANNEL);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_NODE_ROLE);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.TB_NODE_ADDRESS);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_CIPHER_KEY);
            this.flp_panel_6.Controls.Add(this.label7);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.TB_AUTHORIZATION_KEY);
            this.flp_panel_7.Controls.Add(this.label8);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.NUD_SINK_COST_VALUE);
            this.flp_panel_8.Controls.Add(this.label9);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.CB_DIAGNOSTICS_INTERVAL);
            this.flp_panel_9.Controls.Add(this.label10);
            this.flp_panel_9.Controls.Add(this.label1);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.CB_MODE_ADDRESS_MODE);
            this.flp_panel_10.Controls.Add(this.label11);
            this.flp_panel_10.Location = new System.Drawing.Point(380, 160);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_10.TabIndex = 9;
            // 
            // flp_panel_11
            // 
            this.flp_panel_11.Controls.Add(this.CB_PullsDataMode);
            this.flp_panel_11.Controls.Add(this.label12);
            this.flp_panel_11.Location = new System.Drawing.Point(0, 200);
            this.flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_11.Name = "flp_panel_11";
            this.flp_panel_11.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_11.TabIndex = 10;
            // 
            // flp_panel_12
            // 
            this.flp_panel_12.Controls.Add(this.NUD_PullsDataInterval);
            this.flp_panel_12.Controls.Add(this.label14);
            this.flp_panel_12.Controls.Add(this.label13);
            this.flp_panel_12.Location = new System.Drawing.Point(380, 200);
            this.flp_panel_12.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_12.Name = "flp_panel_12";
            this.flp_panel_12.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_12.TabIndex = 11;
            // 
            // WIREPAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "WIREPAS";
            this.Command_Descritpion = "Wirepas Settings";
            this.Command_Query = "AT@WIREPAS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "WIREPAS";
            this.Size = new System.Drawing.Size(780, 380);
            this.Size_1050 = new System.Drawing.Size(780, 380);
            this.Size_1440 = new System.Drawing.Size(780, 564);
            this.Size_1920 = new System.Drawing.Size(780, 584);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SINK_COST_VALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PullsDataInterval)).EndInit();
            this.flowLayoutPanel_WIREPAS.ResumeLayout(false);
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
            this.flp_panel_10.ResumeLayout(false);
            this.flp_panel_10.PerformLayout();
            this.flp_panel_11.ResumeLayout(false);
            this.flp_panel_11.PerformLayout();
            this.flp_panel_12.ResumeLayout(false);
            this.flp_panel_12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CommandUC.CB CB_MODE;
        private CommandUC.CB CB_MODE_ADDRESS_MODE;
        private CommandUC.NUD NUD_SINK_COST_VALUE;
        private CommandUC.TB TB_AUTHORIZATION_KEY;
        private CommandUC.TB TB_CIPHER_KEY;
        private CommandUC.TB TB_NODE_ADDRESS;
        private CommandUC.CB CB_NODE_ROLE;
        private CommandUC.TB TB_NETWORK_CHANNEL;
        private CommandUC.TB TB_NETWORK_ADDRESS;
        private System.Windows.Forms.Label label1;
        private CommandUC.CB CB_DIAGNOSTICS_INTERVAL;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private CommandUC.NUD NUD_PullsDataInterval;
        private CommandUC.CB CB_PullsDataMode;
        private System.Windows.Forms.Label label14;
        private CFlowLayoutPanel flowLayoutPanel_WIREPAS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;
        private CPanel flp_panel_8;
        private CPanel flp_panel_9;
        private CPanel flp_panel_10;
        private CPanel flp_panel_11;
        private CPanel flp_panel_12;
    }
}
