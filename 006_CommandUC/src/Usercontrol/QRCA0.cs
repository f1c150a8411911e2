/*
 * Edits the A0 sub-command of the QRC device command. The constructor maps field positions 1 to 6
 * to their controls. GetCommandContext, Refresh_Params and the data-ID dialog callback each walk
 * that map in key order to build "AT@QRC=<password>,<fields>FFFF$", where every field is followed
 * by a comma. ParseCommand works in reverse: it splits a reply on commas, pushes each field into
 * its control, and rebuilds list_dataids and the data-ID text box. list_dataids is the state
 * shared by the dialog, the parser and the builders, and it alone supplies field 5.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRCA0 : UC
    {
        private IContainer components;

        private CB CB_MODE;

        private Label label6;

        /// <summary>
        /// Selected data IDs in the order they are written to field 5, joined with "|".
        /// </summary>
        private List<int> list_dataids = new List<int>();

        private PictureBox BTN_EDIT;

        private Label label1;

        private TB TB_DATAID;

        private NUD NUD_INTERVAL;

        private Label label3;

        private Label label2;

        private Label label4;

        private CB CB_ACTION;

        private CFlowLayoutPanel flowLayoutPanel_QRCA0;

        private CPanel flp_panel_1;

        private CPanel flp_panel_2;

        private CPanel flp_panel_3;

        private CPanel flp_panel_4;

        /// <summary>
        /// When false, GetUIReference removes the "11-" mode options from CB_MODE.
        /// </summary>
        private bool isShowP3_11 = true;

        /// <summary>
        /// The dictionary keys are the 1-based field positions after the password; the builders
        /// index it as i + 1, so the keys must stay contiguous from 1 to 6.
        /// </summary>
        public QRCA0()
        {
            this.InitializeComponent();
            this.isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Entries 1, 2 and 5 have no control. Field 5 is always replaced by the joined data
            // IDs, and the string in each entry is the value passed for that field.
            base.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1,
                    new ControlObj(null, null, "A0")
                },
                {
                    2,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    3,
                    new ControlObj(this.CB_MODE, new List<Control>
                    {
                        this.label6,
                        this.flp_panel_1
                    }, "1")
                },
                {
                    4,
                    new ControlObj(this.CB_ACTION, new List<Control>
                    {
                        this.label4,
                        this.flp_panel_3
                    }, "1")
                },
                {
                    5,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    6,
                    new ControlObj(this.NUD_INTERVAL, new List<Control>
                    {
                        this.label2,
                        this.label3,
                        this.flp_panel_2
                    }, "30")
                }
            };
            this.BTN_EDIT.Click += this.BTN_EDIT_Click;
            // Refresh_CommandContext runs before GetUIReference, so the data-ID defaults are
            // loaded after the first context is set.
            base.Refresh_CommandContext();
            this.GetUIReference();
            // The tooltip text is built from the NUD bounds set in InitializeComponent, 30 to
            // 86400.
            base.Show_Tip(this.NUD_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_INTERVAL.Minimum, this.NUD_INTERVAL.Maximum, this.NUD_INTERVAL.Invalid_Range));
        }

        /// <summary>
        /// 获取UI必要参数
        /// </summary>
        private void GetUIReference()
        {
            this.list_dataids.Clear();
            // The helper gets the just-cleared list and returns the text shown in TB_DATAID.
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "A0", 5);
            try
            {
                // Any exception thrown while removing items is swallowed by the empty catch, so
                // the constructor and Refresh_Params still finish.
                if (!isShowP3_11 && this.CB_MODE.Items.Count > 0)
                {
                    foreach (string childObj in this.CB_MODE.Items)
                    {
                        if (childObj.StartsWith("11-"))
                            this.CB_MODE.Items.Remove(childObj);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens DataIDForm on the current list. Only its ConfirmEvent changes state, replacing
        /// list_dataids, the text box and Command_Context together.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, this.list_dataids);
            dataIDForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                this.list_dataids = new_list_dataids;
                string alldataids = string.Empty;
                string alldataids_display = string.Empty;
                foreach (int dataid in this.list_dataids)
                {
                    alldataids += dataid.ToString() + "|";
                    // Each ID must be a key in UCStaticParams.dic_id_data. The display entry is
                    // "<id> <name>" followed by the separator.
                    alldataids_display += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (alldataids.EndsWith("|"))
                {
                    alldataids = alldataids.Substring(0, alldataids.Length - 1);
                }
                // Drops a trailing comma only when the separator ends with one.
                if (alldataids_display.EndsWith(","))
                {
                    alldataids_display = alldataids_display.Substring(0, alldataids_display.Length - 1);
                }
                alldataids_display = new PublicHelpers().GetDataIdsDisplayTemp(alldataids_display);
                this.TB_DATAID.Text = alldataids_display;
                string format = string.Empty;
                // Uses the same field walk as GetCommandContext, so Command_Context reflects the
                // new IDs immediately.
                for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            format += ",";
                        }
                        else
                        {
                            format = format + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        format = format + alldataids + ",";
                    }
                    else
                    {
                        format = format + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), format);
            };
            // Modal; nothing changes if the form closes without raising ConfirmEvent.
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Example: list_dataids [3,7] with the "Empty-No" action gives fields
        /// "...,&lt;mode&gt;,,3|7,&lt;interval&gt;,". An empty list leaves field 5 empty, giving
        /// "...,&lt;mode&gt;,&lt;action&gt;,,&lt;interval&gt;,".
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string alldataids = string.Empty;
            foreach (int dataid in this.list_dataids)
            {
                alldataids += dataid.ToString() + "|";
            }
            if (alldataids.EndsWith("|"))
            {
                alldataids = alldataids.Substring(0, alldataids.Length - 1);
            }
            string format = string.Empty;
            for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    // The "Empty-No" item means the action field is sent empty, so only the comma
                    // is added.
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        format += ",";
                    }
                    else
                    {
                        format = format + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    format = format + alldataids + ",";
                }
                else
                {
                    format = format + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), format);
        }

        /// <summary>
        /// Every parsed field is applied even after one fails. The result is false if any field
        /// fails to parse or any exception occurs; exceptions are logged under the "MT" tag.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] array = str.Split(',');
            try
            {
                bool flag = true;
                // Stops short of the reply's trailing items by the count the helper returns.
                for (int i = PublicParams.StartIndexParseCommand; i < array.Length - Convert.ToInt32(StaticPublicHelpers.GetStartIndexParseCommandLength("")); i++)
                {
                    // i - (StartIndexParseCommand - 1) maps the reply index to the field key. With
                    // a start index of 2, array[2] is field 1 and array[5] is field 4.
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (array[i] == "")
                        {
                            // An empty action field selects item 0, the "Empty-No" option, which
                            // mirrors how the builders write it.
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]) == false)
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        if (this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array[i]) == false)
                        {
                            flag = false;
                        }
                    }
                }
                this.list_dataids.Clear();
                // The data IDs are read from a fixed reply slot offset by IndexAdd, apart from the
                // loop above.
                if (!string.IsNullOrEmpty(array[9 + Convert.ToInt32(PublicParams.IndexAdd)]))
                {
                    string[] ids = array[9 + Convert.ToInt32(PublicParams.IndexAdd)].Split('|');
                    for (int j = 0; j < ids.Length; j++)
                    {
                        string item = ids[j];
                        // A non-numeric ID throws here, and the catch then returns false.
                        this.list_dataids.Add(int.Parse(item));
                    }
                }
                string alldataids_display = string.Empty;
                foreach (int dataid in this.list_dataids)
                {
                    // An ID with no entry in dic_id_data throws, and the whole parse returns
                    // false.
                    alldataids_display += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (alldataids_display.EndsWith(","))
                {
                    alldataids_display = alldataids_display.Substring(0, alldataids_display.Length - 1);
                }

                alldataids_display = new PublicHelpers().GetDataIdsDisplayTemp(alldataids_display);

                this.TB_DATAID.Text = alldataids_display;
                return flag;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Resets the controls through the base class, then builds Command_Context with field 5
        /// empty because alldataids stays empty. After that, GetUIReference reloads the default IDs
        /// into the list and the text box.
        /// </summary>
        public override void Refresh_Params()
        {
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string alldataids = string.Empty;
            string format = string.Empty;
            for (int i = 0; i < base.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        format += ",";
                    }
                    else
                    {
                        format = format + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    format = format + alldataids + ",";
                }
                else
                {
                    format = format + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), format);

            // 获取UI参数
            this.GetUIReference();
        }

        /// <summary>
        /// Performs no checks here and always reports the parameters as valid.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four row panels in the flow panel: mode, interval, action and data IDs. It sets
        /// the NUD range to 30 to 86400 with a default of 30 and registers the command name and
        /// query template on the base class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(QRCA0));
            this.label6 = new Label();
            this.CB_MODE = new CB(this.components);
            this.BTN_EDIT = new PictureBox();
            this.label1 = new Label();
            this.TB_DATAID = new TB(this.components);
            this.label2 = new Label();
            this.NUD_INTERVAL = new NUD(this.components);
            this.label3 = new Label();
            this.label4 = new Label();
            this.CB_ACTION = new CB(this.components);
            this.flowLayoutPanel_QRCA0 = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            base.PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)this.BTN_EDIT).BeginInit();
            ((ISupportInitialize)this.NUD_INTERVAL).BeginInit();
            this.flowLayoutPanel_QRCA0.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            base.SuspendLayout();
            base.LB_COMMAND.Size = new Size(283, 22);
            base.LB_COMMAND.Text = "Vehicle MIL Alarm Report (A0H) Settings";
            base.LB_DESCRIPTION.Location = new Point(29, 10);
            base.LB_DESCRIPTION.Size = new Size(500, 16);
            base.LB_DESCRIPTION.Text = "The A0H report is used to configure the generation and content of A0H report.";
            base.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRCA0);
            base.PANEL_CENTER.Size = new Size(780, 169);
            base.PANEL_CENTER.Controls.SetChildIndex(base.LB_DESCRIPTION, 0);
            base.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRCA0, 0);
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Alibaba Sans", 10.13f);
            this.label6.Location = new Point(42, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[]
            {
                "0-Disable",
                "1-Enable Report",
                "11-Enable Report (Location first)"
            });
            this.CB_MODE.Location = new Point(100, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            this.BTN_EDIT.Image = (Image)componentResourceManager.GetObject("BTN_EDIT.Image");
            this.BTN_EDIT.Location = new Point(654, 9);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13f);
            this.label1.Location = new Point(23, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            this.TB_DATAID.BorderStyle = BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new Point(100, 6);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new Point(20, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(130, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Detection Interval";
            this.NUD_INTERVAL.BorderStyle = BorderStyle.FixedSingle;
            this.NUD_INTERVAL.Font = new Font("Alibaba Sans", 10.13f);
            this.NUD_INTERVAL.Invalid_Range = "";
            this.NUD_INTERVAL.Location = new Point(159, 6);
            this.NUD_INTERVAL.Maximum = new decimal(new int[]
            {
            86400,
            0,
            0,
            0
            });
            this.NUD_INTERVAL.Minimum = new decimal(new int[]
            {
            30,
            0,
            0,
            0
            });
            this.NUD_INTERVAL.Name = "NUD_INTERVAL";
            this.NUD_INTERVAL.Size = new Size(109, 28);
            this.NUD_INTERVAL.TabIndex = 8;
            this.NUD_INTERVAL.Value = new decimal(new int[]
            {
            30,
            0,
            0,
            0
            });
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13f);
            this.label3.Location = new Point(271, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(66, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "seconds";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13f);
            this.label4.Location = new Point(39, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "Action";
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[]
            {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"
            });
            this.CB_ACTION.Location = new Point(100, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new Size(548, 30);
            this.CB_ACTION.TabIndex = 10;
            this.flowLayoutPanel_QRCA0.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRCA0.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRCA0.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRCA0.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRCA0.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRCA0.Location = new Point(10, 40);
            this.flowLayoutPanel_QRCA0.Name = "flowLayoutPanel_QRCA0";
            this.flowLayoutPanel_QRCA0.Size = new Size(760, 128);
            this.flowLayoutPanel_QRCA0.TabIndex = 20;
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new Point(0, 0);
            this.flp_panel_1.Margin = new Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            this.flp_panel_2.Controls.Add(this.NUD_INTERVAL);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new Point(380, 0);
            this.flp_panel_2.Margin = new Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            this.flp_panel_3.Controls.Add(this.CB_ACTION);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new Point(0, 40);
            this.flp_panel_3.Margin = new Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new Size(725, 40);
            this.flp_panel_3.TabIndex = 2;
            this.flp_panel_4.Controls.Add(this.TB_DATAID);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Controls.Add(this.BTN_EDIT);
            this.flp_panel_4.Location = new Point(0, 80);
            this.flp_panel_4.Margin = new Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new Size(725, 40);
            this.flp_panel_4.TabIndex = 3;
            this.AutoScaleDimensions = new SizeF(7f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Command = "QRCA0";
            base.Command_Descritpion = "Vehicle MIL Alarm Settings";
            base.Command_Query = "AT@QRC?\\password\\,A0,FFFF$";
            this.Font = new Font("Alibaba Sans", 9f);
            base.Name = "QRCA0";
            base.Size = new Size(780, 259);
            base.Size_1050 = new Size(780, 259);
            base.Size_1440 = new Size(780, 480);
            base.Size_1920 = new Size(780, 500);
            base.PANEL_CENTER.ResumeLayout(false);
            base.PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)this.BTN_EDIT).EndInit();
            ((ISupportInitialize)this.NUD_INTERVAL).EndInit();
            this.flowLayoutPanel_QRCA0.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
