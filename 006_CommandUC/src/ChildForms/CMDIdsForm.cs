/*
 * Turns a '|'-separated string of command ids into a grid of check boxes, keeps current_cmd_list
 * in step as boxes are ticked, and shows the joined list in LB_RESULT. On Confirm it raises
 * ConfirmEvent with that '|'-joined string and closes the form. The boxes cover ids 1 to 32,
 * narrowed to the ids listed under the protocol's "CMD" entry when that list is non-empty. The
 * constructor's order matters: XmlInit and CurrentActionOptionsList must both run before Init,
 * which filters by xmlIdsList and ticks boxes from current_cmd_list.
 */
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.ChildForms
{
    public partial class CMDIdsForm : TForm
    {
        /// <summary>
        /// Ids allowed by the protocol's "CMD" entry; when empty, Init shows all 32 ids.
        /// </summary>
        List<string> xmlIdsList = new List<string>();

        /// <summary>
        /// 所有支援的命令
        /// </summary>
        List<ModItem> idsList = new List<ModItem>();
        /// <summary>
        /// Flipped by each Check All click; it decides both the button label and whether every box
        /// is set or cleared.
        /// </summary>
        bool ischeck = false;

        /// <summary> 當前 Action Options 轉為 cmdid 列表 </summary>
        List<int> current_cmd_list = new List<int>();
        public delegate void ConfirmEventHandler(string ids);

        public event ConfirmEventHandler ConfirmEvent;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CMDIdsForm(string actionOptions)
        {
            InitializeComponent();
            Comm.PublicHelpers.SET_FORM_BORDER(this);

            // Must precede Init, which ticks boxes from current_cmd_list.
            CurrentActionOptionsList(actionOptions);

            XmlInit();
            Init();
            BTN_CONFIRM.Click += BTN_CONFIRM_Click;
            BTN_CHECK_ALL.Click += BTN_CHECK_ALL_Click;
            this.Load += CMDIdsForm_Load;
        }

        private void CMDIdsForm_Load(object sender, EventArgs e)
        {
            LB_RESULT.Text = string.Join("|", current_cmd_list);
        }

        /// <summary>
        /// Splits on '|' and converts each piece, so "3|7" gives [3, 7]; a null, empty or
        /// whitespace string leaves the list empty.
        /// </summary>
        private void CurrentActionOptionsList(string actionOptions)
        {
            current_cmd_list = new List<int>();
            if (!string.IsNullOrWhiteSpace(actionOptions))
            {
                var items = actionOptions.Split('|');
                foreach (var item in items)
                {
                    current_cmd_list.Add(Comm.StaticPublicHelpers.ToInt(item));
                }
            }
        }

        public void XmlInit()
        {
            xmlIdsList = new List<string>();

            int index = 1;
            try
            {
                // Any exception here, such as a missing "CMD" key, is swallowed and leaves
                // xmlIdsList empty, which disables filtering.
                var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["CMD"];
                if (!dic[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len))
                {
                    // Items are used only when element 1 is not of the Len modify type and has at
                    // least one item.
                    if (dic[index] != null && dic[index].List_Items != null && dic[index].List_Items.Count > 0)
                    {
                        xmlIdsList = dic[index].List_Items;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 界面变量初始化函数
        /// </summary>
        public void Init()
        {
            var tempList = new List<ModItem>();
            ModItem mod;
            for (int i = 1; i <= 32; i++)
            {
                mod = new ModItem
                {
                    Index = i,
                    Name = i.ToString()
                };
                tempList.Add(mod);
            }
            int _X = 12;
            int _Y = 12;
            

            if (xmlIdsList.Count > 0)
            {
                // Keeps ids whose decimal text appears in xmlIdsList; ["2","5","40"] yields boxes
                // 2 and 5 only, since 40 is outside 1 to 32.
                idsList = tempList.Where(w => !string.IsNullOrWhiteSpace(w.Name) && xmlIdsList.Any(value => value == w.Index.ToString())).ToList();
            }
            else
            {
                // Name is always i.ToString(), so this keeps all 32 items.
                idsList = tempList.Where(w => !string.IsNullOrWhiteSpace(w.Name)).ToList();
            }

            int index = 0;
            foreach (var item in idsList)
            {
                index++;
                CheckBox cb = new CheckBox();
                cb.Size = new Size(80, 20);
                cb.Location = new Point(_X, _Y);
                cb.Name = "cb_" + item.Index.ToString();
                // TC_TextChanged reads this back with an int cast.
                cb.Tag = item.Index;
                cb.Text = item.Name;
                cb.CheckedChanged += TC_TextChanged;
                PAN_List.Controls.Add(cb);
                // Boxes stack 33 px apart; after every 10th box a new column starts 80 px to the
                // right, so the 11th box sits at (92, 12).
                _Y += 33;

                if (index % 10 == 0)
                {
                    _X += 80;
                    _Y = 12;
                }
            }

            var currentMatchs = new List<int>();
            if (current_cmd_list != null && current_cmd_list.Count > 0)
            {
                currentMatchs.AddRange(current_cmd_list);
            }

            if (currentMatchs != null && currentMatchs.Count > 0)
            {
                foreach (var cmdid in currentMatchs)
                {
                    // Ids with no box are skipped here but stay in current_cmd_list and are still
                    // sent on Confirm.
                    if (PAN_List.Controls.Find($"cb_{cmdid}", true).Any())
                    {
                        CheckBox cb = PAN_List.Controls.Find($"cb_{cmdid}", true)[0] as CheckBox;
                        // Setting Checked fires TC_TextChanged, which moves this id to the end of
                        // the list.
                        cb.Checked = true;
                    }
                }
            }

            currentMatchs.Clear();
            currentMatchs = null;
        }

        /// <summary>
        /// Removes the first occurrence of the id, then re-adds it if the box is checked, so the
        /// order follows tick order: from [3, 7], unticking 3 gives [7] and ticking it again gives
        /// [7, 3].
        /// </summary>
        private void TC_TextChanged(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (sender is CheckBox)
            {
                CheckBox cb = (CheckBox)sender;
                int id = (int)cb.Tag;

                // 删除当前命令列表
                if (current_cmd_list != null && current_cmd_list.Count > 0)
                {
                    if (current_cmd_list.Exists(w => w == id))
                    {
                        current_cmd_list.Remove(id);
                    }

                }
                // 加入当前命令列表
                if (cb.Checked)
                {
                    current_cmd_list.Add(id);                    
                }

            }
            LB_RESULT.Text = string.Join("|", current_cmd_list);
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void BTN_CHECK_ALL_Click(object sender, EventArgs e)
        {
            ischeck = !ischeck;
            if (ischeck)
            {
                this.BTN_CHECK_ALL.Text = "Uncheck All";
                this.BTN_CHECK_ALL.Width = 98;
            }
            else
            {
                this.BTN_CHECK_ALL.Text = "Check All";
                this.BTN_CHECK_ALL.Width = 85;
            }
            // Each change fires TC_TextChanged, so the list and LB_RESULT update box by box.
            foreach (Control control in PAN_List.Controls)
            {
                if (control is CheckBox)
                {
                    (control as CheckBox).Checked = ischeck;
                }
            }
        }

        /// <summary>
        /// 确认事件
        /// </summary>
        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            string idsString = string.Empty;

            // Built from current_cmd_list, not from the boxes, so the result also keeps any
            // initial ids that had no box.
            idsString = string.Join("|", current_cmd_list);

            ConfirmEvent.Invoke(idsString);
            this.Close();
        }
    }
}
