/*
 * A borderless Windows Forms base form that paints its own caption: background, icon, title,
 * centred info text and a right-to-left row of image buttons. DrawControlBox records each button's
 * rectangle while painting, and OnMouseMove and OnMouseClick later test the mouse against those
 * rectangles, so a button responds only after it has been painted. The hover flags set by
 * OnMouseMove steer WndProc: with none set, a left press anywhere on the form becomes a caption
 * drag, and the outer 5 pixels become resize edges. WindowState is shadowed, so maximise and
 * restore are done by moving and resizing the form, while minimise goes to the base form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace CommandUC
{
    public class TForm : Form
    {
        /// <summary>
        /// Button hit rectangles stay Rectangle.Empty until DrawControlBox paints that button.
        /// Mouse handlers treat Empty as "no button here", so a hidden or never-painted button
        /// cannot be hovered or clicked.
        /// </summary>
        private Rectangle closeRect = Rectangle.Empty;
        private Rectangle maxRect = Rectangle.Empty;
        private Rectangle minRect = Rectangle.Empty;
        private Rectangle moremenuRect = Rectangle.Empty;
        private Rectangle noticeRemindRect = Rectangle.Empty;
        private Image closeButtonImage;
        private Image maximumButtonImage;
        private Image maximumNormalButtonImage;
        private Image minimumButtonImage;
        private Image moremenuButtonImage;
        private Image noticeRemindImage;
        private Color captionForeColor;
        private Color captionBackgroundColor;
        private Color controlBackColor;
        private bool centerTitle;
        private System.Drawing.Font titleFont;
        private string centerinfo;
        /// <summary>
        /// Drives the caption rectangle's height, the top padding that keeps docked children below
        /// the caption, and the button size (half of it plus captionHeightAdditional).
        /// </summary>
        private int captionHeight;
        /// <summary>
        /// Hover flags written by OnMouseMove. While any of them is true, WndProc passes messages
        /// straight to the base form, so a press on a button is not turned into a window drag.
        /// </summary>
        private bool closeHover;
        private bool maxHover;
        private bool minHover;
        private bool helpHover;
        private bool captionHover;
        private bool moremenuHover;
        private bool noticeRemindHover;
        private System.Drawing.Color borderColor;
        private int borderWidth;
        private ButtonBorderStyle borderStyle;
        /// <summary>
        /// Copy of nomalSize taken when the form is minimised; the Normal branch of WindowState may
        /// restore to it.
        /// </summary>
        private Size lastMinSize;
        /// <summary>
        /// Extra vertical offset in pixels, added to the top of every caption button.
        /// </summary>
        private int captionAdditionalImageY;
        /// <summary>
        /// Recomputed by SetCaptionRect. It is the area filled with CaptionBackgroundColor, the
        /// region in which mouse hover is tracked, and the region most property setters invalidate.
        /// </summary>
        private Rectangle captionRect;
        /// <summary>
        /// Added to half the caption height to size the square buttons, e.g. a caption of 30 gives
        /// 30/2 + 1 = 16 pixels.
        /// </summary>
        private int captionHeightAdditional = 1;
        /// <summary>
        /// Win32 values: SC_MOVE + HTCAPTION sent with WM_SYSCOMMAND starts a system move of the
        /// window, and HTCAPTION is also used by WndProc to fake a caption press.
        /// </summary>
        public const Int32 WM_SYSCOMMAND = 0x112;
        public const Int32 SC_MOVE = 0xF010;
        public const Int32 HTCAPTION = 0x0002;
        private Size nomalSize; //最大化之前用于恢复正常时用的
        private Point nomalPoint; //最大化之前用于恢复正常时用的
        private Point lastLocation = new Point(0, 0); //最小化之前用于恢复正常时用的
        /// <summary>
        /// Backing value of the shadowed WindowState; new FormWindowState() is Normal, the enum's
        /// zero value.
        /// </summary>
        private FormWindowState windowState = new FormWindowState();
        private Panel maskLayer;
        private Image loadingBack;
        /// <summary>
        /// Left null by InitializeComponent; Dispose only disposes it if something assigned it.
        /// </summary>
        private IContainer components;

        public TForm()
        {
            // Runs first so its borderless style, client size and font are in place before the
            // caption defaults below. BackColor is then overwritten with white.
            this.InitializeComponent();

            // The notice button reuses the more-menu image by default; both buttons start hidden a
            // few lines below.
            this.CloseButtonImage = Properties.Resources.close2x;
            this.MaximumButtonImage = Properties.Resources.max2x;
            this.MaximumNormalButtonImage = Properties.Resources.windows2x;
            this.MinimumButtonImage = Properties.Resources.min2x;
            this.MoreMenuButtonImage = Properties.Resources.more_menu_1050;
            this.NoticeRemindImage = Properties.Resources.more_menu_1050;
            this.CaptionForeColor = Color.White;
            this.CaptionBackgroundColor = Color.FromArgb(6, 93, 162);
            // Goes through the property setter, so SetPadding runs here, setting Padding.Top to 30
            // and building the first captionRect. BorderStyle is still None at this point, so no
            // border inset applies.
            this.CaptionHeight = 30;
            this.BackColor = Color.FromArgb(255, 255, 255);
            this.CenterTitle = false;
            this.ControlActivedColor = Color.FromArgb(127, 127, 127);
            this.TitleFont = new System.Drawing.Font("Arial", 10.0f, FontStyle.Bold);
            this.NoticeRemindIsHide = true;
            this.MoreMenuIsHide = true;
            this.MaxToFullScreen = false;
            ShowTitle = true;
            ShowLogo = true;
            CustomResizeable = true;
            ControlBackColor = Color.Transparent;

            // 不要GDI画背景，避免闪烁
            this.SetStyle(
                 ControlStyles.UserPaint |
                 ControlStyles.ResizeRedraw |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.DoubleBuffer |
                 ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            // With no automatic scaling, the pixel constants in this class (caption height, button
            // spacing, 5-pixel resize band) stay in raw pixels at any DPI.
            AutoScaleMode = AutoScaleMode.None;
            // A window region has a fixed shape, so it is rebuilt on every resize to keep the
            // 4-pixel rounded corners matching the current Width and Height. The region calls are
            // Windows' own (user32/gdi32); elsewhere the window keeps square corners.
            this.Resize += (sender, e) =>
            {
                // CreateRoundRectRgn takes an exclusive right/bottom edge and the width/height of
                // the corner ellipse. After SetWindowRgn succeeds, the system owns the region, so
                // it is not deleted here.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    SetWindowRgn(Handle, CreateRoundRectRgn(0, 0, this.Width, this.Height, 4, 4), true);
            };
        }

        /// <summary>
        /// Each image and colour setter stores the value and invalidates only captionRect, because
        /// these values only affect what OnPaint draws inside the caption.
        /// </summary>
        [Category("标题栏"), Description("关闭按钮图片")]
        public Image CloseButtonImage
        {
            get { return closeButtonImage; }
            set
            {
                closeButtonImage = value;
                this.Invalidate(captionRect);
            }
        }

        [Category("标题栏"), Description("最大化按钮图片")]
        public Image MaximumButtonImage
        {
            get { return maximumButtonImage; }
            set
            {
                maximumButtonImage = value;
                this.Invalidate(captionRect);
            }
        }

        [Category("标题栏"), Description("最大化默认按钮图片")]
        public Image MaximumNormalButtonImage
        {
            get { return maximumNormalButtonImage; }
            set
            {
                maximumNormalButtonImage = value;
                this.Invalidate(captionRect);
            }
        }

        [Category("标题栏"), Description("最小化按钮图片")]
        public Image MinimumButtonImage
        {
            get { return minimumButtonImage; }
            set
            {
                minimumButtonImage = value;
                // Unlike its neighbours, this setter repaints the whole form rather than just the
                // caption.
                this.Invalidate();
            }
        }

        [Category("标题栏"), Description("更多菜单按钮图片")]
        public Image MoreMenuButtonImage
        {
            get { return moremenuButtonImage; }
            set
            {
                moremenuButtonImage = value;
                this.Invalidate(captionRect);
            }
        }

        [Category("标题栏"), Description("通知提醒")]
        public Image NoticeRemindImage
        {
            get { return noticeRemindImage; }
            set
            {
                noticeRemindImage = value;
                this.Invalidate(captionRect);
            }
        }

        #region 标题栏相关

        /// <summary>
        /// Brush colour for both the title text and the CenterInfo text in DrawTitle.
        /// </summary>
        [Category("标题栏"), Description("标题栏文字颜色")]
        public Color CaptionForeColor
        {
            get { return captionForeColor; }
            set
            {
                captionForeColor = value;
                this.Invalidate(captionRect);
            }
        }

        [Category("标题栏"), Description("标题栏背景颜色")]
        [DefaultValue(typeof(Color), "White")]
        public Color CaptionBackgroundColor
        {
            get { return captionBackgroundColor; }
            set
            {
                captionBackgroundColor = value;
                this.Invalidate(captionRect);
            }
        }

        [Category("标题栏"), Description("标题栏按钮鼠标悬浮背景色")]
        [DefaultValue(typeof(Color), "#1abc9c")]
        public Color ControlActivedColor
        {
            get;
            set;
        }

        /// <summary>
        /// Filled behind each button image before it is drawn. Transparent lets the caption
        /// background show through. Hover does not change this colour.
        /// </summary>
        [Category("标题栏"), Description("标题栏按钮默认状态背景色")]
        [DefaultValue(typeof(Color), "Transparent")]
        public Color ControlBackColor
        {
            get { return controlBackColor; }
            set
            {
                controlBackColor = value;
                this.Invalidate(captionRect);
            }
        }

        /// <summary>
        /// When true, the title text is centred across the full form Width; the icon stays at the
        /// left.
        /// </summary>
        [Category("标题栏"), Description("标题栏文字和Icon是否居中")]
        [DefaultValue(typeof(bool), "false")]
        public bool CenterTitle
        {
            get { return centerTitle; }
            set
            {
                centerTitle = value;
                this.Invalidate(captionRect);
            }
        }

        /// <summary>
        /// A null font makes DrawTitle fall back to the form's Font.
        /// </summary>
        [Category("标题栏"), Description("标题栏文字字体样式")]
        [DefaultValue(typeof(bool), "false")]
        public System.Drawing.Font TitleFont
        {
            get { return titleFont; }
            set
            {
                titleFont = value;
                this.Invalidate(captionRect);
            }
        }


        /// <summary>
        /// Drawn centred in the caption with the form's Font, and only when non-empty.
        /// </summary>
        [Category("标题栏中间信息"), Description("标题栏高度")]
        [DefaultValue(typeof(string), "")]
        public string CenterInfo
        {
            get { return centerinfo; }
            set
            {
                centerinfo = value;
                this.Invalidate(captionRect);
            }
        }

        /// <summary>
        /// Setting it reruns SetPadding, which updates Padding.Top, rebuilds captionRect and
        /// repaints the whole form.
        /// </summary>
        [Category("标题栏"), Description("标题栏高度")]
        [DefaultValue(typeof(int), "40")]
        public int CaptionHeight
        {
            get { return captionHeight; }
            set
            {
                captionHeight = value;
                SetPadding();
            }
        }

        // 是否显示标题
        [Category("标题栏"), Description("是否显示标题文字")]
        [DefaultValue(true)]
        public bool ShowTitle { get; set; }

        /// <summary>
        /// When shown, the form Icon is drawn 24x24 at the left, and a left-aligned title moves 30
        /// pixels further right to clear it.
        /// </summary>
        [Category("标题栏"), Description("是否显示标题栏图标，有可能需要显示图标，但是不需要显示到任务栏")]
        [DefaultValue(true)]
        public bool ShowLogo { get; set; }

        #endregion 标题栏相关

        #region 边框相关

        /// <summary>
        /// Setting this neither repaints nor recomputes padding. Because GetBorderWidth and
        /// SetCaptionRect return no inset while the colour is Empty, set it before BorderWidth or
        /// BorderStyle so their SetPadding calls see it.
        /// </summary>
        [Category("边框"), Description("边框颜色")]
        [DefaultValue(typeof(Color), "Gray")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
            }
        }

        /// <summary>
        /// Reruns SetPadding; it only takes effect while BorderStyle is not None and BorderColor is
        /// not Empty.
        /// </summary>
        [Category("边框"), Description("边框宽度")]
        [DefaultValue(typeof(int), "1")]
        public int BorderWidth
        {
            get { return borderWidth; }
            set
            {
                borderWidth = value;
                SetPadding();
            }
        }

        /// <summary>
        /// Only decides whether padding and the caption are inset by the border width. OnPaint
        /// draws the border solid in BorderColor whatever style is chosen.
        /// </summary>
        [Category("边框"), Description("边框样式")]
        [DefaultValue(typeof(ButtonBorderStyle), "Solid")]
        public ButtonBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                SetPadding();
            }
        }

        /// <summary>
        /// When false, WndProc hands every message to the base form, which turns off both edge
        /// resizing and drag-anywhere.
        /// </summary>
        [Category("边框"), Description("是否允许用户调整大小")]
        [DefaultValue(true)]
        public bool CustomResizeable { get; set; }

        /// <summary>
        /// Maximise sizes the form to the primary screen's full Bounds instead of its WorkingArea,
        /// so the taskbar is covered.
        /// </summary>
        [Category("样式"), Description("最大化到全屏")]
        [DefaultValue(false)]
        public bool MaxToFullScreen { get; set; }

        /// <summary>
        /// True hides the button: DrawControlBox only paints it, and so only sets its hit
        /// rectangle, when this is false.
        /// </summary>
        [Category("更多菜单"), Description("是否显示更多菜单")]
        [DefaultValue(true)]
        public bool MoreMenuIsHide { get; set; }

        /// <summary>
        /// Subtracted from the more-menu button's x only. The notice button's position is not
        /// shifted by it.
        /// </summary>
        [Category("更多菜单往左偏移"), Description("更多菜单往左偏移多少")]
        [DefaultValue(0)]
        public int MoreMenuLeftDeviation { get; set; }

        [Category("通知提醒"), Description("是否显示通知提醒")]
        [DefaultValue(true)]
        public bool NoticeRemindIsHide { get; set; }

        [Category("通知提醒往左偏移"), Description("通知提醒往左偏移多少")]
        [DefaultValue(0)]
        public int NoticeRemindLeftDeviation { get; set; }



        #endregion 边框相关

        #region API

        /// <summary>
        /// 自定义关闭按钮图片
        /// </summary>
        public void SetCustomCloseButtonImage(Bitmap img)
        {
            CloseButtonImage = img;
        }

        /// <summary>
        /// 自定义最大化按钮图片
        /// </summary>
        public void SetCustomMaximumButtonImage(Bitmap img)
        {
            MaximumButtonImage = img;
        }

        /// <summary>
        /// 自定义最大化普通按钮图片
        /// </summary>
        public void SetCustomMaximumNormalButtonImage(Bitmap img)
        {
            MaximumNormalButtonImage = img;
        }

        /// <summary>
        /// 自定义最小化按钮图片
        /// </summary>
        public void SetCustomMinimumButtonImage(Bitmap img)
        {
            MinimumButtonImage = img;
        }

        /// <summary>
        /// 自定义更多菜单按钮图片
        /// </summary>
        public void SetCustomMoreMenuButtonImage(Bitmap img)
        {
            MoreMenuButtonImage = img;
        }

        /// <summary>
        /// 还原默认更多菜单图片
        /// </summary>
        public void SetDefaultMoreMenuButtonImage()
        {
            // Switches between the two built-in more-menu images, this one and the one set by
            // SetDefaultMoreMenu2ButtonImage.
            MoreMenuButtonImage = Properties.Resources.more_menu_1050;
        }

        /// <summary>
        /// 还原默认更多菜单图片
        /// </summary>
        public void SetDefaultMoreMenu2ButtonImage()
        {
            MoreMenuButtonImage = Properties.Resources.more_menu2_1050;
        }

        /// <summary>
        /// 设置标题栏高度
        /// </summary>
        public void SetCustomCaptionHeight(int height, int additional = 1, int additionalImageY = 0)
        {
            
            // The height goes through the property, so padding and captionRect update. Refresh
            // then repaints synchronously with the new values. Example: height 40, additional 1
            // gives 21-pixel buttons at y = (40 - 21) / 2 = 9 plus additionalImageY.
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
                CaptionHeight = height;
                captionHeightAdditional = additional;
                captionAdditionalImageY = additionalImageY;
                
                DrawControlBox(g);

                Refresh();
                Invalidate();
                Update();
            }
        }

        /// <summary>
        /// 设置左边距
        /// </summary>
        /// <param name="marginValue">新的边距值</param>
        public void SetCustomPaddingLeft(int marginValue)
        {
            // With a visible border, only the chosen side takes marginValue; the others reset to
            // the border width, and top to caption plus border. So calling two of these in a row
            // keeps only the last one. Any later SetPadding call overwrites them.
            if (BorderStyle != ButtonBorderStyle.None)
            {
                this.Padding = new Padding(marginValue, CaptionHeight + GetBorderWidth(), GetBorderWidth(), GetBorderWidth());
            }
            else
            {
                this.Padding = new Padding(marginValue, CaptionHeight, this.Padding.Right, this.Padding.Bottom);
            }
        }

        /// <summary>
        /// 设置上边距
        /// </summary>
        /// <param name="marginValue">新的边距值</param>
        public void SetCustomPaddingTop(int marginValue)
        {
            // Here marginValue replaces the whole top padding, so a caller wanting content below
            // the caption must include CaptionHeight in it.
            if (BorderStyle != ButtonBorderStyle.None)
            {
                this.Padding = new Padding(GetBorderWidth(), marginValue, GetBorderWidth(), GetBorderWidth());
            }
            else
            {
                this.Padding = new Padding(this.Padding.Left, marginValue, this.Padding.Right, this.Padding.Bottom);
            }
        }

        /// <summary>
        /// 设置右边距
        /// </summary>
        /// <param name="marginValue">新的边距值</param>
        public void SetCustomPaddingRight(int marginValue)
        {
            if (BorderStyle != ButtonBorderStyle.None)
            {
                this.Padding = new Padding(GetBorderWidth(), CaptionHeight + GetBorderWidth(), marginValue, GetBorderWidth());
            }
            else
            {
                this.Padding = new Padding(this.Padding.Left, CaptionHeight, marginValue, this.Padding.Bottom);
            }
        }

        /// <summary>
        /// 设置下边距
        /// </summary>
        /// <param name="marginValue">新的边距值</param>
        public void SetCustomPaddingBottom(int marginValue)
        {
            if (BorderStyle != ButtonBorderStyle.None)
            {
                this.Padding = new Padding(GetBorderWidth(), CaptionHeight + GetBorderWidth(), GetBorderWidth(), marginValue);
            }
            else
            {
                this.Padding = new Padding(this.Padding.Left, CaptionHeight, this.Padding.Right, marginValue);
            }
        }

        /// <summary>
        /// 获取更多菜单按钮图片宽度
        /// </summary>
        public int MoreMenuImageWidth
        {
            get
            {
                // Throws NullReferenceException if MoreMenuButtonImage is null.
                return MoreMenuButtonImage.Width;
            }
        }

        /// <summary>
        /// 获取更多菜单按钮图片高度
        /// </summary>
        public int MoreMenuImageHeight
        {
            get
            {
                return MoreMenuButtonImage.Height;
            }
        }

        /// <summary>
        /// 获取更多菜单按钮相对于窗口宽度最右偏移位置
        /// </summary>
        public int MoreMenuImageLocationX
        {
            get
            {
                // 关闭按钮宽度
                int closeWidth = 32;
                // 32 * 0.8 = 25.6 truncates to 25, so the result is Width - 30, e.g. 610 for a
                // 640-wide form. It is fixed and does not depend on which buttons are shown.
                closeWidth = (int)(closeWidth * 0.8);

                return this.Width - closeWidth - 5;
            }
        }

        /// <summary>
        /// 获取通知提醒按钮相对于窗口宽度最右偏移位置
        /// </summary>
        public int NoticeRemindImageLocationX
        {
            get
            {
                // 关闭按钮宽度
                int closeWidth = 32;
                // Same arithmetic as MoreMenuImageLocationX, so both properties return the same x.
                closeWidth = (int)(closeWidth * 0.8);

                return this.Width - closeWidth - 5;
            }
        }

        /// <summary>
        /// Used by CustomWindowMouseDown to hand the mouse to the system move loop.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion API

        #region 方法

        /// <summary>
        /// 设置FORM切边的代码
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);

        /// <summary>
        /// Used only by the Resize handler in the constructor to build the rounded window shape.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
           int x1,
           int y1,
           int x2,
           int y2,
           int cx,
           int cy
        );

        /// <summary>
        /// With a visible border, every side is the border width and the top adds the caption, e.g.
        /// caption 30 with border 1 gives Padding(1, 31, 1, 1). Without one, only the top changes,
        /// to CaptionHeight. The caption rectangle is then rebuilt to match.
        /// </summary>
        private void SetPadding()
        {
            if (BorderStyle != ButtonBorderStyle.None)
            {
                this.Padding = new Padding(GetBorderWidth(), CaptionHeight + GetBorderWidth(), GetBorderWidth(), GetBorderWidth());
            }
            else
            {
                this.Padding = new Padding(this.Padding.Left, CaptionHeight, this.Padding.Right, this.Padding.Bottom);
            }
            SetCaptionRect();
            Invalidate();
        }

        /// <summary>
        /// 绘台标题栏文字和ICON
        /// </summary>
        private void DrawTitle(Graphics g)
        {
            // The x origin: 6 pixels plus any border inset. Later branches reuse and overwrite it
            // for the title and the centre text.
            var borderwidth = 6 + GetBorderWidth();

            if (ShowLogo)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                var imga = new System.Drawing.Imaging.ImageAttributes();
                // TileFlipXY stops GDI+ from blending transparent pixels in at the image edges
                // when scaling.
                imga.SetWrapMode(WrapMode.TileFlipXY);
                using (Bitmap bmp = Icon.ToBitmap())
                {
                    // The icon is centred vertically in the caption, e.g. (30 - 24) / 2 = 3.
                    // Unlike the text below, it is not offset by the border width.
                    Rectangle rcIcon = new Rectangle(borderwidth, (captionHeight - 24) / 2, 24, 24);
                    g.DrawImage(bmp, rcIcon, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, imga);
                }
            }

            if (ShowTitle)
            {
                System.Drawing.Font titleFont = this.titleFont == null ? this.Font : this.titleFont;

                // Size.Ceiling rounds the fractional measured size up, so centring uses whole
                // pixels.
                Size titleSize = Size.Ceiling(g.MeasureString(Text, titleFont));
                if (CenterTitle)
                {
                    // Centres on the full form Width. With border 0 and a left-aligned title next
                    // to the logo, the title instead starts at 6 + 30 = 36.
                    borderwidth = (Width - titleSize.Width) / 2;
                }
                else if (ShowLogo)
                {
                    borderwidth = borderwidth + 30;
                }

                using (SolidBrush sb = new SolidBrush(CaptionForeColor))
                {
                    // Vertically centred in the caption, then moved down by the border inset.
                    g.DrawString(Text, titleFont, sb, borderwidth, (CaptionHeight - titleSize.Height) / 2 + GetBorderWidth());
                }
            }

            if (!string.IsNullOrEmpty(centerinfo))
            {
                System.Drawing.Font titleFont = this.Font;

                Size titleSize = Size.Ceiling(g.MeasureString(centerinfo, titleFont));

                // CenterInfo is centred by the same rule as a centred title, so both share the
                // same horizontal centre line.
                borderwidth = (Width - titleSize.Width) / 2;

                using (SolidBrush sb = new SolidBrush(CaptionForeColor))
                {
                    g.DrawString(centerinfo, titleFont, sb, borderwidth, (CaptionHeight - titleSize.Height) / 2 + GetBorderWidth());
                }
            }
        }

        private int GetBorderWidth()
        {
            // A border counts only if it has both a style and a colour; otherwise padding and
            // caption layout use no inset.
            if (this.BorderStyle == ButtonBorderStyle.None || BorderColor.IsEmpty)
                return 0;

            return BorderWidth;
        }

        /// <summary>
        /// 绘制窗口控制按钮
        /// </summary>
        private void DrawControlBox(Graphics g)
        {

            // Buttons are laid out right to left from x = Width - 25. Each button that is drawn
            // moves x 25 pixels further left, while hidden buttons leave no gap.
            if (ControlBox)
            {

                int barHeight = 16;

                // Overwrites the 16 above. Example: caption 30, additional 1, image offset 0 gives
                // 16-pixel buttons at y = (30 - 16) / 2 = 7. On a 640-wide form, close sits at x
                // 615, maximise at 590 and minimise at 565.
                barHeight = captionHeight / 2 + captionHeightAdditional;
                int caption = (captionHeight - barHeight) / 2 + captionAdditionalImageY;

                // 关闭按钮宽度
                int closeWidth = 32;
                closeWidth = (int)(closeWidth * 0.8);
                
                ImageAttributes imageAttr = new ImageAttributes();
                imageAttr.SetWrapMode(WrapMode.TileFlipXY);
                // 关闭按钮
                int x = this.Width - closeWidth;
                int y = caption;

                if (CloseButtonImage != null)
                {
                    
                        closeRect = new Rectangle(x, y, barHeight, barHeight);
                        using (SolidBrush sb = new SolidBrush(ControlBackColor))
                        {
                            g.FillRectangle(sb, closeRect);
                        }
                        g.DrawImage(CloseButtonImage, closeRect, 0, 0, CloseButtonImage.Width, CloseButtonImage.Height, GraphicsUnit.Pixel, imageAttr);
                        x -= closeWidth;
                 
                }

                // 最大化按钮

                if (WindowState == FormWindowState.Maximized && MaximumNormalButtonImage != null && MaximizeBox)
                {


                    maxRect = new Rectangle(x, y, barHeight, barHeight);
                    using (SolidBrush sb = new SolidBrush(ControlBackColor))
                    {
                        g.FillRectangle(sb, maxRect);
                    }
                    g.DrawImage(MaximumNormalButtonImage, maxRect, 0, 0, MaximumNormalButtonImage.Width, MaximumNormalButtonImage.Height, GraphicsUnit.Pixel, imageAttr);
                    x -= closeWidth;
                }
                else if (WindowState != FormWindowState.Maximized && MaximumButtonImage != null && MaximizeBox)
                {
                    maxRect = new Rectangle(x, y, barHeight, barHeight);
                    using (SolidBrush sb = new SolidBrush(ControlBackColor))
                    {
                        g.FillRectangle(sb, maxRect);
                    }
                    g.DrawImage(MaximumButtonImage, maxRect, 0, 0, MaximumButtonImage.Width, MaximumButtonImage.Height, GraphicsUnit.Pixel, imageAttr);
                    x -= closeWidth;
                }

                // 最小化按钮
                if (MinimizeBox && MinimumButtonImage != null)
                {

                        minRect = new Rectangle(x, y, barHeight, barHeight);
                        using (SolidBrush sb = new SolidBrush(ControlBackColor))
                        {
                            g.FillRectangle(sb, minRect);
                        }
                        g.DrawImage(MinimumButtonImage, minRect, 0, 0, MinimumButtonImage.Width, MinimumButtonImage.Height, GraphicsUnit.Pixel, imageAttr);
                        x -= closeWidth;
                }

                // 更多菜单按钮
                if (MoreMenuButtonImage != null && !MoreMenuIsHide)
                {
                    // The left deviation moves only this button. x still steps by 25, so the
                    // notice button's position ignores it.
                    moremenuRect = new Rectangle(x - MoreMenuLeftDeviation, y, barHeight, barHeight);
                    using (SolidBrush sb = new SolidBrush(ControlBackColor))
                    {
                        g.FillRectangle(sb, moremenuRect);
                    }
                    g.DrawImage(MoreMenuButtonImage, moremenuRect, 0, 0, MoreMenuButtonImage.Width, MoreMenuButtonImage.Height, GraphicsUnit.Pixel, imageAttr);
                    x -= closeWidth;
                    
                }


                // 通知按钮
                if (NoticeRemindImage != null && !NoticeRemindIsHide)
                {
                        noticeRemindRect = new Rectangle(x - NoticeRemindLeftDeviation, y, barHeight, barHeight);
                        using (SolidBrush sb = new SolidBrush(ControlBackColor))
                        {
                            g.FillRectangle(sb, noticeRemindRect);
                        }
                        g.DrawImage(NoticeRemindImage, noticeRemindRect, 0, 0, NoticeRemindImage.Width, NoticeRemindImage.Height, GraphicsUnit.Pixel, imageAttr);
                        x -= closeWidth;
                }
            }
        }

        /// <summary>
        /// 绘制标题栏和边框
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            // The base call raises Paint handlers first, so the caption fill, title, buttons and
            // border below are drawn over anything they drew in those areas.
            base.OnPaint(e);

            using (SolidBrush sb = new SolidBrush(CaptionBackgroundColor))
            {
                e.Graphics.FillRectangle(sb, captionRect);
            }

            // 绘制标题
            DrawTitle(e.Graphics);

            DrawControlBox(e.Graphics);
            // A 1-pixel solid line on the client edge in BorderColor, regardless of BorderWidth
            // and BorderStyle.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, ButtonBorderStyle.Solid);//画边框

        }

        private void SetCaptionRect()
        {
            if (!BorderColor.IsEmpty && BorderStyle != ButtonBorderStyle.None && BorderWidth > 0)
            {
                // Inset inside the border, e.g. width 640 with border 1 gives (1, 1, 638,
                // CaptionHeight).
                captionRect = new Rectangle(GetBorderWidth(), GetBorderWidth(), Width - GetBorderWidth() * 2, CaptionHeight);
            }
            else
            {
                captionRect = new Rectangle(0, 0, Width, CaptionHeight);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps captionRect as wide as the form after every size change; ResizeRedraw then
            // repaints it.
            SetCaptionRect();

           

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            // Hover is only tracked inside the caption. The whole caption is invalidated on every
            // move inside it.
            captionHover = captionRect.Contains(p);

            if (captionHover)
            {
                closeHover = closeRect != Rectangle.Empty && closeRect.Contains(p);
                minHover = minRect != Rectangle.Empty && minRect.Contains(p);
                maxHover = maxRect != Rectangle.Empty && maxRect.Contains(p);
                moremenuHover = moremenuRect != Rectangle.Empty && moremenuRect.Contains(p);
                noticeRemindHover = noticeRemindRect != Rectangle.Empty && noticeRemindRect.Contains(p);
                Invalidate(captionRect);
                // Hand cursor over any painted button. These flags are what WndProc checks to let
                // the next press reach OnMouseClick instead of starting a drag.
                this.Cursor = closeHover || minHover || maxHover || helpHover || moremenuHover || noticeRemindHover ? Cursors.Hand : Cursors.Default;
            }
            else
            {
                // On leaving the caption, the flags are cleared only if one was set, so moves over
                // the body do not repaint the caption.
                if (closeHover || minHover || maxHover || helpHover || moremenuHover || noticeRemindHover)
                {
                    Invalidate(captionRect);
                    closeHover = minHover = maxHover = helpHover = moremenuHover = noticeRemindHover = false;
                }
                this.Cursor = Cursors.Default;
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        public void CustomWindowMouseDown()
        {
            // This is meant to be called from a child control's MouseDown handler. Capture is
            // released first so the system move loop gets the mouse. SC_MOVE + HTCAPTION is
            // 0xF012, which starts a drag of the window.
            // The calls are Windows' own (user32); elsewhere the window is not dragged this way.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        /// <summary>
        /// Toggles between maximised and normal, as the maximise button does (callers use it on a
        /// double-click of their own caption panel).
        /// </summary>
        public void SetWindowsMaxMin()
        {
            // Only Maximized maps to Normal, so calling this while minimised maximises the form.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        //更多菜单事件
        protected virtual void MoreMenuClick(object sender, EventArgs e)
        {
        }

        //通知提醒事件
        protected virtual void NoticeRemindClick(object sender, EventArgs e)
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // A borderless window lacks this style. Adding it lets the system minimise and
                // restore the window, for example from a taskbar click.
                cp.Style |= 0x00020000; //WS_MINIMIZEBOX
                return cp;

            }
        }
        #endregion 方法

        /// <summary>
        /// 获取或设置窗口状态
        /// </summary>
        public new FormWindowState WindowState
        {
            get { return windowState; }
            set
            {
                //不是设计器模式
                if (!this.DesignMode)
                {

                    if (value == FormWindowState.Maximized)//最大化
                    {
                        // Saves the normal bounds for a later restore. The base form is never put
                        // into its maximised state; it is only moved to (0, 0) and resized.
                        nomalSize = Size;
                        nomalPoint = Location;
                        this.Location = new Point(0, 0); //从坐标0、0开始放置
                        if (MaxToFullScreen)
                        {
                            Size = new System.Drawing.Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);//占据整个屏幕
                        }
                        else
                        {
                            Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);//占据整个工作空间
                        }
                        
                        this.Invalidate(captionRect);
                    }
                    else if (value == FormWindowState.Normal)//正常化
                    {
                        // If the current size equals the saved size and is wider than the size
                        // saved at the last minimise, the minimise-time bounds are used instead.
                        // Example: Size and nomalSize 1000x700 with lastMinSize 800x600 restore to
                        // 800x600 at lastLocation.
                        if (Size == nomalSize && nomalSize.Width > lastMinSize.Width)
                        {
                            //当最大化还原时恰巧是最小化的时候尺寸，则将尺寸设置为最小化之前的尺寸
                            nomalSize = lastMinSize;
                            nomalPoint = lastLocation;
                        }
                        Size = nomalSize;
                        Location = nomalPoint;
                        this.Invalidate(captionRect);
                    }
                    else if (value == FormWindowState.Minimized)//最小化
                    {
                        // Keeps the normal bounds for the Normal branch, then really minimises
                        // through the base property.
                        lastMinSize = nomalSize;
                        lastLocation = nomalPoint;
                        base.WindowState = value;
                    }
                }


                // Runs for every assignment, including in design mode, so the getter reports the
                // last requested state.
                windowState = value;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {

            // Rectangles are tested in drawing order: close, maximise, minimise, more menu,
            // notice. The first match wins. Because WndProc turns plain presses into drags, this
            // runs for these buttons only while a hover flag is set.
            Point p = new Point(e.X, e.Y);
            if (closeRect != Rectangle.Empty && closeRect.Contains(p))
            {
                Close();
            }
            else if (!maxRect.IsEmpty && maxRect.Contains(p))
            {
                if (WindowState == FormWindowState.Maximized)//最大化
                {
                    WindowState = FormWindowState.Normal;
                }
                else//窗口状态
                {
                    WindowState = FormWindowState.Maximized;
                }

                // The form has just been resized, so the pointer may no longer be over the button;
                // clearing the flag lets the next press drag again.
                maxHover = false;
            }
            else if (!minRect.IsEmpty && minRect.Contains(p))
            {
                WindowState = FormWindowState.Minimized;
                // Reset so WndProc stops passing presses straight through once the form is
                // minimised.
                minHover = false;
            }
            else if (moremenuRect != Rectangle.Empty && moremenuRect.Contains(p))
            {
                this.MoreMenuClick(this, e);
            }
            else if (noticeRemindRect != Rectangle.Empty && noticeRemindRect.Contains(p))
            {
                this.NoticeRemindClick(this, e);
            }
            else
            {
                base.OnMouseClick(e);
            }
        }

        /// <summary>
        /// Borderless, 640x360 client area, centred on screen, Arial 10; the constructor then
        /// replaces BackColor and the caption settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TForm
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Win32 hit-test codes returned from WM_NCHITTEST in WndProc; 274 is WM_SYSCOMMAND
        /// (0x112).
        /// </summary>
        private const int Fenvolin_HTLEFT = 10;
        private const int Fenvolin_HTRIGHT = 11;
        private const int Fenvolin_HTTOP = 12;
        private const int Fenvolin_HTTOPLEFT = 13;
        private const int Fenvolin_HTTOPRIGHT = 14;
        private const int Fenvolin_HTBOTTOM = 15;
        private const int Fenvolin_HTBOTTOMLEFT = 16;
        private const int Fenvolin_HTBOTTOMRIGHT = 17;
        private const int Fenvolin_SYSCOMMAND = 274;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // While the pointer is over a caption button, messages go to the base form unchanged,
            // so the press and click reach OnMouseClick.
            if (closeHover || minHover || maxHover || helpHover || moremenuHover || noticeRemindHover)
            {
                base.WndProc(ref m);
                return;
            }

            if (!CustomResizeable)
            {
                base.WndProc(ref m);
                return;
            }

            switch (m.Msg)
            {
                // WM_NCHITTEST. The base result is computed first and kept unless the point is
                // within 5 pixels of an edge.
                case 0x84:
                    { //当 Windows 需要知道窗口中鼠标光标位置时发送此消息。通常情况下，系统发送此消息给窗口,该窗口使用GetCapture 函数确定是否需要鼠为窗口捕获鼠标消息。 
                        base.WndProc(ref m);
                        // LParam holds screen coordinates, x in the low word and y in the high
                        // word. The short casts keep negative values for monitors left of or above
                        // the primary one.
                        Point vPoint = new Point((short)((int)m.LParam & 0xFFFF), (short)(((int)m.LParam >> 16) & 0xFFFF));
                        vPoint = PointToClient(vPoint);
                        // Corners win over edges. Example: client width 640, x 637 (at least 635)
                        // and y 2 give top-right.
                        if (vPoint.X <= 5)
                            if (vPoint.Y <= 5)
                                m.Result = (IntPtr)(Fenvolin_HTTOPLEFT);
                            else if (vPoint.Y >= ClientSize.Height - 5)
                                m.Result = (IntPtr)(Fenvolin_HTBOTTOMLEFT);
                            else m.Result = (IntPtr)(Fenvolin_HTLEFT);
                        else if (vPoint.X >= ClientSize.Width - 5)
                            if (vPoint.Y <= 5)
                                m.Result = (IntPtr)(Fenvolin_HTTOPRIGHT);
                            else if (vPoint.Y >= ClientSize.Height - 5)
                                m.Result = (IntPtr)(Fenvolin_HTBOTTOMRIGHT);
                            else m.Result = (IntPtr)(Fenvolin_HTRIGHT);
                        else if (vPoint.Y <= 5)
                            m.Result = (IntPtr)(Fenvolin_HTTOP);
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)(Fenvolin_HTBOTTOM);
                        break;
                    }
                case 0x201:
                    { //窗体拖动
                        // WM_LBUTTONDOWN is rewritten as WM_NCLBUTTONDOWN on HTCAPTION, so the
                        // system starts a window move from any press on the form's own surface.
                        // The form's normal mouse-down handling does not run for that press.
                        m.Msg = 0x00A1;
                        m.LParam = IntPtr.Zero;
                        m.WParam = (IntPtr)HTCAPTION;
                        base.WndProc(ref m);
                        return;
                    }

                default:
                    {
                        base.WndProc(ref m);
                        break;
                    }
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released, and only when called from Dispose rather than
            // the finaliser.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
