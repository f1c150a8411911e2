/*
 * Edits and parses the device command for the 79H report, pairing an action drop-down with an
 * ordered list of data IDs. Five dictionary entries stand for the command fields. Three builders,
 * GetCommandContext, Refresh_Params and the ConfirmEvent callback, walk those entries in key order
 * and append password, fields and "FFFF$" after "AT@QRC=". ParseCommand maps a comma-split reply
 * back onto the entries and refills list_dataids from its own field. list_dataids is the state all
 * of them share: the ID dialog swaps it out, GetUIReference and ParseCommand clear and refill it,
 * and each builder joins it with '|'.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.ChildForms;
namespace CommandUC.Usercontrol
{
    public class QRC79 : UC
    {
        private IContainer components = null;

        public QRC79()
        {
            // Has to precede the dictionary, since entry 4 refers to CB_ACTION and label3, which
            // exist only after this call.
            InitializeComponent();

            // Entries are looked up as key i + 1 for i from 0 to Count - 1, so keys must run 1 to
            // 5 without gaps. Only entry 4 has a control; entry 5 has none because field 5 is
            // written from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, "79")},
                { 2, new ControlObj(null, null, string.Empty)},
                { 3, new ControlObj(null, null, string.Empty)},
                { 4, new ControlObj(CB_ACTION,new List<Control> { label3},"1")},
                { 5, new ControlObj(null, null, string.Empty)}
            };

            // Subscribed once; a fresh DataIDForm is created per click, so each dialog gets
            // exactly one ConfirmEvent handler.
            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            // Comes after Refresh_CommandContext so the default IDs are in place when the control
            // first shows.
            GetUIReference();
        }

        #region Private Methods
        /// <summary>
        /// Clears list_dataids, hands it to GetDefaultDataIds with report code "79", and puts the
        /// returned text in TB_DATAID.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "79", 5);
        }

        /// <summary>
        /// Ordered data IDs for field 5, joined with '|', so a list of 4 and 9 is sent as "4|9".
        /// </summary>
        private List<int> list_dataids = new List<int>();
        /// <summary>
        /// Shows DataIDForm modally over the current list; nothing changes here unless ConfirmEvent
        /// fires, and then the list, text box and Command_Context are all updated together.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += (new_list_dataids) =>
            {
                list_dataids = new_list_dataids;

                string dataids = string.Empty;
                string content = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataids += item.ToString() + "|";
                    // dic_id_data gives the display name that is shown beside each ID.
                    content += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                // Trims the final '|'; with no IDs, dataids stays "".
                if (dataids.EndsWith("|"))
                {
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }

                // Only a trailing comma is cut, so this depends on the separator
                // DataIdsDisplayTempSeparator returns.
                if (content.EndsWith(","))
                {
                    content = content.Substring(0, content.Length - 1);
                }

                content = new PublicHelpers().GetDataIdsDisplayTemp(content);
                TB_DATAID.Text = content;

                string UCValue = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {

                    // For the action field, the "Empty-No" item adds only a comma, leaving the
                    // action blank in the command.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            UCValue += string.Format(",");
                        }
                        else
                        {
                            UCValue += string.Format("{0},", Dic_Index_ControlObj[i + 1].Get_Control_Value());
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        // Field 5 is taken from the joined list_dataids rather than from its
                        // dictionary entry.
                        UCValue += string.Format("{0},", dataids);
                    }
                    else
                    {
                        UCValue += string.Format("{0},",Dic_Index_ControlObj[i + 1].Get_Control_Value());
                    }
                }

                // A comma trails every field, the last as well; e.g. if field 1 gives "79", fields
                // 2 and 3 are empty, action "2" and IDs 4 and 9, this yields
                // "AT@QRC=<password>,79,,,2,4|9,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), UCValue);
            };
            dataIDForm.ShowDialog();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds the command fresh from the controls and list_dataids each time, following the
        /// callback's field rules, without assigning Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataids = string.Empty;
            foreach (var item in list_dataids)
            {
                dataids += item.ToString() + "|";
            }

            if (dataids.EndsWith("|"))
            {
                dataids = dataids.Substring(0, dataids.Length - 1);
            }

            string UCValue = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {

                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        UCValue += string.Format(",");
                    }
                    else
                    {
                        UCValue += string.Format("{0},", Dic_Index_ControlObj[i + 1].Get_Control_Value());
                    }
                }
                else if (i + 1 == 5)
                {
                    UCValue += string.Format("{0},", dataids);
                }
                else
                {
                    UCValue += string.Format("{0},", Dic_Index_ControlObj[i + 1].Get_Control_Value());
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), UCValue);
        }

        public override bool ParseCommand(string str)
        {
            // Key = i - (StartIndexParseCommand - 1), so the first parsed reply field lands on key
            // 1; with a start of 2, strs[5] becomes key 4.
            string[] strs = str.Split(',');
            try
            {
                bool isSuccess = true;
                // Stops GetStartIndexParseCommandLength fields short of the end; one failed field
                // sets isSuccess false, but the remaining fields are still parsed.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // A blank action selects item 0 ("Empty-No") rather than parsing an empty
                        // value.
                        if (strs[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                            {
                                isSuccess = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            isSuccess = false;
                        }
                    }
                }

                #region Data IDs

                // Data IDs come from strs[9 + IndexAdd], split on '|'; int.Parse throwing on bad
                // text lands in the catch after the list was cleared, possibly leaving only the
                // earlier IDs.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    var del = strs[9 + PublicParams.IndexAdd].Split('|');
                    for (int i = 0; i < del.Length; i++)
                    {
                        list_dataids.Add(int.Parse(del[i]));
                    }
                }

                string content = string.Empty;
                foreach (var item in list_dataids)
                {
                    content += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (content.EndsWith(","))
                {
                    content = content.Substring(0, content.Length - 1);
                }

                content = new PublicHelpers().GetDataIdsDisplayTemp(content);
                TB_DATAID.Text = content;

                #endregion

                return isSuccess;
            }
            catch (Exception ex)
            {

                // Logs the raw reply and the exception and reports failure for any error,
                // including an out-of-range strs index.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Order matters: the text box is cleared and the base resets before Command_Context is
        /// built with an empty dataids, so field 5 is blank there; GetUIReference then loads the
        /// defaults into the list and text box only.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            string dataids = string.Empty;
            string UCValue = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {

                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        UCValue += string.Format(",");
                    }
                    else
                    {
                        UCValue += string.Format("{0},", Dic_Index_ControlObj[i + 1].Get_Control_Value());
                    }
                }
                else if (i + 1 == 5)
                {
                    UCValue += string.Format("{0},", dataids);
                }
                else
                {
                    UCValue += string.Format("{0},", Dic_Index_ControlObj[i + 1].Get_Control_Value());
                }
            }

            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), UCValue);

            GetUIReference();
        }

        /// <summary>
        /// Performs no validation and always reports valid.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion

        #region Codes From Designer Generated
        /// <summary>
        /// CB_ACTION and TB_DATAID were created inside components, so they are released through it
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CB_ACTION item 0 must stay the "Empty-No" entry, because ParseCommand selects index 0
        /// for a blank action and the builders test for that text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC79));
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(350, 22);
            this.LB_COMMAND.Text = "Internal Temperature Alarm Report (79H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 79H report is used to configure the generation and content of 79H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 146);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(44, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(30, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
                "\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(110, 48);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 6;
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(110, 92);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(664, 92);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // QRC79
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC79";
            this.Command_Descritpion = "Internal Temperature Alarm";
            this.Command_Query = "AT@QRC?\\password\\,79,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC79";
            this.Size = new System.Drawing.Size(780, 236);
            this.Size_1050 = new System.Drawing.Size(780, 236);
            this.Size_1440 = new System.Drawing.Size(780, 460);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }
        private Label label4;
        private Label label3;
        /// <summary>
        /// The only control placed in Dic_Index_ControlObj; TB_DATAID only displays text set by
        /// code.
        /// </summary>
        private CB CB_ACTION;
        private PictureBox BTN_EDIT;
        private TB TB_DATAID;
        #endregion
    }
}
