/*
 * Builds the settings panel for the BLECODE command: one text box labelled "Code", capped at 24
 * characters, placed in the PANEL_CENTER inherited from UC. The constructor lays out the controls
 * first. It then registers the text box in the inherited index table and calls
 * Refresh_CommandContext. Apart from validation, every public override hands straight back to UC.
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
    public class BLECODE : UC
    {

        public BLECODE()
        {
            InitializeComponent();

            // Entries 1 and 3 to 5 hold no control. Only entry 2 binds a control: TB_CODE, with
            // label2 as its companion and an empty default.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty) },

                { 2,new ControlObj(TB_CODE,new List<Control>(){label2},string.Empty) },

                { 3,new ControlObj(null,null,string.Empty) },
                { 4,new ControlObj(null,null,string.Empty) },
                { 5,new ControlObj(null,null,string.Empty) },


            };

            //初始化CommandContext
            Refresh_CommandContext();
        }


        #region Public Method 
        /// <summary>
        /// Context building, parsing, parameter refresh and reference updates all pass through to
        /// UC unchanged.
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
        /// Accepts any code without checking it. The only limit set in this file is the
        /// 24-character MaxLength on TB_CODE.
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
            this.TB_CODE = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(70, 22);
            this.LB_COMMAND.Text = "BLECODE";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(520, 16);
            this.LB_DESCRIPTION.Text = "This BLE Authentication Code is used to preset a BLE key to the terminal device. " +
    "";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_CODE);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 100);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_CODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            // 
            // TB_CODE
            // 
            this.TB_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_CODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_CODE.Location = new System.Drawing.Point(106, 54);
            this.TB_CODE.MaxLength = 24;
            this.TB_CODE.Name = "TB_CODE";
            this.TB_CODE.Size = new System.Drawing.Size(244, 28);
            this.TB_CODE.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(58, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Code";
            // 
            // BLECODE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BLECODE";
            this.Command_Descritpion = "BLE Authentication Code";
            this.Command_Query = "AT@BLECODE?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BLECODE";
            this.Size = new System.Drawing.Size(780, 190);
            this.Size_1050 = new System.Drawing.Size(780, 190);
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
        private TB TB_CODE;

        #endregion

        #region 释放资源（窗体默认代码，无需手动更改）
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // TB_CODE was created with this.components, so disposing the container also releases
            // the text box.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
