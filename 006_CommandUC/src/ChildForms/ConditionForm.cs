using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.ChildForms
{
    /// <summary>
    /// Edits the condition IDs of a user-defined function, joined by '|': one box per ID that the
    /// protocol's UDF field 4 offers, the text below showing (and taking) the result. Confirm hands
    /// the text back.
    /// </summary>
    public class ConditionForm : TForm
    {
        public delegate void ConfirmEventHandler(string ids);
        public event ConfirmEventHandler ConfirmEvent;

        private readonly Panel PAN_List = new Panel { Location = new Point(15, 45), Size = new Size(480, 260), AutoScroll = true, BackColor = Color.White };
        private readonly TB LB_RESULT = new TB { Location = new Point(15, 315), Size = new Size(480, 26) };
        private readonly TButton BTN_CONFIRM = new TButton { Location = new Point(420, 350), Size = new Size(75, 26), Text = "Confirm" };

        public ConditionForm(string condition)
        {
            Text = "Condition Settings";
            ClientSize = new Size(510, 390);
            StartPosition = FormStartPosition.CenterParent;
            LB_RESULT.Text = condition;
            Controls.AddRange(new Control[] { PAN_List, LB_RESULT, BTN_CONFIRM });
            PublicHelpers.SET_FORM_BORDER(this);

            List<string> ids = new List<string>();
            try
            {
                ids = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails["UDF"][4].List_Items;
            }
            catch (Exception)
            {
                // No protocol list: the condition is typed in the text box only.
            }
            List<string> current = (condition ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            int y = 5;
            foreach (string id in ids)
            {
                var check = new CheckBox { Text = id, Tag = id.Split('-')[0], Location = new Point(10, y), Size = new Size(440, 22) };
                check.Checked = current.Contains((string)check.Tag);
                // Ticking adds the ID at the end of the text, unticking removes it.
                check.CheckedChanged += (sender, e) =>
                {
                    var list = LB_RESULT.Text.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    list.Remove((string)check.Tag);
                    if (check.Checked)
                        list.Add((string)check.Tag);
                    LB_RESULT.Text = string.Join("|", list);
                };
                PAN_List.Controls.Add(check);
                y += 26;
            }

            BTN_CONFIRM.Click += (sender, e) =>
            {
                ConfirmEvent?.Invoke(LB_RESULT.Text.Trim());
                Close();
            };
        }
    }
}
