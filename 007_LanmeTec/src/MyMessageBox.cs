/*
 * Two result boxes that report whether a command succeeded. Each one shows an OpaqueLayer over its
 * owner in the constructor and closes it on FormClosed. MyMessageBoxOpen shows success, or failure
 * with the cause text from SharedPublicHelper.ResultCauseTitle. Its Open Folder button selects a
 * file in Windows Explorer through shell32 calls and falls back to the log path when no path was
 * given. MyMessageBox chooses icon, text, colour, start position and size from the operation type,
 * the success flag and the real-time flags. It grows the designer layout by fixed pixel offsets.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SharedClass.Helpers;
using CommandUC.ChildForms;
using CommandUC.Comm;
using CommandUC;

namespace LanmeTec
{
    /// <summary>
    /// Result box with OK and Open Folder buttons. Both buttons close it; Open Folder first tries
    /// to reveal the file in Explorer.
    /// </summary>
    public class MyMessageBoxOpen : TForm
    {
        OpaqueLayer ol = null;
        private System.ComponentModel.IContainer components = null;
        private TButton BTN_OK;
        private PictureBox pictureBox1;
        private Label label1;
        private TButton BTN_OpenFolder;
        /// <summary>
        /// Builds a shell item ID list from a path. It returns zero on failure, and any non-zero
        /// result must be released with ILFree.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr ILCreateFromPathW(string pszPath);
        /// <summary>
        /// When cild is 0, the list names the item itself, so Explorer opens the item's parent
        /// folder and selects it. The return value is an HRESULT.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern int SHOpenFolderAndSelectItems(IntPtr pidlList, uint cild, IntPtr children, uint dwFlags);
        [DllImport("shell32.dll")]
        private static extern void ILFree(IntPtr pidlList);
        /// <summary>
        /// The file to reveal. If it is blank, the first Open Folder click replaces it with the log
        /// path.
        /// </summary>
        private string openPath = string.Empty;
        public MyMessageBoxOpen(Form owner, bool is_positive,
            OperationType opertype, string messages = "", string path = "", int resultCause = -1)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.Add_OpaqueLayer(owner);
            openPath = path;
            // For Other and Warning this block is skipped, so the designer text stays and no icon
            // is set.
            if (opertype != OperationType.Other && opertype != OperationType.Warning)
            {
                if (is_positive)
                {
                    // On success the designer label text is kept, and messages is not shown.
                    this.pictureBox1.Image = global::LanmeTec.Properties.Resources.Message_Successfully;
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                }
                else
                {
                    var res = SharedPublicHelper.ResultCauseTitle(resultCause);
                    // A non-blank cause is appended after a comma, for example a cause "X" gives
                    // "Command Sent fail, X". A blank cause adds nothing visible.
                    var text = "Command Sent fail" + (!string.IsNullOrWhiteSpace(res) ? ", " + res : res);
                    if (!string.IsNullOrWhiteSpace(messages))
                    {
                        // Extra detail goes on its own line below the status text.
                        text += Environment.NewLine + messages;
                    }
                    this.label1.Text = text;
                    this.pictureBox1.Image = global::LanmeTec.Properties.Resources.Message_Failed;
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                }
            }
            BTN_OK.Click += BTN_OK_Click;
            BTN_OpenFolder.Click += BTN_OpenFolder_Click;
            this.FormClosed += (sender, e) =>
            {
                Remove_OpaqueLayer();
            };
        }
        private void BTN_OK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void BTN_OpenFolder_Click(object sender, System.EventArgs e)
        {
            // A blank path falls back to the saved log file path.
            if (string.IsNullOrWhiteSpace(openPath))
            {
                openPath = PublicHelpers.GetSaveLogPath(false, true);

            }
            // Only an existing file is revealed; a directory or a missing path just closes the
            // box.
            if (File.Exists(openPath))
            {
                ExplorerFile(openPath);
            }
            this.Close();
        }
        private void Add_OpaqueLayer(Form control)
        {
            this.ol = new OpaqueLayer(control);
            this.ol.Show();
        }
        private void Remove_OpaqueLayer()
        {
            if (this.ol != null)
            {
                this.ol.Close();
            }
        }

        /// <summary>
        /// Reveals a file or folder in Explorer and does nothing if neither exists. Directories use
        /// explorer.exe with /select, and files use the shell API.
        /// </summary>
        public void ExplorerFile(string filePath)
        {
            if (!File.Exists(filePath) && !Directory.Exists(filePath)) return;
            if (Directory.Exists(filePath))
            {
                Process.Start("explorer.exe", "/select,\"" + filePath + "\"");

            }
            else
            {
                // A zero ID list means the path could not be parsed, and then nothing is opened.
                IntPtr pidlList = ILCreateFromPathW(filePath);
                if (pidlList != IntPtr.Zero)
                {
                    try
                    {
                        // A failing HRESULT becomes an exception that propagates to the caller.
                        // The finally block still frees the ID list.
                        Marshal.ThrowExceptionForHR(SHOpenFolderAndSelectItems(pidlList, 0, IntPtr.Zero, 0));
                    }
                    finally
                    {
                        ILFree(pidlList);
                    }
                }
            }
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
            this.BTN_OK = new CommandUC.TButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_OpenFolder = new CommandUC.TButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_OK
            // 
            this.BTN_OK.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_OK.EnterForeColor = System.Drawing.Color.White;
            this.BTN_OK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_OK.FlatAppearance.BorderSize = 0;
            this.BTN_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.BTN_OK.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_OK.HoverForeColor = System.Drawing.Color.White;
            this.BTN_OK.Location = new System.Drawing.Point(282, 119);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_OK.PressForeColor = System.Drawing.Color.White;
            this.BTN_OK.Radius = 4;
            this.BTN_OK.Size = new System.Drawing.Size(50, 22);
            this.BTN_OK.TabIndex = 0;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(13, 46);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 22);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 9.5F);
            this.label1.Location = new System.Drawing.Point(56, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(384, 70);
            this.label1.TabIndex = 2;
            this.label1.Text = "The command has been sent successfully, and the contents of the configuration file read from the terminal will be saved in the log file.";
            // 
            // BTN_OpenFolder
            // 
            this.BTN_OpenFolder.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_OpenFolder.EnterForeColor = System.Drawing.Color.White;
            this.BTN_OpenFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_OpenFolder.FlatAppearance.BorderSize = 0;
            this.BTN_OpenFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_OpenFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_OpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OpenFolder.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.BTN_OpenFolder.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_OpenFolder.HoverForeColor = System.Drawing.Color.White;
            this.BTN_OpenFolder.Location = new System.Drawing.Point(342, 119);
            this.BTN_OpenFolder.Name = "BTN_OpenFolder";
            this.BTN_OpenFolder.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_OpenFolder.PressForeColor = System.Drawing.Color.White;
            this.BTN_OpenFolder.Radius = 4;
            this.BTN_OpenFolder.Size = new System.Drawing.Size(90, 22);
            this.BTN_OpenFolder.TabIndex = 3;
            this.BTN_OpenFolder.Text = "Open Folder";
            this.BTN_OpenFolder.UseVisualStyleBackColor = true;
            // 
            // MyMessageBoxOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.CaptionHeight = 20;
            this.ClientSize = new System.Drawing.Size(450, 157);
            this.Controls.Add(this.BTN_OpenFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BTN_OK);
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBoxOpen";
            this.Padding = new System.Windows.Forms.Padding(0, 22, 0, 0);
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageBox";
            this.TitleFont = new System.Drawing.Font("Alibaba Sans", 9.5F, System.Drawing.FontStyle.Bold);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

    }

    /// <summary>
    /// Result box with a single OK button. Its text and layout depend on the constructor arguments.
    /// </summary>
    public class MyMessageBox : TForm
    {
        OpaqueLayer ol = null;
        private System.ComponentModel.IContainer components = null;
        private TButton BTN_OK;
        private PictureBox pictureBox1;
        private Label label1;

        /// <summary>
        /// Branch order decides the outcome: Other, then Warning, then success, then failure. The
        /// real-time flags only change text, colour and start position inside the success and
        /// failure branches.
        /// </summary>
        public MyMessageBox(Form owner, bool is_positive,
            OperationType opertype, bool is_realtimeoperation = false, string messages = "", bool is_realtimeoperation_gtc = false,
            string showCommand = "", bool is_realtimeoperation_upgrade = false, int resultCause = -1)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.Add_OpaqueLayer(owner);
            if (opertype == OperationType.Other)
            {
                // Other shows the caller's text with the success icon. The form grows by 40 in
                // each direction, and OK moves by the same amount to stay in the corner.
                this.label1.Text = messages;
                this.pictureBox1.Image = global::LanmeTec.Properties.Resources.Message_Successfully;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                this.Height = this.Height + 40;
                this.Width = this.Width + 40;
                this.label1.Location = new Point(label1.Location.X + 20, label1.Location.Y + 6);
                this.BTN_OK.Location = new Point(this.BTN_OK.Location.X + 40, this.BTN_OK.Location.Y + 40);
            }
            else if (opertype == OperationType.Warning)
            {
                // Warning shows the caller's text with the exclamation icon. It grows less than
                // Other, and the icon is nudged 10 right and 5 down.
                this.label1.Text = messages;
                this.pictureBox1.Image = global::LanmeTec.Properties.Resources.Message_Exclamation;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                this.Height = this.Height + 20;
                this.Width = this.Width + 30;
                this.label1.Location = new Point(label1.Location.X + 20, label1.Location.Y + 6);
                this.BTN_OK.Location = new Point(this.BTN_OK.Location.X + 40, this.BTN_OK.Location.Y + 10);
                this.pictureBox1.Location = new Point(this.pictureBox1.Location.X + 10, this.pictureBox1.Location.Y + 5);
            }
            else if (is_positive)
            {
                if (opertype == OperationType.Read)
                {
                    this.label1.Text = "Command Read Successfully";
                }
                else
                {
                    this.label1.Text = "Command Sent Successfully";
                }
                // For real-time operations the label names the command. It is "RTO" unless
                // showCommand is one of the three listed names, which are shown as given. The text
                // is green and the box is centred on the screen.
                if (is_realtimeoperation)
                {
                    var cmd = "RTO";
                    if (showCommand == "PASSTHRU" || showCommand == "UPD" || showCommand == "UPC")
                    {
                        cmd = showCommand;
                    }
                    if (opertype == OperationType.Read)
                    {
                        this.label1.Text = string.Format("{0} command read successfully", cmd);
                    }
                    else
                    {
                        this.label1.Text = string.Format("{0} command sent successfully", cmd);
                    }
                    this.label1.ForeColor = Color.FromArgb(0, 115, 11);
                    StartPosition = FormStartPosition.CenterScreen;
                }
                else if (is_realtimeoperation_gtc)
                {
                    if (opertype == OperationType.Read)
                    {
                        this.label1.Text = "GTC command read successfully";
                    }
                    else
                    {
                        this.label1.Text = "GTC command sent successfully";
                    }
                    this.label1.ForeColor = Color.FromArgb(0, 115, 11);
                    StartPosition = FormStartPosition.CenterScreen;
                }
                this.pictureBox1.Image = global::LanmeTec.Properties.Resources.Message_Successfully;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                // Success adds 20 to the height and 30 to the width, and shifts OK 40 right and 10
                // down so it stays near the grown edge.
                this.Height = this.Height + 20;
                this.Width = this.Width + 30;
                this.label1.Location = new Point(label1.Location.X + 20, label1.Location.Y + 6);
                this.BTN_OK.Location = new Point(this.BTN_OK.Location.X + 40, this.BTN_OK.Location.Y + 10);
            }
            else
            {
                // The cause title is appended to the generic fail text when it is not blank, in
                // the same way as in MyMessageBoxOpen.
                var title = SharedPublicHelper.ResultCauseTitle(resultCause);
                if (opertype == OperationType.Read)
                {
                    this.label1.Text = "Command Read fail" + (!string.IsNullOrWhiteSpace(title) ? ", " + title : title);
                }
                else
                {
                    this.label1.Text = "Command Sent fail" + (!string.IsNullOrWhiteSpace(title) ? ", " + title : title);
                }
                // A visible cause needs room to wrap, so the label stops auto-sizing and gets a
                // fixed width and a taller height. The form gains a further 50 in height and 30 in
                // width, and OK drops 60.
                if (!string.IsNullOrWhiteSpace(title))
                {
                    this.Height = this.Height + 50;
                    this.Width = this.Width + 30;
                    this.BTN_OK.Location = new Point(this.BTN_OK.Location.X, this.BTN_OK.Location.Y + 60);
                    this.label1.AutoSize = false;
                    // This runs before the failure icon is assigned, so pictureBox1.Width is still
                    // the designer's 20. The label width is the grown form width minus 40.
                    this.label1.Width = this.Width - this.pictureBox1.Width - 20;
                    this.label1.Height = this.label1.Height + 40;
                }
                // In real-time mode the whole label text is replaced, so the cause title is
                // dropped. The enlarged size from the title step is kept.
                if (is_realtimeoperation)
                {
                    var cmd = "RTO";
                    if (showCommand == "PASSTHRU" || showCommand == "UPD" || showCommand == "UPC")
                    {
                        cmd = showCommand;
                    }
                    if (opertype == OperationType.Read)
                    {
                        this.label1.Text = string.Format("{0} command read failed !", cmd);
                    }
                    else
                    {
                        this.label1.Text = string.Format("{0} command sent failed !", cmd);
                    }
                    this.label1.ForeColor = Color.FromArgb(192, 31, 32);
                    StartPosition = FormStartPosition.CenterScreen;
                }

                this.pictureBox1.Image = global::LanmeTec.Properties.Resources.Message_Failed;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
                // These offsets add to the title step. A failure with a cause grows by 70 in
                // height and 60 in width in total, and OK moves 40 right and 70 down.
                this.Height = this.Height + 20;
                this.Width = this.Width + 30;
                this.label1.Location = new Point(label1.Location.X + 20, label1.Location.Y + 6);
                this.BTN_OK.Location = new Point(this.BTN_OK.Location.X + 40, this.BTN_OK.Location.Y + 10);
            }
            BTN_OK.Click += BTN_OK_Click;

            // The overlay is removed however the box closes, not only through OK.
            this.FormClosed += (sender, e) =>
            {
                Remove_OpaqueLayer();
            };
        }
        private void BTN_OK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void Add_OpaqueLayer(Form control)
        {
            this.ol = new OpaqueLayer(control);
            this.ol.Show();
        }
        private void Remove_OpaqueLayer()
        {
            if (this.ol != null)
            {
                this.ol.Close();
            }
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
            this.BTN_OK = new CommandUC.TButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_OK
            // 
            this.BTN_OK.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_OK.EnterForeColor = System.Drawing.Color.White;
            this.BTN_OK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_OK.FlatAppearance.BorderSize = 0;
            this.BTN_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.BTN_OK.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_OK.HoverForeColor = System.Drawing.Color.White;
            this.BTN_OK.Location = new System.Drawing.Point(258, 36);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_OK.PressForeColor = System.Drawing.Color.White;
            this.BTN_OK.Radius = 4;
            this.BTN_OK.Size = new System.Drawing.Size(50, 22);
            this.BTN_OK.TabIndex = 0;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(15, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 22);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 9.5F);
            this.label1.Location = new System.Drawing.Point(43, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Configured successfully";
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.CaptionHeight = 20;
            this.ClientSize = new System.Drawing.Size(340, 79);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BTN_OK);
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBox";
            this.Padding = new System.Windows.Forms.Padding(0, 22, 0, 0);
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageBox";
            this.TitleFont = new System.Drawing.Font("Alibaba Sans", 9.5F, System.Drawing.FontStyle.Bold);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
