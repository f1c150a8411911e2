/*
 * Builds an input form for one command: a two-item mode dropdown and five length-limited text
 * fields, each with a label on its own panel. The constructor binds these controls to numbered
 * command parameter positions, each with a default value, then refreshes the command context
 * through the base class. Command building, parsing, refreshing and UI updates are all passed
 * straight to the base class, and validation accepts every input.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class AWSS3 : UC
    {
        private System.ComponentModel.IContainer components;

        private TB TB_AWSAccessKeyID;
        private CB CB_AWSMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TB TB_AWSFilesPath;
        private TB TB_AWSRegion;
        private TB TB_AWSBucketName;
        private TB TB_AWSSecretAccessKey;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_AWSS3;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
        public AWSS3()
        {
            InitializeComponent();

            // Keys are parameter positions 1 to 9. Positions 1, 8 and 9 have no control, so they
            // carry only an empty default. Position 2 defaults to "0", the prefix of the
            // dropdown's first item, "0-Disable this function".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1 ,new ControlObj(null,null,string.Empty) },
                { 2 ,new ControlObj(CB_AWSMode        ,new List<Control> { label1       ,flp_panel_1} ,"0") },
                { 3 ,new ControlObj(TB_AWSAccessKeyID ,new List<Control> { label2       ,flp_panel_2} ,string.Empty) },
                { 4 ,new ControlObj(TB_AWSSecretAccessKey,new List<Control> { label3      ,flp_panel_3} ,string.Empty) },
                { 5 ,new ControlObj(TB_AWSBucketName ,new List<Control> { label4        ,flp_panel_4} , string.Empty) },
                { 6 ,new ControlObj(TB_AWSRegion ,new List<Control> { label5        ,flp_panel_5} , string.Empty) },
                { 7 ,new ControlObj(TB_AWSFilesPath ,new List<Control> { label6         ,flp_panel_6} , string.Empty) },
                { 8 ,new ControlObj(null,null,string.Empty) },
                { 9 ,new ControlObj(null,null,string.Empty) }
            };
            // The map refers to controls created in InitializeComponent, so it must be built after
            // that call, and this refresh runs last.
            Refresh_CommandContext();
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
        /// Always true, so no cross-field check happens here. Input limits come only from the
        /// controls' own settings, such as MaxLength and IsBanComma.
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
        /// <summary>
        /// Disposing the container also disposes the CB and TB controls, since each was created
        /// with this container.
        /// </summary>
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
        /// Each panel is 370 wide inside a 740-wide flow panel, so the six rows lay out two per
        /// line in three lines: y = 0, 40 and 80.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            CB_AWSMode = new CB(components);
            TB_AWSAccessKeyID = new TB(components);
            TB_AWSSecretAccessKey = new TB(components);
            TB_AWSBucketName = new TB(components);
            TB_AWSRegion = new TB(components);
            TB_AWSFilesPath = new TB(components);
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            flowLayoutPanel_AWSS3 = new System.Windows.Forms.FlowLayoutPanel();
            flp_panel_1 = new System.Windows.Forms.Panel();
            flp_panel_2 = new System.Windows.Forms.Panel();
            flp_panel_3 = new System.Windows.Forms.Panel();
            flp_panel_4 = new System.Windows.Forms.Panel();
            flp_panel_5 = new System.Windows.Forms.Panel();
            flp_panel_6 = new System.Windows.Forms.Panel();
            PANEL_CENTER.SuspendLayout();
            flowLayoutPanel_AWSS3.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            flp_panel_4.SuspendLayout();
            flp_panel_5.SuspendLayout();
            flp_panel_6.SuspendLayout();
            SuspendLayout();
            // 
            // LB_PROPT
            // 
            LB_COMMAND.Size = new Size(57, 22);
            LB_COMMAND.Text = "AWSS3";
            // 
            // LB_COMMAND_DESC
            // 
            LB_DESCRIPTION.AutoSize = false;
            LB_DESCRIPTION.Location = new Point(12, 14);
            LB_DESCRIPTION.Size = new Size(758, 40);
            LB_DESCRIPTION.Text = "AWS Simple Storage Service. Used to configure a set of parameters for transferring data files to AWS (Amazon Web Services).";
            // 
            // PANEL_Center
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_AWSS3);
            PANEL_CENTER.Size = new Size(780, 210);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_AWSS3, 0);
            // 
            // CB_AWSMode
            // 
            CB_AWSMode.DropDownWidth = 121;
            CB_AWSMode.FormattingEnabled = true;
            CB_AWSMode.Items.AddRange(new object[] { "0-Disable this function", "1-Enable this function" });
            CB_AWSMode.Location = new Point(171, 5);
            CB_AWSMode.Name = "CB_AWSMode";
            CB_AWSMode.Real_Value = "-1";
            CB_AWSMode.Size = new Size(195, 30);
            CB_AWSMode.TabIndex = 2;
            // 
            // TB_AWSAccessKeyID
            // 
            TB_AWSAccessKeyID.BorderStyle = BorderStyle.FixedSingle;
            TB_AWSAccessKeyID.IsBanComma = true;
            TB_AWSAccessKeyID.IsDataIDs = false;
            TB_AWSAccessKeyID.Location = new Point(170, 7);
            TB_AWSAccessKeyID.MaxLength = 40;
            TB_AWSAccessKeyID.Name = "TB_AWSAccessKeyID";
            TB_AWSAccessKeyID.Range_Format = "";
            TB_AWSAccessKeyID.Size = new Size(195, 28);
            TB_AWSAccessKeyID.TabIndex = 3;
            // 
            // TB_AWSSecretAccessKey
            // 
            TB_AWSSecretAccessKey.BorderStyle = BorderStyle.FixedSingle;
            TB_AWSSecretAccessKey.IsBanComma = true;
            TB_AWSSecretAccessKey.IsDataIDs = false;
            TB_AWSSecretAccessKey.Location = new Point(171, 6);
            TB_AWSSecretAccessKey.MaxLength = 40;
            TB_AWSSecretAccessKey.Name = "TB_AWSSecretAccessKey";
            TB_AWSSecretAccessKey.Range_Format = "";
            TB_AWSSecretAccessKey.Size = new Size(195, 28);
            TB_AWSSecretAccessKey.TabIndex = 4;
            // 
            // TB_AWSBucketName
            // 
            TB_AWSBucketName.BorderStyle = BorderStyle.FixedSingle;
            TB_AWSBucketName.IsBanComma = true;
            TB_AWSBucketName.IsDataIDs = false;
            TB_AWSBucketName.Location = new Point(170, 6);
            TB_AWSBucketName.MaxLength = 39;
            TB_AWSBucketName.Name = "TB_AWSBucketName";
            TB_AWSBucketName.Range_Format = "";
            TB_AWSBucketName.Size = new Size(195, 28);
            TB_AWSBucketName.TabIndex = 5;
            // 
            // TB_AWSRegion
            // 
            TB_AWSRegion.BorderStyle = BorderStyle.FixedSingle;
            TB_AWSRegion.IsBanComma = true;
            TB_AWSRegion.IsDataIDs = false;
            TB_AWSRegion.Location = new Point(171, 6);
            TB_AWSRegion.MaxLength = 39;
            TB_AWSRegion.Name = "TB_AWSRegion";
            TB_AWSRegion.Range_Format = "";
            TB_AWSRegion.Size = new Size(195, 28);
            TB_AWSRegion.TabIndex = 6;
            // 
            // TB_AWSFilesPath
            // 
            TB_AWSFilesPath.BorderStyle = BorderStyle.FixedSingle;
            TB_AWSFilesPath.IsBanComma = true;
            TB_AWSFilesPath.IsDataIDs = false;
            TB_AWSFilesPath.Location = new Point(170, 6);
            TB_AWSFilesPath.MaxLength = 59;
            TB_AWSFilesPath.Name = "TB_AWSFilesPath";
            TB_AWSFilesPath.Range_Format = "";
            TB_AWSFilesPath.Size = new Size(195, 28);
            TB_AWSFilesPath.TabIndex = 7;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(84, 8);
            label1.Name = "label1";
            label1.Size = new Size(81, 22);
            label1.TabIndex = 8;
            label1.Text = "AWS Mode";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(32, 8);
            label2.Name = "label2";
            label2.Size = new Size(133, 22);
            label2.TabIndex = 9;
            label2.Text = "AWS Access Key ID";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(5, 8);
            label3.Name = "label3";
            label3.Size = new Size(160, 22);
            label3.TabIndex = 10;
            label3.Text = "AWS Secret Access Key";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(32, 8);
            label4.Name = "label4";
            label4.Size = new Size(132, 22);
            label4.TabIndex = 11;
            label4.Text = "AWS Bucket Name";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(74, 8);
            label5.Name = "label5";
            label5.Size = new Size(91, 22);
            label5.TabIndex = 12;
            label5.Text = "AWS Region";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(57, 8);
            label6.Name = "label6";
            label6.Size = new Size(107, 22);
            label6.TabIndex = 13;
            label6.Text = "AWS Files Path";
            // 
            // flowLayoutPanel_AWSS3
            // 
            flowLayoutPanel_AWSS3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_1);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_2);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_3);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_4);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_5);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_6);
            flowLayoutPanel_AWSS3.Location = new Point(11, 57);
            flowLayoutPanel_AWSS3.Name = "flowLayoutPanel_AWSS3";
            flowLayoutPanel_AWSS3.Size = new Size(740, 133);
            flowLayoutPanel_AWSS3.TabIndex = 14;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(CB_AWSMode);
            flp_panel_1.Controls.Add(label1);
            flp_panel_1.Location = new Point(0, 0);
            flp_panel_1.Margin = new Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new Size(370, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(TB_AWSAccessKeyID);
            flp_panel_2.Controls.Add(label2);
            flp_panel_2.Location = new Point(370, 0);
            flp_panel_2.Margin = new Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new Size(370, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(TB_AWSSecretAccessKey);
            flp_panel_3.Controls.Add(label3);
            flp_panel_3.Location = new Point(0, 40);
            flp_panel_3.Margin = new Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new Size(370, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            flp_panel_4.Controls.Add(TB_AWSBucketName);
            flp_panel_4.Controls.Add(label4);
            flp_panel_4.Location = new Point(370, 40);
            flp_panel_4.Margin = new Padding(0);
            flp_panel_4.Name = "flp_panel_4";
            flp_panel_4.Size = new Size(370, 40);
            flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            flp_panel_5.Controls.Add(TB_AWSRegion);
            flp_panel_5.Controls.Add(label5);
            flp_panel_5.Location = new Point(0, 80);
            flp_panel_5.Margin = new Padding(0);
            flp_panel_5.Name = "flp_panel_5";
            flp_panel_5.Size = new Size(370, 40);
            flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            flp_panel_6.Controls.Add(TB_AWSFilesPath);
            flp_panel_6.Controls.Add(label6);
            flp_panel_6.Location = new Point(370, 80);
            flp_panel_6.Margin = new Padding(0);
            flp_panel_6.Name = "flp_panel_6";
            flp_panel_6.Size = new Size(370, 40);
            flp_panel_6.TabIndex = 5;
            // 
            // AWSS3
            // 
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "AWSS3";
            Command_Descritpion = "AWS Simple Storage Service";
            Command_Query = "AT@AWSS3?\\password\\,,FFFF$";
            Font = new Font("Alibaba Sans", 9F);
            Name = "AWSS3";
            Size = new Size(780, 300);
            Size_1050 = new Size(780, 300);
            Size_1440 = new Size(780, 420);
            Size_1920 = new Size(780, 450);
            PANEL_CENTER.ResumeLayout(false);
            flowLayoutPanel_AWSS3.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            flp_panel_4.ResumeLayout(false);
            flp_panel_4.PerformLayout();
            flp_panel_5.ResumeLayout(false);
            flp_panel_5.PerformLayout();
            flp_panel_6.ResumeLayout(false);
            flp_panel_6.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }


}
