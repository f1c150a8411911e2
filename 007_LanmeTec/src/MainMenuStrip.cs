/*
 * Runs a borderless pop-up menu form whose buttons, and a Help submenu that opens on hover, report
 * clicks to the owner as MainMenu_Button values through the MainMenuItem_Click event. The
 * constructor gives each direct button child hover colours and the shared Button_Click handler,
 * with Help as the one exception. It also hides entries for the Login mode and wires the Help
 * hover logic. The submenu stays open while the pointer crosses the gap between the button and the
 * menu, using the isHelp and isHelpFocus flags and a short delayed check in opMenu and bgMenu that
 * runs on the UI thread. Public methods let the owner show or hide entries, resize the menu for a
 * screen size step and mark a pending tool update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommandUC.Comm;
using LanmeTec.Properties;

namespace LanmeTec
{
    public partial class MainMenuStrip : Form
    {
        /// <summary>
        /// Borderless pop-up form. Clicks on its buttons and submenu items are reported through
        /// MainMenuItem_Click as a MainMenu_Button value. Top-docked controls stack in reverse of
        /// their Controls.Add order in the designer file: Help at 0, Device Information at 30, down
        /// to Logout at 272, then Log sender, Exit, Auto scan, Auto read and Quick setup, ending
        /// at 452. The undocked Report Issue, Check for Updates and View Protocol stay hidden.
        /// </summary>
        public delegate void MainMenuClickEvent(MainMenu_Button menu_button, EventArgs e);
        /// <summary>
        /// Raised by Button_Click. When nothing is subscribed, the field is null and clicks are
        /// dropped without error.
        /// </summary>
        public event MainMenuClickEvent MainMenuItem_Click;
        /// <summary>
        /// True after the pointer entered Help and the submenu was shown. Help's MouseLeave then
        /// defers closing to opMenu instead of resetting at once.
        /// </summary>
        bool isHelp = false;
        /// <summary>
        /// True while the pointer is inside the submenu. bgMenu reads it to decide whether the
        /// pointer reached the menu after leaving Help.
        /// </summary>
        bool isHelpFocus = false;

        /// <summary>
        /// A menu_type of Login hides the device, log, logout and exit entries. Any other value
        /// keeps the visibility set in the designer.
        /// </summary>
        public MainMenuStrip(MainMenu_Type menu_type)
        {
            InitializeComponent();

            // PublicHelpers paints the rounded outline of the form, and the two 1-pixel panels are
            // painted as separator lines.
            this.Paint += new PaintEventHandler(PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint);
            PAN_LINE1.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_V5_Paint);
            PAN_LINE2.Paint += new PaintEventHandler(PublicHelpers.PAN_SEPARATED_LINE_V5_Paint);

            // Only direct children of the form are visited. Every button here is one, including
            // the hidden Report Issue, Check for Updates and View Protocol, so they get the same
            // handlers.
            foreach (Control c in this.Controls)
            {
                if (c is Button)
                {
                    var btn = c as Button;
                    // White text sits over the blue MouseOverBackColor the designer gives each
                    // button, and leaving restores black.
                    btn.MouseEnter += (sender, e) =>
                    {
                        btn.ForeColor = Color.White;
                    };
                    btn.MouseLeave += (sender, e) =>
                    {
                        btn.ForeColor = Color.Black;
                    };

                    // Help gets no click handler, so clicking it raises no MainMenuItem_Click. It
                    // acts only through the hover logic below.
                    if (btn.Name != "BTN_HELP")
                        btn.Click += Button_Click;
                }
            }
            // The Login layout hides five buttons and the second separator.
            if (menu_type == MainMenu_Type.Login)
            {
                BTN_DEVICEINFO.Visible = false;
                BTN_LOG.Visible = false;
                BTN_SEND_LOGS.Visible = false;
                BTN_LOGOUT.Visible = false;
                BTN_EXIT.Visible = false;
                PAN_LINE2.Visible = false;
                // With the designer's button height of 30, this makes the form 30 × 10 = 300
                // pixels tall.
                this.Height = BTN_AUTOSCAN.Height * 10;
            }

            // This image pair swaps on hover. These handlers are subscribed before the submenu
            // handlers below, so they run first on the same MouseEnter and MouseLeave events.
            BTN_HELP.Image = Resources.next1_1050;
            BTN_HELP.MouseEnter += (sender, e) =>
            {
                BTN_HELP.Image = Resources.next2_1050;
            };
            BTN_HELP.MouseLeave += (sender, e) =>
            {
                BTN_HELP.Image = Resources.next1_1050;
            };

            // Opens the submenu beside the form on the left or right, depending on whether it fits
            // on the primary screen.
            BTN_HELP.MouseEnter += (sender, e) =>
            {
                // Any exception while placing or showing the menu is swallowed. In that case
                // isHelp and the highlight stay unchanged.
                try
                {
                    Point ps = new Point();
                    Point p = BTN_HELP.Location;
                    // Only the working-area width of the primary screen is checked, so on a second
                    // monitor the test uses the primary monitor's width.
                    int sw = Screen.PrimaryScreen.WorkingArea.Width;
                    // Example: with the form at x 1700, width 170 and a menu 145 wide, 1700 + 170
                    // + 145 = 2015. On a 1920-wide working area that takes the left branch.
                    if (this.Location.X + this.Size.Width + contextMenuStrip1.Width > sw)
                    {
                        // The point is relative to BTN_HELP. With Help at x 0 and a 145-wide menu,
                        // x is 0 − 145 − 1 = −146, so the menu ends just left of the button.
                        ps.X = p.X - contextMenuStrip1.Width - 1;
                    }
                    else
                    {
                        // With the same numbers, x is 0 + 145 + 1 + 28 = 174, which lies just past
                        // the right edge of a form 170 wide.
                        ps.X = p.X + contextMenuStrip1.Width + 1 + 28;
                    }

                    // The menu's top lines up with Help's own Y position within the form.
                    ps.Y = p.Y;

                    contextMenuStrip1.Show(BTN_HELP, ps);

                    // Marks the submenu as open so that Help's MouseLeave hands the decision to
                    // opMenu instead of resetting at once.
                    isHelp = true;
                    BTN_HELP.BackColor = Color.FromArgb(51, 166, 209);
                    BTN_HELP.ForeColor = Color.FromArgb(255, 255, 255);
                    BTN_HELP.Image = Resources.next2_1050;

                }
                catch (Exception)
                {
                }
            };

            // Leaving Help while the submenu is open starts the delayed check. Otherwise the
            // button's look is reset right away.
            BTN_HELP.MouseLeave += (sender, e) =>
            {
                if (isHelp)
                {
                    opMenu();
                }
                else
                {
                    BTN_HELP.BackColor = Color.FromArgb(255, 255, 255);
                    BTN_HELP.ForeColor = SystemColors.ControlText;
                    BTN_HELP.Image = Resources.next1_1050;
                }
            };

            // Records that the pointer reached the menu, so a pending bgMenu keeps the menu open.
            contextMenuStrip1.MouseEnter += (sender, e) =>
            {
                isHelpFocus = true;
            };

            // Leaving the menu in any direction closes it, clears both flags and resets Help. This
            // is the usual way an open submenu ends.
            contextMenuStrip1.MouseLeave += (sender, e) =>
            {
                isHelp = false;
                isHelpFocus = false;
                contextMenuStrip1.Close();
                BTN_HELP.BackColor = Color.FromArgb(255, 255, 255);
                BTN_HELP.ForeColor = SystemColors.ControlText;
                BTN_HELP.Image = Resources.next1_1050;
            };

            // The professional renderer with CmsColorTable gives menu items the same blue
            // highlight as the buttons.
            contextMenuStrip1.RenderMode = ToolStripRenderMode.Professional;
            contextMenuStrip1.Renderer = new ToolStripProfessionalRenderer(new CmsColorTable());

            // Each item turns its text white while hovered, resets it on leave, and reports clicks
            // through the shared Button_Click.
            specificationToolStripMenuItem.MouseMove += specificationToolStripMenuItem_MouseMove;
            specificationToolStripMenuItem.MouseLeave += specificationToolStripMenuItem_MouseLeave;
            specificationToolStripMenuItem.Click += Button_Click;

            userManualToolStripMenuItem.MouseMove += userManualToolStripMenuItem_MouseMove;
            userManualToolStripMenuItem.MouseLeave += userManualToolStripMenuItem_MouseLeave;
            userManualToolStripMenuItem.Click += Button_Click;

            protocolToolStripMenuItem.MouseMove += protocolToolStripMenuItem_MouseMove;
            protocolToolStripMenuItem.MouseLeave += protocolToolStripMenuItem_MouseLeave;
            protocolToolStripMenuItem.Click += Button_Click;

            quickStartToolStripMenuItem.MouseMove += quickStartToolStripMenuItem_MouseMove;
            quickStartToolStripMenuItem.MouseLeave += quickStartToolStripMenuItem_MouseLeave;
            quickStartToolStripMenuItem.Click += Button_Click;

            manageToolStripMenuItem.MouseMove += manageToolStripMenuItem_MouseMove;
            manageToolStripMenuItem.MouseLeave += manageToolStripMenuItem_MouseLeave;
            manageToolStripMenuItem.Click += Button_Click;

            deviceStripMenuItem.MouseMove += deviceStripMenuItem_MouseMove;
            deviceStripMenuItem.MouseLeave += deviceStripMenuItem_MouseLeave;
            deviceStripMenuItem.Click += Button_Click;

            // Only Manage Tool is visible at the start. The other items appear only when the owner
            // calls the matching Set…Visible method.
            specificationToolStripMenuItem.Visible = false;
            quickStartToolStripMenuItem.Visible = false;
            userManualToolStripMenuItem.Visible = false;
            protocolToolStripMenuItem.Visible = false;
            deviceStripMenuItem.Visible = false;

            ToolTip BT_LP = new ToolTip();
            // Balloon tips appear 100 ms after hover and stay up to 30 seconds, long enough for
            // the two-line Auto read text.
            ToolTip ttShow = new ToolTip()
            {
                // Mono's tool tip window refuses a transparent back colour (ArgumentException); it keeps its own there.
                BackColor = Type.GetType("Mono.Runtime") == null ? Color.Transparent : SystemColors.Info,
                ForeColor = Color.FromArgb(0, 66, 119),
                AutoPopDelay = 30000,
                InitialDelay = 100,
                ReshowDelay = 50,
                IsBalloon = true
            };

            // Only the two option buttons get tips. The \n in the second text splits it into two
            // lines in the balloon.
            ttShow.SetToolTip(this.BTN_AUTOSCAN, "Automatically scan and try to connect to the device when starting this software");
            ttShow.SetToolTip(this.BTN_AUTOREAD, "The configuration is automatically read after the device is connected. \nIf this option is not enabled, the Manage Tool will load the default configuration when it starts");
        }

        /// <summary>
        /// Keeps Help highlighted and runs funcRun on a thread-pool thread through the delegate's
        /// BeginInvoke, so the UI thread is not blocked. When funcRun finishes, the callback posts
        /// bgMenu back to the UI thread with Control.BeginInvoke, because bgMenu changes controls.
        /// The delay gives the pointer time to move from Help onto the submenu.
        /// </summary>
        public void opMenu()
        {
            BTN_HELP.BackColor = Color.FromArgb(51, 166, 209);
            BTN_HELP.ForeColor = Color.FromArgb(255, 255, 255);

            Func<int> funcRun = () =>
            {
                StaticPublicHelpers.Delay(50);
                return DateTime.Now.Year;
            };
            AsyncCallback callBack = new AsyncCallback((x) =>
            {
                // EndInvoke completes the asynchronous call and rethrows any exception from
                // funcRun on this callback thread.
                int age = funcRun.EndInvoke(x);
                delegateMenu menu = new delegateMenu(bgMenu);
                this.BeginInvoke(menu, age.ToString());
            });
            funcRun.BeginInvoke(callBack, null);
        }

        /// <summary>
        /// The delegate type whose signature matches bgMenu, used to marshal it onto the UI thread.
        /// </summary>
        public delegate void delegateMenu(string message = "");
        /// <summary>
        /// Runs on the UI thread after the delay and decides whether the submenu stays open.
        /// </summary>
        public void bgMenu(string message = "")
        {
            // The pointer reached the submenu, so Help stays highlighted. The submenu's own
            // MouseLeave closes it later.
            if (isHelpFocus)
            {
                BTN_HELP.BackColor = Color.FromArgb(51, 166, 209);
                BTN_HELP.ForeColor = Color.FromArgb(255, 255, 255);
                BTN_HELP.Image = Resources.next2_1050;
            }
            else
            {
                // The pointer went elsewhere, so the submenu is closed and Help returns to its
                // idle look.
                isHelp = false;
                isHelpFocus = false;
                contextMenuStrip1.Close();
                BTN_HELP.BackColor = Color.FromArgb(255, 255, 255);
                BTN_HELP.ForeColor = SystemColors.ControlText;
                BTN_HELP.Image = Resources.next1_1050;
            }
        }

        /// <summary>
        /// MouseMove sets white text on every move over the item, to match the blue selection
        /// background from CmsColorTable.
        /// </summary>
        private void specificationToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            specificationToolStripMenuItem.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void specificationToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            specificationToolStripMenuItem.ForeColor = SystemColors.ControlText;
        }

        private void userManualToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            userManualToolStripMenuItem.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void userManualToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            userManualToolStripMenuItem.ForeColor = SystemColors.ControlText;
        }

        private void protocolToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            protocolToolStripMenuItem.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void protocolToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            protocolToolStripMenuItem.ForeColor = SystemColors.ControlText;
        }

        private void quickStartToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            quickStartToolStripMenuItem.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void quickStartToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            quickStartToolStripMenuItem.ForeColor = SystemColors.ControlText;
        }

        private void manageToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            manageToolStripMenuItem.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void manageToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            manageToolStripMenuItem.ForeColor = SystemColors.ControlText;
        }

        private void deviceStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            deviceStripMenuItem.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void deviceStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            deviceStripMenuItem.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Maps the sender to a MainMenu_Button by reference comparison against each control. An
        /// unmatched sender keeps the starting value Auto_Scan. BTN_PROTOCOL and
        /// protocolToolStripMenuItem both give Protocol, so a subscriber cannot tell which one was
        /// clicked.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            MainMenu_Button mb = MainMenu_Button.Auto_Scan;

            if (sender.Equals(BTN_AUTOSCAN))
            {
                mb = MainMenu_Button.Auto_Scan;
            }
            else if (sender.Equals(BTN_AUTOREAD))
            {
                mb = MainMenu_Button.Auto_Read;
            }
            else if (sender.Equals(BTN_QUICKSETUP))
            {
                mb = MainMenu_Button.Quick_Setup;
            }
            else if (sender.Equals(BTN_DEVICEINFO))
            {
                mb = MainMenu_Button.Device_Info;
            }
            else if (sender.Equals(BTN_CONTACT_US))
            {
                mb = MainMenu_Button.ContactUs;
            }
            else if (sender.Equals(BTN_LOG))
            {
                mb = MainMenu_Button.Log;
            }
            else if (sender.Equals(BTN_SEND_LOGS))
            {
                mb = MainMenu_Button.SendLogs;
            }
            else if (sender.Equals(BTN_PROTOCOL))
            {
                mb = MainMenu_Button.Protocol;
            }
            else if (sender.Equals(BTN_SERVER))
            {
                mb = MainMenu_Button.Server;
            }
            else if (sender.Equals(BTN_ReportParser))
            {
                mb = MainMenu_Button.ReportParser;
            }
            else if (sender.Equals(BTN_UPDATE))
            {
                mb = MainMenu_Button.Update;
            }
            else if (sender.Equals(BTN_UPGRADE))
            {
                mb = MainMenu_Button.Upgrade;
            }
            else if (sender.Equals(BTN_ISSUE))
            {
                mb = MainMenu_Button.Issue;
            }
            else if (sender.Equals(BTN_SETTINGS))
            {
                mb = MainMenu_Button.Settings;
            }
            else if (sender.Equals(BTN_ABOUT))
            {
                mb = MainMenu_Button.About;
            }
            else if (sender.Equals(BTN_HELP))
            {
                mb = MainMenu_Button.Help;
            }
            else if (sender.Equals(BTN_LOGOUT))
            {
                mb = MainMenu_Button.Logout;
            }
            else if (sender.Equals(BTN_EXIT))
            {
                mb = MainMenu_Button.Exit;
            }
            else if (sender.Equals(specificationToolStripMenuItem))
            {
                mb = MainMenu_Button.Specification;
            }
            else if (sender.Equals(userManualToolStripMenuItem))
            {
                mb = MainMenu_Button.UserManual;
            }
            else if (sender.Equals(protocolToolStripMenuItem))
            {
                mb = MainMenu_Button.Protocol;
            }
            else if (sender.Equals(quickStartToolStripMenuItem))
            {
                mb = MainMenu_Button.QuickStart;
            }
            else if (sender.Equals(manageToolStripMenuItem))
            {
                mb = MainMenu_Button.ManageTool;
            }
            else if (sender.Equals(deviceStripMenuItem))
            {
                mb = MainMenu_Button.Device;
            }

            // The original EventArgs is passed through unchanged with the mapped value.
            if (MainMenuItem_Click != null)
            {
                MainMenuItem_Click(mb, e);
            }
        }

        #region Public Methods
        /// <summary>
        /// With the defaults (false, 0), this hides the device information, log and log sender
        /// buttons and sets the height to 30 × 11 = 330. Logout, Exit and the second separator are
        /// left as they are.
        /// </summary>
        public void Set_Offline_Display(bool isvisible = false, int height = 0)
        {
            this.BTN_DEVICEINFO.Visible = isvisible;
            this.BTN_LOG.Visible = isvisible;
            this.BTN_SEND_LOGS.Visible = isvisible;
            this.Height = height > 0 ? height : BTN_AUTOSCAN.Height * 11;
        }

        /// <summary>
        /// Toggles the same three buttons plus the second separator, but not the height. Logout and
        /// Exit keep whatever the constructor set, so a menu built for Login still hides them after
        /// this call.
        /// </summary>
        public void SetIsVisible(MainMenu_Type menu_type)
        {
            if (menu_type == MainMenu_Type.Login)
            {
                BTN_DEVICEINFO.Visible = false;
                BTN_LOG.Visible = false;
                BTN_SEND_LOGS.Visible = false;
                PAN_LINE2.Visible = false;
            }
            else
            {
                BTN_DEVICEINFO.Visible = true;
                BTN_LOG.Visible = true;
                BTN_SEND_LOGS.Visible = true;
                PAN_LINE2.Visible = true;
            }
        }

        /// <summary>
        /// Sets width, height, fonts and button sizes for the given size step. The height is that
        /// of the visible buttons' stack.
        /// </summary>
        public void SetAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            // Widths are 170, 180 and 190 for the three steps. Fonts come from
            // ConversionPixelToPoint of 14.5 pixels for the first two steps and 16 for the third.
            // An enum value outside these cases changes nothing here, but the height is still
            // recomputed below.
            switch (currentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    this.Width = 170;

                    // new Font(family, size) uses the regular style, so Auto scan, Auto read and
                    // Quick setup lose their designer bold after this call. BTN_ReportParser and
                    // the three undocked buttons are not in these lists and keep their designer
                    // fonts and sizes.
                    BTN_HELP.Font = new Font(BTN_HELP.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_SETTINGS.Font = new Font(BTN_SETTINGS.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_AUTOSCAN.Font = new Font(BTN_AUTOSCAN.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_AUTOREAD.Font = new Font(BTN_AUTOREAD.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_QUICKSETUP.Font = new Font(BTN_QUICKSETUP.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_DEVICEINFO.Font = new Font(BTN_DEVICEINFO.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_LOG.Font = new Font(BTN_LOG.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_SEND_LOGS.Font = new Font(BTN_SEND_LOGS.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_SERVER.Font = new Font(BTN_SERVER.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_ABOUT.Font = new Font(BTN_ABOUT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_EXIT.Font = new Font(BTN_EXIT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_UPGRADE.Font = new Font(BTN_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_CONTACT_US.Font = new Font(BTN_CONTACT_US.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_LOGOUT.Font = new Font(BTN_LOGOUT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));

                    // Each button keeps a height of 30, which is the row height that PreferredSize
                    // stacks up below.
                    this.BTN_HELP.Size = new System.Drawing.Size(210, 30);
                    this.BTN_SETTINGS.Size = new System.Drawing.Size(210, 30);
                    this.BTN_AUTOSCAN.Size = new System.Drawing.Size(210, 30);
                    this.BTN_AUTOREAD.Size = new System.Drawing.Size(210, 30);
                    this.BTN_QUICKSETUP.Size = new System.Drawing.Size(210, 30);
                    this.BTN_DEVICEINFO.Size = new System.Drawing.Size(210, 30);
                    this.BTN_LOG.Size = new System.Drawing.Size(210, 30);
                    this.BTN_SEND_LOGS.Size = new System.Drawing.Size(210, 30);
                    this.BTN_SERVER.Size = new System.Drawing.Size(210, 30);
                    this.BTN_ABOUT.Size = new System.Drawing.Size(210, 30);
                    this.BTN_EXIT.Size = new System.Drawing.Size(210, 30);
                    this.BTN_UPGRADE.Size = new System.Drawing.Size(210, 30);
                    this.BTN_CONTACT_US.Size = new System.Drawing.Size(210, 30);
                    this.BTN_LOGOUT.Size = new System.Drawing.Size(210, 30);
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    this.Width = 180;

                    BTN_HELP.Font = new Font(BTN_HELP.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_SETTINGS.Font = new Font(BTN_SETTINGS.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_AUTOSCAN.Font = new Font(BTN_AUTOSCAN.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_AUTOREAD.Font = new Font(BTN_AUTOREAD.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_QUICKSETUP.Font = new Font(BTN_QUICKSETUP.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_DEVICEINFO.Font = new Font(BTN_DEVICEINFO.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_LOG.Font = new Font(BTN_LOG.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_SEND_LOGS.Font = new Font(BTN_SEND_LOGS.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_SERVER.Font = new Font(BTN_SERVER.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_ABOUT.Font = new Font(BTN_ABOUT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_EXIT.Font = new Font(BTN_EXIT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_UPGRADE.Font = new Font(BTN_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_CONTACT_US.Font = new Font(BTN_CONTACT_US.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_LOGOUT.Font = new Font(BTN_LOGOUT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));

                    this.BTN_HELP.Size = new System.Drawing.Size(230, 30);
                    this.BTN_SETTINGS.Size = new System.Drawing.Size(230, 30);
                    this.BTN_AUTOSCAN.Size = new System.Drawing.Size(230, 30);
                    this.BTN_AUTOREAD.Size = new System.Drawing.Size(230, 30);
                    this.BTN_QUICKSETUP.Size = new System.Drawing.Size(230, 30);
                    this.BTN_DEVICEINFO.Size = new System.Drawing.Size(230, 30);
                    this.BTN_LOG.Size = new System.Drawing.Size(230, 30);
                    this.BTN_SEND_LOGS.Size = new System.Drawing.Size(230, 30);
                    this.BTN_SERVER.Size = new System.Drawing.Size(230, 30);
                    this.BTN_ABOUT.Size = new System.Drawing.Size(230, 30);
                    this.BTN_EXIT.Size = new System.Drawing.Size(230, 30);
                    this.BTN_UPGRADE.Size = new System.Drawing.Size(230, 30);
                    this.BTN_CONTACT_US.Size = new System.Drawing.Size(230, 30);
                    this.BTN_LOGOUT.Size = new System.Drawing.Size(230, 30);
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    this.Width = 190;

                    BTN_HELP.Font = new Font(BTN_HELP.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_SETTINGS.Font = new Font(BTN_SETTINGS.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_AUTOSCAN.Font = new Font(BTN_AUTOSCAN.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_AUTOREAD.Font = new Font(BTN_AUTOREAD.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_QUICKSETUP.Font = new Font(BTN_QUICKSETUP.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_DEVICEINFO.Font = new Font(BTN_DEVICEINFO.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_LOG.Font = new Font(BTN_LOG.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_SEND_LOGS.Font = new Font(BTN_SEND_LOGS.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_SERVER.Font = new Font(BTN_SERVER.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_ABOUT.Font = new Font(BTN_ABOUT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_EXIT.Font = new Font(BTN_EXIT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_UPGRADE.Font = new Font(BTN_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_CONTACT_US.Font = new Font(BTN_CONTACT_US.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_LOGOUT.Font = new Font(BTN_LOGOUT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));

                    this.BTN_HELP.Size = new System.Drawing.Size(240, 30);
                    this.BTN_SETTINGS.Size = new System.Drawing.Size(240, 30);
                    this.BTN_AUTOSCAN.Size = new System.Drawing.Size(240, 30);
                    this.BTN_AUTOREAD.Size = new System.Drawing.Size(240, 30);
                    this.BTN_QUICKSETUP.Size = new System.Drawing.Size(240, 30);
                    this.BTN_DEVICEINFO.Size = new System.Drawing.Size(240, 30);
                    this.BTN_LOG.Size = new System.Drawing.Size(240, 30);
                    this.BTN_SEND_LOGS.Size = new System.Drawing.Size(240, 30);
                    this.BTN_SERVER.Size = new System.Drawing.Size(240, 30);
                    this.BTN_ABOUT.Size = new System.Drawing.Size(240, 30);
                    this.BTN_EXIT.Size = new System.Drawing.Size(240, 30);
                    this.BTN_UPGRADE.Size = new System.Drawing.Size(240, 30);
                    this.BTN_CONTACT_US.Size = new System.Drawing.Size(240, 30);
                    this.BTN_LOGOUT.Size = new System.Drawing.Size(240, 30);
                    break;
            }
            // Every button is docked at the top, so the height that shows each one the mode leaves
            // visible is their stack's.
            this.Height = this.PreferredSize.Height;
            // Repaints at once so the rounded-corner Paint handler redraws the outline at the new
            // size.
            this.Refresh();
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Enabled false leaves the item shown but greyed out and not clickable. The Set…Visible
        /// methods below remove it from the menu instead.
        /// </summary>
        public void SetSpecificationEnabled(bool enabled)
        {
            this.specificationToolStripMenuItem.Enabled = enabled;
        }

        public void SetUserManualEnabled(bool enabled)
        {
            this.userManualToolStripMenuItem.Enabled = enabled;
        }

        public void SetQuickStartEnabled(bool enabled)
        {
            this.quickStartToolStripMenuItem.Enabled = enabled;
        }

        public void SetProtocolEnabled(bool enabled)
        {
            this.protocolToolStripMenuItem.Enabled = enabled;
        }

        public void SetSpecificationVisible(bool visible)
        {
            this.specificationToolStripMenuItem.Visible = visible;
        }

        public void SetUserManualVisible(bool visible)
        {
            this.userManualToolStripMenuItem.Visible = visible;
        }

        public void SetQuickStartVisible(bool visible)
        {
            this.quickStartToolStripMenuItem.Visible = visible;
        }

        public void SetProtocolVisible(bool visible)
        {
            this.protocolToolStripMenuItem.Visible = visible;
        }

        public void SetDeviceVisible(bool visible)
        {
            this.deviceStripMenuItem.Visible = visible;
        }

        /// <summary>
        /// Replaces the designer text of deviceStripMenuItem, which otherwise reads "Protocol", the
        /// same as protocolToolStripMenuItem.
        /// </summary>
        public void SetDeviceText(string txt)
        {
            this.deviceStripMenuItem.Text = txt;
        }
        /// <summary>
        /// A New state shows a badge image on the Tool Update button. Any other state clears it to
        /// no image.
        /// </summary>
        public void SetToolUpdateState(SharedClass.Enums.EnmVersionState versionState)
        {
            if (versionState == SharedClass.Enums.EnmVersionState.New)
                this.BTN_UPGRADE.Image = Resources.version_state_1050;
            else
                this.BTN_UPGRADE.Image = null;
        }
        #endregion

        /// <summary>
        /// Gives the submenu's selected-item background and border the same blue as the buttons'
        /// hover colour. All other colours come from ProfessionalColorTable.
        /// </summary>
        private class CmsColorTable : ProfessionalColorTable
        {
            public override Color MenuItemSelected
            {
                get { return Color.FromArgb(51, 166, 209); }
            }
            public override Color MenuItemBorder
            {
                get { return Color.FromArgb(51, 166, 209); }
            }
        }
    }
}
