/*
 * A vertical scroll bar whose draggable thumb, panel1, sets another control's Top so that a taller
 * control slides inside a window of height WinH. A 10 ms timer does all the syncing. On its first
 * tick after control is set, it records that control's starting Top and Height. On each later tick
 * it maps the thumb position onto the control while dragging, maps the control back onto the thumb
 * when Control_move is set, and applies one 10-pixel wheel step when Wheel_move and Moveway are
 * set. Callers set control and WinH, then raise the flags, and the timer clears them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Component
{
    public partial class blog_scrollbar : System.Windows.Forms.UserControl
    {
        #region 属性设置
        bool wheel_move;
        /// <summary>
        /// Set to true by the caller to request one wheel step; timer1_Tick clears it after moving
        /// the thumb.
        /// </summary>
        [Description("标识滚轮是否发生了运动")]
        public bool Wheel_move
        {
            get { return wheel_move; }
            set { wheel_move = value; }
        }

        string moveway;
        /// <summary>
        /// Compared against "up" and "down"; in mid-track any value other than "up" moves the thumb
        /// down.
        /// </summary>
        [Description("标识滚轮的滚动方向")]
        public string Moveway
        {
            get { return moveway; }
            set { moveway = value; }
        }

        int winH;
        /// <summary>
        /// Visible window height; together with the control's recorded Height it gives the
        /// scrollable range panH - winH.
        /// </summary>
        [Description("需要滚动条控件的高度")]
        public int WinH
        {
            get { return winH; }
            set {  winH = value; }
        }

        Control con=null;
        [Description("需要滚动条的控件")]
        public Control control
        {
            get { return con; }
            set { con = value; }
        }

        bool control_move;
        /// <summary>
        /// Set by the caller after moving the control some other way; the next tick moves the thumb
        /// to match and clears it, but only when panH exceeds winH.
        /// </summary>
        [Description("标识是否通过其他途径改变了控件的位置")]
        public bool Control_move
        {
            get { return control_move; }
            set { control_move = value; }
        }
        #endregion
        #region 构造
        public blog_scrollbar()
        {
            InitializeComponent();
        }
        #endregion
        #region 成员变量
        private void blog_scrollbar_Load(object sender, System.EventArgs e)
        {
            panel1.BackColor = Color.FromArgb(178, 198, 187);
            this.BackColor = Color.White;
            panel1.Top = 0; 
        }
        /// <summary>
        /// Static, so it is shared by every instance of this control.
        /// </summary>
        private static bool IsMove = false;
        private int Y;
        private int baY;
        private int panH;
        /// <summary>
        /// Sentinel meaning the control's starting Top and Height have not been recorded yet.
        /// </summary>
        private int baY1 = -30000;
        #endregion
        #region 移动相关函数
        private void panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IsMove = true;
            // Y is the grab point inside the thumb; MouseMove coordinates are relative to the
            // moving thumb, so e.Location.Y - Y is the drag step.
            Y = e.Location.Y;
            panel1.BackColor = Color.FromArgb(10,204,61);
        }

        private void panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (IsMove)
            {
                // At the bottom edge only upward steps apply, and at the top edge only downward
                // ones; elsewhere the new Top is clamped to 0..Height minus thumb height.
                if (panel1.Bottom >= this.Height)
                {
                    if (e.Location.Y - Y < 0)
                    {
                        panel1.Top += e.Location.Y - Y;	
                    }
                    else
                        panel1.Top = this.Height - panel1.Height;
                }
                else if (panel1.Top <= 0)
                {
                    if (e.Location.Y - Y > 0)
                    {
                        panel1.Top += e.Location.Y - Y;
                    }
                    else
                        panel1.Top=0;
                }
                else
                    panel1.Top = Math.Max(0, Math.Min(this.Height - panel1.Height, panel1.Top + e.Location.Y - Y));
            }
        }

        private void panel1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IsMove = false;
            panel1.BackColor = Color.FromArgb(107, 197, 132);
        }

        private void panel1_MouseEnter(object sender, System.EventArgs e)
        {
            panel1.BackColor = Color.FromArgb(107, 197, 132);
        }

        private void panel1_MouseLeave(object sender, System.EventArgs e)
        {
            panel1.BackColor = Color.FromArgb(147, 197, 161);
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Captured only once, so later changes to the control's Top or Height do not update
            // the baseline.
            if(con!=null&&baY1==-30000)
            {
                baY1 = con.Top;
                panH = con.Height;
            }
            if (IsMove)
            {
                if (con != null)
                {
                    // Integer mapping with multiply before divide. Example: track 300, thumb 50,
                    // panH 1000, winH 400, baY1 and baY 0; thumb Top 125 gives con.Top = 0 -
                    // 125*600/250 = -300.
                    con.Top =baY1-((panel1.Top-baY)* (panH - winH) / (this.Height - panel1.Height));
                }
            }
            else if (control_move&&IsMove==false)
            {
                if(con!=null && panH > winH)
                {
                    // Both branches use the absolute offset from the starting Top, so the example
                    // reverses: con.Top -300 gives 300*250/600 = 125.
                    if (con.Top - baY1 < 0)
                    {
                        panel1.Top = (baY1 - con.Top) * (this.Height - panel1.Height) / (panH - winH) + baY;
                        control_move = false;
                    }
                    else
                    {
                        panel1.Top = ((con.Top - baY1) * (this.Height - panel1.Height) / (panH-winH))+baY;
                        control_move = false;
                    }
                }
            }
           
            if(wheel_move==true&&moveway!=null)//这是滚轮控制
            {
                if (panel1.Bottom >= this.Height)
                {
                    if (moveway == "up")
                    {
                        panel1.Location = new Point(panel1.Location.X, panel1.Location.Y - 10);

                    }
                    else
                        panel1.Top = this.Height - panel1.Height;
                    
                }
                else if (panel1.Top <= 0)
                {
                    if (moveway == "down")
                    {
                        panel1.Location = new Point(panel1.Location.X, panel1.Location.Y + 10);

                    }
                    else
                        panel1.Top = 0;
                }
                else
                {
                    if (moveway == "up")
                        panel1.Location = new Point(panel1.Location.X, panel1.Location.Y - 10);
                    else
                        panel1.Location = new Point(panel1.Location.X, panel1.Location.Y + 10);
                }
                // Keeps the 10-pixel step from overshooting either end; the control then follows
                // with the same mapping used while dragging.
                panel1.Top = Math.Max(0, Math.Min(this.Height - panel1.Height, panel1.Top));
                if(con!=null)
                {
                    con.Top = baY1 - ((panel1.Top- baY) * (panH - winH) / (this.Height - panel1.Height));
                }
                // Cleared so that each request produces exactly one step.
                wheel_move = false;
            }
            
        }
        #endregion
    }
}
