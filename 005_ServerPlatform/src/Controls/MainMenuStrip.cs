/*
 * A borderless popup form of three menu buttons that reports which one was clicked. The
 * constructor draws rounded corners through a shared paint handler, gives every button hover text
 * colours and hover icons, and routes all clicks to Button_Click. Button_Click maps the clicked
 * button to a MainMenu_Button value and raises MainMenuItem_Click with it.
 */
using ServerPlatform.Comm;
using ServerPlatform.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform.Controls
{
    public partial class MainMenuStrip : Form
    {
        public MainMenuStrip()
        {
            InitializeComponent();

            this.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_Paint);

            //菜单按钮的颜色变化
            foreach (Control item in this.Controls)
            {
                // Every child control must be a Button, because a null from the as-cast would
                // throw on the next line.
                Button btn = item as Button;
                btn.MouseEnter += (sender, e) =>
                {
                    btn.ForeColor = System.Drawing.Color.White;
                };
                btn.MouseLeave += (sender, e) =>
                {
                    btn.ForeColor = System.Drawing.Color.Black;
                };

                // All buttons share one click handler, which tells them apart by sender.
                btn.Click += Button_Click;
            }

            // The handlers below swap each icon to its MouseHover variant on enter and back to
            // this Normal image on leave, alongside the text colour change wired in the loop.
            BTN_MESSAGE_ANALYSIS.Image = Resources.Protocol_Normal;

            BTN_ABOUT.Image = Resources.About_Normal;

            BTN_EXIT.Image = Resources.Exit_Normal;

            BTN_MESSAGE_ANALYSIS.MouseEnter += (sender, e) =>
            {
                BTN_MESSAGE_ANALYSIS.Image = Resources.Protocol_MouseHover;
            };
            BTN_ABOUT.MouseEnter += (sender, e) =>
            {
                BTN_ABOUT.Image = Resources.About_MouseHover;
            };
            BTN_EXIT.MouseEnter += (sender, e) =>
            {
                BTN_EXIT.Image = Resources.Exit_MouseHover;
            };

            BTN_MESSAGE_ANALYSIS.MouseLeave += (sender, e) =>
            {
                BTN_MESSAGE_ANALYSIS.Image = Resources.Protocol_Normal;
            };
            BTN_ABOUT.MouseLeave += (sender, e) =>
            {
                BTN_ABOUT.Image = Resources.About_Normal;
            };
            BTN_EXIT.MouseLeave += (sender, e) =>
            {
                BTN_EXIT.Image = Resources.Exit_Normal;
            };

            ToolTip tp = new ToolTip();
            // Mono refuses a transparent tooltip colour; Empty gives the default colour there and on Windows.
            tp.BackColor = System.Drawing.Color.Empty;
            tp.ForeColor = Color.FromArgb(0, 66, 119);
            tp.AutoPopDelay = 30000;
            tp.InitialDelay = 100;
            tp.ReshowDelay = 50;
            tp.IsBalloon = true;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Exit is the fallback, so a sender that matches no button is reported as Exit.
            MainMenu_Button menu_button = MainMenu_Button.Exit;

            if (sender.Equals(BTN_ABOUT))
            {
                menu_button = MainMenu_Button.About;
            }
            else if (sender.Equals(BTN_EXIT))
            {
                menu_button = MainMenu_Button.Exit;
            }
            else if (sender.Equals(BTN_MESSAGE_ANALYSIS))
            {
                menu_button = MainMenu_Button.MessageAnalysis;
            }
           
          
            // With no subscriber the click is ignored; subscribers receive the enum value in place
            // of the sender.
            if (MainMenuItem_Click != null)
            {
                MainMenuItem_Click(menu_button, e);
            }
        }
    }
}
