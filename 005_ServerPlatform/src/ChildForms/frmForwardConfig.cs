/*
 * Lets the user view, add, switch on or off and delete forwarding entries (name, protocol, target
 * IP and port, enabled flag), then writes them back through ForwardConfigHelper. Load reads the
 * stored list into SettingList and fills the grid, tagging each row with its model so grid actions
 * reach the list. Add checks the input fields, builds an entry on the caller's OriginPort and
 * appends it to both list and grid. Clicking the first column flips an entry's flag, and the
 * right-click menu removes the clicked row's entry. Nothing is written until Save stores the whole
 * list and closes the form with OK.
 */
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SharedClass;
using ServerPlatform.Comm;
using ServerPlatform.Properties;

namespace ServerPlatform.ChildForms
{
    public partial class frmForwardConfig : TForm
    {
        /// <summary>
        /// Each row of dgv_Config carries its entry of this list in its Tag. The toggle and
        /// delete handlers both rely on that link.
        /// </summary>
        private List<RedirectConfigModel> _SettingList;
        /// <summary>
        /// Row index of the last mouse click in the grid, -1 before any click or after a header
        /// click; Delete acts on this row.
        /// </summary>
        private int nSelectedIndex = -1;
        /// <summary>
        /// Source port given to every entry this form adds; the caller sets it before the user
        /// presses Add.
        /// </summary>
        private int _OriginPort;
        public frmForwardConfig()
        {
            // Must run first, because the handlers below attach to controls that this call
            // creates.
            this.InitializeComponent();

            PublicHelpers.SET_FORM_BORDER(this);
            this.Icon = System.Drawing.Icon.FromHandle(Resources.Logo.GetHicon());

            this.Load += frmForwardConfig_Load;
            this.FormClosing += FormConfig_FormClosing;
            this.btnAdd.Click += btnAdd_Click;
            this.btnSave.Click += btnSave_Click;
            this.CK_Enable.CheckedChanged += CK_Enable_CheckedChanged;

            this.dgv_Config.CellFormatting += dgv_Config_CellFormatting;
            this.dgv_Config.CellClick += dgv_Config_CellClick;
            this.dgv_Config.CellMouseEnter += dgv_Config_CellMouseEnter;
        }
        public List<RedirectConfigModel> SettingList
        {
            get
            {
                // Created lazily so SettingList is never null, even before Load replaces it with
                // the stored list.
                if (_SettingList == null)
                {
                    _SettingList = new List<RedirectConfigModel>();
                }
                return _SettingList;
            }
            set => _SettingList = value;
        }
        public int OriginPort
        {
            get => _OriginPort;
            set => _OriginPort = value;
        }

        private void frmForwardConfig_Load(object sender, EventArgs e)
        {
            // Replaces whatever list the caller assigned with the stored one.
            this.SettingList = ForwardConfigHelper.GetSettingList("");
            this.cmbProtocol.SelectedIndex = 0;

            // Columns are added only when missing, so running Load again does not duplicate them;
            // Enable is placed at index 0, which CellClick and CellMouseEnter treat as the toggle
            // column.
            if (!this.dgv_Config.Columns.Contains("Enable"))
            {
                DataGridViewImageColumn 阀门控制 = new DataGridViewImageColumn()
                {
                    Name = "Enable",
                    HeaderText = "Enable",
                };
                this.dgv_Config.Columns.Insert(0, 阀门控制);
                if (!(this.dgv_Config.Columns[0] is DataGridViewImageColumn))
                {
                    var img = this.dgv_Config.Columns[0] as DataGridViewImageColumn;
                    if (img != null)
                    {
                        this.dgv_Config.Columns.Remove(img);
                        this.dgv_Config.Columns.Insert(0, 阀门控制);
                    }
                }
            }
            if (!this.dgv_Config.Columns.Contains("Name"))
            {
                this.dgv_Config.Columns.Add("Name", "Name");
            }
            if (!this.dgv_Config.Columns.Contains("ProtocolType"))
            {
                this.dgv_Config.Columns.Add("ProtocolType", "Protocol Type");
            }
            if (!this.dgv_Config.Columns.Contains("ToIPAddress"))
            {
                this.dgv_Config.Columns.Add("ToIPAddress", "IP");
            }
            if (!this.dgv_Config.Columns.Contains("ToPort"))
            {
                this.dgv_Config.Columns.Add("ToPort", "Port");
            }

            for (int i = 0; i < SettingList.Count; i++)
            {
                var model = SettingList[i];
                // Values are passed in column order: Enable, Name, ProtocolType, ToIPAddress,
                // ToPort.
                int nRow = this.dgv_Config.Rows.Add(model.Enable, model.Name, model.ProtocolType, model.ToIPAddress, model.ToPort);
                this.dgv_Config.Rows[nRow].Tag = model;
            }
            // Uses the grid background as the selection colour of the toggle column, so a selected
            // switch image is not drawn over a highlight.
            this.dgv_Config.Columns[0].DefaultCellStyle.SelectionBackColor = this.dgv_Config.BackgroundColor;
        }
        private void FormConfig_FormClosing(Object sender, FormClosingEventArgs e)
        {
           
        }
        private void CK_Enable_CheckedChanged(Object sender, EventArgs e)
        {
            
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            RedirectConfigModel model = new RedirectConfigModel();

            // Checks run in order (protocol, non-empty IP, integer port) and the first failure
            // shows a message, refocuses this form and adds nothing.
            if (this.cmbProtocol.SelectedItem == null)
            {
                MyMessageBox PForm = new MyMessageBox(this, OperationType.Fail, "Please Select ProtocolType");
                PForm.ShowDialog();
                this.Activate();
                return;
            }
            string txtIP = this.txtIPAddress.Text.Trim();
            if (txtIP.Length <= 0)
            {
                MyMessageBox PForm = new MyMessageBox(this, OperationType.Fail, "IP cannot be empty");
                PForm.ShowDialog();
                this.Activate();
                return;
            }
            string Port = this.txtPort.Text.Trim();
            if (!SharedPublicHelper.IsIntValidation(Port))
            {
                MyMessageBox PForm = new MyMessageBox(this, OperationType.Fail, "The port format is incorrect");
                PForm.ShowDialog();
                this.Activate();
                return;
            }
            // Safe to parse here because IsIntValidation has passed; the value's range is not
            // checked.
            int nPort = int.Parse(Port);
            // A new GUID without dashes gives a 32-character hex code; adding the same inputs
            // twice therefore makes two separate entries.
            model.SysCode = System.Guid.NewGuid().ToString().Replace("-", "");
            model.Name = this.txtName.Text.Trim();
            model.Port = this.OriginPort;
            model.ToIPAddress = txtIP;
            model.ToPort = nPort;
            model.ProtocolType = this.cmbProtocol.SelectedItem.ToString();
            model.Enable = this.CK_Enable.Checked;
            SettingList.Add(model);

            int nRow = this.dgv_Config.Rows.Add(model.Enable, model.Name, model.ProtocolType, model.ToIPAddress, model.ToPort);
            this.dgv_Config.Rows[nRow].Tag = model;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes the whole list, including flag changes and deletions made in the grid since
            // Load.
            ForwardConfigHelper.SaveSettingList(SettingList, "", true);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void dv_Config_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Records the row on every click, left or right, so Delete removes the row last
                // clicked.
                nSelectedIndex = e.RowIndex;
                if (e.Button == MouseButtons.Right)
                {
                    if (e.RowIndex >= 0)
                    {
                        // Right-clicking an unselected row moves the selection to it;
                        // right-clicking inside an existing selection keeps it.
                        if (!this.dgv_Config.Rows[e.RowIndex].Selected)
                        {
                            this.dgv_Config.ClearSelection();
                            this.dgv_Config.Rows[e.RowIndex].Selected = true;
                        }
                        //弹出操作菜单
                        if (this.dgv_Config.SelectedRows.Count == 1)
                        {
                            // A row-header click reports column -1, which is mapped to column 0 so
                            // a valid cell becomes current.
                            this.dgv_Config.CurrentCell = this.dgv_Config.Rows[e.RowIndex].Cells[e.ColumnIndex < 0 ? 0 : e.ColumnIndex];
                        }
                        // The menu is shown at the cursor's screen position.
                        contextMenuStrip.Show(MousePosition.X, MousePosition.Y);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgv_Config_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //工作状态开关控制
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                int rowIndex = e.RowIndex;
                var row = this.dgv_Config.Rows[rowIndex];
                // The cell holds either the bool from Rows.Add or the string written below; both
                // become "true" or "false" here. Example: bool true gives "true", so the cell
                // becomes "False" and the tagged model's Enable becomes false.
                var value = row.Cells[e.ColumnIndex].Value.ToString().ToLower();
                row.Cells[e.ColumnIndex].Value = value == "true" ? "False" : "True";
                ((RedirectConfigModel)row.Tag).Enable = value == "true" ? false : true;
            }
        }
        private void dgv_Config_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Sets the form cursor to a hand only over the toggle column.
            this.Cursor = e.ColumnIndex == 0 ? Cursors.Hand : Cursors.Default;
        }
        private void dv_Config_DoubleClick(object sender, EventArgs e)
        {
            // Copies the current row into the input fields; the row itself is not edited, so
            // pressing Add afterwards creates a new entry with a new code.
            DataGridViewRow row = this.dgv_Config.CurrentRow;
            if (row == null || row.IsNewRow)
                return;

            int nIndex = -1;
            var ckeckName = "Enable";
            if (this.dgv_Config.Columns.Contains(ckeckName))
            {
                nIndex = this.dgv_Config.Columns[ckeckName].Index;
                var v = row.Cells[nIndex].Value.ToString();
                // Each field is filled only if its column exists, looked up by name rather than
                // position.
                this.CK_Enable.Checked = (v.ToLower() == "true" ? true : false);
            }
            nIndex = -1;
            var columnName = "Name";
            if (this.dgv_Config.Columns.Contains(columnName))
            {
                nIndex = this.dgv_Config.Columns[columnName].Index;
                this.txtName.Text = row.Cells[nIndex].Value.ToString();
            }
            nIndex = -1;
            var columnProtocol = "ProtocolType";
            if (this.dgv_Config.Columns.Contains(columnProtocol))
            {
                nIndex = this.dgv_Config.Columns[columnProtocol].Index;
                this.cmbProtocol.SelectedItem = this.cmbProtocol.SelectedItem = row.Cells[nIndex].Value.ToString();
            }
            nIndex = -1;
            var columnIpAddress = "ToIPAddress";
            if (this.dgv_Config.Columns.Contains(columnIpAddress))
            {
                nIndex = this.dgv_Config.Columns[columnIpAddress].Index;
                this.txtIPAddress.Text = row.Cells[nIndex].Value.ToString();
            }
            nIndex = -1;
            var columnPort = "ToPort";
            if (this.dgv_Config.Columns.Contains(columnPort))
            {
                nIndex = this.dgv_Config.Columns[columnPort].Index;
                this.txtPort.Text = row.Cells[nIndex].Value.ToString();
            }
        }
        private void dgv_Config_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var ckeckName = "Enable";
            // Turns the stored true/false value into the on or off switch image for display only;
            // the cell value stays text or bool, which CellClick relies on.
            int nIndex = this.dgv_Config.Columns[ckeckName].Index;
            if (e.ColumnIndex == nIndex)
            {
                e.Value = e.Value.ToString().ToLower() == "true" ? Resources.SwitchOn : Resources.SwitchOff;
            }
        }

        private void tsmi_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is looked up first, so an out-of-range index throws before the list or
                // grid changes.
                var target = this.dgv_Config.Rows[nSelectedIndex].Tag as RedirectConfigModel;
                // Removes the same model object from the list that the grid row is tagged with,
                // keeping list and grid in step.
                SettingList.Remove(target);
                this.dgv_Config.Rows.RemoveAt(nSelectedIndex);
                nSelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
