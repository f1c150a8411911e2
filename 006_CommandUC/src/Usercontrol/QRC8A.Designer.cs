using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.Usercontrol;
namespace CommandUC.Usercontrol
{
	partial class QRC8A
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC8A));
			this.label6 = new System.Windows.Forms.Label();
			this.CB_MODE = new CB(this.components);
			this.BTN_EDIT = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TB_DATAID = new TB(this.components);
			this.CB_ACTION = new CB(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.PANEL_CENTER.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
			base.SuspendLayout();
			this.LB_COMMAND.Size = new System.Drawing.Size(322, 22);
			this.LB_COMMAND.Text = "Driver ID Information Report (8AH) Settings";
			this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
			this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
			this.LB_DESCRIPTION.Text = "The 8AH report is used to configure the generation and content of 8AH report.";
			this.PANEL_CENTER.Controls.Add(this.label2);
			this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
			this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
			this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
			this.PANEL_CENTER.Controls.Add(this.label1);
			this.PANEL_CENTER.Controls.Add(this.CB_MODE);
			this.PANEL_CENTER.Controls.Add(this.label6);
			this.PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
			this.label6.Location = new System.Drawing.Point(52, 46);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 22);
			this.label6.TabIndex = 2;
			this.label6.Text = "Mode";
			this.CB_MODE.DropDownWidth = 270;
			this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
			this.CB_MODE.FormattingEnabled = true;
			this.CB_MODE.Items.AddRange(new object[]
			{
				"0-Disable",
				"1-Enable Report"
			});
			this.CB_MODE.Location = new System.Drawing.Point(114, 43);
			this.CB_MODE.Name = "CB_MODE";
			this.CB_MODE.Real_Value = "0";
			this.CB_MODE.Size = new System.Drawing.Size(270, 30);
			this.CB_MODE.TabIndex = 4;
			this.BTN_EDIT.Image = (System.Drawing.Image)resources.GetObject("BTN_EDIT.Image");
			this.BTN_EDIT.Location = new System.Drawing.Point(668, 128);
			this.BTN_EDIT.Name = "BTN_EDIT";
			this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
			this.BTN_EDIT.TabIndex = 6;
			this.BTN_EDIT.TabStop = false;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
			this.label1.Location = new System.Drawing.Point(35, 126);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 22);
			this.label1.TabIndex = 5;
			this.label1.Text = "Data IDs";
			this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
			this.TB_DATAID.IsBanComma = true;
			this.TB_DATAID.IsDataIDs = false;
			this.TB_DATAID.Location = new System.Drawing.Point(114, 124);
			this.TB_DATAID.Name = "TB_DATAID";
			this.TB_DATAID.Range_Format = "";
			this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
			this.TB_DATAID.TabIndex = 7;
			this.CB_ACTION.DropDownWidth = 121;
			this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
			this.CB_ACTION.FormattingEnabled = true;
			this.CB_ACTION.Items.AddRange(new object[]
			{
				"Empty-No change the data IDs in the terminal",
				"0-Append the data IDs carried in the 'Data IDs' field to the terminal",
				"1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
				"2-Clear the data IDs carried in the 'Data IDs' field from the terminal"
			});
			this.CB_ACTION.Location = new System.Drawing.Point(114, 84);
			this.CB_ACTION.Name = "CB_ACTION";
			this.CB_ACTION.Real_Value = "0";
			this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
			this.CB_ACTION.TabIndex = 8;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
			this.label2.Location = new System.Drawing.Point(49, 87);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 22);
			this.label2.TabIndex = 9;
			this.label2.Text = "Action";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 18f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Command = "QRC8A";
			this.Command_Descritpion = "Driver ID Information Settings";
			this.Command_Query = "AT@QRC?\\password\\,8A,FFFF$";
			this.Font = new System.Drawing.Font("Alibaba Sans", 9f);
			base.Name = "QRC8A";
			base.Size = new System.Drawing.Size(780, 259);
			this.Size_1050 = new System.Drawing.Size(780, 259);
			this.Size_1440 = new System.Drawing.Size(780, 320);
			this.Size_1920 = new System.Drawing.Size(780, 340);
			this.PANEL_CENTER.ResumeLayout(false);
			this.PANEL_CENTER.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
			base.ResumeLayout(false);
		}
		private IContainer components = null;
		private CB CB_MODE;
		private Label label6;
		private PictureBox BTN_EDIT;
		private Label label1;
		private TB TB_DATAID;
		private Label label2;
		private CB CB_ACTION;
	}
}
