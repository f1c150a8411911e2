/*
 * Draws a pill-shaped search field: a borderless text box between a search icon and a clear icon,
 * on a rounded background painted in OnPaintBackground. Every text change is passed on as the
 * whole current text through SearchChangedEvent. Clearing by Escape or by the clear icon therefore
 * reaches subscribers the same way as typing does. SetSearchTextBoxAutoSizeAdaptive resizes the
 * control and moves its inner controls for three size presets.
 */
namespace LanmeTec.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CommandUC.Comm;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class SearchTextBox_1440 : UserControl
    {
        #region Declare Fields

        private EnmCurrentSize currentSizeUse;

        private IContainer components;
        private TextBox TB_SEARCH;
        private PictureBox BTN_CLEAR;
        private PictureBox BTN_SEARCH;

        #endregion Declare Fields

        public delegate void SearchChangedEventHandle(string context);

        public event SearchChangedEventHandle SearchChangedEvent;

        #region 构造函数

        public SearchTextBox_1440()
        {
            this.InitializeComponent();

            this.TB_SEARCH.KeyDown += this.TB_SEARCH_KeyDown;
            this.TB_SEARCH.TextChanged += this.TB_SEARCH_TextChanged;
            this.BTN_CLEAR.Click += this.BTN_CLEAR_Click;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Escape empties the box. If it held text, TextChanged follows and subscribers receive an
        /// empty string.
        /// </summary>
        private void TB_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.TB_SEARCH.Text = string.Empty;
            }
        }

        private void TB_SEARCH_TextChanged(object sender, EventArgs e)
        {
            this.SearchChangedEvent?.Invoke(this.TB_SEARCH.Text);
        }

        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            this.TB_SEARCH.Text = string.Empty;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // 左圆角
            using (GraphicsPath path = new GraphicsPath())
            {
                // Left circle
                path.AddArc(0, 0, this.Height - 1, this.Height - 1, 90, 180);

                //Right circle
                path.AddArc(this.Width - this.Height, 0, this.Height - 1, this.Height - 1, 270, 180);
                // With Height 28 and Width 200, the left arc fits a 27 by 27 box at x 0 and sweeps
                // clockwise from bottom through left to top. The right arc's box starts at x 172
                // and sweeps from top through right to bottom. AddArc joins the two arcs with a
                // straight top edge, and CloseFigure adds the bottom edge, giving a capsule.
                path.CloseFigure();

                // The fill and the outline use the same colour as BackColor and the text box.
                e.Graphics.FillPath(new SolidBrush(Color.FromArgb(46, 100, 143)), path); // 2022-03-21 修改 BackColor

                using (Pen pen = new Pen(Color.FromArgb(46, 100, 143)))  // 2022-03-21 修改 BackColor
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }

        /// <summary>
        /// Little and Large also move the inner controls. Mediuem restores the designer size
        /// of 200 x 28 and the designer positions (text box 149 wide, clear button at
        /// x=183). Any other value stores the size and changes nothing else.
        /// </summary>
        public void SetSearchTextBoxAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            // 2022-03-21
            this.currentSizeUse = currentSizeType;

            switch (currentSizeType)
            {
                // For Little, the 109-wide text box spans x 28 to 137, and the 10-wide clear icon
                // sits at x 142 to 152 inside the 160-wide control. The search icon is not moved.
                case EnmCurrentSize.Little:
                    this.Size = new Size(160, 26);
                    this.TB_SEARCH.Size = new Size(109, 22);
                    this.BTN_CLEAR.Location = new Point(142, 8);
                    break;
                case EnmCurrentSize.Mediuem:
                    this.Size = new Size(200, 28);
                    this.TB_SEARCH.Size = new Size(149, 22);
                    this.BTN_CLEAR.Location = new Point(183, 8);
                    break;
                case EnmCurrentSize.Large:
                    this.Size = new Size(255, 28);
                    this.TB_SEARCH.Size = new Size(201, 22);
                    this.BTN_CLEAR.Location = new Point(235, 8);
                    break;
                default:
                    break;
            }
        }

        #endregion Methods

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both icons have TabStop off, so keyboard focus goes only to the text box. Only BTN_CLEAR
        /// gets a click handler, in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TB_SEARCH = new System.Windows.Forms.TextBox();
            this.BTN_SEARCH = new System.Windows.Forms.PictureBox();
            this.BTN_CLEAR = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SEARCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CLEAR)).BeginInit();
            this.SuspendLayout();
            // 
            // TB_SEARCH
            // 
            this.TB_SEARCH.BackColor = System.Drawing.Color.FromArgb(46, 100, 143);
            this.TB_SEARCH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_SEARCH.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.TB_SEARCH.ForeColor = System.Drawing.Color.White;
            this.TB_SEARCH.Location = new System.Drawing.Point(28, 2);
            this.TB_SEARCH.Name = "TB_SEARCH";
            this.TB_SEARCH.Size = new System.Drawing.Size(149, 22);
            this.TB_SEARCH.TabIndex = 0;
            // 
            // BTN_SEARCH
            // 
            this.BTN_SEARCH.Image = Properties.Resources.search;
            this.BTN_SEARCH.Location = new System.Drawing.Point(7, 6);
            this.BTN_SEARCH.Name = "BTN_SEARCH";
            this.BTN_SEARCH.Size = new System.Drawing.Size(16, 16);
            this.BTN_SEARCH.TabIndex = 2;
            this.BTN_SEARCH.TabStop = false;
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.Image = Properties.Resources.close;
            this.BTN_CLEAR.Location = new System.Drawing.Point(183, 8);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(10, 10);
            this.BTN_CLEAR.TabIndex = 1;
            this.BTN_CLEAR.TabStop = false;
            // 
            // SearchTextBox_1440
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(46, 100, 143);
            this.Controls.Add(this.BTN_SEARCH);
            this.Controls.Add(this.BTN_CLEAR);
            this.Controls.Add(this.TB_SEARCH);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SearchTextBox_1440";
            this.Size = new System.Drawing.Size(200, 28);
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SEARCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CLEAR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
