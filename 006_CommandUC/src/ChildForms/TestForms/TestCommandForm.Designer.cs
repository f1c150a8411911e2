namespace CommandUC.ChildForms.TestForms
{
    partial class TestCommandForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.RTB_Info = new System.Windows.Forms.RichTextBox();
            this.RTB_Info2 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // RTB_Info
            // 
            this.RTB_Info.BackColor = System.Drawing.Color.White;
            this.RTB_Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_Info.Dock = System.Windows.Forms.DockStyle.Left;
            this.RTB_Info.HideSelection = false;
            this.RTB_Info.Location = new System.Drawing.Point(0, 0);
            this.RTB_Info.Name = "RTB_Info";
            this.RTB_Info.ReadOnly = true;
            this.RTB_Info.Size = new System.Drawing.Size(330, 418);
            this.RTB_Info.TabIndex = 0;
            this.RTB_Info.Text = "";
            // 
            // RTB_Info2
            // 
            this.RTB_Info2.BackColor = System.Drawing.Color.White;
            this.RTB_Info2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_Info2.Dock = System.Windows.Forms.DockStyle.Right;
            this.RTB_Info2.HideSelection = false;
            this.RTB_Info2.Location = new System.Drawing.Point(354, 0);
            this.RTB_Info2.Name = "RTB_Info2";
            this.RTB_Info2.ReadOnly = true;
            this.RTB_Info2.Size = new System.Drawing.Size(330, 418);
            this.RTB_Info2.TabIndex = 1;
            this.RTB_Info2.Text = "";
            // 
            // TestCommandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(684, 418);
            this.Controls.Add(this.RTB_Info2);
            this.Controls.Add(this.RTB_Info);
            this.Name = "TestCommandForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Command Information";
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.RichTextBox RTB_Info;
        private System.Windows.Forms.RichTextBox RTB_Info2;
    }
}
