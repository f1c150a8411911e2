/*
 * Builds one checkbox per command and report key of the current device protocol and keeps a list
 * of the checked keys. The list starts as a copy of the caller's list and changes whenever a
 * checkbox is toggled, and the result label shows it joined with ", ". Confirm raises ConfirmEvent
 * with that list and closes the form.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.ChildForms
{
  /// <summary>
  /// 自定义命令选择窗体
  /// </summary>
  public partial class CommandsForm : TForm
  {
    /// <summary>
    /// Starts false, so the first Check All click checks every box and the next one unchecks them
    /// all.
    /// </summary>
    private bool ischeck;

    /// <summary>
    /// 已选择的命令列表
    /// </summary>
    private List<string> list_selected_commands = new List<string>();

    public delegate void ConfirmEventHandler(List<string> new_list_commands);

    /// <summary>
    /// 确认事件
    /// </summary>
    public event ConfirmEventHandler ConfirmEvent;

    public CommandsForm(UC uc, List<string> list_commands)
    {
      this.InitializeComponent();
      PublicHelpers.SET_FORM_BORDER(this);

      // The caller's list is copied, so check changes edit only the copy, and
      // ConfirmEvent passes back that copy.
      this.list_selected_commands = new List<string>(list_commands);
      // Joins the keys with ", " and drops the trailing separator, so an empty list shows an empty
      // label. This first text keeps the caller's order; it is sorted only after the first toggle.
      string text = string.Empty;

      foreach (string item_str in list_commands)
      {
        text += string.Format("{0}, ", item_str);
      }

      if (text.EndsWith(", "))
      {
        text = text.Substring(0, text.Length - 2);
      }

      this.LB_RESULT.Text = text;

      //加载自定义控件
      int x = 15, y = 5; int idx = 0;

      var obj = new List<string>();
      // Command keys ending in "_diff" get no checkbox, while report keys are all added.
      obj.AddRange(UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Keys.Where(w => !w.EndsWith("_diff")));
      obj.AddRange(UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails.Keys);

      var isOld = false;
      foreach (var item in obj)
      {
        string key = item;

        // Every key starting with "QRC" shares one "QRC" checkbox, and isOld skips the later ones.
        if (key.StartsWith("QRC"))
        {
          if (isOld)
            continue;
          key = "QRC";
          isOld = true;
        }

        idx++;
        var check = new CHECK();
        check.Text = string.Format("{0} ", key);
        check.Size = new Size(130, 23);
        check.Location = new Point(x, y);
        // The checked state is set before the handler is attached, so preselected keys are not
        // added to the list a second time.
        check.Checked = list_commands.Contains(key);
        check.Tag = key;
        check.CheckedChanged += check_CheckedChanged;
        this.PANEL_COMBINED.Controls.Add(check);

        y += 25;

        // Each column holds 13 boxes, 25 px apart, and columns are 150 px apart. For example, the
        // 14th box sits at x=165, y=5.
        if (idx % 13 == 0)
        {
          x += 150; y = 5;
        }

      }

      this.panel2.Paint += PANEL_COMBINED_Paint;
      this.BTN_CONFIRM.Click += BTN_CONFIRM_Click;
      this.BTN_CHECK_ALL.Click += BTN_CHECK_ALL_Click;
    }

    private void PANEL_COMBINED_Paint(object sender, PaintEventArgs e)
    {
      Color edge_color = Color.LightGray;

      // Only the top edge is drawn, so the thin panel under the checkbox area shows as a one-pixel
      // light gray line.
      ControlPaint.DrawBorder(e.Graphics, this.PANEL_COMBINED.ClientRectangle,
      edge_color, 0, ButtonBorderStyle.None,
      edge_color, 1, ButtonBorderStyle.Solid,
      edge_color, 0, ButtonBorderStyle.None,
      edge_color, 0, ButtonBorderStyle.Solid);
    }

    /// <summary>
    /// check状态改变时修改绑定命令内容
    /// </summary>
    private void check_CheckedChanged(object sender, EventArgs e)
    {
      var check = sender as CHECK;
      var tag_str = check.Tag.ToString();

      if (check.Checked)
      {
        this.list_selected_commands.Add(tag_str);
      }
      else
      {
        this.list_selected_commands.Remove(tag_str);
      }

      this.list_selected_commands.Sort();

      string text = string.Empty;

      foreach (var item in this.list_selected_commands)
      {
        text += string.Format("{0}, ", item);
      }

      if (text.EndsWith(", "))
      {
        text = text.Substring(0, text.Length - 2);
      }

      this.LB_RESULT.Text = text;
    }

    private void BTN_CONFIRM_Click(object sender, EventArgs e)
    {
      // Passes the form's own list, which is sorted once any box has been toggled.
      this.ConfirmEvent.Invoke(this.list_selected_commands);
      this.Close();
    }

    /// <summary>
    /// 自定义控件全选或反选
    /// </summary>
    private void BTN_CHECK_ALL_Click(object sender, EventArgs e)
    {
      this.ischeck = !ischeck;

      foreach (var item in this.PANEL_COMBINED.Controls)
      {
        if (item is CHECK && item != null)
        {
          (item as CHECK).Checked = ischeck;
        }
      }
    }
  }
}
