namespace CommandUC.ChildForms
{
    partial class MultimodeUpgrade
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultimodeUpgrade));
            this.lbCom = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbBaudrate = new System.Windows.Forms.ComboBox();
            this.cbComList = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLoadImage = new System.Windows.Forms.Button();
            this.tbFilePath = new System.Windows.Forms.TextBox();
            this.lbPath = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.tbMcuVer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbProcess = new System.Windows.Forms.ProgressBar();
            this.lvProcessInfo = new System.Windows.Forms.ListView();
            this.TaskDescription = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.Process = new System.Windows.Forms.ColumnHeader();
            this.TimeOut = new System.Windows.Forms.Timer(this.components);
            this.sendTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCom
            // 
            this.lbCom.AutoSize = true;
            this.lbCom.Location = new System.Drawing.Point(65, 27);
            this.lbCom.Name = "lbCom";
            this.lbCom.Size = new System.Drawing.Size(29, 12);
            this.lbCom.TabIndex = 0;
            this.lbCom.Text = "COM:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Baudrate:";
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudrate.FormattingEnabled = true;
            this.cbBaudrate.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "128000",
            "230400",
            "256000",
            "460800",
            "500000",
            "512000",
            "600000",
            "750000",
            "921600",
            "1000000",
            "1500000",
            "2000000"});
            this.cbBaudrate.Location = new System.Drawing.Point(103, 54);
            this.cbBaudrate.Name = "cbBaudrate";
            this.cbBaudrate.Size = new System.Drawing.Size(121, 20);
            this.cbBaudrate.TabIndex = 2;
            // 
            // cbComList
            // 
            this.cbComList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComList.FormattingEnabled = true;
            this.cbComList.Location = new System.Drawing.Point(103, 24);
            this.cbComList.Name = "cbComList";
            this.cbComList.Size = new System.Drawing.Size(121, 20);
            this.cbComList.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbBaudrate);
            this.groupBox2.Controls.Add(this.btnLoadImage);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cbComList);
            this.groupBox2.Controls.Add(this.tbFilePath);
            this.groupBox2.Controls.Add(this.lbCom);
            this.groupBox2.Controls.Add(this.lbPath);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(462, 127);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Config";
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(357, 81);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(99, 26);
            this.btnLoadImage.TabIndex = 7;
            this.btnLoadImage.Text = "Load";
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // tbFilePath
            // 
            this.tbFilePath.Location = new System.Drawing.Point(102, 84);
            this.tbFilePath.Name = "tbFilePath";
            this.tbFilePath.ReadOnly = true;
            this.tbFilePath.Size = new System.Drawing.Size(250, 21);
            this.tbFilePath.TabIndex = 5;
            // 
            // lbPath
            // 
            this.lbPath.AutoSize = true;
            this.lbPath.Location = new System.Drawing.Point(25, 86);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(71, 12);
            this.lbPath.TabIndex = 2;
            this.lbPath.Text = "Image File:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbInfo);
            this.groupBox3.Controls.Add(this.btnStart);
            this.groupBox3.Controls.Add(this.tbMcuVer);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.pbProcess);
            this.groupBox3.Location = new System.Drawing.Point(12, 145);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(462, 114);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Process:";
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbInfo.Location = new System.Drawing.Point(18, 48);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(76, 21);
            this.lbInfo.TabIndex = 10;
            this.lbInfo.Text = "label4";
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(357, 15);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(99, 64);
            this.btnStart.TabIndex = 9;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tbMcuVer
            // 
            this.tbMcuVer.Location = new System.Drawing.Point(103, 16);
            this.tbMcuVer.Name = "tbMcuVer";
            this.tbMcuVer.ReadOnly = true;
            this.tbMcuVer.Size = new System.Drawing.Size(248, 21);
            this.tbMcuVer.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Current Ver:";
            // 
            // pbProcess
            // 
            this.pbProcess.Location = new System.Drawing.Point(6, 85);
            this.pbProcess.Name = "pbProcess";
            this.pbProcess.Size = new System.Drawing.Size(450, 23);
            this.pbProcess.TabIndex = 0;
            // 
            // lvProcessInfo
            // 
            this.lvProcessInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TaskDescription,
            this.Status,
            this.Process});
            this.lvProcessInfo.GridLines = true;
            this.lvProcessInfo.HideSelection = false;
            this.lvProcessInfo.Location = new System.Drawing.Point(12, 265);
            this.lvProcessInfo.Name = "lvProcessInfo";
            this.lvProcessInfo.Size = new System.Drawing.Size(462, 309);
            this.lvProcessInfo.TabIndex = 5;
            this.lvProcessInfo.UseCompatibleStateImageBehavior = false;
            this.lvProcessInfo.View = System.Windows.Forms.View.Details;
            // 
            // TaskDescription
            // 
            this.TaskDescription.Text = "Task Description";
            this.TaskDescription.Width = 155;
            // 
            // Status
            // 
            this.Status.Text = "Status";
            // 
            // Process
            // 
            this.Process.Text = "Process";
            this.Process.Width = 230;
            // 
            // TimeOut
            // 
            this.TimeOut.Interval = 200;
            this.TimeOut.Tick += new System.EventHandler(this.TimeOut_Tick);
            // 
            // sendTimer
            // 
            this.sendTimer.Interval = 200;
            this.sendTimer.Tick += new System.EventHandler(this.sendTimer_Tick);
            // 
            // MultimodeUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 586);
            this.Controls.Add(this.lvProcessInfo);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MultimodeUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Torvanor Mcu Firmware Upgrade Tool";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbCom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbComList;
        private System.Windows.Forms.ComboBox cbBaudrate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnLoadImage;
        private System.Windows.Forms.TextBox tbFilePath;
        private System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ProgressBar pbProcess;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox tbMcuVer;
        private System.Windows.Forms.ListView lvProcessInfo;
        private System.Windows.Forms.ColumnHeader TaskDescription;
        private System.Windows.Forms.ColumnHeader Status;
        private System.Windows.Forms.ColumnHeader Process;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.Timer TimeOut;
        private System.Windows.Forms.Timer sendTimer;
    }
}
