/*
 * Lets the user build an ordered list of numbered options for one of three settings types and
 * returns only the numeric prefixes of those options. The constructor picks the type and lays out
 * the combo box. Bind then fills the combo box from the device protocol's field definitions,
 * preloads the list box with entries that match the caller's numbers, and settles countmax.
 * Bind_SERIAL_NUMBER draws row numbers beside the list, so it must run after Bind. Add and Delete
 * edit the list box within the countmax limit, and Confirm raises ConfirmEvent with the prefixes
 * in list order before closing the form.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.ChildForms
{
    public partial class IOForm : TForm
    {
        /// <summary>
        /// Upper limit on list entries. It starts as the caller's maxNumber, and Bind then replaces
        /// or caps it. A value of zero or less means a limit of 20, both in the add check and in
        /// the row labels.
        /// </summary>
        int countmax = 0;
        /// <summary>
        /// Signature of ConfirmEvent. This form passes only the prefix list, so the second argument
        /// stays at its null default.
        /// </summary>
        public delegate void ConfirmEventHandler(List<string> new_list_numbers, List<SharedClass.Models.ModItem> new_list_mod_numbers = null);

        public event ConfirmEventHandler ConfirmEvent;

        /// <summary>
        /// Numbers to preselect. When the caller's list is non-empty, the constructor points this
        /// field at that same list object rather than a copy.
        /// </summary>
        List<string> current_list_numbers = new List<string>();
        /// <summary>
        /// 1:IO Mode Settings
        /// 2:IO Port Settings
        /// 3:Info
        /// </summary>
        int currentType = 0;
        /// <summary>
        /// Type 1, 2 or 3 sets the label text and combo box placement here and the data source in
        /// Bind. Any other value keeps the designer layout and reads CFG without adding items. A
        /// non-blank formTitle replaces the window caption.
        /// </summary>
        public IOForm(List<string> _list_numbers, int type, string formTitle = "",int maxNumber=0)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.countmax = maxNumber;
            currentType = type;
            if (currentType == 1)
            {
                this.label1.Text = "IO Mode Selection";
                this.CB_IO.Location = new System.Drawing.Point(154, 45);
                this.CB_IO.Width = 292;
                
            }
            else if (currentType == 2)
            {
                this.label1.Text = "IO Port";
                this.CB_IO.Location = new System.Drawing.Point(82, 45);
                this.CB_IO.Width = 364;
            }
            else if (currentType == 3)
            {
                this.label1.Text = "Info";
                this.CB_IO.Location = new System.Drawing.Point(89, 45);
                this.CB_IO.Width = 357;
            }

            // Clear only empties the form's own starting list. An empty argument leaves that empty
            // list in place, so no entries are preloaded.
            current_list_numbers.Clear();
            if (_list_numbers.Count > 0)
            {
                current_list_numbers = _list_numbers;
            }
            if (!string.IsNullOrWhiteSpace(formTitle))
            {
                this.Text = formTitle;
            }

            this.BTN_ADD.Click += BTN_ADD_Click;
            this.BTN_Delete.Click += BTN_Delete_Click;
            this.BTN_CONFIRM.Click += BTN_CONFIRM_Click;
            // Bind must come first, because it sets countmax, which decides how many row labels
            // Bind_SERIAL_NUMBER creates.
            Bind();
            Bind_SERIAL_NUMBER();
            this.Load += IOForm_Load;
        }

        private void IOForm_Load(object sender, EventArgs e)
        {

        }

        private void Bind()
        {
            // Clearing removes the sample items set in the designer, so the combo box only shows
            // entries read here.
            CB_IO.Items.Clear();
            List<string> iolist = new List<string>();
            List<string> iolist_port = new List<string>();
            // Info reads field 3 of the PDS command definitions; both IO types read the CFG
            // definitions instead.
            if (currentType == 3)//Info
            {

                var info_dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["PDS"];
                if (info_dic.Count > 0)
                {
                    var fld = 3;
                    if (info_dic.Keys.Where(w => w == fld).Count() > 0)
                    {
                        // A field's items are used only when its modify types include both Left
                        // and Right, or include Items. Both branches copy the item list the same
                        // way.
                        if (info_dic[fld] != null && info_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left) && info_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                        {
                            if (info_dic[fld].List_Items != null && info_dic[fld].List_Items.Count > 0)
                            {
                                iolist.AddRange(info_dic[fld].List_Items.ToArray());
                            }
                        }
                        else if (info_dic[fld] != null && info_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                        {
                            if (info_dic[fld].List_Items != null && info_dic[fld].List_Items.Count > 0)
                            {
                                iolist.AddRange(info_dic[fld].List_Items.ToArray());
                            }
                        }
                    }
                }
                // These fallback entries keep the Info list usable when the definition supplies no
                // items.
                if (iolist.Count <= 0)
                {
                    iolist.Add("1-GEO Status");
                    iolist.Add("2-Last Position");
                }
             
            }
            else//IO
            {
                var cfg_dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["CFG"];
                if (cfg_dic.Count > 0)
                {
                    var fld = -1;
                    // IO Mode shows field 7 in the combo box but also loads field 8 into
                    // iolist_port, which is used only to size countmax below.
                    if (currentType == 1)
                    {
                        fld = 7;
                        if (cfg_dic.Keys.Where(w => w == fld).Count() > 0)
                        {
                            if (cfg_dic[fld] != null && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left) && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                            {
                                if (cfg_dic[fld].List_Items != null && cfg_dic[fld].List_Items.Count > 0)
                                {
                                    iolist.AddRange(cfg_dic[fld].List_Items.ToArray());
                                }
                            }
                            else if (cfg_dic[fld] != null && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                            {
                                if (cfg_dic[fld].List_Items != null && cfg_dic[fld].List_Items.Count > 0)
                                {
                                    iolist.AddRange(cfg_dic[fld].List_Items.ToArray());
                                }
                            }
                        }
                        fld = 8;
                        if (cfg_dic.Keys.Where(w => w == fld).Count() > 0)
                        {
                            if (cfg_dic[fld] != null && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left) && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                            {
                                if (cfg_dic[fld].List_Items != null && cfg_dic[fld].List_Items.Count > 0)
                                {
                                    iolist_port.AddRange(cfg_dic[fld].List_Items.ToArray());
                                }
                            }
                            else if (cfg_dic[fld] != null && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                            {
                                if (cfg_dic[fld].List_Items != null && cfg_dic[fld].List_Items.Count > 0)
                                {
                                    iolist_port.AddRange(cfg_dic[fld].List_Items.ToArray());
                                }
                            }
                        }
                    }
                    else if (currentType == 2)
                    {
                        fld = 8;
                        if (cfg_dic.Keys.Where(w => w == fld).Count() > 0)
                        {
                            if (cfg_dic[fld] != null && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left) && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                            {
                                if (cfg_dic[fld].List_Items != null && cfg_dic[fld].List_Items.Count > 0)
                                {
                                    iolist.AddRange(cfg_dic[fld].List_Items.ToArray());
                                }
                            }
                            else if (cfg_dic[fld] != null && cfg_dic[fld].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items))
                            {
                                if (cfg_dic[fld].List_Items != null && cfg_dic[fld].List_Items.Count > 0)
                                {
                                    iolist.AddRange(cfg_dic[fld].List_Items.ToArray());
                                }
                            }
                        }

                    }
                }

            }

            if (iolist.Count > 0)
            {
                CB_IO.Items.AddRange(iolist.ToArray());
                if (current_list_numbers.Count > 0)
                {

                    foreach (var item in current_list_numbers)
                    {
                        // Matching uses the text before the first '-', so caller number 03 selects
                        // "03-Bluetooth MAC". Numbers with no match are dropped, and a repeated
                        // number is added each time it appears.
                        if (iolist.Exists(e => e.Split('-')[0] == item))
                        {
                            LISTBOX_NUMBER.Items.Add($"{iolist.Where(w => w.Split('-')[0] == item).FirstOrDefault()}");

                        }
                    }
                }

            }

            if (CB_IO.Items.Count > 0)
            {
                CB_IO.SelectedIndex = 0;
            }

            // IO Mode allows one entry per port item and ignores maxNumber; for example, five
            // field 8 items give countmax 5. Other types cap the caller's maximum at the option
            // count, so maxNumber 10 with 4 options becomes 4, while 0 stays 0 and is treated as
            // 20.
            if (currentType == 1)
            {
                countmax = iolist_port.Count;
            }
            else{ 
                if (countmax > iolist.Count)
                {
                    countmax = iolist.Count;
                }
            }



        }

        private void Bind_SERIAL_NUMBER()
        {
            int y = 2;
            // The label count is countmax clamped to 20, and 0 or less also gives 20; for example,
            // countmax 5 draws labels 1 to 5.
            for (int i = 1; i <= (countmax > 0 ? countmax > 20 ? 20 : countmax : 20); i++)
            {
                var num = new Label();
                num.Name = $"LAB_SERIAL_NUMBER_{i}";
                num.Text = i.ToString();
                num.Size = new System.Drawing.Size(40, 23);
                // Single-digit numbers start further right so they line up with two-digit ones.
                num.Location = new System.Drawing.Point(i < 10 ? 11 : 5, y);
                PAN_SERIAL_NUMBER.Controls.Add(num);
                // Each label moves down 22 pixels, matching the list box ItemHeight, so it stays
                // beside its row.
                y += 22;
            }
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            // Adding is skipped when the combo box's Real_Value is blank or nothing is selected.
            string v = CB_IO.Real_Value;
            if (string.IsNullOrWhiteSpace(v) || CB_IO.SelectedItem == null)
            {
                return;
            }
            SharedClass.Models.ModItem item = new SharedClass.Models.ModItem();
            item.Name = v;
            item.Value = CB_IO.SelectedItem.ToString();

            // The list box gets the full combo item text, such as "02-iButton". Once the list
            // holds countmax entries (20 when countmax is 0 or less), further adds are silently
            // ignored. Duplicates are not checked.
            if (LISTBOX_NUMBER.Items.Count < (countmax <= 0 ? 20 : countmax))
            {
                LISTBOX_NUMBER.Items.Add($"{item.Value}");
            }

        }
        private void BTN_Delete_Click(object sender, EventArgs e)
        {

            if (LISTBOX_NUMBER.SelectedItem == null)
            {
                return;
            }
            // Only the list entry is removed; the row number labels stay as they were drawn.
            LISTBOX_NUMBER.Items.Remove(LISTBOX_NUMBER.SelectedItem);

        }

        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < LISTBOX_NUMBER.Items.Count; i++)
            {
                // Only the prefix before the first '-' is returned, so "10-iButton or DR200"
                // yields "10", and the order follows the list box.
                string head = LISTBOX_NUMBER.Items[i].ToString().Split('-')[0];
                list.Add(head);
            }
            // The event is raised before Close, so the subscriber receives the list while the form
            // is still open.
            ConfirmEvent(list);
            this.Close();
        }

    }
}
