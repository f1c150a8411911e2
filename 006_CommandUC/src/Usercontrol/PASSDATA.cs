/*
 * Defines two command editors on the UC base. PASSDATA builds its own command string from six
 * numbered positions. Only position 5 (data type) and position 6 (data) have controls, and while
 * building the string it sets the data field's length limit from the chosen type. MAG maps a
 * single magnetic-shutdown combo box to position 2 and passes building, parsing and refreshing to
 * the base class. Both accept any input in Check_Params_Valid.
 */
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;


namespace CommandUC.Usercontrol
{
    public class PASSDATA : UC
    {
        public PASSDATA()
        {
            InitializeComponent();
            // Keys must run from 1 to N without gaps, because GetCommandContext reads them by
            // counting from 1 up to the entry count.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                {1,new ControlObj(null,null,string.Empty) },
                {2,new ControlObj(null,null,string.Empty) },
                {3,new ControlObj(null,null,string.Empty) },
                {4,new ControlObj(null,null,string.Empty) },
                {5,new ControlObj(CB_DataType,new List<System.Windows.Forms.Control>(){label6},"1") },
                {6,new ControlObj(TB_Data,new List<System.Windows.Forms.Control>(){label1}) },
            };

            Refresh_CommandContext();
        }
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string command_tmp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // At position 5 the data-type value picks the data field's limit: "1" gives 128,
                // and any other value, including the designer's initial "0", gives 256. The limit
                // is applied here, when the command is built, not when the combo box changes.
                if (i + 1 == 5)
                {
                    if (CB_DataType.Real_Value == "1")
                    {
                        TB_Data.MaxLength = 128;
                    }
                    else if (CB_DataType.Real_Value == "2")
                    {
                        TB_Data.MaxLength = 256;
                    }
                    else
                    {
                        TB_Data.MaxLength = 256;
                    }
                }
                // Every value is followed by a comma, so the list always ends with one. With
                // values v1 to v6 the result is "AT@PASSDATA=<password>,v1,v2,v3,v4,v5,v6,FFFF$".
                command_tmp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            // Only an empty map leaves the text empty, and then an empty string is returned with
            // no prefix.
            if (!string.IsNullOrEmpty(command_tmp))
            {
                command_tmp = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(), command_tmp);
            }
            return command_tmp;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_DataType = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.TB_Data = new TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Text = "PASSDATA";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(465, 16);
            this.LB_DESCRIPTION.Text = "Passing Data. The perihperal device can transfer data via this command.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Controls.Add(this.TB_Data);
            this.PANEL_CENTER.Controls.Add(this.CB_DataType);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_DataType, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_Data, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(48, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data Type";
            // 
            // CB_DataType
            // 
            this.CB_DataType.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DataType.FormattingEnabled = true;
            this.CB_DataType.Items.AddRange(new object[] {
            "1-ASCII String",
            "2-Hex String"});
            this.CB_DataType.Location = new System.Drawing.Point(130, 45);
            this.CB_DataType.Name = "CB_DataType";
            this.CB_DataType.Real_Value = "0";
            this.CB_DataType.Size = new System.Drawing.Size(164, 30);
            this.CB_DataType.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(81, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Data";
            // 
            // TB_Data
            // 
            this.TB_Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Data.IsBanComma = false;
            this.TB_Data.IsDataIDs = false;
            this.TB_Data.Location = new System.Drawing.Point(130, 92);
            this.TB_Data.MaxLength = 256;
            this.TB_Data.Name = "TB_Data";
            this.TB_Data.Range_Format = "";
            this.TB_Data.Size = new System.Drawing.Size(500, 28);
            this.TB_Data.TabIndex = 3;
            // 
            // PASSDATA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PASSDATA";
            this.Command_Descritpion = "Passing Data";
            this.Command_Query = "AT@PASSDATA?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PASSDATA";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private CB CB_DataType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private TB TB_Data;
    }
    public class MAG : UC
    {
        public MAG()
        {
            InitializeComponent();
            // Position 2 holds the shutdown combo box together with its label and panel. Positions
            // 1 and 3 to 6 have no control, and position 1 passes null rather than an empty string
            // as its third argument.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                {1,new ControlObj(null,null,null) },
                {2,new ControlObj(CB_MagneticShutdown,new List<System.Windows.Forms.Control>(){label6,flp_panel_1},"1") },
                {3,new ControlObj(null,null,string.Empty) },
                {4,new ControlObj(null,null,string.Empty) },
                {5,new ControlObj(null,null,string.Empty) },
                {6,new ControlObj(null,null,string.Empty) },

            };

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MagneticShutdown = new CB(this.components);
            this.flowLayoutPanel_MAG = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_MAG.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(42, 22);
            this.LB_COMMAND.Text = "MAG";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(537, 16);
            this.LB_DESCRIPTION.Text = "Magnetic Function Settings. Used to configure the magnetic function of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_MAG);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_MAG, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(42, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Magnetic Shutdown";
            // 
            // CB_MagneticShutdown
            // 
            this.CB_MagneticShutdown.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MagneticShutdown.FormattingEnabled = true;
            this.CB_MagneticShutdown.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MagneticShutdown.Location = new System.Drawing.Point(195, 5);
            this.CB_MagneticShutdown.Name = "CB_MagneticShutdown";
            this.CB_MagneticShutdown.Real_Value = "0";
            this.CB_MagneticShutdown.Size = new System.Drawing.Size(156, 30);
            this.CB_MagneticShutdown.TabIndex = 4;
            this.CB_MagneticShutdown.Text = "1-Enable";
            // 
            // flowLayoutPanel_MAG
            // 
            this.flowLayoutPanel_MAG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_MAG.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_MAG.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_MAG.Name = "flowLayoutPanel_MAG";
            this.flowLayoutPanel_MAG.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_MAG.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Controls.Add(this.CB_MagneticShutdown);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // MAG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "MAG";
            this.Command_Descritpion = "Magnetic Function Settings";
            this.Command_Query = "AT@MAG?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "MAG";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_MAG.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private CB CB_MagneticShutdown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_MAG;
        private System.Windows.Forms.Panel flp_panel_1;
    }
}
