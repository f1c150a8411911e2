/*
 * Presents a vertical strip of flat buttons for reading, sending, importing and exporting
 * configuration, and reports each click to subscribers as a ConfigureMenu_Button value. The
 * constructor wires hover colors, the shared click handler and balloon tooltips onto the
 * designer's buttons. Button_Click then maps the clicked button to its enum value and raises
 * ConfigureMenuItem_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommandUC.Comm;



namespace LanmeTec
{
    public partial class ConfigureMenuStrip : UserControl
    {
        public delegate void ConfigureMenuClickEvent(ConfigureMenu_Button menu_button, EventArgs e);
        /// <summary>
        /// Raised with the menu value of whichever strip button was clicked, together with that
        /// click's EventArgs.
        /// </summary>
        public event ConfigureMenuClickEvent ConfigureMenuItem_Click;

        public ConfigureMenuStrip()
        {
            InitializeComponent();

            // Relies on every child being one of the designer's buttons, since the cast result is
            // used without a check; the two hidden buttons are wired too.
            foreach (Control ct in Controls)
            {
                Button button = ct as Button;

                // White text stands out against the blue hover background set in the designer;
                // MouseLeave restores black.
                button.MouseEnter += new EventHandler((o, s) =>
                {
                    button.ForeColor = Color.White;
                });

                button.MouseLeave += new EventHandler((o, s) =>
                {
                    button.ForeColor = Color.Black;
                });

                button.Click += Button_Click; 
            }

            ToolTip toolTip = new ToolTip();
            // Balloon style with dark blue text; only the four buttons below receive a tip, so
            // Send All and Open Folder show none.
            ToolTip toolTip_Tips = new ToolTip()
            {
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(0, 66, 119),
                AutoPopDelay = 30000,								// Displayed for 30 seconds before it disappears.
                InitialDelay = 100,                                 // Hover time 100 ms
                ReshowDelay = 50,
                IsBalloon = true
            };

            toolTip_Tips.SetToolTip(BTN_READALL, "Read the current configuration from device");
            toolTip_Tips.SetToolTip(BTN_READINITIAL, "Read the factory settings from device");
            toolTip_Tips.SetToolTip(BTN_IMPORT, "Load a local configuration file to the Manage Tool");
            toolTip_Tips.SetToolTip(BTN_EXPORT, "Generate a configuration file from current UIs");
        }

        /* Configure Menu button Event */
        private void Button_Click(object sender, EventArgs e)
        {
            // Read_All is the fallback if the sender matches none of the buttons below.
            ConfigureMenu_Button menu_Button = ConfigureMenu_Button.Read_All;

            if (sender.Equals(BTN_READALL))
            {
                menu_Button = ConfigureMenu_Button.Read_All;
            }
            else if (sender.Equals(BTN_READINITIAL))
            {
                menu_Button = ConfigureMenu_Button.Read_Initial;
            }
            else if (sender.Equals(BTN_EXPORT))
            {
                menu_Button = ConfigureMenu_Button.Export;
            }
            else if (sender.Equals(BTN_IMPORT))
            {
                menu_Button = ConfigureMenu_Button.Import;
            }
            else if (sender.Equals(BTN_SENDALL))
            {
                menu_Button = ConfigureMenu_Button.Send_All;
            }
            else if (sender.Equals(BTN_OPENFOLDER))
            {
                menu_Button = ConfigureMenu_Button.Open_Folder;
            }

            // Null when nothing has subscribed, in which case the click is not reported.
            if (ConfigureMenuItem_Click != null)
            {
                ConfigureMenuItem_Click(menu_Button, e);
            }
        }

    }
}
