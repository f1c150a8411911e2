/*
 * Child row of a menu: a title label with coloured side strips. It takes its text, visibility,
 * tooltip and size from a MenuItemModel and reports clicks through SelectedItem. Setting
 * DataSource pushes the model into the controls and then resizes the row through
 * SetMenuItemAutoSizeAdaptive. SetSelectedItemOperation switches to a light highlighted look with
 * a medium font, and SetUncheckSelectItemOperation returns to the dark base look with the regular
 * font. The hover handlers decide whether to recolour by reading PAN_LEFT_BG2's colour, so they
 * depend on the current selection state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using CommandUC.Interface;
using CommandUC.Models;
using SharedClass.Helpers;
using CommandUC.Comm;

namespace CommandUC.Component
{
    [ToolboxItem(false)]
    public partial class MENU_CHILDREN_ITEM : UserControl, IMenuItem
    {
        //暴露鼠标事件可供外部注册

        public event EventHandler SelectedItem;
        public event EventHandler SelectedItemExt;

        /// <summary>
        /// Copied from the model by the DataSource setter and read back only through
        /// GetIsSearchKeyWord.
        /// </summary>
        bool IsSearchKeyWord = false;

        ToolTip tooltip = new ToolTip();

        public MENU_CHILDREN_ITEM()
        {
            InitializeComponent();

            tooltip = new ToolTip();
            // Mono's tool tip window refuses a transparent back colour (ArgumentException); it keeps its own there.
            if (Type.GetType("Mono.Runtime") == null)
                tooltip.BackColor = Color.Transparent;
            // AutoPopDelay keeps the tip visible for 30 seconds. It appears 100 ms after the
            // pointer rests on the label, and 50 ms when the pointer moves between controls that
            // have tips.
            tooltip.ForeColor = Color.Green;
            tooltip.AutoPopDelay = 30000;
            tooltip.InitialDelay = 100;
            tooltip.ReshowDelay = 50;

            // Clicks on either inner strip or on the title all raise the same SelectedItem event.
            // PAN_LEFT_BG and PAN_RIGHT_BG have no click handler.
            this.PAN_LEFT_BG1.MouseDown += new MouseEventHandler(this.lblTitle_MouseDown);
            this.PAN_LEFT_BG2.MouseDown += new MouseEventHandler(this.lblTitle_MouseDown);
            this.lblChildrenTitle.MouseDown += new MouseEventHandler(this.lblTitle_MouseDown);

            // Hover colouring is wired only to the label and the outer left strip.
            this.lblChildrenTitle.MouseMove += new MouseEventHandler(this.ROW_MouseMove);
            this.lblChildrenTitle.MouseLeave += new EventHandler(this.ROW_MouseLeave);
            this.PAN_LEFT_BG.MouseMove += new MouseEventHandler(this.ROW_MouseMove);
            this.PAN_LEFT_BG.MouseLeave += new EventHandler(this.ROW_MouseLeave);

            this.lblChildrenTitle.AutoEllipsis = true;
            this.spliT_LINE_H1.Visible = false;
            this.PAN_LEFT_BG2.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_Left_V2_1050_Paint);
            this.lblChildrenTitle.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_Right_1050_Paint);
        }

        //事件冒泡封装属性，控制全局外观变量
        public OperationPreset Preset { get; set; }

        MenuItemModel m_dataSource;
        public MenuItemModel DataSource
        {
            get
            {
                return m_dataSource;
            }
            set
            {
                // The model is stored even when it is null, but a null model leaves the title,
                // visibility and size as they were. The hide flags only ever hide: a later model
                // with the flags false does not show the strip or row again. A blank TextTips
                // leaves any earlier tooltip in place.
                m_dataSource = value;
                if (value != null)
                {
                    lblChildrenTitle.Text = value.Text;
                    if (value.IsHideBG2)
                    {
                        PAN_LEFT_BG2.Visible = false;
                    }
                    if (value.IsHideRows)
                    {
                        this.Visible = false;
                    }
                    IsSearchKeyWord = value.IsSearchKeyWord;
                    //设置行tips样式
                    if (!string.IsNullOrWhiteSpace(value.TextTips))
                    {
                        tooltip.SetToolTip(lblChildrenTitle, value.TextTips);
                    }
                    //菜单项组件宽高自适应设置
                    this.SetMenuItemAutoSizeAdaptive(value.CurrentSize);
                }
            }
        }

        //鼠标点击事件声明
        public void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectedItem != null)
            {
                // Fires for any mouse button. The sender is this row rather than the child control
                // that was clicked, and the event args are null.
                SelectedItem(this, null);
            }
        }

        //鼠标移入
        private void ROW_MouseMove(object sender, MouseEventArgs e)
        {
            // Recolours only when PAN_LEFT_BG2 differs from the base blue that the designer and
            // SetUncheckSelectItemOperation give it. The light colour used here is the same one
            // SetSelectedItemOperation applies.
            if (PAN_LEFT_BG2.BackColor != Color.FromArgb(22, 77, 120))
            {
                PAN_LEFT_BG2.BackColor = Color.FromArgb(232, 237, 242);
                lblChildrenTitle.BackColor = Color.FromArgb(232, 237, 242);
            }
        }

        //鼠标移出
        private void ROW_MouseLeave(object sender, EventArgs e)
        {
            // A row whose PAN_LEFT_BG2 has the light selected colour keeps that colour when the
            // mouse leaves. Any other colour is reset to the base blue.
            if (PAN_LEFT_BG2.BackColor != Color.FromArgb(232, 237, 242))
            {
                PAN_LEFT_BG2.BackColor = Color.FromArgb(22, 77, 120);
                lblChildrenTitle.BackColor = Color.FromArgb(22, 77, 120);
            }
        }

        /// <summary>
        /// Matches each key, case-sensitively, against this control's public properties. Example:
        /// {"BackColor": Color.Red} sets BackColor. Names that match nothing, or match a read-only
        /// property, are skipped silently. A value of the wrong type fails inside SetValue and is
        /// rethrown with the original as InnerException. Entries applied before the failure stay
        /// applied.
        /// </summary>
        public void SetStyle(Dictionary<string, object> styles)
        {
            Type type = this.GetType();
            foreach (var item in styles)
            {
                //利用反射动态设置样式
                PropertyInfo propertyInfo = type.GetProperty(item.Key);
                if (propertyInfo != null && propertyInfo.CanWrite)
                {
                    try
                    {
                        propertyInfo.SetValue(this, item.Value);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Menu element setting style exception", ex);
                    }
                }
            }
        }

        //当点击此菜单项时应反馈给用户 
        public void SetSelectedStyle(bool? blnSelected)
        {
            //根据需求顶部菜单不需要反馈选中状态
        }

        //当点击此菜单项时应反馈给用户背景色（选中）
        public void SetSelectedItemOperation()
        {
            // The row's own back colour stays the base blue. Only the strip and the label turn
            // light, and the text takes the base blue.
            this.BackColor = Color.FromArgb(22, 77, 120);
            PAN_LEFT_BG2.BackColor = Color.FromArgb(232, 237, 242);
            lblChildrenTitle.BackColor = Color.FromArgb(232, 237, 242);
            lblChildrenTitle.ForeColor = Color.FromArgb(22, 77, 120);

            // Keeps the current point size and changes only the family, named by the description
            // of EnmFamilyName.AlibabaSansMedium. SetMenuItemAutoSizeAdaptive keeps the family and
            // changes only the size, so the two combine in either order.
            lblChildrenTitle.Font = new Font(
                 EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSansMedium), //设置字体  
                 lblChildrenTitle.Font.Size);
        }

        //清除选中或悬浮样式
        public void SetUncheckSelectItemOperation()
        {
            this.BackColor = Color.FromArgb(22, 77, 120);
            PAN_LEFT_BG2.BackColor = Color.FromArgb(22, 77, 120);
            lblChildrenTitle.BackColor = Color.FromArgb(22, 77, 120);
            lblChildrenTitle.ForeColor = Color.FromArgb(255, 255, 255);

            lblChildrenTitle.Font = new Font(
               EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), //设置字体  
               lblChildrenTitle.Font.Size);
        }

        public string GetLabTitle()
        {
            return lblChildrenTitle.Text;
        }

        public bool GetIsSearchKeyWord()
        {
            return IsSearchKeyWord;
        }

        //菜单项组件宽高自适应设置，按照设计规范
        public void SetMenuItemAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            // Any value other than the three listed leaves size and font unchanged. The strip
            // height follows the row height: CurrentSize1440, for example, gives a 240x52 row with
            // a 40x52 strip. The font size comes from StaticPublicHelpers.ConversionPixelToPoint
            // with 15, or with 16 for CurrentSize1920, and the current family is kept.
            switch (currentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    this.Size = new Size(220, 38);
                    this.PAN_LEFT_BG2.Size = new Size(27, 38);
                    this.lblChildrenTitle.Font = new Font(this.lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体大小
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    this.Size = new Size(240, 52);
                    this.PAN_LEFT_BG2.Size = new Size(40, 52);
                    this.lblChildrenTitle.Font = new Font(this.lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体大小
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    this.Size = new Size(300, 60);
                    this.PAN_LEFT_BG2.Size = new Size(45, 60);
                    this.lblChildrenTitle.Font = new Font(this.lblChildrenTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体大小
                    break;
            }
        }
    }
}
