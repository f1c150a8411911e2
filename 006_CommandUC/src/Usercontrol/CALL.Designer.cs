namespace CommandUC.Usercontrol
{
    partial class CALL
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_OutgoingCall = new CommandUC.CB(this.components);
            this.CB_IncomingCall = new CommandUC.CB(this.components);
            this.CB_IncomingCallNumberLimit = new CommandUC.CB(this.components);
            this.CB_EventMessageControl = new CommandUC.CB(this.components);
            this.flowLayoutPanel_CALL = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_CALL.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(42, 22);
            this.LB_COMMAND.Text = "CALL";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(408, 16);
            this.LB_DESCRIPTION.Text = "Call Settings. Used to configure the call function of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_CALL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 160);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_CALL, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(141, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Outgoing Call";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Incoming Call";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(198, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Incoming Call Number Limit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Event Message Control";
            // 
            // CB_OutgoingCall
            // 
            this.CB_OutgoingCall.DropDownWidth = 121;
            this.CB_OutgoingCall.FormattingEnabled = true;
            this.CB_OutgoingCall.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enalbe"});
            this.CB_OutgoingCall.Location = new System.Drawing.Point(250, 5);
            this.CB_OutgoingCall.Name = "CB_OutgoingCall";
            this.CB_OutgoingCall.Real_Value = "-1";
            this.CB_OutgoingCall.Size = new System.Drawing.Size(121, 30);
            this.CB_OutgoingCall.TabIndex = 6;
            // 
            // CB_IncomingCall
            // 
            this.CB_IncomingCall.DropDownWidth = 121;
            this.CB_IncomingCall.FormattingEnabled = true;
            this.CB_IncomingCall.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enalbe"});
            this.CB_IncomingCall.Location = new System.Drawing.Point(175, 5);
            this.CB_IncomingCall.Name = "CB_IncomingCall";
            this.CB_IncomingCall.Real_Value = "0";
            this.CB_IncomingCall.Size = new System.Drawing.Size(196, 30);
            this.CB_IncomingCall.TabIndex = 7;
            // 
            // CB_IncomingCallNumberLimit
            // 
            this.CB_IncomingCallNumberLimit.DropDownWidth = 121;
            this.CB_IncomingCallNumberLimit.FormattingEnabled = true;
            this.CB_IncomingCallNumberLimit.Items.AddRange(new object[] {
            "0-No limit",
            "1-White list only"});
            this.CB_IncomingCallNumberLimit.Location = new System.Drawing.Point(250, 5);
            this.CB_IncomingCallNumberLimit.Name = "CB_IncomingCallNumberLimit";
            this.CB_IncomingCallNumberLimit.Real_Value = "0";
            this.CB_IncomingCallNumberLimit.Size = new System.Drawing.Size(121, 30);
            this.CB_IncomingCallNumberLimit.TabIndex = 8;
            // 
            // CB_EventMessageControl
            // 
            this.CB_EventMessageControl.DropDownWidth = 121;
            this.CB_EventMessageControl.FormattingEnabled = true;
            this.CB_EventMessageControl.Items.AddRange(new object[] {
            "0-Disable all call event messages",
            "1-Enable incoming call event messages",
            "2-Enable outgoing call event messages",
            "3-Eanble all call event messages"});
            this.CB_EventMessageControl.Location = new System.Drawing.Point(175, 6);
            this.CB_EventMessageControl.Name = "CB_EventMessageControl";
            this.CB_EventMessageControl.Real_Value = "0";
            this.CB_EventMessageControl.Size = new System.Drawing.Size(196, 30);
            this.CB_EventMessageControl.TabIndex = 9;
            // 
            // flowLayoutPanel_CALL
            // 
            this.flowLayoutPanel_CALL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_CALL.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_CALL.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_CALL.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_CALL.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_CALL.Location = new System.Drawing.Point(8, 45);
            this.flowLayoutPanel_CALL.Name = "flowLayoutPanel_CALL";
            this.flowLayoutPanel_CALL.Size = new System.Drawing.Size(760, 92);
            this.flowLayoutPanel_CALL.TabIndex = 10;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_OutgoingCall);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_IncomingCall);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_IncomingCallNumberLimit);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_EventMessageControl);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CALL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "CALL";
            this.Command_Descritpion = "Call Settings";
            this.Command_Query = "AT@CALL?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "CALL";
            this.Size = new System.Drawing.Size(780, 250);
            this.Size_1050 = new System.Drawing.Size(780, 250);
            this.Size_1440 = new System.Drawing.Size(780, 350);
            this.Size_1920 = new System.Drawing.Size(780, 380);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_CALL.ResumeLayout(false);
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

        #endregion
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CB CB_OutgoingCall;
        private CB CB_EventMessageControl;
        private CB CB_IncomingCallNumberLimit;
        private CB CB_IncomingCall;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_CALL;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
    }
}
