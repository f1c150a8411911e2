/*
 * Two row controls for a menu's child items, MENU_CHILDREN_ITEM_1050 and MENU_CHILDREN_ITEM_1440.
 * Their code is the same apart from the designer layout and the size tables. Each takes its title,
 * inner-strip visibility and size from a MenuItemModel via DataSource, and raises SelectedItem
 * when the title is pressed. Hover, selected and unselected looks come from recolouring the outer
 * strip PAN_LEFT_BG, the inner strip PAN_LEFT_BG2 and the label. A row counts as selected when
 * PAN_LEFT_BG has the accent colour (60,163,203); the hover handlers check for it, so moving over
 * or off a selected row leaves it marked.
 */
using CommandUC.Comm;
using CommandUC.Interface;
using CommandUC.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Component
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MENU_CHILDREN_ITEM_1050 : UserControl, IMenuItem
    {
        /// <summary>
        /// Null until DataSource is set; the getter returns it as stored.
        /// </summary>
        private MenuItemModel m_dataSource = null;

        /// <summary>
        /// 自定义事件处理器
        /// </summary>
        public event EventHandler SelectedItem;
        /// <summary>
        /// 代理定制事件处理器
        /// </summary>
        public event EventHandler SelectedItemExt;
        /// <summary>
        /// 对应实体
        /// </summary>
        public MenuItemModel DataSource
        {
            get { return this.m_dataSource; }
            // Only Text, IsHideBG2 and CurrentSize are read from the model here. A null value is
            // stored but changes nothing on screen. IsHideBG2 only hides the strip and never shows
            // it again.
            set
            {
                this.m_dataSource = value;
                if (value != null)
                {
                    this.lblChildrenTitle.Text = value.Text;
                    if (value.IsHideBG2)
                    {
                        this.PAN_LEFT_BG2.Visible = false;
                    }
                    this.SetMenuItemAutoSizeAdaptive(value.CurrentSize);
                }
            }

        }
        public OperationPreset Preset { get; set; }

        /// <summary>
        /// Only the label raises clicks. Both the label and the outer strip take part in hovering,
        /// while PAN_LEFT_BG2 has no mouse handlers.
        /// </summary>
        public MENU_CHILDREN_ITEM_1050()
        {
            InitializeComponent();
            this.lblChildrenTitle.MouseDown += new MouseEventHandler(this.lblTitle_MouseDown);
            this.lblChildrenTitle.MouseMove += new MouseEventHandler(this.ROW_MouseMove);
            this.lblChildrenTitle.MouseLeave += new EventHandler(this.ROW_MouseLeave);
            this.PAN_LEFT_BG.MouseMove += new MouseEventHandler(this.ROW_MouseMove);
            this.PAN_LEFT_BG.MouseLeave += new EventHandler(this.ROW_MouseLeave);

        }
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.SelectedItem != null)
            {
                // The sender is this row and the event args are null, whichever mouse button was
                // pressed.
                this.SelectedItem.Invoke(this, null);
            }
        }
        private void ROW_MouseMove(object sender, MouseEventArgs e)
        {
            // Skips rows whose outer strip has the selected accent, so hovering over a selected
            // row does not replace the accent with the hover colour.
            if (this.PAN_LEFT_BG.BackColor != System.Drawing.Color.FromArgb(60, 163, 203))
            {
                this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
                this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
                this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
            }
        }
        private void ROW_MouseLeave(object sender, EventArgs e)
        {
            // Same check as on hover: a selected row keeps its accent and highlight after the
            // mouse leaves. Other rows return to the base colour (0,66,119), which is also the
            // control's designer back colour.
            if (this.PAN_LEFT_BG.BackColor != System.Drawing.Color.FromArgb(60, 163, 203))
            {
                this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
                this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
                this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            }
        }
        /// <summary>
        /// Looks up each key, case-sensitively, as a public property name of the runtime type;
        /// names that match nothing or are read-only are ignored. A failing SetValue, such as one
        /// given a value of the wrong type, stops the loop. It is rethrown with the original as
        /// InnerException, and earlier entries stay applied.
        /// </summary>
        public void SetStyle(Dictionary<string, Object> styles)
        {
            Type type = this.GetType();
            foreach (var item in styles)
            {
                System.Reflection.PropertyInfo pi = type.GetProperty(item.Key);
                if (pi != null && pi.CanWrite)
                {
                    try
                    {
                        pi.SetValue(this, item.Value, null);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Menu element setting style exception", e);
                    }
                }
            }
        }
        public void SetSelectedStyle(bool? blnSelected)
        {
        }
        public void SetSelectedItemOperation()
        {
            // The accent on the outer strip is what marks the row as selected for the hover
            // handlers. The inner strip and the label take the hover colour.
            this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
            this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
        }
        public void SetUncheckSelectItemOperation()
        {
            // Resets all three parts to the base colour, which lets hover colouring work on this
            // row again.
            this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
        }
        public string GetLabTitle()
        {
            return lblChildrenTitle.Text;
        }
        public void SetMenuItemAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            // Each case sets the row size, the inner strip size and the label font size, which
            // comes from StaticPublicHelpers.ConversionPixelToPoint; the font family is kept.
            // Example: CurrentSize1440 gives a 240x52 row, a 39x51 strip and
            // ConversionPixelToPoint(14). Any other value leaves everything unchanged.
            switch (currentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    this.Size = new System.Drawing.Size(180, 34);
                    // The strip is one pixel shorter than the row, which leaves room for the
                    // 1-pixel divider docked at the bottom.
                    PAN_LEFT_BG2.Size = new System.Drawing.Size(30, 33);
                    lblChildrenTitle.Font = new System.Drawing.Font(lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(10));

                    break;
                case EnmCurrentSize.CurrentSize1440:
                    this.Size = new System.Drawing.Size(240, 52);
                    PAN_LEFT_BG2.Size = new System.Drawing.Size(39, 51);
                    lblChildrenTitle.Font = new System.Drawing.Font(lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14));
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    this.Size = new System.Drawing.Size(300, 60);
                    PAN_LEFT_BG2.Size = new System.Drawing.Size(44, 59);
                    lblChildrenTitle.Font = new System.Drawing.Font(lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16));
                    break;
                default:
                    break;
            }
        }

    }
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MENU_CHILDREN_ITEM_1440 : UserControl, IMenuItem
    {
        private MenuItemModel m_dataSource = null;

        /// <summary>
        /// 自定义事件处理器
        /// </summary>
        public event EventHandler SelectedItem;
        /// <summary>
        /// 代理定制事件处理器
        /// </summary>
        public event EventHandler SelectedItemExt;
        /// <summary>
        /// 对应实体
        /// </summary>
        public MenuItemModel DataSource
        {
            get { return this.m_dataSource; }
            // Same model handling as MENU_CHILDREN_ITEM_1050: only Text, IsHideBG2 and CurrentSize
            // are read, and a null value changes nothing on screen.
            set
            {
                this.m_dataSource = value;
                if (value != null)
                {
                    this.lblChildrenTitle.Text = value.Text;
                    if (value.IsHideBG2)
                    {
                        this.PAN_LEFT_BG2.Visible = false;
                    }
                    this.SetMenuItemAutoSizeAdaptive(value.CurrentSize);
                }
            }

        }
        public OperationPreset Preset { get; set; }

        /// <summary>
        /// Same mouse wiring as the 1050 row: clicks come from the label, hover from the label and
        /// the outer strip.
        /// </summary>
        public MENU_CHILDREN_ITEM_1440()
        {
            InitializeComponent();
            this.lblChildrenTitle.MouseDown += new MouseEventHandler(this.lblTitle_MouseDown);
            this.lblChildrenTitle.MouseMove += new MouseEventHandler(this.ROW_MouseMove);
            this.lblChildrenTitle.MouseLeave += new EventHandler(this.ROW_MouseLeave);
            this.PAN_LEFT_BG.MouseMove += new MouseEventHandler(this.ROW_MouseMove);
            this.PAN_LEFT_BG.MouseLeave += new EventHandler(this.ROW_MouseLeave);

        }
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.SelectedItem != null)
            {
                this.SelectedItem.Invoke(this, null);
            }
        }
        private void ROW_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover and leave use the same accent check and colours as the 1050 row, so both row
            // types look alike when mixed in one menu.
            if (this.PAN_LEFT_BG.BackColor != System.Drawing.Color.FromArgb(60, 163, 203))
            {
                this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
                this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
                this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
            }
        }
        private void ROW_MouseLeave(object sender, EventArgs e)
        {
            if (this.PAN_LEFT_BG.BackColor != System.Drawing.Color.FromArgb(60, 163, 203))
            {
                this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
                this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
                this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            }
        }
        /// <summary>
        /// The reflection lookup, the skipping of unknown names and the exception wrapping work as
        /// in MENU_CHILDREN_ITEM_1050.SetStyle.
        /// </summary>
        public void SetStyle(Dictionary<string, Object> styles)
        {
            Type type = this.GetType();
            foreach (var item in styles)
            {
                System.Reflection.PropertyInfo pi = type.GetProperty(item.Key);
                if (pi != null && pi.CanWrite)
                {
                    try
                    {
                        pi.SetValue(this, item.Value, null);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Menu element setting style exception", e);
                    }
                }
            }
        }
        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="blnSelected"></param>
        public void SetSelectedStyle(bool? blnSelected)
        {
        }
        public void SetSelectedItemOperation()
        {
            // The accent on the outer strip marks the selection; it is the state the hover
            // handlers test for.
            this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
            this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(30, 110, 152);
        }
        public void SetUncheckSelectItemOperation()
        {
            this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
        }
        public string GetLabTitle()
        {
            return lblChildrenTitle.Text;
        }
        public void SetMenuItemAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            // Unlike the 1050 row, the CurrentSize1050 and CurrentSize1440 cases here give the
            // same result. That result is a 240x52 row, a 25x51 inner strip in place of the
            // designer's 8-pixel width, and ConversionPixelToPoint(14). Only CurrentSize1920
            // enlarges the row, to 300x60.
            switch (currentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    this.Size = new System.Drawing.Size(240, 52);
                    PAN_LEFT_BG2.Size = new System.Drawing.Size(25, 51);
                    lblChildrenTitle.Font = new System.Drawing.Font(lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14));
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    this.Size = new System.Drawing.Size(240, 52);
                    PAN_LEFT_BG2.Size = new System.Drawing.Size(25, 51);
                    lblChildrenTitle.Font = new System.Drawing.Font(lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14));
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    this.Size = new System.Drawing.Size(300, 60);
                    // The strip is 59 pixels high so the 1-pixel bottom divider still fits under
                    // it in the 60-pixel row.
                    PAN_LEFT_BG2.Size = new System.Drawing.Size(44, 59);
                    lblChildrenTitle.Font = new System.Drawing.Font(lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16));
                    break;
                default:
                    break;
            }
        }
    }
}
