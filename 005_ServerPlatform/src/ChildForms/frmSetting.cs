/*
 * Edits three settings: the maximum grid row count, whether the map shows all devices or a single
 * one, and whether logs are saved to Excel. Load raises the numeric limit and calls Bind, which
 * opens the ini file and fills the controls from Shared_StaticParams. Save writes each value
 * through SharedPublicHelper into that ini and, when a write succeeds, updates the matching
 * in-memory setting. The final success or fail message reflects only the forward-client
 * initialisation.
 */
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform.ChildForms
{
    public partial class frmSetting : TForm
    {
        List<RedirectConfigModel> SettingList = new List<RedirectConfigModel>();
        /// <summary>
        /// Set by Bind during Load and passed to every write in BTN_SAVE_Click, so saving depends
        /// on Load having run first.
        /// </summary>
        SharedClass.Comm.Shared_Ini ini;
        string forwardFilePath = "";
        string tcpPort = string.Empty, udpPort = string.Empty;
        bool isMqtt = false;

        public frmSetting(string tcp_port, string udp_port, bool mqtt)
        {
            InitializeComponent();
            ServerPlatform.Comm.PublicHelpers.SET_FORM_BORDER(this);
            Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Logo.GetHicon());

            tcpPort = tcp_port;
            udpPort = udp_port;
            isMqtt = mqtt;

            BTN_SAVE.Click += BTN_SAVE_Click;

            NUD_MaxRowsClear.Validating += NUD_MaxRowsClear_Validating;
            Load += frmSetting_Load;
        }


        private void frmSetting_Load(object sender, System.EventArgs e)
        {
            // Must come before Bind: NumericUpDown's default Maximum is 100, and assigning a
            // larger stored count to Value would throw.
            NUD_MaxRowsClear.Maximum = long.MaxValue;

            Bind();
        }

        /// <summary>
        /// 自定义输入空是默认值
        /// </summary>
        private void NUD_MaxRowsClear_Validating(object sender, CancelEventArgs e)
        {
            if (NUD_MaxRowsClear.Text == "")
            {
                // Stepping through Minimum first makes the next assignment a real change whenever
                // MAX_ITEM_COUNT differs from Minimum, so the control rewrites its blank text
                // instead of ignoring an unchanged value.
                NUD_MaxRowsClear.Value = NUD_MaxRowsClear.Minimum;
                NUD_MaxRowsClear.Value = ServerPlatform.Comm.ConstantComm.MAX_ITEM_COUNT;
            }
        }

        private void BTN_ForwardSetting_Click(object sender, EventArgs e)
        {
            try
            {
                frmForwardConfig frmForward = new frmForwardConfig();
                frmForward.ShowDialog();

            }
            catch (Exception ex)
            {
                // Errors while showing the forward configuration dialog are logged under
                // "Platform" and reported in a message box instead of propagating.
                Comm.PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                new MyMessageBox(this, Comm.OperationType.Fail, "Save fail").ShowDialog();
            }
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            long MaxRowsClear = (long)NUD_MaxRowsClear.Value;

            // If neither radio is checked the value stays empty; the write is still attempted, but
            // the switch falls to default and MapShowType is left unchanged.
            string platform_MapLabelingType = string.Empty; ;
            if (RB_ALL.Checked)
            {
                platform_MapLabelingType = "0";
            }
            else if (RB_Single.Checked)
            {
                platform_MapLabelingType = "1";
            }

            string platform_log_save_excel = string.Empty;
            if (RB_ExcelLogs_Enable.Checked)
            {
                platform_log_save_excel = "1";
            }
            else if (RB_ExcelLogs_Disable.Checked)
            {
                platform_log_save_excel = "0";
            }

            OperationResult opResult = new OperationResult();
            if (SharedPublicHelper.Shared_WriteValue_MaxRowsClear(ini, MaxRowsClear).IsSuccess)
            {
                // The live limit is copied from Shared_StaticParams.datagrid_max_rows_clear rather
                // than from MaxRowsClear, and only when the ini write reports success.
                Comm.ConstantComm.MAX_ITEM_COUNT = SharedClass.Comm.Shared_StaticParams.datagrid_max_rows_clear;
            }

            if (SharedPublicHelper.Shared_WriteValue_MapLabelingType(ini, platform_MapLabelingType).IsSuccess)
            {
                switch (platform_MapLabelingType)
                {
                    case "0":
                        Comm.ConstantComm.MapShowType = Comm.EnmMapShowType.ALL;
                        break;
                    case "1":
                        Comm.ConstantComm.MapShowType = Comm.EnmMapShowType.Single;
                        break;
                    default:
                        break;
                }
            }
            // Same pattern as above: the in-memory flag changes only when the write succeeds and
            // the value is "0" or "1".
            if (SharedPublicHelper.Shared_WriteValue_ExcelLogs(ini, platform_log_save_excel).IsSuccess)
            {
                switch (platform_log_save_excel)
                {
                    case "0":
                        SharedClass.Comm.Shared_StaticParams.platform_log_save_excel = false;
                        break;
                    case "1":
                        SharedClass.Comm.Shared_StaticParams.platform_log_save_excel = true;
                        break;
                    default:
                        break;
                }
            }
            // The message shown depends only on this client initialisation, not on whether the
            // three writes above succeeded.
            if (ForwardConfigHelper.InitClient(null, "").IsSuccess)
            {
                new MyMessageBox(this, Comm.OperationType.Successfully, "Save successfully").ShowDialog();
            }
            else
            {
                new MyMessageBox(this, Comm.OperationType.Fail, "Save fail").ShowDialog();
            }
            // Returns focus to this form after the modal message box closes.
            Activate();
        }

        private void Bind()
        {
            // Opens SysConfiguration_ServerPlatform.ini and keeps the handle in ini for later
            // saves.
            ini = new SharedPublicHelper().Shared_LoadConfiguration("", "SysConfiguration_ServerPlatform.ini");
            // The controls are filled from Shared_StaticParams, not from values read out of the
            // ini just loaded.
            NUD_MaxRowsClear.Value = SharedClass.Comm.Shared_StaticParams.datagrid_max_rows_clear;

            string platform_MapLabelingType = SharedClass.Comm.Shared_StaticParams.platform_MapLabelingType;
            // Besides selecting a radio, this sets MapShowType from the stored value, so opening
            // the form refreshes it; any value other than "0" or "1" leaves both radios and
            // MapShowType as they were.
            switch (platform_MapLabelingType)
            {
                case "0":
                    RB_ALL.Checked = true;
                    Comm.ConstantComm.MapShowType = Comm.EnmMapShowType.ALL;
                    break;
                case "1":
                    RB_Single.Checked = true;
                    Comm.ConstantComm.MapShowType = Comm.EnmMapShowType.Single;
                    break;
                default:
                    break;
            }

            if (SharedClass.Comm.Shared_StaticParams.platform_log_save_excel)
            {
                RB_ExcelLogs_Enable.Checked = true;
            }
            else
            {
                RB_ExcelLogs_Disable.Checked = true;
            }

            string where_cmd = string.Empty;
            // Fills SettingList from ForwardConfigHelper, passing an empty where clause.
            SettingList = ForwardConfigHelper.GetSettingList(where_cmd);
        }
    }
}
