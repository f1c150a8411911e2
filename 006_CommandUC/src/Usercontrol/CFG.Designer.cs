using CommandUC.ChildForms;
using CommandUC.Comm;

using Communication;

using SharedClass.Models;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class CFG : UC
    {
        #region Init Components
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        private byte mask;
        private bool checkGnssSystemMask;

        private List<string> list_io_port = new List<string>();
        private List<string> list_io_mode_selection = new List<string>();

        private string mask_str = string.Empty;
        private int rootVersion;
        private bool isNewVersion = true;

        private bool isShowP7 = true;
        private bool isShowP8 = true;

        private bool isIOModeSelection = true;
        private bool isIOPort = true;

        private List<string> IOModeSelectionList = new List<string>();
        private List<string> IOPortList = new List<string>();

        private string notSelect = "--- Not Select ---";
        private string deviceTypeName = string.Empty;

        public CFG()
        {
            InitializeComponent();

            this.Show_Tip(TB_PASSWORD, "It must only contain Latin letters, numbers, hyphen and under_score (A-Z a-z 0-9 - _ #)");
            this.Show_Tip(TB_DEVICENAME, "It must only contain Latin letters, numbers, hyphen and under_score (A-Z a-z 0-9 -)");

            rootVersion = FieldsHelper.GetCurrentRootVersion();

            isShowP7 = FieldsHelper.IsShow_CFG_Greater_Equal_P7();
            isShowP8 = FieldsHelper.IsShow_CFG_Greater_Equal_P8();

            //version
            GetUIReference();

            if (isNewVersion)
            {
                if (UCStaticParams.MT_Version != null)
                {
                    if (UCStaticParams.MT_Version.Major < 3 ||
                        (UCStaticParams.MT_Version.Major <= 3 &&
                        UCStaticParams.MT_Version.Minor == 0 &&
                        UCStaticParams.MT_Version.Build <= 8))
                    {
                        isNewVersion = false;
                    }
                }
            }

            if (isNewVersion)
            {
                if (isShowP8)//P8
                {
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                    {
                        {1,new ControlObj(TB_PASSWORD,new List<Control>(){ label4,flp_panel_1},UCStaticParams.Device_Password)},
                        {2,new ControlObj(TB_DEVICENAME,new List<Control>(){ label3,flp_panel_3},UCStaticParams.device_obj.Device_Type)},
                        {3,new ControlObj(CB_MODEM_POWER_MANAGEMENT,new List<Control>(){ label1,flp_panel_4},"0")},
                        {4,new ControlObj(CB_GNSS_SYSTEM_MASK,new List<Control>(){ label2,flp_panel_7},"1|2")},
                        {5,new ControlObj(NUD_GNSS_PERIODIC_POSITIONING,new List<Control>(){ label5,label6,flp_panel_5},"0")},
                        {6,new ControlObj(CB_SMSCommandNumberLimit,new List<Control>(){ label8, flp_panel_6},"0")},
                        {7,new ControlObj(TB_IOModeSelection_CFG,new List<Control>(){label9,flp_panel_8},"0")},
                        {8,new ControlObj(TB_IOPort,new List<Control>(){label10,flp_panel_9},"1")}
                    };
                }
                else if (isShowP7)
                {
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                    {
                        {1,new ControlObj(TB_PASSWORD,new List<Control>(){ label4,flp_panel_1},UCStaticParams.Device_Password)},
                        {2,new ControlObj(TB_DEVICENAME,new List<Control>(){ label3,flp_panel_3},UCStaticParams.device_obj.Device_Type)},
                        {3,new ControlObj(CB_MODEM_POWER_MANAGEMENT,new List<Control>(){ label1,flp_panel_4},"0")},
                        {4,new ControlObj(CB_GNSS_SYSTEM_MASK,new List<Control>(){ label2,flp_panel_7},"1|2")},
                        {5,new ControlObj(NUD_GNSS_PERIODIC_POSITIONING,new List<Control>(){ label5,label6,flp_panel_5},"0")},
                        {6,new ControlObj(CB_SMSCommandNumberLimit,new List<Control>(){ label8, flp_panel_6},"0")},
                        {7,new ControlObj(TB_IOModeSelection_CFG,new List<Control>(){label9,flp_panel_8},"0")}
                    };

                    TB_IOPort.Visible = false;
                    label10.Visible = false;
                    flp_panel_9.Visible = false;
                }
                else
                {
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                    {
                        {1,new ControlObj(TB_PASSWORD,new List<Control>(){ label4,flp_panel_1},UCStaticParams.Device_Password)},
                        {2,new ControlObj(TB_DEVICENAME,new List<Control>(){ label3,flp_panel_3},UCStaticParams.device_obj.Device_Type)},
                        {3,new ControlObj(CB_MODEM_POWER_MANAGEMENT,new List<Control>(){ label1,flp_panel_4},"0")},
                        {4,new ControlObj(CB_GNSS_SYSTEM_MASK,new List<Control>(){ label2,flp_panel_7},"1|2")},
                        {5,new ControlObj(NUD_GNSS_PERIODIC_POSITIONING,new List<Control>(){ label5,label6,flp_panel_5},"0")}
                    };

                    CB_SMSCommandNumberLimit.Visible = false;
                    label8.Visible = false;
                    TB_IOPort.Visible = false;
                    label10.Visible = false;
                    flp_panel_9.Visible = false;
                }

                CHECKLB_GNSS_SYSTEM_MASK.Visible = false;
            }
            else
            {
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    {1,new ControlObj(TB_PASSWORD,new List<Control>(){ label4,flp_panel_1},UCStaticParams.Device_Password)},
                    {2,new ControlObj(TB_DEVICENAME,new List<Control>(){ label3,flp_panel_3},UCStaticParams.device_obj.Device_Type)},
                    {3,new ControlObj(CB_MODEM_POWER_MANAGEMENT,new List<Control>(){ label1,flp_panel_4},"0")},
                    {4,new ControlObj(null,null,string.Empty)},
                    {5,new ControlObj(NUD_GNSS_PERIODIC_POSITIONING,new List<Control>(){ label5,label6,flp_panel_5},"0")}
                };

                CB_GNSS_SYSTEM_MASK.Visible = false;
            }

            if (!isNewVersion)
            {
                if (checkGnssSystemMask)
                {
                    this.CHECKLB_GNSS_SYSTEM_MASK.ItemCheck += OldCommandTextChanged;

                    for (int i = 0; i < 2; i++)
                    {
                        this.CHECKLB_GNSS_SYSTEM_MASK.SetItemChecked(i, true);
                    }

                    CHECKLB_GNSS_SYSTEM_MASK.Visible = true;
                    label2.Visible = true;

                    this.Load += (sender, e) =>
                    {
                        this.CHECKLB_GNSS_SYSTEM_MASK.SetItemChecked(1, false);
                        this.CHECKLB_GNSS_SYSTEM_MASK.SetItemChecked(1, true);
                    };
                }
                else
                {
                    CHECKLB_GNSS_SYSTEM_MASK.Visible = false;
                    label2.Visible = false;
                }
            }

            this.Refresh_CommandContext();
            this.linkLabelPWL.Click += new EventHandler(this.linkLabelPWL_Click);


            this.BTN_EDIT_IOModeSelection.Click += this.BTN_EDIT_IOModeSelection_Click;
            this.BTN_EDIT_IOPort.Click += this.BTN_EDIT_IOPort_Click;

            this.Load += (sender, e) =>
            {
                list_io_port.Clear();
                string las1 = TB_IOPort.Text;
                if (!string.IsNullOrWhiteSpace(las1))
                {
                    las1 = las1.TrimEnd('|');
                    string[] strArrayPort = las1.Split('|');

                    list_io_port = strArrayPort.ToList();
                }

                list_io_mode_selection.Clear();
                string las2 = TB_IOModeSelection_CFG.Text;
                if (!string.IsNullOrWhiteSpace(las2))
                {
                    las2 = las2.TrimEnd('|');
                    string[] strArrayPort = las2.Split('|');

                    list_io_mode_selection = strArrayPort.ToList();
                }

                Bind();
            };
        }

        /// <summary>
        /// Bind IO Port
        /// </summary>
        private void Bind()
        {
            try
            {
                if (isShowP8 && isIOModeSelection && isIOPort && IOPortList != null && IOPortList.Count > 0)
                {
                    List<ModItem> IOList = new List<ModItem>();
                    if (list_io_port != null && list_io_port.Count > 0 &&
                        list_io_mode_selection != null && list_io_mode_selection.Count > 0 &&
                        list_io_port.Count == list_io_mode_selection.Count)
                    {
                        int i = 0;
                        foreach (string s in list_io_port)
                        {
                            ModItem modItem = new ModItem();
                            modItem.Name = s.Split('-')[0];
                            modItem.Value = list_io_mode_selection[i].Split('-')[0];

                            IOList.Add(modItem);

                            i++;
                        }
                    }

                    int index = 10;
                    foreach (string strItem in IOPortList)
                    {
                        string newGuid = Guid.NewGuid().ToString().Replace("-", "").ToLower();

                        Panel panel = new Panel();
                        panel.Name = "flp_panel_" + index.ToString();
                        panel.Tag = strItem;
                        panel.Size = new System.Drawing.Size(383, 40);
                        panel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                        panel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                        panel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);

                        string s_id = strItem.Split('-')[0];

                        Label label = new Label();
                        label.Name = "lbl_SelectionMode_" + newGuid;
                        label.Tag = strItem;
                        label.Text = string.Format("IO Port {0} ({1}) Mode", s_id, strItem.Split('-')[1]);
                        label.Location = new System.Drawing.Point(14, 8);
                        label.AutoSize = true;

                        ComboBox comboBox = new ComboBox();
                        comboBox.Name = "cb_SelectionMode_" + newGuid;
                        comboBox.Tag = strItem;
                        comboBox.Location = new System.Drawing.Point(209, 5);
                        comboBox.Size = new System.Drawing.Size(163, 30);
                        comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        comboBox.Items.Add(this.notSelect);
                        comboBox.SelectedIndex = 0;

                        if (IOModeSelectionList != null && IOModeSelectionList.Count > 0)
                        {
                            string selectItem = string.Empty;
                            if (IOList != null && IOList.Count > 0)
                            {
                                selectItem = IOList.Where(w => w.Name == s_id).Select(s => s.Value).FirstOrDefault();
                            }

                            int i = 1;
                            foreach (string item in IOModeSelectionList)
                            {
                                comboBox.Items.Add(item);

                                if (!string.IsNullOrWhiteSpace(selectItem) && item.Split('-')[0] == selectItem.Split('-')[0])
                                {
                                    comboBox.SelectedIndex = i;
                                }

                                i++;
                            }
                        }

                        comboBox.SelectedIndexChanged += Mode_Changed;

                        panel.Controls.Add(label);
                        panel.Controls.Add(comboBox);

                        this.flowLayoutPanel_CFG.Controls.Add(panel);

                        index++;
                    }

                    this.flp_panel_8.Visible = false;
                    this.flp_panel_9.Visible = false;
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }


        private void LoadBind()
        {
            try
            {
                if (this.isShowP8 && this.isIOModeSelection && this.isIOPort)
                {
                    string las1 = TB_IOPort.Text;
                    string las2 = TB_IOModeSelection_CFG.Text;

                    List<ModItem> IOList = new List<ModItem>();

                    List<string> port = las1.Split('|').ToList();
                    List<string> modeSelection = las2.Split('|').ToList();

                    if (port.Count == modeSelection.Count)
                    {
                        for (int i = 0; i < port.Count; i++)
                        {
                            string s1 = port[i];
                            string s2 = modeSelection[i];

                            IOList.Add(new ModItem()
                            {
                                Name = s1,
                                Value = s2
                            });
                        }
                    }

                    foreach (Control control in this.flowLayoutPanel_CFG.Controls)
                    {
                        if (control is Panel)
                        {
                            if (control.Name.StartsWith("flp_panel_"))
                            {
                                foreach (Control childControl in control.Controls)
                                {
                                    if (childControl is ComboBox)
                                    {
                                        if (childControl.Name.StartsWith("cb_SelectionMode_"))
                                        {
                                            ComboBox checkedListBox = (childControl as ComboBox);
                                            string id = checkedListBox.Tag.ToString().Split('-')[0];
                                            string text = checkedListBox.Text.Split('-')[0];

                                            string selectItem = string.Empty;
                                            if (IOList != null && IOList.Count > 0)
                                            {
                                                selectItem = IOList.Where(w => w.Name == id).Select(s => s.Value).FirstOrDefault();
                                            }

                                            if (!string.IsNullOrWhiteSpace(selectItem))
                                            {
                                                int i = 0;
                                                foreach (string dt in checkedListBox.Items)
                                                {
                                                    if (dt.Split('-')[0] == selectItem)
                                                    {
                                                        checkedListBox.SelectedIndex = i;
                                                        break;
                                                    }
                                                    i++;
                                                }
                                            }
                                            else
                                            {
                                                checkedListBox.SelectedIndex = 0;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        /// <summary>
        /// Mode Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mode_Changed(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            List<ModItem> IOList = new List<ModItem>();
            foreach (Control control in this.flowLayoutPanel_CFG.Controls)
            {
                if (control is Panel)
                {
                    if (control.Name.StartsWith("flp_panel_"))
                    {
                        foreach (Control childControl in control.Controls)
                        {
                            if (childControl is ComboBox)
                            {
                                if (childControl.Name.StartsWith("cb_SelectionMode_"))
                                {
                                    ComboBox checkedListBox = (childControl as ComboBox);
                                    if (checkedListBox.Text != this.notSelect)
                                    {
                                        ModItem modItem = new ModItem();
                                        modItem.Name = checkedListBox.Tag.ToString().Split('-')[0];
                                        modItem.Value = checkedListBox.Text.Split('-')[0];

                                        IOList.Add(modItem);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            list_io_port = IOList.Select(item => item.Name.Split('-')[0]).ToList();
            list_io_mode_selection = IOList.Select(item => item.Value.Split('-')[0]).ToList();

            this.TB_IOPort.Text = string.Join("|", IOList.Select(item => item.Name.Split('-')[0]));
            this.TB_IOModeSelection_CFG.Text = string.Join("|", IOList.Select(item => item.Value.Split('-')[0]));
        }

        /// <summary>
        /// BTN_EDIT_IOModeSelection_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_EDIT_IOModeSelection_Click(object sender, EventArgs e)
        {
            if (this.list_io_mode_selection.Count <= 0 && !string.IsNullOrWhiteSpace(TB_IOModeSelection_CFG.Text))
            {
                string or = TB_IOModeSelection_CFG.Text;
                if (!string.IsNullOrWhiteSpace(or))
                {
                    or = or.TrimEnd('|');
                }
                string[] strArrayPort = or.Split('|');

                list_io_mode_selection = strArrayPort.ToList();
            }

            IOForm iof = new IOForm(this.list_io_mode_selection, 1, "IO Mode Selection Settings", 5);
            iof.ConfirmEvent += (new_list_numbers, new_list_mod_numbers) =>
            {
                this.list_io_mode_selection = new_list_numbers;

                string result = string.Empty;
                foreach (string item in this.list_io_mode_selection)
                {
                    result = result + item + "|";
                }

                if (!string.IsNullOrWhiteSpace(result))
                {
                    result = result.TrimEnd('|');
                }

                TB_IOModeSelection_CFG.Text = result;
            };

            iof.ShowDialog();
        }

        /// <summary>
        /// BTN_EDIT_IOPort_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_EDIT_IOPort_Click(object sender, EventArgs e)
        {
            if (this.list_io_port.Count <= 0 && !string.IsNullOrWhiteSpace(TB_IOPort.Text))
            {
                string or = TB_IOPort.Text;
                if (!string.IsNullOrWhiteSpace(or))
                {
                    or = or.TrimEnd('|');
                }
                string[] strArrayPort = or.Split('|');

                list_io_port = strArrayPort.ToList();
            }

            IOForm iof = new IOForm(this.list_io_port, 2, "IO Port Settings", 5);
            iof.ConfirmEvent += (new_list_numbers, new_list_mod_numbers) =>
            {
                this.list_io_port = new_list_numbers;

                string result = string.Empty;
                foreach (string item in this.list_io_port)
                {
                    result = result + item + "|";
                }

                if (!string.IsNullOrWhiteSpace(result))
                {
                    result = result.TrimEnd('|');
                }

                TB_IOPort.Text = result;
            };

            iof.ShowDialog();
        }

        private void linkLabelPWL_Click(object sender, EventArgs e)
        {
            Link_Command_Click(this, "PWL");
        }

        public void ResetExcessCommandContext()
        {
        }

        public void SetCheckedListBoxItem(int idex, bool check)
        {
            if (!isNewVersion)
            {
                this.CHECKLB_GNSS_SYSTEM_MASK.SetItemChecked(idex, check);
            }
        }

        /// <summary>
        /// GetUIReference
        /// </summary>
        private void GetUIReference()
        {
            try
            {
                if (StaticParams.probe_obj != null)
                {
                    if (StaticParams.probe_obj.Dic_InfoType_Value != null)
                    {
                        if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.DeviceTypeName))
                        {
                            deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.DeviceTypeName];
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }

            if (StaticParams.probe_obj.Device_Type == "C011" ||
                (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C011") ||
                StaticParams.probe_obj.Device_Type == "C012" ||
                (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C012") ||
                StaticParams.probe_obj.Device_Type == "C013" ||
                (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C013")
                )
            {
                checkGnssSystemMask = true;

                try
                {
                    if (isNewVersion)
                    {
                        var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["CFG"];
                        if (dic.Count > 0)
                        {
                            if (dic.Keys.Where(w => w == 4).Count() > 0)
                            {
                                FieldDefineClass fd = dic.Where(w => w.Key == 4).FirstOrDefault().Value;
                                if (fd.Default.Contains("|"))
                                {
                                    isNewVersion = true;
                                }
                                else
                                {
                                    if (isNewVersion)
                                    {
                                        bool isNotNewVersion = false;
                                        foreach (string item in fd.List_Items)
                                        {
                                            if (item.Split('-')[0].Contains("|"))
                                            {
                                                isNotNewVersion = true;
                                                break;
                                            }
                                        }

                                        isNewVersion = isNotNewVersion;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ioEx) { }
            }
            else
            {
                try
                {
                    var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["CFG"];
                    if (dic.Count > 0)
                    {
                        if (dic.Keys.Where(w => w == 4).Count() <= 0)
                        {
                            checkGnssSystemMask = true;
                        }
                    }
                }
                catch (Exception ioEx) { }
            }

            try
            {
                int index = 7;
                var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[this.Command];
                if (dic[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[index].Len == 0)
                {
                    isIOModeSelection = false;
                }

                if (isIOModeSelection)
                {
                    if (dic.Count > 0)
                    {
                        int fields = index;
                        if (dic.Keys.Where(w => w == fields).Count() > 0)
                        {
                            if (dic[fields] != null && dic[fields].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left) && dic[fields].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                            {
                                if (dic[fields].List_Items != null && dic[fields].List_Items.Count > 0)
                                {
                                    IOModeSelectionList.AddRange(dic[fields].List_Items.ToArray());
                                }
                            }
                            else if (dic[fields] != null && dic[fields].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                            {
                                if (dic[fields].List_Items != null && dic[fields].List_Items.Count > 0)
                                {
                                    IOModeSelectionList.AddRange(dic[fields].List_Items.ToArray());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ioEx) { }

            try
            {
                int index = 8;
                var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[this.Command];
                if (dic[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[index].Len == 0)
                {
                    isIOPort = false;
                }

                if (isIOPort)
                {
                    if (dic.Count > 0)
                    {
                        int fields = index;
                        if (dic.Keys.Where(w => w == fields).Count() > 0)
                        {
                            if (dic[fields] != null && dic[fields].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left) && dic[fields].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                            {
                                if (dic[fields].List_Items != null && dic[fields].List_Items.Count > 0)
                                {
                                    IOPortList.AddRange(dic[fields].List_Items.ToArray());
                                }
                            }
                            else if (dic[fields] != null && dic[fields].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                            {
                                if (dic[fields].List_Items != null && dic[fields].List_Items.Count > 0)
                                {
                                    IOPortList.AddRange(dic[fields].List_Items.ToArray());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ioEx) { }

            List<string> result = new List<string>();
            try
            {
                switch (deviceTypeName)
                {
                    case "GV650MG_STD":
                        if (rootVersion >= 35 && rootVersion <= 38)
                        {
                            if (IOPortList != null && IOPortList.Count > 0)
                            {
                                result.Clear();
                                result.AddRange(IOPortList);

                                foreach (string item in result)
                                {
                                    string ids = item.Split('-')[0];
                                    if (ids != "1" && ids != "2")
                                    {
                                        IOPortList.Remove(item);
                                    }
                                }
                            }
                        }
                        break;
                    case "GV650CEU_STD":
                        if (rootVersion >= 35 && rootVersion <= 38)
                        {
                            if (IOPortList != null && IOPortList.Count > 0)
                            {
                                result.Clear();
                                result.AddRange(IOPortList);

                                foreach (string item in result)
                                {
                                    string ids = item.Split('-')[0];
                                    if (ids != "1" && ids != "2")
                                    {
                                        IOPortList.Remove(item);
                                    }
                                }
                            }
                        }
                        break;
                    case "GV650LAU_STD":
                        if (rootVersion >= 35 && rootVersion <= 38)
                        {
                            if (IOPortList != null && IOPortList.Count > 0)
                            {
                                result.Clear();
                                result.AddRange(IOPortList);

                                foreach (string item in result)
                                {
                                    string ids = item.Split('-')[0];
                                    if (ids != "1" && ids != "2")
                                    {
                                        IOPortList.Remove(item);
                                    }
                                }
                            }
                        }
                        break;
                    case "GL601MG":
                    case "GL601CEU":
                    case "GV650MG":
                    case "GV650CEU":
                    case "GV650LAU":
                    case "GV650MG_LITE":
                    case "GV650CEU_LITE":
                    case "GV650LAU_LITE":
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }

            result.Clear();
            result = null;
        }

        private void OldCommandTextChanged(object sender, EventArgs e)
        {
            ItemCheckEventArgs ice = (ItemCheckEventArgs)(object)e;
            int index = ice.Index;
            if (ice.NewValue == CheckState.Checked && IsOtherGnssItemsFull(index))
            {
                ice.NewValue = CheckState.Unchecked;
            }
            else
            {
                this.GetCommandContext(sender, e);
            }
        }

        private bool IsOtherGnssItemsFull(int index)
        {
            int others = 0;
            for (int i = 0; i < CHECKLB_GNSS_SYSTEM_MASK.Items.Count; i++)
            {
                if (i != index && CHECKLB_GNSS_SYSTEM_MASK.GetItemChecked(i))
                {
                    others++;
                }
            }
            return others >= 2;
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            int index = 0;
            int dicIndex = 0;
            bool isChecked = false;
            mask_str = string.Empty;
            if (sender != null)
            {
                if (sender.Equals(this.CHECKLB_GNSS_SYSTEM_MASK))
                {
                    ItemCheckEventArgs ice = (ItemCheckEventArgs)(object)e;
                    index = ice.Index;
                    if (!IsOtherGnssItemsFull(index))
                    {
                        if (index == 2)
                        {
                            index = 3;
                        }
                        else if (index == 3)
                        {
                            index = 4;
                        }

                        if (ice.NewValue == CheckState.Checked)
                        {
                            mask |= (byte)(1 << index);
                        }
                        else
                        {
                            mask &= (byte)~(1 << index);
                        }

                    }

                    isChecked = ice.NewValue == CheckState.Checked ? true : false;
                    dicIndex = index;
                    if (dicIndex == 3)
                    {
                        dicIndex = 2;
                    }
                    else if (dicIndex == 4)
                    {
                        dicIndex = 3;
                    }

                    if (UCStaticParams.Current_Operation_Preset != OperationPreset.Preset0)
                    {
                        StaticParams.dic_cfg_command[dicIndex] = isChecked;
                    }
                }
                else if (sender.Equals(this.TB_IOModeSelection_CFG))
                {
                    try
                    {
                        switch (deviceTypeName)
                        {
                            case "GV650MG_STD":
                                if (rootVersion >= 35 && rootVersion <= 38)
                                {
                                    string[] res = TB_IOModeSelection_CFG.Text.Split('|');
                                    if (res.Length > 2)
                                    {
                                        TB_IOModeSelection_CFG.Text = string.Join("|", res.Take(2));
                                    }
                                }
                                break;
                            case "GV650CEU_STD":
                                if (rootVersion >= 35 && rootVersion <= 38)
                                {
                                    string[] res = TB_IOModeSelection_CFG.Text.Split('|');
                                    if (res.Length > 2)
                                    {
                                        TB_IOModeSelection_CFG.Text = string.Join("|", res.Take(2));
                                    }
                                }
                                break;
                            case "GV650LAU_STD":
                                if (rootVersion >= 35 && rootVersion <= 38)
                                {
                                    string[] res = TB_IOModeSelection_CFG.Text.Split('|');
                                    if (res.Length > 2)
                                    {
                                        TB_IOModeSelection_CFG.Text = string.Join("|", res.Take(2));
                                    }
                                }
                                break;
                            case "GL601MG":
                            case "GL601CEU":
                            case "GV650MG":
                            case "GV650CEU":
                            case "GV650LAU":
                            case "GV650MG_LITE":
                            case "GV650CEU_LITE":
                            case "GV650LAU_LITE":
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                }
                else if (sender.Equals(this.TB_IOPort))
                {
                    try
                    {
                        switch (deviceTypeName)
                        {
                            case "GV650MG_STD":
                                if (rootVersion >= 35 && rootVersion <= 38)
                                {
                                    string[] res = TB_IOPort.Text.Split('|');
                                    if (res.Length > 2)
                                    {
                                        TB_IOPort.Text = string.Join("|", res.Take(2));
                                    }
                                }
                                break;
                            case "GV650CEU_STD":
                                if (rootVersion >= 35 && rootVersion <= 38)
                                {
                                    string[] res = TB_IOPort.Text.Split('|');
                                    if (res.Length > 2)
                                    {
                                        TB_IOPort.Text = string.Join("|", res.Take(2));
                                    }
                                }
                                break;
                            case "GV650LAU_STD":
                                if (rootVersion >= 35 && rootVersion <= 38)
                                {
                                    string[] res = TB_IOPort.Text.Split('|');
                                    if (res.Length > 2)
                                    {
                                        TB_IOPort.Text = string.Join("|", res.Take(2));
                                    }
                                }
                                break;
                            case "GL601MG":
                            case "GL601CEU":
                            case "GV650MG":
                            case "GV650CEU":
                            case "GV650LAU":
                            case "GV650MG_LITE":
                            case "GV650CEU_LITE":
                            case "GV650LAU_LITE":
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                    }
                }
            }

            string res_read = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (this.isNewVersion && this.isShowP7 && i + 1 == 6)
                {
                    if (CB_SMSCommandNumberLimit.Real_Value == "1")
                    {
                        linkLabelPWL.Visible = true;
                        flp_panel_6.Height = this.flp_panel_1.Height + 27;
                    }
                    else
                    {
                        linkLabelPWL.Visible = false;
                        flp_panel_6.Height = this.flp_panel_1.Height;
                    }
                }

                if ((i + 1) == 4 && checkGnssSystemMask)
                {
                    if (!isNewVersion)
                    {
                        res_read += this.mask.ToString("X2") + ",";
                    }
                    else
                    {
                        res_read += CB_GNSS_SYSTEM_MASK.SelectedItem.ToString().Split('-')[0] + ",";
                    }
                }
                else
                {
                    res_read += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            if (!string.IsNullOrEmpty(res_read))
            {
                res_read = string.Format("AT@{0}={1},{2}FFFF$", this.Command, StaticPublicHelpers.GetDevicePassword(false), res_read);

                if (UCStaticParams.Current_Operation_Preset != OperationPreset.Preset0)
                {
                    try
                    {
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(
                            StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset1, OperationPresetType.Add)))
                        {
                            UCStaticParams.dic_command_uc_2[
                                StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset1, OperationPresetType.Add)
                            ].Dic_Index_ControlObj[1].Parse_Control_Value(this.TB_PASSWORD.Text);
                            UCStaticParams.dic_command_uc_2[
                                StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset1, OperationPresetType.Add)
                            ].Dic_Index_ControlObj[2].Parse_Control_Value(this.TB_DEVICENAME.Text);

                            if (checkGnssSystemMask && isNewVersion)
                            {
                                UCStaticParams.dic_command_uc_2[
                                    StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset1, OperationPresetType.Add)
                                ].Dic_Index_ControlObj[4].Parse_Control_Value(
                                    CB_GNSS_SYSTEM_MASK.SelectedItem.ToString().Split('-')[0]);
                            }
                        }
                    }
                    catch (Exception ex) { }

                    try
                    {
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(
                            StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset2, OperationPresetType.Add)))
                        {
                            UCStaticParams.dic_command_uc_3[
                                StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset2, OperationPresetType.Add)
                            ].Dic_Index_ControlObj[1].Parse_Control_Value(this.TB_PASSWORD.Text);
                            UCStaticParams.dic_command_uc_3[
                                StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset2, OperationPresetType.Add)
                            ].Dic_Index_ControlObj[2].Parse_Control_Value(this.TB_DEVICENAME.Text);

                            if (checkGnssSystemMask && isNewVersion)
                            {
                                UCStaticParams.dic_command_uc_3[
                                    StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset2, OperationPresetType.Add)
                                ].Dic_Index_ControlObj[4].Parse_Control_Value(
                                    CB_GNSS_SYSTEM_MASK.SelectedItem.ToString().Split('-')[0]);
                            }
                        }
                    }
                    catch (Exception ex) { }

                    try
                    {
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(
                            StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset3, OperationPresetType.Add)))
                        {
                            UCStaticParams.dic_command_uc_4[
                                StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset3, OperationPresetType.Add)
                            ].Dic_Index_ControlObj[1].Parse_Control_Value(this.TB_PASSWORD.Text);
                            UCStaticParams.dic_command_uc_4[
                                StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset3, OperationPresetType.Add)
                            ].Dic_Index_ControlObj[2].Parse_Control_Value(this.TB_DEVICENAME.Text);

                            if (checkGnssSystemMask && isNewVersion)
                            {
                                UCStaticParams.dic_command_uc_4[
                                    StaticPublicHelpers.GetUcPresetKey(this.Command, OperationPreset.Preset3, OperationPresetType.Add)
                                ].Dic_Index_ControlObj[4].Parse_Control_Value(
                                    CB_GNSS_SYSTEM_MASK.SelectedItem.ToString().Split('-')[0]);
                            }
                        }
                    }
                    catch (Exception ex) { }
                }

            }
            return res_read;


        }

        public override bool ParseCommand(string str)
        {
            bool out_value = true;

            try
            {
                string[] strArray = str.Split(',');

                this.list_io_port.Clear();
                this.list_io_mode_selection.Clear();

                for (int index = PublicParams.StartIndexParseCommand; index < strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); index++)
                {
                    if (!isNewVersion)//old version
                    {
                        if ((index - (PublicParams.StartIndexParseCommand - 1)) == 4 && checkGnssSystemMask)
                        {
                            if (!string.IsNullOrWhiteSpace(strArray[index]))
                            {
                                mask = Convert.ToByte(strArray[index], 16);

                                byte current = 1;
                                for (int i = 0; i < CHECKLB_GNSS_SYSTEM_MASK.Items.Count; i++)
                                {
                                    this.CHECKLB_GNSS_SYSTEM_MASK.SetItemChecked(i, (current & mask) == current);
                                    int loop = 1;
                                    if (i == 1) { loop = 2; }
                                    current = (byte)(current << loop);
                                }
                            }
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[index]))
                            {
                                out_value = false;
                            }
                        }
                    }
                    else //new version
                    {
                        if ((index - (PublicParams.StartIndexParseCommand - 1)) == 4 && UCStaticParams.PublicCurrentFromImport)
                        {
                            string masterValue = strArray[index];
                            if (!string.IsNullOrWhiteSpace(masterValue))
                            {
                                if (masterValue == "01")
                                {
                                    masterValue = "1";
                                }
                                else if (masterValue == "02")
                                {
                                    masterValue = "2";
                                }
                                else if (masterValue == "03")
                                {
                                    masterValue = "1|2";
                                }
                                else if (masterValue == "08")
                                {
                                    masterValue = "4";
                                }
                                else if (masterValue == "09")
                                {
                                    masterValue = "1|4";
                                }
                                else if (masterValue == "0A")
                                {
                                    masterValue = "2|4";
                                }
                            }

                            if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(masterValue))
                            {
                                out_value = false;
                            }
                        }
                        else if ((index - (PublicParams.StartIndexParseCommand - 1)) == 7)
                        {
                            string res = strArray[index];
                            if (!string.IsNullOrWhiteSpace(res))
                            {
                                res = res.TrimEnd('|');
                            }
                            string[] strArrayPort = res.Split('|');
                            this.list_io_mode_selection = strArrayPort.ToList();

                            if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[index]))
                            {
                                out_value = false;
                            }
                        }
                        else if ((index - (PublicParams.StartIndexParseCommand - 1)) == 8)
                        {
                            string res = strArray[index];
                            if (!string.IsNullOrWhiteSpace(res))
                            {
                                res = res.TrimEnd('|');
                            }
                            string[] strArrayPort = res.Split('|');
                            this.list_io_port = strArrayPort.ToList();

                            if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[index]))
                            {
                                out_value = false;
                            }
                        }
                        else if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[index]))
                        {
                            out_value = false;
                        }
                    }

                    if ((index - (PublicParams.StartIndexParseCommand - 1)) == 1 && string.IsNullOrWhiteSpace(strArray[index]))
                    {
                        this.TB_ConfirmNewPassword.Text = string.Empty;
                    }
                }

                this.LoadBind();
            }
            catch (Exception ex)
            {
                out_value = false;
                PublicHelpers.SaveErrorLog(
                    (string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString()),
                    "MT");
            }

            return out_value;
        }

        public override void Refresh_Params()
        {
            this.list_io_port = new List<string>();
            this.list_io_mode_selection = new List<string>();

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

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFG));
            this.label4 = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.TB_DEVICENAME = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_MODEM_POWER_MANAGEMENT = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_GNSS_PERIODIC_POSITIONING = new NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_GNSS_SYSTEM_MASK = new CB(this.components);
            this.CHECKLB_GNSS_SYSTEM_MASK = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_ConfirmNewPassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_SMSCommandNumberLimit = new CB(this.components);
            this.flowLayoutPanel_CFG = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.linkLabelPWL = new System.Windows.Forms.LinkLabel();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.flp_panel_8 = new System.Windows.Forms.Panel();
            this.BTN_EDIT_IOModeSelection = new System.Windows.Forms.PictureBox();
            this.TB_IOModeSelection_CFG = new TB(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.flp_panel_9 = new System.Windows.Forms.Panel();
            this.BTN_EDIT_IOPort = new System.Windows.Forms.PictureBox();
            this.TB_IOPort = new TB(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSS_PERIODIC_POSITIONING)).BeginInit();
            this.flowLayoutPanel_CFG.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_IOModeSelection)).BeginInit();
            this.flp_panel_9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_IOPort)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "CFG";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(599, 16);
            this.LB_DESCRIPTION.Text = "Global Device Configuration. Configure the key properties (such as Password) of t" +
    "he terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_CFG);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 330);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_CFG, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(98, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "New Password";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(211, 6);
            this.TB_PASSWORD.MaxLength = 16;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "";
            this.TB_PASSWORD.Size = new System.Drawing.Size(165, 28);
            this.TB_PASSWORD.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(109, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Device Name";
            // 
            // TB_DEVICENAME
            // 
            this.TB_DEVICENAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DEVICENAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DEVICENAME.IsBanComma = true;
            this.TB_DEVICENAME.IsDataIDs = false;
            this.TB_DEVICENAME.Location = new System.Drawing.Point(211, 6);
            this.TB_DEVICENAME.MaxLength = 16;
            this.TB_DEVICENAME.Name = "TB_DEVICENAME";
            this.TB_DEVICENAME.Range_Format = "";
            this.TB_DEVICENAME.Size = new System.Drawing.Size(165, 28);
            this.TB_DEVICENAME.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "Modem Power Management";
            // 
            // CB_MODEM_POWER_MANAGEMENT
            // 
            this.CB_MODEM_POWER_MANAGEMENT.DropDownWidth = 121;
            this.CB_MODEM_POWER_MANAGEMENT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODEM_POWER_MANAGEMENT.FormattingEnabled = true;
            this.CB_MODEM_POWER_MANAGEMENT.Items.AddRange(new object[] {
            "0-Modem does not shut down",
            "1-Modem can be shut down"});
            this.CB_MODEM_POWER_MANAGEMENT.Location = new System.Drawing.Point(211, 4);
            this.CB_MODEM_POWER_MANAGEMENT.Name = "CB_MODEM_POWER_MANAGEMENT";
            this.CB_MODEM_POWER_MANAGEMENT.Real_Value = "0";
            this.CB_MODEM_POWER_MANAGEMENT.Size = new System.Drawing.Size(165, 30);
            this.CB_MODEM_POWER_MANAGEMENT.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(43, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "GNSS System Selection";
            // 
            // NUD_GNSS_PERIODIC_POSITIONING
            // 
            this.NUD_GNSS_PERIODIC_POSITIONING.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_GNSS_PERIODIC_POSITIONING.Invalid_Range = "1-59";
            this.NUD_GNSS_PERIODIC_POSITIONING.Location = new System.Drawing.Point(211, 7);
            this.NUD_GNSS_PERIODIC_POSITIONING.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_GNSS_PERIODIC_POSITIONING.Name = "NUD_GNSS_PERIODIC_POSITIONING";
            this.NUD_GNSS_PERIODIC_POSITIONING.Size = new System.Drawing.Size(98, 28);
            this.NUD_GNSS_PERIODIC_POSITIONING.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 22);
            this.label5.TabIndex = 9;
            this.label5.Text = "GNSS Periodic Positioning";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 22);
            this.label6.TabIndex = 10;
            this.label6.Text = "minutes";
            // 
            // CB_GNSS_SYSTEM_MASK
            // 
            this.CB_GNSS_SYSTEM_MASK.DropDownWidth = 121;
            this.CB_GNSS_SYSTEM_MASK.FormattingEnabled = true;
            this.CB_GNSS_SYSTEM_MASK.Items.AddRange(new object[] {
            "1-GPS",
            "2-GLONASS",
            "3-GALILEO",
            "4-BEIDOU",
            "1|2-GPS|GLONASS",
            "1|3-GPS|GALILEO",
            "1|4-GPS|BEIDOU",
            "2|3-GLONASS|GALILEO",
            "2|4-GLONASS|BEIDOU",
            "3|4-GALILEO|BEIDOU",
            "1|2|3-GPS|GLONASS|GALILEO",
            "1|2|4-GPS|GLONASS|BEIDOU",
            "1|3|4-GPS|GALILEO|BEIDOU",
            "2|3|4-GLONASS|GALILEO|BEIDOU",
            "1|2|3|4-GPS|GLONASS|GALILEO|BEIDOU"});
            this.CB_GNSS_SYSTEM_MASK.Location = new System.Drawing.Point(210, 11);
            this.CB_GNSS_SYSTEM_MASK.Name = "CB_GNSS_SYSTEM_MASK";
            this.CB_GNSS_SYSTEM_MASK.Real_Value = "0";
            this.CB_GNSS_SYSTEM_MASK.Size = new System.Drawing.Size(166, 30);
            this.CB_GNSS_SYSTEM_MASK.TabIndex = 11;
            // 
            // CHECKLB_GNSS_SYSTEM_MASK
            // 
            this.CHECKLB_GNSS_SYSTEM_MASK.CheckOnClick = true;
            this.CHECKLB_GNSS_SYSTEM_MASK.FormattingEnabled = true;
            this.CHECKLB_GNSS_SYSTEM_MASK.Items.AddRange(new object[] {
            "GPS",
            "GLONASS",
            "GALILEO",
            "BEIDOU"});
            this.CHECKLB_GNSS_SYSTEM_MASK.Location = new System.Drawing.Point(209, 15);
            this.CHECKLB_GNSS_SYSTEM_MASK.Name = "CHECKLB_GNSS_SYSTEM_MASK";
            this.CHECKLB_GNSS_SYSTEM_MASK.Size = new System.Drawing.Size(167, 73);
            this.CHECKLB_GNSS_SYSTEM_MASK.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(166, 22);
            this.label7.TabIndex = 13;
            this.label7.Text = "Confirm New Password";
            // 
            // TB_ConfirmNewPassword
            // 
            this.TB_ConfirmNewPassword.Location = new System.Drawing.Point(211, 6);
            this.TB_ConfirmNewPassword.Name = "TB_ConfirmNewPassword";
            this.TB_ConfirmNewPassword.Size = new System.Drawing.Size(165, 28);
            this.TB_ConfirmNewPassword.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(207, 22);
            this.label8.TabIndex = 15;
            this.label8.Text = "SMS Command Number Limit";
            // 
            // CB_SMSCommandNumberLimit
            // 
            this.CB_SMSCommandNumberLimit.DropDownWidth = 121;
            this.CB_SMSCommandNumberLimit.FormattingEnabled = true;
            this.CB_SMSCommandNumberLimit.Items.AddRange(new object[] {
            "0-No limit",
            "1-White list only"});
            this.CB_SMSCommandNumberLimit.Location = new System.Drawing.Point(211, 6);
            this.CB_SMSCommandNumberLimit.Name = "CB_SMSCommandNumberLimit";
            this.CB_SMSCommandNumberLimit.Real_Value = "0";
            this.CB_SMSCommandNumberLimit.Size = new System.Drawing.Size(165, 30);
            this.CB_SMSCommandNumberLimit.TabIndex = 16;
            // 
            // flowLayoutPanel_CFG
            // 
            this.flowLayoutPanel_CFG.AutoScroll = true;
            this.flowLayoutPanel_CFG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_CFG.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_CFG.Location = new System.Drawing.Point(7, 35);
            this.flowLayoutPanel_CFG.Name = "flowLayoutPanel_CFG";
            this.flowLayoutPanel_CFG.Size = new System.Drawing.Size(766, 289);
            this.flowLayoutPanel_CFG.TabIndex = 17;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.TB_PASSWORD);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_ConfirmNewPassword);
            this.flp_panel_2.Controls.Add(this.label7);
            this.flp_panel_2.Location = new System.Drawing.Point(383, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_DEVICENAME);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Controls.Add(this.CB_MODEM_POWER_MANAGEMENT);
            this.flp_panel_4.Location = new System.Drawing.Point(383, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_GNSS_PERIODIC_POSITIONING);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.linkLabelPWL);
            this.flp_panel_6.Controls.Add(this.CB_SMSCommandNumberLimit);
            this.flp_panel_6.Controls.Add(this.label8);
            this.flp_panel_6.Location = new System.Drawing.Point(383, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(383, 67);
            this.flp_panel_6.TabIndex = 5;
            // 
            // linkLabelPWL
            // 
            this.linkLabelPWL.AutoSize = true;
            this.linkLabelPWL.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelPWL.LinkColor = System.Drawing.Color.Red;
            this.linkLabelPWL.Location = new System.Drawing.Point(159, 40);
            this.linkLabelPWL.Name = "linkLabelPWL";
            this.linkLabelPWL.Size = new System.Drawing.Size(217, 22);
            this.linkLabelPWL.TabIndex = 17;
            this.linkLabelPWL.TabStop = true;
            this.linkLabelPWL.Text = "Please see AT@PWL command.";
            this.linkLabelPWL.Visible = false;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.label2);
            this.flp_panel_7.Controls.Add(this.CHECKLB_GNSS_SYSTEM_MASK);
            this.flp_panel_7.Controls.Add(this.CB_GNSS_SYSTEM_MASK);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 147);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(383, 97);
            this.flp_panel_7.TabIndex = 6;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.BTN_EDIT_IOModeSelection);
            this.flp_panel_8.Controls.Add(this.TB_IOModeSelection_CFG);
            this.flp_panel_8.Controls.Add(this.label9);
            this.flp_panel_8.Location = new System.Drawing.Point(383, 147);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // BTN_EDIT_IOModeSelection
            // 
            this.BTN_EDIT_IOModeSelection.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_IOModeSelection.Image")));
            this.BTN_EDIT_IOModeSelection.Location = new System.Drawing.Point(360, 12);
            this.BTN_EDIT_IOModeSelection.Name = "BTN_EDIT_IOModeSelection";
            this.BTN_EDIT_IOModeSelection.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_IOModeSelection.TabIndex = 19;
            this.BTN_EDIT_IOModeSelection.TabStop = false;
            // 
            // TB_IOModeSelection_CFG
            // 
            this.TB_IOModeSelection_CFG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_IOModeSelection_CFG.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_IOModeSelection_CFG.IsBanComma = true;
            this.TB_IOModeSelection_CFG.IsDataIDs = false;
            this.TB_IOModeSelection_CFG.Location = new System.Drawing.Point(211, 6);
            this.TB_IOModeSelection_CFG.MaxLength = 16;
            this.TB_IOModeSelection_CFG.Name = "TB_IOModeSelection_CFG";
            this.TB_IOModeSelection_CFG.Range_Format = "";
            this.TB_IOModeSelection_CFG.ReadOnly = true;
            this.TB_IOModeSelection_CFG.Size = new System.Drawing.Size(142, 28);
            this.TB_IOModeSelection_CFG.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(73, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(132, 22);
            this.label9.TabIndex = 17;
            this.label9.Text = "IO Mode Selection";
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.BTN_EDIT_IOPort);
            this.flp_panel_9.Controls.Add(this.TB_IOPort);
            this.flp_panel_9.Controls.Add(this.label10);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 244);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // BTN_EDIT_IOPort
            // 
            this.BTN_EDIT_IOPort.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_IOPort.Image")));
            this.BTN_EDIT_IOPort.Location = new System.Drawing.Point(360, 12);
            this.BTN_EDIT_IOPort.Name = "BTN_EDIT_IOPort";
            this.BTN_EDIT_IOPort.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_IOPort.TabIndex = 9;
            this.BTN_EDIT_IOPort.TabStop = false;
            // 
            // TB_IOPort
            // 
            this.TB_IOPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_IOPort.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_IOPort.IsBanComma = true;
            this.TB_IOPort.IsDataIDs = false;
            this.TB_IOPort.Location = new System.Drawing.Point(211, 6);
            this.TB_IOPort.MaxLength = 16;
            this.TB_IOPort.Name = "TB_IOPort";
            this.TB_IOPort.Range_Format = "";
            this.TB_IOPort.ReadOnly = true;
            this.TB_IOPort.Size = new System.Drawing.Size(142, 28);
            this.TB_IOPort.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(152, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "IO Port";
            // 
            // CFG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "CFG";
            this.Command_Descritpion = "Global Device Configuration";
            this.Command_Query = "AT@CFG?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "CFG";
            this.Size = new System.Drawing.Size(780, 420);
            this.Size_1050 = new System.Drawing.Size(780, 420);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 530);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSS_PERIODIC_POSITIONING)).EndInit();
            this.flowLayoutPanel_CFG.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_IOModeSelection)).EndInit();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_IOPort)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private TB TB_DEVICENAME;
        private System.Windows.Forms.Label label3;
        private TB TB_PASSWORD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private CB CB_MODEM_POWER_MANAGEMENT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private NUD NUD_GNSS_PERIODIC_POSITIONING;
        private System.Windows.Forms.Label label6;
        private CB CB_GNSS_SYSTEM_MASK;
        private System.Windows.Forms.CheckedListBox CHECKLB_GNSS_SYSTEM_MASK;
        private System.Windows.Forms.TextBox TB_ConfirmNewPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private CB CB_SMSCommandNumberLimit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_CFG;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Panel flp_panel_8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel linkLabelPWL;
        private System.Windows.Forms.Panel flp_panel_9;
        private TB TB_IOPort;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox BTN_EDIT_IOPort;
        private System.Windows.Forms.PictureBox BTN_EDIT_IOModeSelection;
        private TB TB_IOModeSelection_CFG;
    }
}
