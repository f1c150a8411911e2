/*
 * A settings panel that edits, builds and parses one AT@QRC command, whose second field is fixed
 * to "1D". Six positional fields sit in Dic_Index_ControlObj: a fixed "1D" entry, an entry with no
 * control, the mode and action combos, the data-ID list and the no-network duration. The edit
 * dialog and Refresh_Params rebuild Command_Context, and GetCommandContext builds the same string
 * without storing it. ParseCommand runs the other way and fills the controls and list_dataids from
 * a response. The form is "AT@QRC=password,f1,f2,f3,f4,f5,f6,FFFF$", where every field is followed
 * by a comma.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
namespace CommandUC.Usercontrol
{
    public class QRC1D : UC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private TB TB_DATAID;
        private System.Windows.Forms.Label label1;
        private NUD NUD_NoNetworkDuration;
        private System.Windows.Forms.Label label5;
        private CFlowLayoutPanel flowLayoutPanel_QRC1D;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;

        /// <summary>
        /// The data IDs that go into field 5, joined with '|'. The dialog replaces this list, and
        /// GetUIReference and ParseCommand clear and refill it.
        /// </summary>
        List<Int32> list_dataids = new List<Int32>();

        public QRC1D()
        {
            InitializeComponent();

            // The build loops look up keys i+1 for i from 0 to Count-1, so the keys must stay
            // contiguous from 1. A gap would throw KeyNotFoundException. Entry 5 has no control
            // because the data-ID field is written from list_dataids instead.
            Dic_Index_ControlObj = new Dictionary<Int32, ControlObj>()
            {
                { 1,new ControlObj(null,null,"1D") },
                { 2,new ControlObj() },
                { 3,new ControlObj(CB_MODE,new List<Control>(){ label2,flp_panel_1},"0") },
                { 4,new ControlObj(CB_ACTION,new List<Control>(){ label3,flp_panel_3},"1") },
                { 5,new ControlObj() },
                { 6,new ControlObj(NUD_NoNetworkDuration,new List<Control>(){ label1,label5,flp_panel_2},"30") }
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();

            GetUIReference();


            // The tooltip reads the NUD range set in InitializeComponent, which is 10 to 1440.
            Show_Tip(NUD_NoNetworkDuration, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_NoNetworkDuration.Minimum, NUD_NoNetworkDuration.Maximum, NUD_NoNetworkDuration.Invalid_Range));
        }

        private void GetUIReference()
        {
            // The list is cleared first because this same instance is handed to GetDefaultDataIds
            // with "1D" and 5. The returned string becomes the text box display.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"1D", 5);
        }



        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog receives the current list. Nothing changes until ConfirmEvent fires, and
            // ShowDialog blocks until the dialog closes.
            DataIDForm childForm = new DataIDForm(this, list_dataids);
            childForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;

                string strDataIds = string.Empty;
                string strDataIdsDisplay = string.Empty;

                foreach (int item in list_dataids)
                {
                    strDataIds += item.ToString() + "|";

                    // An ID that is missing from dic_id_data throws KeyNotFoundException here.
                    strDataIdsDisplay += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }

                if (strDataIds.EndsWith("|")) { strDataIds = strDataIds.Substring(0, strDataIds.Length - 1); }
                // This strips one trailing comma, which only matters when the display separator
                // ends in a comma.
                if (strDataIdsDisplay.EndsWith(",")) { strDataIdsDisplay = strDataIdsDisplay.Substring(0, strDataIdsDisplay.Length - 1); }

                strDataIdsDisplay = new PublicHelpers().GetDataIdsDisplayTemp(strDataIdsDisplay);

                TB_DATAID.Text = strDataIdsDisplay;

                string stradd = string.Empty;

                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // For the action field, combo text containing "Empty-No" writes an empty
                    // field, which means the terminal keeps its data IDs.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            stradd += ",";
                        }
                        else
                        {
                            stradd += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        // Example: with list_dataids [3,7], field 5 becomes "3|7", giving
                        // "...,v4,3|7,v6,FFFF$".
                        stradd += strDataIds + ",";
                    }
                    else
                    {
                        stradd += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{stradd}FFFF$";
            };
            childForm.ShowDialog();
        }

        /// <summary>
        /// This uses the same field assembly as the dialog handler but only returns the string and
        /// leaves Command_Context unchanged.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string strDataIds = string.Empty;

            foreach (int item in list_dataids)
            {
                strDataIds += item.ToString() + "|";
            }

            if (strDataIds.EndsWith("|")) { strDataIds = strDataIds.Substring(0, strDataIds.Length - 1); }

            string stradd = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        stradd += ",";
                    }
                    else
                    {
                        stradd += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    stradd += strDataIds + ",";
                }
                else
                {
                    stradd += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{stradd}FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            // Response fields are positional. Field i maps to key i - (StartIndexParseCommand -
            // 1), so index StartIndexParseCommand maps to key 1 and the index three later maps to
            // key 4.
            string[] temp = str.Split(',');

            try
            {
                bool ret = true;

                for (int i = PublicParams.StartIndexParseCommand; i < temp.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {

                    // An empty action field selects item 0, the "Empty-No" entry, instead of going
                    // through Parse_Control_Value.
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        //No change the data IDs in the terminal
                        if (temp[i] == "")
                        {
                            //选择"No change the data IDs in the terminal"
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            // A failed field marks the result false, but parsing goes on, so the
                            // other fields are still applied.
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp[i]))
                            {
                                ret = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp[i]))
                        {
                            ret = false;
                        }
                    }
                }


                //DataIDs
                list_dataids.Clear();
                // Data IDs are read from a fixed index outside the loop. An empty field leaves the
                // list empty, and int.Parse throws on a non-numeric item.
                if (!string.IsNullOrEmpty(temp[9 + PublicParams.IndexAdd]))
                {
                    foreach (string item in temp[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string strDataIdsDisplay = string.Empty;

                foreach (int item in list_dataids)
                {
                    strDataIdsDisplay += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }

                if (strDataIdsDisplay.EndsWith(",")) { strDataIdsDisplay = strDataIdsDisplay.Substring(0, strDataIdsDisplay.Length - 1); }

                strDataIdsDisplay = new PublicHelpers().GetDataIdsDisplayTemp(strDataIdsDisplay);

                TB_DATAID.Text = strDataIdsDisplay;

                return ret;
            }
            catch (Exception ex)
            {
                // A short response (index out of range), a bad number or an unknown ID ends up
                // here. Controls set before the exception keep their new values.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // strDataIds stays empty, so the stored Command_Context has an empty data-ID field.
            // The defaults loaded by GetUIReference afterwards only reach the command on the next
            // build.
            string strDataIds = string.Empty;
            string stradd = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        stradd += ",";
                    }
                    else
                    {
                        stradd += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    stradd += strDataIds + ",";
                }
                else
                {
                    stradd += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{stradd}FFFF$";

            GetUIReference();
        }

        /// <summary>
        /// No check is made, so every parameter combination is accepted.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Designer-created components are disposed with the container only when disposing is true.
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
        /// ParseCommand selects CB_ACTION index 0 and the build loops match "Empty-No", so that
        /// item must stay first with that text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC1D));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.TB_DATAID = new TB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_NoNetworkDuration = new NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QRC1D = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NoNetworkDuration)).BeginInit();
            this.flowLayoutPanel_QRC1D.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(331, 22);
            this.LB_COMMAND.Text = "No-Network Notification Report (1DH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(504, 16);
            this.LB_DESCRIPTION.Text = "The 1DH report is used to configure the generation and content of 1DH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC1D);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC1D, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(41, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(38, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(22, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new System.Drawing.Point(100, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(194, 30);
            this.CB_MODE.TabIndex = 5;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(100, 5);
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
            this.TB_DATAID.Location = new System.Drawing.Point(100, 6);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(654, 6);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 22);
            this.label1.TabIndex = 9;
            this.label1.Text = "No-Network Duration";
            // 
            // NUD_NoNetworkDuration
            // 
            this.NUD_NoNetworkDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_NoNetworkDuration.Invalid_Range = "";
            this.NUD_NoNetworkDuration.Location = new System.Drawing.Point(176, 6);
            this.NUD_NoNetworkDuration.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_NoNetworkDuration.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_NoNetworkDuration.Name = "NUD_NoNetworkDuration";
            this.NUD_NoNetworkDuration.Size = new System.Drawing.Size(120, 28);
            this.NUD_NoNetworkDuration.TabIndex = 10;
            this.NUD_NoNetworkDuration.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(302, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 22);
            this.label5.TabIndex = 11;
            this.label5.Text = "minutes";
            // 
            // flowLayoutPanel_QRC1D
            // 
            this.flowLayoutPanel_QRC1D.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC1D.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC1D.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC1D.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC1D.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC1D.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC1D.Name = "flowLayoutPanel_QRC1D";
            this.flowLayoutPanel_QRC1D.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_QRC1D.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Controls.Add(this.NUD_NoNetworkDuration);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_ACTION);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_DATAID);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Controls.Add(this.BTN_EDIT);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // QRC1D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC1D";
            this.Command_Descritpion = "No-Network Notification";
            this.Command_Query = "AT@QRC?\\password\\,1D,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC1D";
            this.Size = new System.Drawing.Size(780, 270);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NoNetworkDuration)).EndInit();
            this.flowLayoutPanel_QRC1D.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
