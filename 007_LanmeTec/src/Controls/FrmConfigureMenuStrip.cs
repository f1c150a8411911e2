/*
 * Shows a borderless form with four flat buttons stacked from the top, used as a drop-down menu
 * that reports clicks through one event. The constructor builds the buttons, gives each one hover
 * text colours and a shared click handler, and adds tooltips. Button_Click turns the clicked
 * button into a ConfigureMenu_Button value and raises ConfigureMenuItem_Click. SetIsVisible shows
 * or hides the Send All entry.
 */
namespace LanmeTec.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    public class FrmConfigureMenuStrip : Form
    {
        private IContainer components;
        private Button BTN_READALL;
        private Button BTN_SENDALL;
        private Button BTN_EXPORT;
        private Button BTN_IMPORT;

        public delegate void ConfigureMenuClickEvent(ConfigureMenu_Button menu_button, EventArgs e);

        public event ConfigureMenuClickEvent ConfigureMenuItem_Click;

        public FrmConfigureMenuStrip()
        {
            this.InitializeComponent();

            // Every child added by InitializeComponent is a Button, so the cast succeeds for all
            // four. The foreach variable is new on each iteration, so each lambda recolours its
            // own button.
            foreach (var c in this.Controls)
            {
                var button = c as Button;

                button.MouseEnter += (object sender, EventArgs e) => { button.ForeColor = Color.White; };

                button.MouseLeave += (object sender, EventArgs e) => { button.ForeColor = Color.Black; };

                button.Click += this.Button_Click;
            }

            // ToolTip
            ToolTip toolTip = new ToolTip
            {
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(0, 66, 119),
                AutoPopDelay = 30000,
                InitialDelay = 100,
                ReshowDelay = 50,
                IsBalloon = true
            };
            toolTip.SetToolTip(this.BTN_READALL, "Read the current configuration from device");
            toolTip.SetToolTip(this.BTN_IMPORT, "Load a local configuration file to the Manage Tool");
            toolTip.SetToolTip(this.BTN_EXPORT, "Generate a configuration file from current UIs");
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Determine the source of the menu button
            var menu_button = ConfigureMenu_Button.Read_All;
            // Read_All is also the result when the sender matches none of the four buttons.
            if (sender.Equals(this.BTN_READALL)) { menu_button = ConfigureMenu_Button.Read_All; }// send read command to device
            else if (sender.Equals(this.BTN_EXPORT)) { menu_button = ConfigureMenu_Button.Export; }
            else if (sender.Equals(this.BTN_IMPORT)) { menu_button = ConfigureMenu_Button.Import; }
            else if (sender.Equals(this.BTN_SENDALL)) { menu_button = ConfigureMenu_Button.Send_All; }

            // With no subscriber, the click is dropped.
            this.ConfigureMenuItem_Click?.Invoke(menu_button, e);
        }

        /// <summary>
        /// The buttons dock to the top, so hiding Send All moves Export and Import up into its
        /// slot. ClientSize is left unchanged.
        /// </summary>
        public void SetIsVisible(bool send_All = true)
        {
            this.BTN_SENDALL.Visible = send_All;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added Import first and Read All last. Top docking lays them out from the
        /// last-added control, which gives the order Read All, Send All, Export, Import that the
        /// Locations also show.
        /// </summary>
        private void InitializeComponent()
        {
            this.BTN_READALL = new System.Windows.Forms.Button();
            this.BTN_SENDALL = new System.Windows.Forms.Button();
            this.BTN_EXPORT = new System.Windows.Forms.Button();
            this.BTN_IMPORT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_READALL
            // 
            this.BTN_READALL.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_READALL.FlatAppearance.BorderSize = 0;
            this.BTN_READALL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_READALL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_READALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_READALL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_READALL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_READALL.Location = new System.Drawing.Point(0, 0);
            this.BTN_READALL.Name = "BTN_READALL";
            this.BTN_READALL.Size = new System.Drawing.Size(100, 23);
            this.BTN_READALL.TabIndex = 0;
            this.BTN_READALL.Text = "Read All";
            this.BTN_READALL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_READALL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_READALL.UseVisualStyleBackColor = true;
            // 
            // BTN_SENDALL
            // 
            this.BTN_SENDALL.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_SENDALL.FlatAppearance.BorderSize = 0;
            this.BTN_SENDALL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_SENDALL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_SENDALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SENDALL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_SENDALL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SENDALL.Location = new System.Drawing.Point(0, 23);
            this.BTN_SENDALL.Name = "BTN_SENDALL";
            this.BTN_SENDALL.Size = new System.Drawing.Size(100, 23);
            this.BTN_SENDALL.TabIndex = 2;
            this.BTN_SENDALL.Text = "Send All";
            this.BTN_SENDALL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SENDALL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SENDALL.UseVisualStyleBackColor = true;
            // 
            // BTN_EXPORT
            // 
            this.BTN_EXPORT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_EXPORT.FlatAppearance.BorderSize = 0;
            this.BTN_EXPORT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_EXPORT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_EXPORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_EXPORT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_EXPORT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXPORT.Location = new System.Drawing.Point(0, 46);
            this.BTN_EXPORT.Name = "BTN_EXPORT";
            this.BTN_EXPORT.Size = new System.Drawing.Size(100, 23);
            this.BTN_EXPORT.TabIndex = 3;
            this.BTN_EXPORT.Text = "Export";
            this.BTN_EXPORT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXPORT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_EXPORT.UseVisualStyleBackColor = true;
            // 
            // BTN_IMPORT
            // 
            this.BTN_IMPORT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_IMPORT.FlatAppearance.BorderSize = 0;
            this.BTN_IMPORT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_IMPORT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_IMPORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_IMPORT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_IMPORT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_IMPORT.Location = new System.Drawing.Point(0, 69);
            this.BTN_IMPORT.Name = "BTN_IMPORT";
            this.BTN_IMPORT.Size = new System.Drawing.Size(100, 23);
            this.BTN_IMPORT.TabIndex = 4;
            this.BTN_IMPORT.Text = "Import";
            this.BTN_IMPORT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_IMPORT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_IMPORT.UseVisualStyleBackColor = true;
            // 
            // FrmConfigureMenuStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(100, 90);
            this.Controls.Add(this.BTN_IMPORT);
            this.Controls.Add(this.BTN_EXPORT);
            this.Controls.Add(this.BTN_SENDALL);
            this.Controls.Add(this.BTN_READALL);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmConfigureMenuStrip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmConfigureMenuStrip";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
