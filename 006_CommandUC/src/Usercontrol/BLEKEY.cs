/*
 * Builds the settings panel for the BLEKEY command: one text box labelled "Key" in the
 * PANEL_CENTER inherited from UC. The constructor first lays out the controls. It then registers
 * the box in the inherited index table and calls Refresh_CommandContext. The public overrides
 * defer to UC, except validation, which always passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SharedClass;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class BLEKEY : UC
    {

        public BLEKEY()
        {
            InitializeComponent();

            // Entries 1 and 3 to 5 hold no control. Entry 2 binds TB_KEY, with label2 as its
            // companion control and an empty default.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty) },

                { 2,new ControlObj(TB_KEY,new List<Control>(){label2},string.Empty) },

                { 3,new ControlObj(null,null,string.Empty) },
                { 4,new ControlObj(null,null,string.Empty) },
                { 5,new ControlObj(null,null,string.Empty) },


            };

            //初始化CommandContext
            Refresh_CommandContext();
        }


        #region Public Method 
        /// <summary>
        /// These overrides add nothing and pass straight through to UC.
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
        /// Accepts any key unchecked. Unlike TB_CODE in BLECODE, TB_KEY has no MaxLength set here.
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


        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TB_KEY = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(60, 22);
            this.LB_COMMAND.Text = "BLEKEY";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(417, 16);
            this.LB_DESCRIPTION.Text = "This BLE Key is used to preset a BLE key to the terminal device. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_KEY);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_KEY, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            // 
            // TB_KEY
            // 
            this.TB_KEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_KEY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_KEY.Location = new System.Drawing.Point(100, 54);
            this.TB_KEY.Name = "TB_KEY";
            this.TB_KEY.Size = new System.Drawing.Size(244, 28);
            this.TB_KEY.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(62, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Key";
            // 
            // BLEKEY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BLEKEY";
            this.Command_Descritpion = "BLE Key";
            this.Command_Query = "AT@BLEKEY?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BLEKEY";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 240);
            this.Size_1920 = new System.Drawing.Size(780, 260);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 定义控件
        private IContainer components;



        private Label label2;
        private TB TB_KEY;

        #endregion

        #region 释放资源（窗体默认代码，无需手动更改）
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // TB_KEY was created with this.components, so disposing the container releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
