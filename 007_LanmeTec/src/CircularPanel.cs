/*
 * Draws a horizontal row of small dot panels whose color reflects Count and whose opacity rises
 * from left to right. Bind builds the dots when the control loads, and RefreshBind discards them
 * and builds them again, so changes to Count or CircularPanelCount show only after RefreshBind is
 * called.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommandUC.Comm;

namespace LanmeTec
{
    public partial class CircularPanel : UserControl
    {
        private int _count;

        public CircularPanel()
        {
            InitializeComponent();

            // 开启双缓冲
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // Replaces the Font scaling set in InitializeComponent, so the control is not
            // auto-scaled.
            AutoScaleMode = AutoScaleMode.None;

            Load += CircularPanel_Load;
        }

        private void CircularPanel_Load(object sender, EventArgs e)
        {
            Bind();
        }

        /* 数量 => 不同的颜色 */
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        /* 进度数量 / 百分比 */
        private int _circularPanelCount = 5;
        public int CircularPanelCount
        {
            get { return _circularPanelCount; }
            set { _circularPanelCount = value; }
        }

        public void RefreshBind()
        {
            // Clearing first keeps repeated refreshes from stacking a second set of dots onto the
            // first.
            Controls.Clear();
            Bind();
        }

        private void Bind()
        {
            int x = 4;
            int y = 4;

            // Opacity of the first dot; each later dot adds 25, capped at 255, so five dots get
            // 25, 50, 75, 100, 125, and from the eleventh dot on they are opaque.
            int alpha = 25;

            // A CircularPanelCount of zero or less leaves the control empty.
            for (int i = 0; i < CircularPanelCount; i++)
            {
                Panel pan = new Panel();
                pan.Paint += PublicHelpers.PAN_ROUNDED_CIRCLE_Paint;

                pan.Size = new Size(7, 7);

                /* 不同数量的颜色 */
                if (Count <= 7)
                {
                    pan.BackColor = Color.FromArgb(255, 165, 0);
                }
                else if (Count >= 8 && Count <= 16)
                {
                    pan.BackColor = Color.FromArgb(0, 66, 119);
                }
                else
                {
                    pan.BackColor = Color.FromArgb(0, 128, 0);
                }

                // Keeps the chosen RGB and replaces only its alpha.
                pan.BackColor = Color.FromArgb(alpha > 255 ? 255 : alpha, pan.BackColor);

                pan.Location = new Point(x, y);

                // Dots are 7 wide with a 2-pixel gap, so left edges fall at 4, 13, 22, 31 and so
                // on.
                x = x + pan.Width + 2;
                alpha += 25; 

                Controls.Add(pan);
            }
        }
    }
}
