namespace LanmeTec
{
    partial class MainMenuStrip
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BTN_AUTOSCAN = new System.Windows.Forms.Button();
            this.BTN_HELP = new System.Windows.Forms.Button();
            this.BTN_ABOUT = new System.Windows.Forms.Button();
            this.BTN_SETTINGS = new System.Windows.Forms.Button();
            this.BTN_EXIT = new System.Windows.Forms.Button();
            this.BTN_ISSUE = new System.Windows.Forms.Button();
            this.BTN_UPDATE = new System.Windows.Forms.Button();
            this.BTN_SERVER = new System.Windows.Forms.Button();
            this.BTN_PROTOCOL = new System.Windows.Forms.Button();
            this.BTN_LOG = new System.Windows.Forms.Button();
            this.BTN_DEVICEINFO = new System.Windows.Forms.Button();
            this.BTN_QUICKSETUP = new System.Windows.Forms.Button();
            this.BTN_AUTOREAD = new System.Windows.Forms.Button();
            this.BTN_UPGRADE = new System.Windows.Forms.Button();
            this.BTN_CONTACT_US = new System.Windows.Forms.Button();
            this.BTN_LOGOUT = new System.Windows.Forms.Button();
            this.PAN_LINE1 = new System.Windows.Forms.Panel();
            this.BTN_SEND_LOGS = new System.Windows.Forms.Button();
            this.PAN_LINE2 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.specificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protocolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BTN_ReportParser = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_AUTOSCAN
            // 
            this.BTN_AUTOSCAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_AUTOSCAN.FlatAppearance.BorderSize = 0;
            this.BTN_AUTOSCAN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_AUTOSCAN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_AUTOSCAN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_AUTOSCAN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_AUTOSCAN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_AUTOSCAN.ImageKey = "(无)";
            this.BTN_AUTOSCAN.Location = new System.Drawing.Point(0, 471);
            this.BTN_AUTOSCAN.Name = "BTN_AUTOSCAN";
            this.BTN_AUTOSCAN.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_AUTOSCAN.Size = new System.Drawing.Size(210, 30);
            this.BTN_AUTOSCAN.TabIndex = 1;
            this.BTN_AUTOSCAN.Text = "Auto scan device";
            this.BTN_AUTOSCAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_AUTOSCAN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_AUTOSCAN.UseVisualStyleBackColor = true;
            // 
            // BTN_HELP
            // 
            this.BTN_HELP.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_HELP.FlatAppearance.BorderSize = 0;
            this.BTN_HELP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_HELP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_HELP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_HELP.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_HELP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_HELP.ImageKey = "(无)";
            this.BTN_HELP.Location = new System.Drawing.Point(0, 0);
            this.BTN_HELP.Name = "BTN_HELP";
            this.BTN_HELP.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_HELP.Size = new System.Drawing.Size(170, 30);
            this.BTN_HELP.TabIndex = 19;
            this.BTN_HELP.Text = "Help";
            this.BTN_HELP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_HELP.UseVisualStyleBackColor = true;
            // 
            // BTN_ABOUT
            // 
            this.BTN_ABOUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_ABOUT.FlatAppearance.BorderSize = 0;
            this.BTN_ABOUT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_ABOUT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_ABOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ABOUT.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_ABOUT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ABOUT.ImageKey = "(无)";
            this.BTN_ABOUT.Location = new System.Drawing.Point(0, 242);
            this.BTN_ABOUT.Name = "BTN_ABOUT";
            this.BTN_ABOUT.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_ABOUT.Size = new System.Drawing.Size(170, 30);
            this.BTN_ABOUT.TabIndex = 21;
            this.BTN_ABOUT.Text = "About";
            this.BTN_ABOUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ABOUT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_ABOUT.UseVisualStyleBackColor = true;
            // 
            // BTN_SETTINGS
            // 
            this.BTN_SETTINGS.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_SETTINGS.FlatAppearance.BorderSize = 0;
            this.BTN_SETTINGS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_SETTINGS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_SETTINGS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SETTINGS.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_SETTINGS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SETTINGS.ImageKey = "(无)";
            this.BTN_SETTINGS.Location = new System.Drawing.Point(0, 212);
            this.BTN_SETTINGS.Name = "BTN_SETTINGS";
            this.BTN_SETTINGS.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_SETTINGS.Size = new System.Drawing.Size(170, 30);
            this.BTN_SETTINGS.TabIndex = 17;
            this.BTN_SETTINGS.Text = "Setting";
            this.BTN_SETTINGS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SETTINGS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SETTINGS.UseVisualStyleBackColor = true;
            // 
            // BTN_EXIT
            // 
            this.BTN_EXIT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_EXIT.FlatAppearance.BorderSize = 0;
            this.BTN_EXIT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_EXIT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_EXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_EXIT.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_EXIT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXIT.ImageKey = "(无)";
            this.BTN_EXIT.Location = new System.Drawing.Point(0, 445);
            this.BTN_EXIT.Name = "BTN_EXIT";
            this.BTN_EXIT.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_EXIT.Size = new System.Drawing.Size(210, 30);
            this.BTN_EXIT.TabIndex = 20;
            this.BTN_EXIT.Text = "Exit";
            this.BTN_EXIT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXIT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_EXIT.UseVisualStyleBackColor = true;
            // 
            // BTN_ISSUE
            // 
            this.BTN_ISSUE.FlatAppearance.BorderSize = 0;
            this.BTN_ISSUE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_ISSUE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_ISSUE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ISSUE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_ISSUE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ISSUE.Location = new System.Drawing.Point(0, 561);
            this.BTN_ISSUE.Name = "BTN_ISSUE";
            this.BTN_ISSUE.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_ISSUE.Size = new System.Drawing.Size(174, 24);
            this.BTN_ISSUE.TabIndex = 16;
            this.BTN_ISSUE.Text = "Report Issue";
            this.BTN_ISSUE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ISSUE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_ISSUE.UseVisualStyleBackColor = true;
            this.BTN_ISSUE.Visible = false;
            // 
            // BTN_UPDATE
            // 
            this.BTN_UPDATE.FlatAppearance.BorderSize = 0;
            this.BTN_UPDATE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_UPDATE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_UPDATE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_UPDATE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_UPDATE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_UPDATE.Location = new System.Drawing.Point(0, 591);
            this.BTN_UPDATE.Name = "BTN_UPDATE";
            this.BTN_UPDATE.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_UPDATE.Size = new System.Drawing.Size(174, 24);
            this.BTN_UPDATE.TabIndex = 15;
            this.BTN_UPDATE.Text = "Check for Updates";
            this.BTN_UPDATE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_UPDATE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_UPDATE.UseVisualStyleBackColor = true;
            this.BTN_UPDATE.Visible = false;
            // 
            // BTN_SERVER
            // 
            this.BTN_SERVER.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_SERVER.FlatAppearance.BorderSize = 0;
            this.BTN_SERVER.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_SERVER.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_SERVER.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SERVER.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_SERVER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SERVER.Location = new System.Drawing.Point(0, 151);
            this.BTN_SERVER.Name = "BTN_SERVER";
            this.BTN_SERVER.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_SERVER.Size = new System.Drawing.Size(170, 30);
            this.BTN_SERVER.TabIndex = 14;
            this.BTN_SERVER.Text = "Virtual Platform";
            this.BTN_SERVER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SERVER.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SERVER.UseVisualStyleBackColor = true;
            // 
            // BTN_PROTOCOL
            // 
            this.BTN_PROTOCOL.FlatAppearance.BorderSize = 0;
            this.BTN_PROTOCOL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_PROTOCOL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_PROTOCOL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_PROTOCOL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_PROTOCOL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_PROTOCOL.Location = new System.Drawing.Point(0, 621);
            this.BTN_PROTOCOL.Name = "BTN_PROTOCOL";
            this.BTN_PROTOCOL.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_PROTOCOL.Size = new System.Drawing.Size(174, 24);
            this.BTN_PROTOCOL.TabIndex = 13;
            this.BTN_PROTOCOL.Text = "View Protocol";
            this.BTN_PROTOCOL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_PROTOCOL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_PROTOCOL.UseVisualStyleBackColor = true;
            this.BTN_PROTOCOL.Visible = false;
            // 
            // BTN_LOG
            // 
            this.BTN_LOG.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_LOG.FlatAppearance.BorderSize = 0;
            this.BTN_LOG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_LOG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_LOG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_LOG.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_LOG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_LOG.Location = new System.Drawing.Point(0, 121);
            this.BTN_LOG.Name = "BTN_LOG";
            this.BTN_LOG.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_LOG.Size = new System.Drawing.Size(170, 30);
            this.BTN_LOG.TabIndex = 12;
            this.BTN_LOG.Text = "Interaction logs";
            this.BTN_LOG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_LOG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_LOG.UseVisualStyleBackColor = true;
            // 
            // BTN_DEVICEINFO
            // 
            this.BTN_DEVICEINFO.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_DEVICEINFO.FlatAppearance.BorderSize = 0;
            this.BTN_DEVICEINFO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_DEVICEINFO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_DEVICEINFO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_DEVICEINFO.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_DEVICEINFO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_DEVICEINFO.Location = new System.Drawing.Point(0, 30);
            this.BTN_DEVICEINFO.Name = "BTN_DEVICEINFO";
            this.BTN_DEVICEINFO.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_DEVICEINFO.Size = new System.Drawing.Size(170, 30);
            this.BTN_DEVICEINFO.TabIndex = 11;
            this.BTN_DEVICEINFO.Text = "Device Information";
            this.BTN_DEVICEINFO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_DEVICEINFO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_DEVICEINFO.UseVisualStyleBackColor = true;
            // 
            // BTN_QUICKSETUP
            // 
            this.BTN_QUICKSETUP.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_QUICKSETUP.FlatAppearance.BorderSize = 0;
            this.BTN_QUICKSETUP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_QUICKSETUP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_QUICKSETUP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_QUICKSETUP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_QUICKSETUP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_QUICKSETUP.Location = new System.Drawing.Point(0, 531);
            this.BTN_QUICKSETUP.Name = "BTN_QUICKSETUP";
            this.BTN_QUICKSETUP.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_QUICKSETUP.Size = new System.Drawing.Size(210, 30);
            this.BTN_QUICKSETUP.TabIndex = 10;
            this.BTN_QUICKSETUP.Text = "Quick setup wizard";
            this.BTN_QUICKSETUP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_QUICKSETUP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_QUICKSETUP.UseVisualStyleBackColor = true;
            // 
            // BTN_AUTOREAD
            // 
            this.BTN_AUTOREAD.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_AUTOREAD.FlatAppearance.BorderSize = 0;
            this.BTN_AUTOREAD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_AUTOREAD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_AUTOREAD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_AUTOREAD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.BTN_AUTOREAD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_AUTOREAD.Location = new System.Drawing.Point(0, 501);
            this.BTN_AUTOREAD.Name = "BTN_AUTOREAD";
            this.BTN_AUTOREAD.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_AUTOREAD.Size = new System.Drawing.Size(210, 30);
            this.BTN_AUTOREAD.TabIndex = 2;
            this.BTN_AUTOREAD.Text = "Auto read configuration";
            this.BTN_AUTOREAD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_AUTOREAD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_AUTOREAD.UseVisualStyleBackColor = true;
            // 
            // BTN_UPGRADE
            // 
            this.BTN_UPGRADE.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_UPGRADE.FlatAppearance.BorderSize = 0;
            this.BTN_UPGRADE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_UPGRADE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_UPGRADE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_UPGRADE.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_UPGRADE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTN_UPGRADE.Location = new System.Drawing.Point(0, 91);
            this.BTN_UPGRADE.Name = "BTN_UPGRADE";
            this.BTN_UPGRADE.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_UPGRADE.Size = new System.Drawing.Size(170, 30);
            this.BTN_UPGRADE.TabIndex = 22;
            this.BTN_UPGRADE.Text = "Tool Update";
            this.BTN_UPGRADE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // BTN_CONTACT_US
            // 
            this.BTN_CONTACT_US.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_CONTACT_US.FlatAppearance.BorderSize = 0;
            this.BTN_CONTACT_US.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_CONTACT_US.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_CONTACT_US.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CONTACT_US.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_CONTACT_US.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_CONTACT_US.Location = new System.Drawing.Point(0, 60);
            this.BTN_CONTACT_US.Name = "BTN_CONTACT_US";
            this.BTN_CONTACT_US.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_CONTACT_US.Size = new System.Drawing.Size(170, 30);
            this.BTN_CONTACT_US.TabIndex = 23;
            this.BTN_CONTACT_US.Text = "Contact us";
            this.BTN_CONTACT_US.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_CONTACT_US.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_CONTACT_US.UseVisualStyleBackColor = true;
            // 
            // BTN_LOGOUT
            // 
            this.BTN_LOGOUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_LOGOUT.FlatAppearance.BorderSize = 0;
            this.BTN_LOGOUT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_LOGOUT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_LOGOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_LOGOUT.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_LOGOUT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_LOGOUT.Location = new System.Drawing.Point(0, 272);
            this.BTN_LOGOUT.Name = "BTN_LOGOUT";
            this.BTN_LOGOUT.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_LOGOUT.Size = new System.Drawing.Size(170, 30);
            this.BTN_LOGOUT.TabIndex = 24;
            this.BTN_LOGOUT.Text = "Logout";
            this.BTN_LOGOUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_LOGOUT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_LOGOUT.UseVisualStyleBackColor = true;
            // 
            // PAN_LINE1
            // 
            this.PAN_LINE1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PAN_LINE1.Location = new System.Drawing.Point(0, 90);
            this.PAN_LINE1.Name = "PAN_LINE1";
            this.PAN_LINE1.Size = new System.Drawing.Size(170, 1);
            this.PAN_LINE1.TabIndex = 25;
            // 
            // BTN_SEND_LOGS
            // 
            this.BTN_SEND_LOGS.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_SEND_LOGS.FlatAppearance.BorderSize = 0;
            this.BTN_SEND_LOGS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_SEND_LOGS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_SEND_LOGS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SEND_LOGS.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_SEND_LOGS.Location = new System.Drawing.Point(0, 412);
            this.BTN_SEND_LOGS.Name = "BTN_SEND_LOGS";
            this.BTN_SEND_LOGS.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_SEND_LOGS.Size = new System.Drawing.Size(210, 30);
            this.BTN_SEND_LOGS.TabIndex = 26;
            this.BTN_SEND_LOGS.Text = "Log sender";
            this.BTN_SEND_LOGS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SEND_LOGS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SEND_LOGS.UseVisualStyleBackColor = true;
            // 
            // PAN_LINE2
            // 
            this.PAN_LINE2.Dock = System.Windows.Forms.DockStyle.Top;
            this.PAN_LINE2.Location = new System.Drawing.Point(0, 211);
            this.PAN_LINE2.Name = "PAN_LINE2";
            this.PAN_LINE2.Size = new System.Drawing.Size(170, 1);
            this.PAN_LINE2.TabIndex = 27;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.specificationToolStripMenuItem,
            this.quickStartToolStripMenuItem,
            this.userManualToolStripMenuItem,
            this.protocolToolStripMenuItem,
            this.manageToolStripMenuItem,
            this.deviceStripMenuItem});
            this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(145, 180);
            // 
            // specificationToolStripMenuItem
            // 
            this.specificationToolStripMenuItem.AutoSize = false;
            this.specificationToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.specificationToolStripMenuItem.Font = new System.Drawing.Font("Alibaba Sans", 10.7F);
            this.specificationToolStripMenuItem.MergeIndex = 0;
            this.specificationToolStripMenuItem.Name = "specificationToolStripMenuItem";
            this.specificationToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.specificationToolStripMenuItem.Size = new System.Drawing.Size(170, 30);
            this.specificationToolStripMenuItem.Text = "Specification";
            this.specificationToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // quickStartToolStripMenuItem
            // 
            this.quickStartToolStripMenuItem.AutoSize = false;
            this.quickStartToolStripMenuItem.Font = new System.Drawing.Font("Alibaba Sans", 10.7F);
            this.quickStartToolStripMenuItem.Name = "quickStartToolStripMenuItem";
            this.quickStartToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.quickStartToolStripMenuItem.Size = new System.Drawing.Size(170, 30);
            this.quickStartToolStripMenuItem.Text = "Quick Start";
            this.quickStartToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.AutoSize = false;
            this.userManualToolStripMenuItem.Font = new System.Drawing.Font("Alibaba Sans", 10.7F);
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(170, 30);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // protocolToolStripMenuItem
            // 
            this.protocolToolStripMenuItem.AutoSize = false;
            this.protocolToolStripMenuItem.Font = new System.Drawing.Font("Alibaba Sans", 10.7F);
            this.protocolToolStripMenuItem.Name = "protocolToolStripMenuItem";
            this.protocolToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.protocolToolStripMenuItem.Size = new System.Drawing.Size(170, 30);
            this.protocolToolStripMenuItem.Text = "Protocol";
            this.protocolToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // manageToolStripMenuItem
            // 
            this.manageToolStripMenuItem.Font = new System.Drawing.Font("Alibaba Sans", 10.7F);
            this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
            this.manageToolStripMenuItem.Size = new System.Drawing.Size(144, 28);
            this.manageToolStripMenuItem.Text = "Manage Tool";
            // 
            // deviceStripMenuItem
            // 
            this.deviceStripMenuItem.Font = new System.Drawing.Font("Alibaba Sans", 10.7F);
            this.deviceStripMenuItem.Name = "deviceStripMenuItem";
            this.deviceStripMenuItem.Size = new System.Drawing.Size(144, 28);
            this.deviceStripMenuItem.Text = "Protocol";
            // 
            // BTN_ReportParser
            // 
            this.BTN_ReportParser.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_ReportParser.FlatAppearance.BorderSize = 0;
            this.BTN_ReportParser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_ReportParser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.BTN_ReportParser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ReportParser.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_ReportParser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ReportParser.Location = new System.Drawing.Point(0, 181);
            this.BTN_ReportParser.Name = "BTN_ReportParser";
            this.BTN_ReportParser.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_ReportParser.Size = new System.Drawing.Size(170, 30);
            this.BTN_ReportParser.TabIndex = 28;
            this.BTN_ReportParser.Text = "Report Parser";
            this.BTN_ReportParser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ReportParser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_ReportParser.UseVisualStyleBackColor = true;
            // 
            // MainMenuStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(170, 659);
            this.Controls.Add(this.BTN_QUICKSETUP);
            this.Controls.Add(this.BTN_AUTOREAD);
            this.Controls.Add(this.BTN_AUTOSCAN);
            this.Controls.Add(this.BTN_EXIT);
            this.Controls.Add(this.BTN_SEND_LOGS);
            this.Controls.Add(this.BTN_LOGOUT);
            this.Controls.Add(this.BTN_ABOUT);
            this.Controls.Add(this.BTN_SETTINGS);
            this.Controls.Add(this.PAN_LINE2);
            this.Controls.Add(this.BTN_ReportParser);
            this.Controls.Add(this.BTN_SERVER);
            this.Controls.Add(this.BTN_LOG);
            this.Controls.Add(this.BTN_UPGRADE);
            this.Controls.Add(this.PAN_LINE1);
            this.Controls.Add(this.BTN_CONTACT_US);
            this.Controls.Add(this.BTN_DEVICEINFO);
            this.Controls.Add(this.BTN_HELP);
            this.Controls.Add(this.BTN_ISSUE);
            this.Controls.Add(this.BTN_UPDATE);
            this.Controls.Add(this.BTN_PROTOCOL);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainMenuStrip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BTN_AUTOSCAN;
        private System.Windows.Forms.Button BTN_AUTOREAD;
        private System.Windows.Forms.Button BTN_QUICKSETUP;
        private System.Windows.Forms.Button BTN_DEVICEINFO;
        private System.Windows.Forms.Button BTN_LOG;
        private System.Windows.Forms.Button BTN_HELP;
        private System.Windows.Forms.Button BTN_ABOUT;
        private System.Windows.Forms.Button BTN_SETTINGS;
        private System.Windows.Forms.Button BTN_ISSUE;
        private System.Windows.Forms.Button BTN_UPDATE;
        private System.Windows.Forms.Button BTN_SERVER;
        private System.Windows.Forms.Button BTN_PROTOCOL;
        private System.Windows.Forms.Button BTN_EXIT;
        private System.Windows.Forms.Button BTN_UPGRADE;
        private System.Windows.Forms.Button BTN_CONTACT_US;
        private System.Windows.Forms.Button BTN_LOGOUT;
        private System.Windows.Forms.Panel PAN_LINE1;
        private System.Windows.Forms.Button BTN_SEND_LOGS;
        private System.Windows.Forms.Panel PAN_LINE2;
        private System.Windows.Forms.ToolStripMenuItem specificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem protocolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickStartToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Button BTN_ReportParser;
        private System.Windows.Forms.ToolStripMenuItem manageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceStripMenuItem;
    }
}
