namespace ServerPlatform.Controls
{
    partial class MainMenuStrip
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.BTN_MESSAGE_ANALYSIS = new System.Windows.Forms.Button();
            this.BTN_ABOUT = new System.Windows.Forms.Button();
            this.BTN_EXIT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_MESSAGE_ANALYSIS
            // 
            this.BTN_MESSAGE_ANALYSIS.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_MESSAGE_ANALYSIS.FlatAppearance.BorderSize = 0;
            this.BTN_MESSAGE_ANALYSIS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_MESSAGE_ANALYSIS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_MESSAGE_ANALYSIS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_MESSAGE_ANALYSIS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_MESSAGE_ANALYSIS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_MESSAGE_ANALYSIS.Location = new System.Drawing.Point(0, 0);
            this.BTN_MESSAGE_ANALYSIS.Name = "BTN_MESSAGE_ANALYSIS";
            this.BTN_MESSAGE_ANALYSIS.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_MESSAGE_ANALYSIS.Size = new System.Drawing.Size(210, 30);
            this.BTN_MESSAGE_ANALYSIS.TabIndex = 19;
            this.BTN_MESSAGE_ANALYSIS.Text = "Report Parser";
            this.BTN_MESSAGE_ANALYSIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_MESSAGE_ANALYSIS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_MESSAGE_ANALYSIS.UseVisualStyleBackColor = true;
            // 
            // BTN_ABOUT
            // 
            this.BTN_ABOUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_ABOUT.FlatAppearance.BorderSize = 0;
            this.BTN_ABOUT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_ABOUT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_ABOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ABOUT.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_ABOUT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ABOUT.ImageKey = "(无)";
            this.BTN_ABOUT.Location = new System.Drawing.Point(0, 30);
            this.BTN_ABOUT.Name = "BTN_ABOUT";
            this.BTN_ABOUT.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_ABOUT.Size = new System.Drawing.Size(210, 30);
            this.BTN_ABOUT.TabIndex = 20;
            this.BTN_ABOUT.Text = "About";
            this.BTN_ABOUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ABOUT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_ABOUT.UseVisualStyleBackColor = true;
            // 
            // BTN_EXIT
            // 
            this.BTN_EXIT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_EXIT.FlatAppearance.BorderSize = 0;
            this.BTN_EXIT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_EXIT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_EXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_EXIT.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_EXIT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXIT.ImageKey = "(无)";
            this.BTN_EXIT.Location = new System.Drawing.Point(0, 60);
            this.BTN_EXIT.Name = "BTN_EXIT";
            this.BTN_EXIT.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_EXIT.Size = new System.Drawing.Size(210, 30);
            this.BTN_EXIT.TabIndex = 21;
            this.BTN_EXIT.Text = "Exit";
            this.BTN_EXIT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXIT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_EXIT.UseVisualStyleBackColor = true;
            // 
            // MainMenuStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(210, 90);
            this.Controls.Add(this.BTN_EXIT);
            this.Controls.Add(this.BTN_ABOUT);
            this.Controls.Add(this.BTN_MESSAGE_ANALYSIS);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainMenuStrip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BTN_MESSAGE_ANALYSIS;
        private System.Windows.Forms.Button BTN_ABOUT;
        private System.Windows.Forms.Button BTN_EXIT;

        public event MainMenuClickEvent MainMenuItem_Click;

        //自定义事件参数
        public delegate void MainMenuClickEvent(MainMenu_Button menu_button, System.EventArgs e);
    }
}
