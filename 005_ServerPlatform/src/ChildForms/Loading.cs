/*
 * Borderless 140×140 loading image that its constructor centres over the owner form; the SeaShell
 * background matches TransparencyKey, so only the picture shows.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform.ChildForms
{
    public class Loading : Form
    {
        private IContainer components = null;
        private PictureBox pictureBox1;

        public Loading(Form owner)
        {
            InitializeComponent();
            // Example: owner at X 100 and width 800 gives x = 100 + (800 - 140) / 2 = 430.
            int x = owner.Location.X + (owner.Width - this.Width) / 2;
            int y = owner.Location.Y + (owner.Height - this.Height) / 2;
            this.Location = new Point(x, y);
            this.TransparencyKey = Color.SeaShell;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Loading));
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(140, 140);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Loading
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SeaShell;
            this.ClientSize = new Size(140, 140);
            this.Controls.Add(this.pictureBox1);
            this.Font = new Font("Arial", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "Loading";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Loading";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
