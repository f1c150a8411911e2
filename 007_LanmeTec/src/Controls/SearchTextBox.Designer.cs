using System.Windows.Forms;

namespace LanmeTec.Controls
{
    partial class SearchTextBox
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.TB_SEARCH = new System.Windows.Forms.TextBox();
            this.BTN_SEARCH = new System.Windows.Forms.PictureBox();
            this.BTN_CLEAR = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SEARCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CLEAR)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_SEARCH
            // 
            this.TB_SEARCH.BackColor = System.Drawing.Color.FromArgb(46, 100, 143);
            this.TB_SEARCH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_SEARCH.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.TB_SEARCH.ForeColor = System.Drawing.Color.White;
            this.TB_SEARCH.Location = new System.Drawing.Point(28, 2);
            this.TB_SEARCH.Name = "TB_SEARCH";
            this.TB_SEARCH.Size = new System.Drawing.Size(128, 22);
            this.TB_SEARCH.TabIndex = 0;
            // 
            // BTN_SEARCH
            // 
            this.BTN_SEARCH.Image = global::LanmeTec.Properties.Resources.search;
            this.BTN_SEARCH.Location = new System.Drawing.Point(7, 5);
            this.BTN_SEARCH.Name = "BTN_SEARCH";
            this.BTN_SEARCH.Size = new System.Drawing.Size(16, 16);
            this.BTN_SEARCH.TabIndex = 2;
            this.BTN_SEARCH.TabStop = false;
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.Image = global::LanmeTec.Properties.Resources.close;
            this.BTN_CLEAR.Location = new System.Drawing.Point(161, 8);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(10, 10);
            this.BTN_CLEAR.TabIndex = 1;
            this.BTN_CLEAR.TabStop = false;
            // 
            // SearchTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(46, 100, 143);
            this.Controls.Add(this.BTN_SEARCH);
            this.Controls.Add(this.BTN_CLEAR);
            this.Controls.Add(this.TB_SEARCH);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SearchTextBox";
            this.Size = new System.Drawing.Size(180, 26);
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SEARCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CLEAR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox TB_SEARCH;
        private System.Windows.Forms.PictureBox BTN_CLEAR;
        private System.Windows.Forms.PictureBox BTN_SEARCH;

    }
}
