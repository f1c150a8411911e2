/*
 * A rounded search box made of a borderless text box, a search icon and a clear icon.
 * SearchChangedEvent carries the current text to subscribers. It is raised on Enter, a search-icon
 * click, a clear-icon click, SetSearchTextBoxEmpty and Search. Escape clears the text without
 * raising it. The clear icon is shown only while the text has non-whitespace content.
 * SetSearchTextBoxAutoSizeAdaptive applies fixed layouts per size value, while the offset methods
 * shift controls relative to wherever they currently are.
 */
using CommandUC.Comm;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanmeTec.Controls
{
    public partial class SearchTextBox : UserControl
    {
        /// <summary>
        /// Records the last value passed to SetSearchTextBoxAutoSizeAdaptive, including values that
        /// match no layout case.
        /// </summary>
        EnmCurrentSize currentSizeUse;

        public delegate void SearchChangedEventHandle(string context);   // 声明搜索改变事件的委托类型

        public event SearchChangedEventHandle SearchChangedEvent;       // 声明搜索改变时触发的事件处理方法。（搜索改变事件中调用委托SearchChangedEventHandle类型的方法）

        public SearchTextBox()
        {
            InitializeComponent();
            this.TB_SEARCH.KeyDown += TB_SEARCH_KeyDown;
            this.TB_SEARCH.TextChanged += TB_SEARCH_TextChanged;
            this.TB_SEARCH.KeyPress += TB_SEARCH_KeyPress;
            this.BTN_CLEAR.Click += BTN_CLEAR_Click;
            this.BTN_SEARCH.Click += BTN_SEARCH_Click;
            // The box starts empty, so the clear icon starts hidden; TB_SEARCH_TextChanged keeps
            // it in step afterwards.
            this.BTN_CLEAR.Visible = false;
        }

        /// <summary>
        /// 键盘按下处理（按Esc触发）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TB_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape empties the box but does not raise SearchChangedEvent, so subscribers are not
            // told the text changed.
            if (e.KeyCode == Keys.Escape)
            {
                TB_SEARCH.Text = string.Empty;
                this.BTN_CLEAR.Visible = false;
            }
        }

        /// <summary>
        /// 键盘按下处理（按Enter触发）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TB_SEARCH_KeyPress(object sender, KeyPressEventArgs e)
        { 
            // KeyPress reports the Enter key as the carriage-return character.
            if (e.KeyChar == '\r')
            {
                if (SearchChangedEvent != null)
                {
                    // The raw text is passed as is, including an empty or whitespace-only string.
                    SearchChangedEvent(TB_SEARCH.Text);
                }
            }
        }

        /// <summary>
        /// 输入框文本发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TB_SEARCH_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text such as two spaces counts as empty, so the clear icon stays
            // hidden.
            if (!string.IsNullOrWhiteSpace(TB_SEARCH.Text))
            {
                this.BTN_CLEAR.Visible = true;
            }
            else
            {
                this.BTN_CLEAR.Visible = false;
            }
        }

        /// <summary>
        /// 点击搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BTN_SEARCH_Click(object sender, EventArgs e)
        {
            if (SearchChangedEvent != null)
            {
                SearchChangedEvent(TB_SEARCH.Text);
            }
        }

        /// <summary>
        /// 点击清空按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            // Setting Text fires TextChanged, which already hides the icon; the next line hides it
            // again directly.
            TB_SEARCH.Text = string.Empty;
            this.BTN_CLEAR.Visible = false;
            // Unlike Escape, clearing by the icon raises the event with an empty string so
            // subscribers can reset.
            if (SearchChangedEvent != null)
            {
                SearchChangedEvent(TB_SEARCH.Text);
            }
        }

        /// <summary>
        /// 获取搜索框文本
        /// </summary>
        /// <returns></returns>
        public string GetSearchTextBoxText()
        {
            return TB_SEARCH.Text;
        }

        /// <summary>
        /// 搜索内容置空
        /// </summary>
        public void SetSearchTextBoxEmpty()
        {
            TB_SEARCH.Text = string.Empty;
            this.BTN_CLEAR.Visible = false;
            if (SearchChangedEvent != null)
            {
                SearchChangedEvent(TB_SEARCH.Text);
            }
        }

        /// <summary>
        /// 根据关键字搜索
        /// </summary>
        public void Search(string keyword)
        {
            // With no subscriber the keyword is dropped and the box text is left unchanged.
            if (SearchChangedEvent != null)
            {
                TB_SEARCH.Text = keyword;
                SearchChangedEvent(TB_SEARCH.Text);
            }
        }

        /// <summary>
        /// 重写绘制背景方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            {
                // The left arc sweeps 180 degrees from the bottom to the top, giving a half circle
                // of diameter Height-1. At the default 180x26 size, its bounding box is
                // (0,0,25,25).
                path.AddArc(0, 0, this.Height - 1, this.Height - 1, 90, 180);
                // The right half circle starts at Width-Height, which is 154 for a width of 180.
                // CloseFigure then joins the two arcs with straight top and bottom edges, forming
                // a capsule.
                path.AddArc(this.Width - this.Height, 0, this.Height - 1, this.Height - 1, 270, 180);
                path.CloseFigure();
                // The fill uses the same color as the control and text box backgrounds, so the
                // controls blend into the capsule.
                e.Graphics.FillPath(new SolidBrush(Color.FromArgb(46, 100, 143)), path);
                using (Pen pen = new Pen(Color.FromArgb(46, 100, 143)))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }

        /// <summary>
        /// 设置搜索图标Y方向位置（自适应界面大小）
        /// </summary>
        /// <param name="offsetValue"></param>
        public void SetImageLocationOffsetY(int offsetValue)
        {
            // The offset adds to the current Y, so two calls with 2 move the icon down by 4 in
            // total.
            this.BTN_SEARCH.Location = new Point(this.BTN_SEARCH.Location.X, this.BTN_SEARCH.Location.Y + offsetValue);
        }

        /// <summary>
        /// 设置清空图标Y方向位置（自适应界面大小）
        /// </summary>
        /// <param name="offsetValue"></param>
        public void SetClearImageLocationOffsetY(int offsetValue)
        {
            // The same accumulating shift as the search icon, applied to the clear icon.
            this.BTN_CLEAR.Location = new Point(this.BTN_CLEAR.Location.X, this.BTN_CLEAR.Location.Y + offsetValue);
        }

        /// <summary>
        /// 设置输入框Y方向位置（自适应界面大小）
        /// </summary>
        /// <param name="offsetValue"></param>
        public void SetTextLocationOffsetY(int offsetValue)
        {
            // Unlike the icons, the text box position is never reset by
            // SetSearchTextBoxAutoSizeAdaptive, so this shift persists.
            this.TB_SEARCH.Location = new Point(this.TB_SEARCH.Location.X, this.TB_SEARCH.Location.Y + offsetValue);
        }

        /// <summary>
        /// 设置搜索框自适应界面大小
        /// </summary>
        /// <param name="currentSizeType"></param>
        public void SetSearchTextBoxAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            this.currentSizeUse = currentSizeType;
            // Each case sets the box size, the text box width and both icon positions. The text
            // box keeps its position at X 28. At the 1050 size it spans X 28 to 156, ending before
            // the clear icon at X 161.
            switch (currentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    //调整搜索框宽度
                    this.Size = new Size(180, 26);
                    //控件及添加的图标大小位置调整
                    TB_SEARCH.Size = new Size(128, 22);
                    BTN_CLEAR.Location = new Point(161, 8);
                    BTN_SEARCH.Location = new Point(7, 5);
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    //调整搜索框宽度
                    this.Size = new Size(200, 28);
                    //控件及添加的图标大小位置调整
                    TB_SEARCH.Size = new Size(149, 22);
                    BTN_CLEAR.Location = new Point(183, 8);
                    BTN_SEARCH.Location = new Point(7, 5);
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    //调整搜索框宽度
                    this.Size = new Size(255, 28);
                    //控件及添加的图标大小位置调整
                    TB_SEARCH.Size = new Size(201, 22);
                    BTN_CLEAR.Location = new Point(235, 8);
                    BTN_SEARCH.Location = new Point(7, 5);
                    break;
                // Any other value leaves the size and positions as they were.
                default:
                    break;
            }
        }
    }
}
