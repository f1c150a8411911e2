/*
 * Builds the editor for the PASSCANF command: a format combo box and three text fields sit in a
 * flow panel, and each input is tied to a numbered position in Dic_Index_ControlObj. Positions 1,
 * 3, 6, 8 and 9 carry no control. Building, parsing and refreshing the command text are all passed
 * to the UC base class, and Check_Params_Valid accepts any input.
 */
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;


namespace CommandUC.Usercontrol
{
    public class PASSCANF : UC
    {
        public PASSCANF()
        {
            InitializeComponent();
            // Keys 1 to 9 give each field's place in the command, and an entry with a null control
            // holds a position that has no input on screen. Each input is listed with its label
            // and its host panel.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                {1,new ControlObj(null,null,string.Empty) },
                {2,new ControlObj(CB_PASSCANF_Format,new List<System.Windows.Forms.Control>(){label6, flp_panel_1},"0") },
                {3,new ControlObj(null,null,string.Empty) },
                {4,new ControlObj(TB_PASSCANF_FrameID,new List<System.Windows.Forms.Control>(){label1, flp_panel_2}) },
                {5,new ControlObj(TB_PASSCANF_Data,new List<System.Windows.Forms.Control>(){label3, flp_panel_3}) },
                {6,new ControlObj(null,null,string.Empty) },
                {7,new ControlObj(TB_ResponseFrameID,new List<System.Windows.Forms.Control>(){label2, flp_panel_4},string.Empty) },
                {8,new ControlObj(null,null,string.Empty) },
                {9,new ControlObj(null,null,string.Empty) },
            };

            // Runs only after both the controls and the map exist.
            Refresh_CommandContext();
        }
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
        /// check the params valid
        /// </summary>
        /// <returns>true:所有参数合法，false：参数有问题</returns>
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each panel is 359 wide inside the 740-wide flow panel, so two fit per row: format and
        /// frame ID on the top row, data and response frame ID below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_PASSCANF_Format = new CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_PASSCANF = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.TB_PASSCANF_FrameID = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_PASSCANF_Data = new TB(this.components);
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.TB_ResponseFrameID = new TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_PASSCANF.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Text = "PASSCANF";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(741, 30);
            this.LB_DESCRIPTION.Text = "Pass-through CAN Frame. Used to pass CAN frame to the CAN-BUS.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PASSCANF);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PASSCANF, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(59, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Format";
            // 
            // CB_PASSCANF_Format
            // 
            this.CB_PASSCANF_Format.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PASSCANF_Format.FormattingEnabled = true;
            this.CB_PASSCANF_Format.Items.AddRange(new object[] {
            "0-CAN Standard",
            "1-CAN Extended"});
            this.CB_PASSCANF_Format.Location = new System.Drawing.Point(123, 5);
            this.CB_PASSCANF_Format.Name = "CB_PASSCANF_Format";
            this.CB_PASSCANF_Format.Real_Value = "0";
            this.CB_PASSCANF_Format.Size = new System.Drawing.Size(230, 30);
            this.CB_PASSCANF_Format.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(69, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "Data";
            // 
            // flowLayoutPanel_PASSCANF
            // 
            this.flowLayoutPanel_PASSCANF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PASSCANF.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PASSCANF.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PASSCANF.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_PASSCANF.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_PASSCANF.Location = new System.Drawing.Point(12, 54);
            this.flowLayoutPanel_PASSCANF.Name = "flowLayoutPanel_PASSCANF";
            this.flowLayoutPanel_PASSCANF.Size = new System.Drawing.Size(740, 87);
            this.flowLayoutPanel_PASSCANF.TabIndex = 9;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_PASSCANF_Format);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(359, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_PASSCANF_FrameID);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(359, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(359, 40);
            this.flp_panel_2.TabIndex = 2;
            // 
            // TB_PASSCANF_FrameID
            // 
            this.TB_PASSCANF_FrameID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSCANF_FrameID.FilterBytesofanelement = 0;
            this.TB_PASSCANF_FrameID.FilterMaxNumber = 0;
            this.TB_PASSCANF_FrameID.FilterSeparator = "";
            this.TB_PASSCANF_FrameID.IsBanComma = true;
            this.TB_PASSCANF_FrameID.IsDataIDs = false;
            this.TB_PASSCANF_FrameID.Location = new System.Drawing.Point(117, 6);
            this.TB_PASSCANF_FrameID.MaxLength = 8;
            this.TB_PASSCANF_FrameID.Name = "TB_PASSCANF_FrameID";
            this.TB_PASSCANF_FrameID.Range_Format = "'0-9','a-f','A-F'";
            this.TB_PASSCANF_FrameID.Size = new System.Drawing.Size(239, 28);
            this.TB_PASSCANF_FrameID.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(42, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Frame ID";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_PASSCANF_Data);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(359, 40);
            this.flp_panel_3.TabIndex = 1;
            // 
            // TB_PASSCANF_Data
            // 
            this.TB_PASSCANF_Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSCANF_Data.FilterBytesofanelement = 0;
            this.TB_PASSCANF_Data.FilterMaxNumber = 0;
            this.TB_PASSCANF_Data.FilterSeparator = "";
            this.TB_PASSCANF_Data.IsBanComma = true;
            this.TB_PASSCANF_Data.IsDataIDs = false;
            this.TB_PASSCANF_Data.Location = new System.Drawing.Point(123, 7);
            this.TB_PASSCANF_Data.MaxLength = 16;
            this.TB_PASSCANF_Data.Name = "TB_PASSCANF_Data";
            this.TB_PASSCANF_Data.Range_Format = "'0-9','a-f','A-F'";
            this.TB_PASSCANF_Data.Size = new System.Drawing.Size(230, 28);
            this.TB_PASSCANF_Data.TabIndex = 7;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_ResponseFrameID);
            this.flp_panel_4.Controls.Add(this.label2);
            this.flp_panel_4.Location = new System.Drawing.Point(359, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(359, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // TB_ResponseFrameID
            // 
            this.TB_ResponseFrameID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_ResponseFrameID.FilterBytesofanelement = 0;
            this.TB_ResponseFrameID.FilterMaxNumber = 0;
            this.TB_ResponseFrameID.FilterSeparator = "";
            this.TB_ResponseFrameID.IsBanComma = true;
            this.TB_ResponseFrameID.IsDataIDs = false;
            this.TB_ResponseFrameID.Location = new System.Drawing.Point(168, 7);
            this.TB_ResponseFrameID.MaxLength = 8;
            this.TB_ResponseFrameID.Name = "TB_ResponseFrameID";
            this.TB_ResponseFrameID.Range_Format = "'0-9','a-f','A-F'";
            this.TB_ResponseFrameID.Size = new System.Drawing.Size(185, 28);
            this.TB_ResponseFrameID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Response Frame ID";
            // 
            // PASSCANF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PASSCANF";
            this.Command_Descritpion = "Pass-through CAN Frame";
            this.Command_Query = "AT@PASSCANF?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PASSCANF";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 260);
            this.Size_1920 = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_PASSCANF.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private CB CB_PASSCANF_Format;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_PASSCANF;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_3;
        private TB TB_PASSCANF_Data;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label1;
        private TB TB_PASSCANF_FrameID;
        private System.Windows.Forms.Panel flp_panel_4;
        private TB TB_ResponseFrameID;
        private System.Windows.Forms.Label label2;
    }
}
