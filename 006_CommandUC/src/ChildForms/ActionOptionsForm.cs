/*
 * Lets the user pick a set of numbered terminal actions and returns them as a '|'-separated string
 * such as "3|8|14". The constructor parses the incoming string into currentActionOptions and reads
 * from the device protocol definition which action numbers are allowed. It then builds one
 * checkbox per allowed action that also has a description, and ticks the ones already listed.
 * currentActionOptions is the shared state: every checkbox change edits it and rewrites the result
 * box, and Check All changes it through those same change events. Confirm passes its joined value
 * to ConfirmEvent before closing. Parsing must come before Init, and XmlInit must also run before
 * Init, because Init's filter and its ticking read both lists.
 */
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using SharedClass;

namespace CommandUC.ChildForms
{
    public partial class ActionOptionsForm : TForm
    {
        /// <summary>
        /// Action numbers, as strings, allowed by the protocol definition. XmlInit fills it and
        /// Init compares each entry with an item's Index text. While it is empty, no checkbox is
        /// created at all.
        /// </summary>
        List<string> xmlIdsList = new List<string>();
        /// <summary>
        /// Items that passed Init's filter, kept in ascending Index order; exactly one checkbox is
        /// created for each of them.
        /// </summary>
        List<ModItem> idsList = new List<ModItem>();
        /// <summary>
        /// State of the Check All toggle, kept apart from which boxes are ticked right now. It
        /// starts false even when options were passed in, so the first click always ticks every
        /// box.
        /// </summary>
        bool ischeck = false;
        /// <summary>
        /// Receives the final selection joined with '|', in the order held by currentActionOptions,
        /// for example "3|8".
        /// </summary>
        public delegate void ConfirmEventHandler(string ids);
        public event ConfirmEventHandler ConfirmEvent;

        /// <summary>
        /// Selected action numbers in selection order. Confirm returns this list, so both its order
        /// and its contents are the form's result.
        /// </summary>
        List<int> currentActionOptions = new List<int>();
        /// <summary>
        /// actionOptions is a '|'-separated list of action numbers from an earlier selection; null,
        /// empty or blank means nothing is preselected.
        /// </summary>
        public ActionOptionsForm(string actionOptions)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            CurrentActionOptionsList(actionOptions);
            XmlInit();
            Init();
            // Click and Load handlers are attached only after Init. The CheckedChanged handlers
            // were attached inside Init before the preselected boxes were ticked, so that ticking
            // has already rewritten currentActionOptions by this point.
            this.BTN_CONFIRM.Click += new System.EventHandler(this.BTN_CONFIRM_Click);
            this.BTN_CHECK_ALL.Click += new System.EventHandler(this.BTN_CHECK_ALL_Click);
            this.Load += new System.EventHandler(this.ActionOptionsForm_Load);
        }

        private void ActionOptionsForm_Load(object sender, EventArgs e)
        {
            // By load time Init's ticking may have reordered currentActionOptions, so the label
            // shows that order rather than the raw input string.
            LB_RESULT.Text = string.Join("|", currentActionOptions);
        }

        /// <summary>
        /// 命令字节
        /// </summary>
        /// <param name="actionOptions"></param>
        void CurrentActionOptionsList(string actionOptions)
        {
            // Replaces any earlier list. Order and duplicates from the input are kept as they are:
            // "3|8|3" gives three entries, 3, 8 and 3, each converted with ToInt.
            currentActionOptions = new List<int>();
            if (!string.IsNullOrWhiteSpace(actionOptions))
            {
                // Split keeps empty pieces, so "3||8" also hands an empty string to ToInt.
                foreach (var item in actionOptions.Split('|'))
                {
                    currentActionOptions.Add(item.ToInt());
                }
            }
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        public void XmlInit()
        {
            // Reset first, so a failed lookup below leaves an empty list and therefore no
            // checkboxes.
            xmlIdsList = new List<string>();
            // Key of the field in the "UDF" command definition whose item list supplies the
            // allowed action numbers.
            int key = 8;
            try
            {
                // Throws if "UDF" or key 8 is absent; the empty catch below swallows it, and the
                // form then shows no options.
                Dictionary<int, FieldDefineClass> Model = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["UDF"];
                // A field whose modify types include Len never fills xmlIdsList here, whatever its
                // Len value; only the else branch copies the item list.
                if (Model[key].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len))
                {
                    if (Model[key].Len == 0)
                    {
                        //没有IDs集合
                    }
                }
                else if(Model[key] != null)
                {
                    // A null or empty item list leaves xmlIdsList empty.
                    if(Model[key].List_Items != null && Model[key].List_Items.Count > 0)
                    {
                        xmlIdsList = Model[key].List_Items;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 加载显示数据
        /// </summary>
        public void Init()
        {
            // Fixed catalogue of action numbers 1 to 103 with their descriptions. Entries with an
            // empty Name are never shown, whatever the protocol allows.
            List<ModItem> list = new List<ModItem>();
            ModItem obj = new ModItem();
            obj = new ModItem();
            obj.Index = 1;
            obj.Name = "Request the terminal to report its current position (Record 12H)";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 2;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 3;
            obj.Name = "Reboot the terminal remotely";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 4;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 5;
            obj.Name = "Power off the terminal remotely";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 6;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 7;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 8;
            obj.Name = "Request the terminal to report its basic information (Record 11H)";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 9;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 10;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 11;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 12;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 13;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 14;
            obj.Name = "Delete all reports stored in the terminal";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 15;
            obj.Name = "Format TF Card";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 16;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 17;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 18;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 19;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 20;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 21;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 22;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 23;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 24;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 25;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 26;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 27;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 28;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 29;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 30;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 31;
            obj.Name = "Clear DTCs (Diagnostic Trouble Codes of vehicle)";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 32;
            obj.Name = "Request the terminal to report OBD Real Time Diagnostics information (Record 33H)";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 33;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 34;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 35;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 36;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 37;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 38;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 39;
            obj.Name = "Locating the terminal";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 40;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 41;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 42;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 43;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 44;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 45;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 46;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 47;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 48;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 49;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 50;
            obj.Name = "Lock the ECU Lock";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 51;
            obj.Name = "Unlock the ECU Lock";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 52;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 53;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 54;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 55;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 56;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 57;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 58;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 59;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 60;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 61;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 62;
            obj.Name = "Request the terminal device to report the Wi-Fi clients’ information (Record 62H)";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 63;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 64;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 65;
            obj.Name = "Clear watt-hour value";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 66;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 67;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 68;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 69;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 70;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 71;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 72;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 73;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 74;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 75;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 76;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 77;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 78;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 79;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 80;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 81;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 82;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 83;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 84;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 85;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 86;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 87;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 88;
            obj.Name = "Reset all parameters of the configuration commands related to the QMS feature";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 89;
            obj.Name = "Request the terminal to send a report frame with Record F5H to the QMS server";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 90;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 91;
            obj.Name = "Immediately expire the time set by the subcommand 90";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 92;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 93;
            obj.Name = "Immediately expire the time set by the subcommand 92";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 94;
            obj.Name = "Restore factory settings";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 95;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 96;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 97;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 98;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 99;
            obj.Name = "Self-Test";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 100;
            obj.Name = "";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 101;
            obj.Name = "Reset the RF of the network";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 102;
            obj.Name = "Turn off the RF of the network";
            list.Add(obj);
            obj = new ModItem();
            obj.Index = 103;
            obj.Name = "Turn on the RF of the network";
            list.Add(obj);


            // Checkboxes start at (12, 12) inside PAN_List and are stacked 33 pixels apart, so the
            // third one sits at y = 78. PAN_List scrolls once they no longer fit.
            int x = 12;
            int y = 12;
            // An item is shown only if it has a description and its Index, written in decimal,
            // equals one of the protocol strings exactly. For example, "8" matches item 8, but
            // "08" or " 8" would not.
            idsList = list.Where(w => !string.IsNullOrWhiteSpace(w.Name) && xmlIdsList.Any(value => value == w.Index.ToString())).ToList();
            foreach (var item in idsList)
            {
                CheckBox checkBox = new CheckBox();
                checkBox.Size = new Size(500, 20);
                checkBox.Location = new Point(x, y);
                // The name "cb_<index>" is how the preselection below finds each box, and Tag
                // carries the number for the change handler.
                checkBox.Name = "cb_" + item.Index.ToString();
                checkBox.Tag = item.Index;
                checkBox.Text = item.Index.ToString() + "-" + item.Name;

                // Attached before any box is ticked, so the preselection below goes through this
                // handler and updates currentActionOptions.
                checkBox.CheckedChanged += TC_TextChanged;
                PAN_List.Controls.Add(checkBox);

                y += 33;
            }

            //如果用户之前配置好了，需要获取他之前配置的
            List<int> ids_num = new List<int>();
            // Works on a copy because the handler fired by each tick edits currentActionOptions
            // while the loop below runs.
            if(currentActionOptions != null && currentActionOptions.Count > 0)
            {
                ids_num.AddRange(currentActionOptions);
            }

            #region 匹配选中
            //匹配选中
            if (ids_num != null && ids_num.Count > 0)
            {
                foreach (int num in ids_num)
                {
                    // Numbers with no matching checkbox stay in currentActionOptions untouched.
                    // The handler removes each found number and appends it again. For input
                    // "8|200|3" with boxes 3 and 8, the list becomes 200, 8, 3. A repeated number
                    // does not fire the handler again, because the box is already ticked.
                    if(PAN_List.Controls.Find($"cb_{num}", true).Any())
                        ((PAN_List.Controls.Find($"cb_{num}", true))[0] as CheckBox).Checked = true;
                }
            }
            ids_num.Clear();
            ids_num = null;
            #endregion
        }

        /// <summary>
        /// Keeps currentActionOptions in step with the boxes. Any existing entry for this number is
        /// removed first, and it is appended again only if the box is now ticked. Ticking therefore
        /// moves the number to the end, and unticking drops it. Only the first occurrence is
        /// removed, so a number listed twice in the input keeps one copy after it is unticked.
        /// </summary>
        private void TC_TextChanged(object sender, EventArgs e)
        {
            if (sender == null) return;

            if(sender is CheckBox)
            {
                CheckBox c = (CheckBox)sender;
                int id = (int)c.Tag;
                if (currentActionOptions != null && currentActionOptions.Count > 0 && currentActionOptions.Exists(w => w == id))
                {
                    currentActionOptions.Remove(id);
                }

                if (c.Checked)
                {
                    currentActionOptions.Add(id);
                }
            }

            //重新刷新
            LB_RESULT.Text = string.Join("|", currentActionOptions);
        }

        /// <summary>
        /// Switches between ticking and unticking every checkbox, and widens the button to fit the
        /// longer "Uncheck All" label.
        /// </summary>
        private void BTN_CHECK_ALL_Click(object sender, EventArgs e)
        {
            ischeck = !ischeck;
            if (ischeck)
            {
                BTN_CHECK_ALL.Text = "Uncheck All";
                BTN_CHECK_ALL.Width = 98;
            }
            else
            {
                BTN_CHECK_ALL.Text = "Check All";
                BTN_CHECK_ALL.Width = 85;
            }


            // Setting Checked raises CheckedChanged only for boxes whose state actually changes.
            // Boxes that were already ticked keep their place in currentActionOptions, while newly
            // ticked ones are appended in the order they were added to the panel.
            foreach (Control c in PAN_List.Controls)
            {
                if(c is CheckBox)
                {
                    (c as CheckBox).Checked = ischeck;
                }
            }
        }

        /// <summary>
        /// ConfirmEvent is invoked without a null check, so whoever opens the form must subscribe
        /// before this button can be clicked. The form then closes itself.
        /// </summary>
        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            string ids = string.Empty;
            ids = string.Join("|", currentActionOptions);
            this.ConfirmEvent(ids);
            this.Close();
        }
    }
}
