/*
 * Builds the input form for the UPD command and turns its fields into an "AT@UPD=...FFFF$" command
 * string. The constructor reads two display flags from FieldsHelper and maps field positions to
 * controls. GetUIReference then fills the update-type list from the protocol's "UPD" entries and
 * applies the timeout range. When the control loads, Bind collects sub-update names for update
 * types 3 and 5, and changing the update type refills the sub-update combo from that list.
 * GetCommandContext enables or disables inputs and shows or hides the sub-update row each time it
 * builds the string, so the UI state follows the current selections.
 */
#region

using CommandUC.Comm;
using CommandUC.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SharedClass.Models;

#endregion

namespace CommandUC.Usercontrol
{
    public class UPD : UC
    {
        #region Definition of local variable

        /// <summary>
        /// Set from FieldsHelper in the constructor; chooses between two label variants for update
        /// types 1, 10 and 31 and, when false, caps the timeout maximum at 30.
        /// </summary>
        private bool isShowP2 = true;
        /// <summary>
        /// Set from FieldsHelper in the constructor; when true and Bind finds no protocol
        /// sub-update names, the six fixed sub-update entries replace the designer list.
        /// </summary>
        private bool isIsAdjustmentP3 = true;

        private IContainer components = null;
        private CB CB_SUB_COMMAND;
        private Label label3;
        private Label label2;
        private CB CB_UF_UPDATE_TYPE;
        private Label label4;
        private CB CB_SUB_UPDATE_TYPE;
        private TB TB_PASSWORD;
        private Label label8;
        private TB TB_USERNAME;
        private Label label7;
        private TB TB_URL;
        private Label label6;
        private NUD NUD_DOWNLOAD_TIMEOUT;
        private Label label5;
        private Label label1;
        private CFlowLayoutPanel flowLayoutPanel_UPD;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;

        /// <summary>
        /// Sub-update names tagged with Id 3 or 5, filled by Bind on Load and read by the
        /// update-type change handler to refill CB_SUB_UPDATE_TYPE.
        /// </summary>
        private List<ModItem> subUpdateTypeList = new List<ModItem>();
        #endregion

        #region Constructor
        /// <summary>
        /// This UPD is used to update the firmware of terminal via network.
        /// </summary>
		public UPD()
        {
            InitializeComponent();

            isShowP2 = FieldsHelper.IsShow_UPD_Greater_Greater_P2();
            
            isIsAdjustmentP3 = FieldsHelper.IsAdjustment_UPD_Greater_Equal_P3();
            
            // Keys are 1-based positions of the fields in the command string; GetCommandContext
            // reads key i+1 for loop index i. Entries with a null control hold positions that have
            // no input of their own, and key 3 is the slot the sub-update value fills for types 3
            // and 5.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(CB_SUB_COMMAND,new List<Control>{label2}, "0")},
                {2, new ControlObj(CB_UF_UPDATE_TYPE,new List<Control>{label3}, string.Empty)},
                {3, new ControlObj(null,null, string.Empty)},
                {4, new ControlObj(null,null, string.Empty)},
                {5, new ControlObj(NUD_DOWNLOAD_TIMEOUT,new List<Control>{label5,label1}, "10")},
                {6, new ControlObj(TB_URL,new List<Control>{label6}, string.Empty)},
                {7, new ControlObj(TB_USERNAME,new List<Control>{label7}, string.Empty)},
                {8, new ControlObj(TB_PASSWORD,new List<Control>{label8}, string.Empty)},
                {9, new ControlObj(null,null, string.Empty) },
                {10, new ControlObj(null,null, string.Empty) },
            };
            // Runs after Dic_Index_ControlObj is assigned, so the map is already in place when it
            // is called.
            Refresh_CommandContext();

            // Called before the TextChanged handler below is attached, so the SelectedIndex = 0
            // set inside GetUIReference does not trigger the sub-update refill.
            GetUIReference();

            Load += delegate
            {
                // Runs on Load, after GetUIReference has replaced the bounds and applied the cap
                // of 30, so the tip shows the final Minimum and Maximum.
                Show_Tip(NUD_DOWNLOAD_TIMEOUT,
                    StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DOWNLOAD_TIMEOUT.Minimum, NUD_DOWNLOAD_TIMEOUT.Maximum, NUD_DOWNLOAD_TIMEOUT.Invalid_Range));

                Bind();
            };

            SizeChanged += UPD_SizeChanged;

            CB_UF_UPDATE_TYPE.TextChanged += CB_UF_UPDATE_TYPE_TextChanged;
        }

        /// <summary>
        /// Refills the sub-update combo for the newly selected update type. Nothing happens while
        /// subUpdateTypeList is empty, which keeps the designer or fallback items.
        /// </summary>
        private void CB_UF_UPDATE_TYPE_TextChanged(object sender, EventArgs e)
        {
            var type = CB_UF_UPDATE_TYPE.SelectedItem?.ToString();

            if (subUpdateTypeList.Count > 0 && !string.IsNullOrWhiteSpace(type))
            {
                // Takes the numeric prefix of the entry, e.g. "3-Audio file" becomes "3".
                type = type.Split('-')[0];

                // The combo is cleared for every type, so types other than 3 and 5 leave it empty.
                CB_SUB_UPDATE_TYPE.Items.Clear();

                if (type == "3" || type == "5")
                {
                    // int.Parse cannot fail here because type is only "3" or "5".
                    var items = subUpdateTypeList.Where(s => s.Id == int.Parse(type)).Select(s => s.Name).ToList();

                    if (items.Count > 0)
                    {
                        CB_SUB_UPDATE_TYPE.Items.AddRange(items.ToArray());
                    }

                    if (CB_SUB_UPDATE_TYPE.Items.Count > 0)
                    {
                        CB_SUB_UPDATE_TYPE.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the protocol entries at keys -3 and -5 and turns their List_Items into ModItem
        /// records with Id 3 and 5. An entry counts if its modify types include both Left and
        /// Right, or else if they include Items. Any exception, including a missing "UPD" key, is
        /// caught and leaves the list as far as it got.
        /// </summary>
        private void Bind()
        {
            var errors = new List<string>();

            try
            {
                var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Updating_IdxDetails["UPD"];

                if (dic.Count > 0)
                {
                    //Update type of -3 - Audio
                    
                    int key_index = -99999999;
                    
                    key_index = -3;
                    
                    // The key is checked first because indexing a missing key would throw.
                    if (dic.Keys.Where(w => w == key_index).Count() > 0)
                    {
                        if (dic[key_index] != null && dic[key_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left)
                            && dic[key_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                        {
                            if (dic[key_index].List_Items != null && dic[key_index].List_Items.Count > 0)
                            {
                                foreach (var item in dic[key_index].List_Items)
                                {
                                    var data = new ModItem();
                                    data.Id =3;
                                    data.Name = item;

                                    subUpdateTypeList.Add(data);
                                }
                            }
                        }
                        else
                        if (dic[key_index] != null && dic[key_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                        if (dic[key_index].List_Items != null && dic[key_index].List_Items.Count > 0)
                        {
                            foreach (var item in dic[key_index].List_Items)
                            {
                                var data = new ModItem();
                                data.Id =3;
                                data.Name = item;

                                subUpdateTypeList.Add(data);
                            }
                        }
                    }


                    //Update type of -5 - ECULock

                    key_index = -5;

                    if (dic.Keys.Where(w => w == key_index).Count() > 0)
                    {
                        if (dic[key_index] != null && dic[key_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left)
                            && dic[key_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                        {
                            if (dic[key_index].List_Items != null && dic[key_index].List_Items.Count > 0)
                            {
                                foreach (var item in dic[key_index].List_Items)
                                {
                                    var data = new ModItem();
                                    data.Id = 5;
                                    data.Name = item;

                                    subUpdateTypeList.Add(data);
                                }
                            }
                        }
                        else
                        if (dic[key_index] != null && dic[key_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                        {
                            if (dic[key_index].List_Items != null && dic[key_index].List_Items.Count > 0)
                            {
                                foreach (var item in dic[key_index].List_Items)
                                {
                                    var data = new ModItem();
                                    data.Id = 5;
                                    data.Name = item;

                                    subUpdateTypeList.Add(data);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
            }

            // Used only when no protocol names were collected, and only if the adjustment flag
            // holds; otherwise the designer's five audio entries remain.
            if (errors.Count <= 0 && subUpdateTypeList.Count <= 0)
            {
                if (isIsAdjustmentP3)
                {
                    CB_SUB_UPDATE_TYPE.Items.Clear();
                    CB_SUB_UPDATE_TYPE.Items.Add("1-Welcome 1");
                    CB_SUB_UPDATE_TYPE.Items.Add("2-Welcome 2");
                    CB_SUB_UPDATE_TYPE.Items.Add("3-Goodbye 1");
                    CB_SUB_UPDATE_TYPE.Items.Add("4-Goodbye 2");
                    CB_SUB_UPDATE_TYPE.Items.Add("5-Alert");
                    CB_SUB_UPDATE_TYPE.Items.Add("6-Customized");
                }
            }
            
            // Selects the first entry of whichever list is now in the combo: fallback, designer,
            // or a list already refilled by the change handler.
            if (CB_SUB_UPDATE_TYPE.Items.Count > 0)
            {
                CB_SUB_UPDATE_TYPE.SelectedIndex = 0;
            }
        }
        #endregion

        #region Event
        void UPD_SizeChanged(object sender, EventArgs e)
        {
            // Re-lays out the flow panel on resize, with flp_panel_7 (the 760-wide URL row) listed
            // as a single-row panel.
            FormControlSort.AutomaticAdapterForm(new FormControlSortParametersModel
            {
                FlowLayoutPanel = flowLayoutPanel_UPD,
                SingleRows = new List<string> { flp_panel_7.Name },
                LeftRightAlign = new List<string> { },
            });
        }
        #endregion

        /// <summary>
        /// Adds one update-type entry for each negative protocol key that matches an EnmCBIndexType
        /// case, in dictionary enumeration order; negative keys with no case add nothing. Key 5
        /// then sets the timeout range. Unlike Bind, nothing here is wrapped in try, so a missing
        /// "UPD" key throws out of the constructor.
        /// </summary>
        private void GetUIReference()
        {
            var items = UCStaticParams.device_obj.Protocol_Obj.Dic_Updating_IdxDetails["UPD"];

            // The three cases that check isShowP2 pick one of two labels for the same number.
            foreach (var dic in items.Where(w => w.Key < 0))
            {
                switch (dic.Key)
                {
                    // -1封装了:tracker firmware/mcu firmware
                    case (int)EnmCBIndexType.CB1:
                        if (isShowP2)
                        {
                            CB_UF_UPDATE_TYPE.Items.Add("1-Tracker firmware");
                        }
                        else
                        {
                            CB_UF_UPDATE_TYPE.Items.Add("1-MCU firmware");
                        }
                        break;
                    case (int)EnmCBIndexType.CB2:
                        CB_UF_UPDATE_TYPE.Items.Add("2-Bluetooth firmware");
                        break;
                    case (int)EnmCBIndexType.CB3:
                        CB_UF_UPDATE_TYPE.Items.Add("3-Audio file");
                        break;
                    case (int)EnmCBIndexType.CB4:
                        CB_UF_UPDATE_TYPE.Items.Add("4-OBD firmware");
                        break;
                    case (int)EnmCBIndexType.CB5:
                        CB_UF_UPDATE_TYPE.Items.Add("5-ECU firmware");
                        break;
                    case (int)EnmCBIndexType.CB6:
                        CB_UF_UPDATE_TYPE.Items.Add("6-Modem firmware");
                        break;
                    case (int)EnmCBIndexType.CB7:
                        CB_UF_UPDATE_TYPE.Items.Add("7-Wirepas firmware");
                        break;
                    case (int)EnmCBIndexType.CB8:
                        CB_UF_UPDATE_TYPE.Items.Add("8-GNSS firmware");
                        break;
                    case (int)EnmCBIndexType.CB9:
                        CB_UF_UPDATE_TYPE.Items.Add("9-Coprocessor firmware");
                        break;
                    case (int)EnmCBIndexType.CB10:
                        if (isShowP2)
                        {
                            CB_UF_UPDATE_TYPE.Items.Add("10-Platform firmware");
                        }
                        else
                        {
                            CB_UF_UPDATE_TYPE.Items.Add("10-Android application package");
                        }
                        break;
                    case (int)EnmCBIndexType.CB30:
                        CB_UF_UPDATE_TYPE.Items.Add("30-CAN100 firmware");
                        break;
                    case (int)EnmCBIndexType.CB31:
                        if (isShowP2)
                        {
                            CB_UF_UPDATE_TYPE.Items.Add("31-Fuel sensor firmware");
                        }
                        else
                        {
                            CB_UF_UPDATE_TYPE.Items.Add("31-UFSxxx fuel sensor firmware");
                        }
                        break;
                    case (int)EnmCBIndexType.CB32:
                        CB_UF_UPDATE_TYPE.Items.Add("32-CAN module configuration");
                        break;
                }
            }

            #region Get UI reference

            if (items.Count > 0)
            {
                if (items.Where(w => w.Key == 5).Count() > 0)
                {
                    foreach (var dic in items.Where(w => w.Key == 5))
                    {
                        if (dic.Value != null)
                        {
                            // A Left or Right of 0 or below keeps the designer bound (10 and 60).
                            // Example: Left 5, Right 120, Default "30" gives a range of 5 to 120
                            // and a value of 30.
                            if (dic.Value.Left > 0)
                            {
                                NUD_DOWNLOAD_TIMEOUT.Minimum = Convert.ToDecimal(dic.Value.Left);
                            }

                            if (dic.Value.Right > 0)
                            {
                                NUD_DOWNLOAD_TIMEOUT.Maximum = Convert.ToDecimal(dic.Value.Right);
                            }

                            // Value is set after Left and Right replace the bounds, so the
                            // default is checked against the protocol range.
                            if (!string.IsNullOrWhiteSpace(dic.Value.Default) && dic.Value.Default != "0")
                            {
                                // Convert.ToDecimal throws on a non-numeric Default, and nothing
                                // here catches it.
                                NUD_DOWNLOAD_TIMEOUT.Value = Convert.ToDecimal(dic.Value.Default); 
                            }
                        }
                    }
                }
            }

            #endregion

            // The sub-update row starts hidden; GetCommandContext shows it only while update type
            // 3 or 5 is chosen.
            label4.Visible = false;
            CB_SUB_UPDATE_TYPE.Visible = false;

            // The first update type is selected when the loop above added any.
            if (CB_UF_UPDATE_TYPE.Items.Count > 0)
            {
                CB_UF_UPDATE_TYPE.SelectedIndex = 0;
            }
            if (CB_SUB_UPDATE_TYPE.Items.Count > 0)
            {
                CB_SUB_UPDATE_TYPE.SelectedIndex = 0;
            }

            if (!isShowP2)
            {
                // Runs after the protocol bounds are applied, so it overrides Right; a Right of
                // 120 still ends as a maximum of 30.
                NUD_DOWNLOAD_TIMEOUT.Maximum = 30;
            }
        }

        /// <summary>
        /// The content after the command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            var command_context = string.Empty;
            // Loops once per map key, so ten keys give ten comma-terminated fields. Indexes 0 and
            // 1 only adjust the UI in the first branch; because the i == 2 test is a separate if,
            // they still reach the final else and append keys 1 and 2.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i == 0)
                {
                    // Real_Value "1" (stop) disables every other input; any other value enables
                    // them again.
                    if (CB_SUB_COMMAND.Real_Value == "1")
                    {
                        NUD_DOWNLOAD_TIMEOUT.Enabled = false;

                        CB_UF_UPDATE_TYPE.Enabled = false;

                        CB_SUB_UPDATE_TYPE.Enabled = false;

                        TB_USERNAME.Enabled = false;

                        TB_PASSWORD.Enabled = false;

                        TB_URL.Enabled = false;
                    }
                    else
                    {
                        NUD_DOWNLOAD_TIMEOUT.Enabled = true;

                        CB_UF_UPDATE_TYPE.Enabled = true;

                        CB_SUB_UPDATE_TYPE.Enabled = true;

                        TB_USERNAME.Enabled = true;

                        TB_PASSWORD.Enabled = true;

                        TB_URL.Enabled = true;
                    }
                }
                else
                if (i == 1)
                {
                    if (CB_UF_UPDATE_TYPE.Real_Value == "3" || CB_UF_UPDATE_TYPE.Real_Value == "5")
                    {
                        label4.Visible = true;

                        CB_SUB_UPDATE_TYPE.Visible = true;
                    }
                    else
                    {
                        label4.Visible = false;

                        CB_SUB_UPDATE_TYPE.Visible = false;
                    }
                }

                // For types 3 and 5, slot 3 carries the sub-update value instead of the map's
                // placeholder. When stop is selected the combo was just disabled at i == 0, so an
                // empty field is written.
                if (i == 2 && (CB_UF_UPDATE_TYPE.Real_Value == "3" || CB_UF_UPDATE_TYPE.Real_Value == "5"))
                {
                    if (CB_SUB_UPDATE_TYPE.Enabled)
                    {
                        command_context += CB_SUB_UPDATE_TYPE.Real_Value + ",";
                    }
                    else
                    {
                        command_context += ","; 
                    }
                }
                else
                {
                    // i + 1 because the map keys start at 1.
                    command_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            // After the loop the string is empty only when the map has no keys.
            if (!string.IsNullOrEmpty(command_context))
            {
                // The fields keep their trailing comma, so the result reads as
                // AT@UPD=P,f1,f2,...,f10,FFFF$, with P the device password.
                command_context = string.Format("AT@{0}={1},{2}FFFF$",
                    Command, StaticPublicHelpers.GetDevicePassword(false), command_context);
            }

            return command_context;
        }

        /// <summary>
        /// Extract data from the valid command string and display it on the interface
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            // Parsing is left entirely to the base class.
            return base.ParseCommand(str);
        }

        /// <summary>
        /// Update the reference of each parameter
        /// </summary>
		public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Check parameter validity
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // Every parameter set is reported valid; no check runs in this override.
            return true;
        }

        /// <summary>
        /// Refresh global UI reference
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(Object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #region Code generated by the WindowForm executable file

        /// <summary>
        /// Disposes the designer container, which owns the custom controls created with it in
        /// InitializeComponent.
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
        /// Seven panels each pair one input with its label inside flowLayoutPanel_UPD. The
        /// designer's five audio entries in CB_SUB_UPDATE_TYPE are what Bind keeps when it collects
        /// no names and the adjustment flag is false. This method also sets Command, Command_Query
        /// and the per-resolution sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_UPD = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.CB_SUB_COMMAND = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.NUD_DOWNLOAD_TIMEOUT = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.CB_UF_UPDATE_TYPE = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.CB_SUB_UPDATE_TYPE = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.TB_USERNAME = new CommandUC.TB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.TB_PASSWORD = new CommandUC.TB(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.TB_URL = new CommandUC.TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_UPD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWNLOAD_TIMEOUT)).BeginInit();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "UPD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(411, 16);
            this.LB_DESCRIPTION.Text = "This UPD is used to update the firmware of terminal via network.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_UPD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 230);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_UPD, 0);
            // 
            // flowLayoutPanel_UPD
            // 
            this.flowLayoutPanel_UPD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_UPD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_UPD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_UPD.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_UPD.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_UPD.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_UPD.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_UPD.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_UPD.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_UPD.Name = "flowLayoutPanel_UPD";
            this.flowLayoutPanel_UPD.Size = new System.Drawing.Size(760, 169);
            this.flowLayoutPanel_UPD.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_SUB_COMMAND);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_SUB_COMMAND
            // 
            this.CB_SUB_COMMAND.DropDownWidth = 121;
            this.CB_SUB_COMMAND.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SUB_COMMAND.FormattingEnabled = true;
            this.CB_SUB_COMMAND.Items.AddRange(new object[] {
            "0-Start the firmware update",
            "1-Stop the firmware update"});
            this.CB_SUB_COMMAND.Location = new System.Drawing.Point(198, 4);
            this.CB_SUB_COMMAND.Name = "CB_SUB_COMMAND";
            this.CB_SUB_COMMAND.Real_Value = "-1";
            this.CB_SUB_COMMAND.Size = new System.Drawing.Size(175, 30);
            this.CB_SUB_COMMAND.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(84, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sub Command";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DOWNLOAD_TIMEOUT);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // NUD_DOWNLOAD_TIMEOUT
            // 
            this.NUD_DOWNLOAD_TIMEOUT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DOWNLOAD_TIMEOUT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DOWNLOAD_TIMEOUT.Invalid_Range = "";
            this.NUD_DOWNLOAD_TIMEOUT.Location = new System.Drawing.Point(198, 5);
            this.NUD_DOWNLOAD_TIMEOUT.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_DOWNLOAD_TIMEOUT.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_DOWNLOAD_TIMEOUT.Name = "NUD_DOWNLOAD_TIMEOUT";
            this.NUD_DOWNLOAD_TIMEOUT.Size = new System.Drawing.Size(105, 28);
            this.NUD_DOWNLOAD_TIMEOUT.TabIndex = 9;
            this.NUD_DOWNLOAD_TIMEOUT.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(54, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "Download Timeout";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(307, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 16;
            this.label1.Text = "minutes";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_UF_UPDATE_TYPE);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // CB_UF_UPDATE_TYPE
            // 
            this.CB_UF_UPDATE_TYPE.DropDownWidth = 121;
            this.CB_UF_UPDATE_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_UF_UPDATE_TYPE.FormattingEnabled = true;
            this.CB_UF_UPDATE_TYPE.Location = new System.Drawing.Point(198, 5);
            this.CB_UF_UPDATE_TYPE.Name = "CB_UF_UPDATE_TYPE";
            this.CB_UF_UPDATE_TYPE.Real_Value = "-1";
            this.CB_UF_UPDATE_TYPE.Size = new System.Drawing.Size(175, 30);
            this.CB_UF_UPDATE_TYPE.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(100, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Update Type";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_SUB_UPDATE_TYPE);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CB_SUB_UPDATE_TYPE
            // 
            this.CB_SUB_UPDATE_TYPE.DropDownWidth = 186;
            this.CB_SUB_UPDATE_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SUB_UPDATE_TYPE.FormattingEnabled = true;
            this.CB_SUB_UPDATE_TYPE.Items.AddRange(new object[] {
            "1-The audio for \'Power on\'",
            "2-The audio for ‘ECU-Lock locking successfully’",
            "3-The audio for ‘Locate’",
            "4-The audio for ‘Alarm’",
            "5-The audio for ‘ECU-Lock unlocking successfully’"});
            this.CB_SUB_UPDATE_TYPE.Location = new System.Drawing.Point(198, 4);
            this.CB_SUB_UPDATE_TYPE.Name = "CB_SUB_UPDATE_TYPE";
            this.CB_SUB_UPDATE_TYPE.Real_Value = "-1";
            this.CB_SUB_UPDATE_TYPE.Size = new System.Drawing.Size(175, 30);
            this.CB_SUB_UPDATE_TYPE.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(70, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "Sub Update Type";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.TB_USERNAME);
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // TB_USERNAME
            // 
            this.TB_USERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_USERNAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_USERNAME.IsBanComma = true;
            this.TB_USERNAME.IsDataIDs = false;
            this.TB_USERNAME.Location = new System.Drawing.Point(198, 7);
            this.TB_USERNAME.MaxLength = 6;
            this.TB_USERNAME.Name = "TB_USERNAME";
            this.TB_USERNAME.Range_Format = "";
            this.TB_USERNAME.Size = new System.Drawing.Size(175, 28);
            this.TB_USERNAME.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(10, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(184, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "Authentication Username";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_PASSWORD);
            this.flp_panel_6.Controls.Add(this.label8);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(198, 4);
            this.TB_PASSWORD.MaxLength = 6;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "";
            this.TB_PASSWORD.Size = new System.Drawing.Size(170, 28);
            this.TB_PASSWORD.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(14, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Authentication Password";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.TB_URL);
            this.flp_panel_7.Controls.Add(this.label6);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // TB_URL
            // 
            this.TB_URL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_URL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_URL.IsBanComma = true;
            this.TB_URL.IsDataIDs = false;
            this.TB_URL.Location = new System.Drawing.Point(198, 6);
            this.TB_URL.MaxLength = 150;
            this.TB_URL.Name = "TB_URL";
            this.TB_URL.Range_Format = "";
            this.TB_URL.Size = new System.Drawing.Size(555, 28);
            this.TB_URL.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(83, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 22);
            this.label6.TabIndex = 10;
            this.label6.Text = "Download URL";
            // 
            // UPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "UPD";
            this.Command_Descritpion = "Upgrade Firmware";
            this.Command_Query = "AT@UPD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "UPD";
            this.Size = new System.Drawing.Size(780, 320);
            this.Size_1050 = new System.Drawing.Size(780, 320);
            this.Size_1440 = new System.Drawing.Size(780, 380);
            this.Size_1920 = new System.Drawing.Size(780, 400);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_UPD.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWNLOAD_TIMEOUT)).EndInit();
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}
