using SharedClass.Comm;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform.Usercontrol
{
    partial class MainUC
    {
        private System.ComponentModel.IContainer components = null;
        private Panel PAN_TOP;
        private CheckBox CHECK_STOP_REFRESH;
        private DataGridView DGV_REPORT;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The grid gets the columns switched on in Shared_StaticParams (ini [DataGridView]).</summary>
        private void InitializeComponent()
        {
            this.PAN_TOP = new Panel();
            this.CHECK_STOP_REFRESH = new CheckBox();
            this.DGV_REPORT = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_REPORT)).BeginInit();
            this.PAN_TOP.SuspendLayout();
            this.SuspendLayout();
            // 
            // PAN_TOP
            // 
            this.PAN_TOP.Controls.Add(this.CHECK_STOP_REFRESH);
            this.PAN_TOP.Dock = DockStyle.Top;
            this.PAN_TOP.Height = 26;
            this.PAN_TOP.Name = "PAN_TOP";
            // 
            // CHECK_STOP_REFRESH
            // 
            this.CHECK_STOP_REFRESH.AutoSize = true;
            this.CHECK_STOP_REFRESH.Location = new Point(6, 4);
            this.CHECK_STOP_REFRESH.Name = "CHECK_STOP_REFRESH";
            this.CHECK_STOP_REFRESH.Text = "Stop Refresh";
            // 
            // DGV_REPORT
            // 
            this.DGV_REPORT.AllowUserToAddRows = false;
            this.DGV_REPORT.AllowUserToDeleteRows = false;
            this.DGV_REPORT.BackgroundColor = Color.White;
            this.DGV_REPORT.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_REPORT.Dock = DockStyle.Fill;
            this.DGV_REPORT.Name = "DGV_REPORT";
            this.DGV_REPORT.ReadOnly = true;
            this.DGV_REPORT.RowHeadersVisible = false;
            this.DGV_REPORT.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("No", Shared_StaticParams.is_datagridview_columns_no);
            AddColumn("Time", Shared_StaticParams.is_datagridview_columns_time);
            AddColumn("Direction", Shared_StaticParams.is_datagridview_columns_direction);
            AddColumn("Version", Shared_StaticParams.is_datagridview_columns_version);
            AddColumn("Length", Shared_StaticParams.is_datagridview_columns_length);
            AddColumn("Report", Shared_StaticParams.is_datagridview_columns_report);
            AddColumn("GenTime", Shared_StaticParams.is_datagridview_columns_gentime);
            AddColumn("CountNum", Shared_StaticParams.is_datagridview_columns_countnum);
            AddColumn("DeviceType", Shared_StaticParams.is_datagridview_columns_devicetype);
            AddColumn("RecordID", Shared_StaticParams.is_datagridview_columns_recordid);
            AddColumn("EventCode", Shared_StaticParams.is_datagridview_columns_eventcode);
            AddColumn("Head", Shared_StaticParams.is_datagridview_columns_head);
            AddColumn("RecordCountNumber", Shared_StaticParams.is_datagridview_columns_recordcountnumber);
            AddColumn("Message", Shared_StaticParams.is_datagridview_columns_message);
            // 
            // MainUC
            // 
            this.Controls.Add(this.DGV_REPORT);
            this.Controls.Add(this.PAN_TOP);
            this.Name = "MainUC";
            this.Size = new Size(800, 300);
            this.PAN_TOP.ResumeLayout(false);
            this.PAN_TOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_REPORT)).EndInit();
            this.ResumeLayout(false);
        }

        private void AddColumn(string name, bool visible)
        {
            if (visible)
            {
                this.DGV_REPORT.Columns.Add(name, name);
            }
        }
    }
}
