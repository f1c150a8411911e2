/*
 * A menu row control that shows a title with an arrow image, an optional icon and tooltips, and
 * reports mouse presses to its owner through two events. Assigning DataSource fills the title,
 * icon, arrow, visibility and tooltips, then calls SetMenuItemAutoSizeAdaptive, which resizes the
 * parts and records the size preset. SetSelectedStyle reads that recorded preset to pick the arrow
 * variant, so the preset should be set, through DataSource or directly, before selection styling
 * is applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using CommandUC.Interface;
using CommandUC.Models;
using CommandUC.Comm;

namespace CommandUC.Component
{
    [ToolboxItem(false)]
    public partial class MENU_PARENT_ITEM : UserControl, IMenuItem
    {
        //暴露鼠标事件可供外部注册
        public event EventHandler SelectedItem;
        /// <summary>
        /// Raised by a mouse press on the icon panel or the icon picture, while SelectedItem is
        /// raised by a press on the title label, so an owner can tell the two areas apart.
        /// </summary>
        public event EventHandler SelectedItemExt;

        /// <summary>
        /// One tooltip instance serves both the title label and the icon picture.
        /// </summary>
        ToolTip tooltip = new ToolTip();
        MenuItemModel m_dataSource;
        /// <summary>
        /// Written only by SetMenuItemAutoSizeAdaptive and read by SetSelectedStyle to choose which
        /// arrow image to show.
        /// </summary>
        EnmCurrentSize currentSizeUse;

        public MENU_PARENT_ITEM()
        {
            InitializeComponent();

            tooltip = new ToolTip();
            // Mono's tool tip window refuses a transparent back colour (ArgumentException); it keeps its own there.
            if (Type.GetType("Mono.Runtime") == null)
                tooltip.BackColor = Color.Transparent;
            tooltip.ForeColor = Color.Green;
            tooltip.AutoPopDelay = 30000;
            tooltip.InitialDelay = 100;
            tooltip.ReshowDelay = 50;

            // The panel and the picture share one handler, so a press anywhere in the icon column
            // raises SelectedItemExt.
            this.PAN_IMAGE.MouseDown += new MouseEventHandler(this.menuimg_MouseDown);
            this.PIC_IMAGE.MouseDown += new MouseEventHandler(this.menuimg_MouseDown);
            this.lblParentTitle.MouseDown += new MouseEventHandler(this.lblParentTitle_MouseDown);
            this.lblParentTitle.MouseMove += new MouseEventHandler(this.ROW_MouseMove);
            this.lblParentTitle.MouseLeave += new EventHandler(this.ROW_MouseLeave);

            // Long titles are cut with an ellipsis, since each size preset gives the row a fixed
            // width.
            lblParentTitle.AutoEllipsis= true;
            this.spliT_LINE_H1.Visible = false;
            // Painting of the left icon panel and the right edge panel is handed to shared
            // handlers in PublicHelpers.
            this.PAN_IMAGE.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_Left_1050_Paint);
            this.PAN_RIGHT_BG.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_Right_1050_Paint);
        }

        //事件冒泡封装属性，控制全局外观变量
        public OperationPreset Preset { get; set; }

        public MenuItemModel DataSource
        {
            get
            {
                return m_dataSource;
            }
            set
            {
                m_dataSource = value;
                // Assigning null stores null but leaves the title, icon, arrow and tooltips of the
                // previous item on screen.
                if (value != null)
                {
                    lblParentTitle.Text = value.Text;
                    // The preset images are used only when the base Image is set; for example,
                    // CurrentSize1440 with Image set shows Image_1440 and the 1440 arrow. An
                    // unknown preset shows Image and keeps whatever arrow is already on the label.
                    if (value.Image != null)
                    {
                        if (value.CurrentSize == EnmCurrentSize.CurrentSize1050)
                        {
                            this.PIC_IMAGE.Image = value.Image_1050;
                            this.lblParentTitle.Image = Properties.Resources.put_away_1050;
                        }
                        else if (value.CurrentSize == EnmCurrentSize.CurrentSize1440)
                        {
                            this.PIC_IMAGE.Image = value.Image_1440;
                            this.lblParentTitle.Image = Properties.Resources.put_away_1440;
                        }
                        else if (value.CurrentSize == EnmCurrentSize.CurrentSize1920)
                        {
                            this.PIC_IMAGE.Image = value.Image_1920;
                            this.lblParentTitle.Image = Properties.Resources.put_away_1920;
                        }
                        else
                        {
                            this.PIC_IMAGE.Image = value.Image;//菜单项图标
                        }
                    }
                    else
                    {
                        // Without an icon the picture is hidden and the column shrinks to a 5 px
                        // strip; nothing in this class shows the picture again or restores the
                        // width.
                        PIC_IMAGE.Visible = false;
                        PAN_IMAGE.Width = 5;
                    }
                    if (value.IsHideRows)
                    {
                        // This class never sets Visible back to true, so a hidden row stays hidden
                        // even if a later item has IsHideRows false.
                        this.Visible = false;
                    }
                    //设置行tips样式
                    if (!string.IsNullOrWhiteSpace(value.TextTips))
                    {
                        // Blank or whitespace tips are skipped, so a tooltip set by an earlier
                        // item is left in place.
                        tooltip.SetToolTip(lblParentTitle, value.TextTips);
                    }
                    //设置行tips样式
                    if (!string.IsNullOrWhiteSpace(value.TextTips))
                    {
                        tooltip.SetToolTip(PIC_IMAGE, value.TextTips);
                    }
                    //菜单项组件宽高自适应设置
                    this.SetMenuItemAutoSizeAdaptive(value.CurrentSize);
                }
            }
        }

        /// <summary>
        /// Each key is matched to a public property of this control by name; keys with no such
        /// property, or with a read-only one, are skipped silently. For example, {"BackColor",
        /// Color.Red} sets BackColor while {"Foo", 1} does nothing. The first setter that fails
        /// stops the loop with a wrapped exception, and styles applied before it stay applied.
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
            // null removes the arrow image and leaves the colours unchanged. true shows the "_2"
            // arrow variant and paints the label, icon panel and right panel (63,109,148); false
            // restores the plain arrow and the control's base colour (0,66,119). In either case an
            // unknown preset falls back to the 1050 images.
            if (blnSelected != null)
            {
                if (blnSelected.Value)
                {
                    if (currentSizeUse == EnmCurrentSize.CurrentSize1050)
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1050_2;
                    }
                    else if (currentSizeUse == EnmCurrentSize.CurrentSize1440)
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1440_2;
                    }
                    else if (currentSizeUse == EnmCurrentSize.CurrentSize1920)
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1920_2;
                    }
                    else
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1050_2;
                    }
                    this.lblParentTitle.BackColor = Color.FromArgb(63,109,148);
                    this.PAN_IMAGE.BackColor = Color.FromArgb(63, 109, 148);
                    this.PAN_RIGHT_BG.BackColor= Color.FromArgb(63, 109, 148);
                }
                else
                {
                    if (currentSizeUse == EnmCurrentSize.CurrentSize1050)
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1050;
                    }
                    else if (currentSizeUse == EnmCurrentSize.CurrentSize1440)
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1440;
                    }
                    else if (currentSizeUse == EnmCurrentSize.CurrentSize1920)
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1920;
                    }
                    else
                    {
                        this.lblParentTitle.Image = Properties.Resources.put_away_1050;
                    }
                    this.lblParentTitle.BackColor = Color.FromArgb(0, 66, 119);
                    this.PAN_IMAGE.BackColor = Color.FromArgb(0, 66, 119);
                    this.PAN_RIGHT_BG.BackColor = Color.FromArgb(0, 66, 119);
                }
            }
            else
            {
                this.lblParentTitle.Image = null;
            }
        }

        //鼠标点击事件声明
        public void lblParentTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectedItem != null)
            {
                // The control itself is passed as sender rather than the label, so handlers can
                // call back into IMenuItem members.
                SelectedItem(this, e);
            }
        }

        public void menuimg_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectedItemExt != null)
            {
                SelectedItemExt(this, e);
            }
        }

        private void menuimg_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void menuimg_MouseLeave(object sender, EventArgs e)
        {

        }

        //鼠标移入
        private void ROW_MouseMove(object sender, MouseEventArgs e)
        {

        }

        //鼠标移出
        private void ROW_MouseLeave(object sender, EventArgs e)
        {

        }


        public string GetLabTitle()
        {
            return lblParentTitle.Text;
        }

        //获取坐标
        public int GetLocationX()
        {
            // Location is relative to the parent's client area, not to the screen.
            return this.Location.X;
        }

        //获取坐标
        public int GetLocationY()
        {
            return this.Location.Y;
        }

        public int GetImageLocationY()
        {
            // Measured inside PAN_IMAGE, not inside this control, because PIC_IMAGE's container is
            // PAN_IMAGE.
            return this.PIC_IMAGE.Location.Y;
        }

        //菜单项组件宽高自适应设置，按照设计规范
        public void SetMenuItemAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            // The preset is recorded even when it matches no case below, so SetSelectedStyle then
            // takes its fallback branch.
            this.currentSizeUse = currentSizeType;
            // Each preset sets the row, the icon column, the icon and the right panel to fixed
            // pixel sizes, and the icon sits roughly centred in height: for 1440 the row is 52 px
            // tall and the 22 px icon sits at y 15, giving 15 + 22 + 15 = 52. An unmatched preset
            // leaves every size unchanged.
            switch (currentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    this.Size = new Size(220, 38);
                    this.PAN_IMAGE.Size = new Size(32, 38);
                    this.PIC_IMAGE.Size = new Size(17, 17);
                    this.PIC_IMAGE.Location = new Point(11,11);
                    // A new font is built from the current family, with a pixel size turned into
                    // points by the helper: 15 for the 1050 and 1440 presets, and 16 for 1920.
                    this.lblParentTitle.Font = new Font(this.lblParentTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体大小
                    this.PAN_RIGHT_BG.Size = new Size(7, 37);
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    this.Size = new Size(240, 52);
                    this.PAN_IMAGE.Size = new Size(44, 52);
                    this.PIC_IMAGE.Size = new Size(22, 22);
                    this.PIC_IMAGE.Location = new Point(12, 15);
                    this.lblParentTitle.Font = new Font(this.lblParentTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体大小
                    this.PAN_RIGHT_BG.Size = new Size(20, 51);
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    this.Size = new Size(300, 60);
                    this.PAN_IMAGE.Size = new Size(49, 60);
                    this.PIC_IMAGE.Size = new Size(25, 25);
                    this.PIC_IMAGE.Location = new Point(16, 18);
                    this.lblParentTitle.Font = new Font(this.lblParentTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体大小
                    this.PAN_RIGHT_BG.Size = new Size(20, 59);
                    break;
            }
        }
    }
}
