/*
 * Ties the passing-reports panel to its Mode combo (0-Disable or 2-Passing to Bluetooth) and the
 * Record IDs box, which the designer creates disabled. The constructor fills the index map, calls
 * Refresh_CommandContext and hooks the edit button; the button opens RecordIDForm, whose confirmed
 * list replaces list_recordids and is written into the box.
 */
using CommandUC.ChildForms;
using CommandUC.Models;
using SharedClass;
using System;
using System.Collections.Generic;

namespace CommandUC.Usercontrol
{
    public partial class PASSRCD : UC
    {
        /// <summary>
        /// Last list confirmed in RecordIDForm; starts empty and is handed to each new form.
        /// </summary>
        private List<string> list_recordids = new List<string>();

        #region Constructor
        public PASSRCD()
        {
            InitializeComponent();

            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_MODE_PASSRCD,      new List<System.Windows.Forms.Control>() {label6, flp_panel_1}, "0") },
                { 2, new ControlObj(null,                 null) },
                { 3, new ControlObj(TB_RecordIDs,         new List<System.Windows.Forms.Control>() {label3, flp_panel_2}           ) },

                { 4, new ControlObj(null,                 null) },
            };

            Refresh_CommandContext();

            BTN_EDIT.Click += BTN_EDIT_Click;
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            RecordIDForm frm = new RecordIDForm(this, list_recordids);
            // Subscribed before ShowDialog so the handler is in place while the modal form runs.
            // For a confirmed list of 12 and 34 the loop builds "12|34|", and the trailing bar is
            // cut to give "12|34"; an empty list leaves an empty box.
            frm.ConfirmEvent += (List<string> new_list_dataids) => 
            {
                list_recordids = new_list_dataids;

                string str = string.Empty;
                foreach (var item in list_recordids)
                {
                    str += item + "|";
                }
                if (str.EndsWith("|")) str = str.Substring(0, str.Length - 1);
                TB_RecordIDs.Text = str;
            };
            frm.ShowDialog();
        }
        #endregion

        #region External Method

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
