/*
 * A borderless popup form holding four flat buttons stacked by top docking: two send actions and
 * two export actions. The constructor passes the menu type to SetIsVisible, sets the form height
 * on Load from the visible buttons, and wires hover colors and one shared click handler to every
 * button. Button_Click turns the clicked button into an OtherMenu_Button value and raises
 * OtherMenuItem_Click. SetAutoSizeAdaptive changes the form width, button fonts and button sizes
 * for a screen-size class.
 */
using CommandUC.Comm;
using System;
using System.Windows.Forms;
using CommandUC;

namespace LanmeTec
{
    public partial class frmOtherMenuStrip : Form
    {
        /// <summary>
        /// The first argument identifies which menu action was clicked; the second is the click's
        /// original EventArgs.
        /// </summary>
        public delegate void OtherMenuClickEvent(OtherMenu_Button menu_button, EventArgs e);

        /// <summary>
        /// Has no subscribers until a caller attaches one; Button_Click checks for null before
        /// raising it.
        /// </summary>
        public event OtherMenuClickEvent OtherMenuItem_Click;

        public frmOtherMenuStrip(OtherMenu_Type menu_type)
        {
            InitializeComponent();

            // Runs before Load, so SetHeight sees the visibility set here.
            SetIsVisible(menu_type);
            Load += (object sender, EventArgs e) => SetHeight();

            // Painting of the form is handled by the shared
            // PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint handler.
            Paint += PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint;

            ContainerControl ucContainer = this;
            ToolTip toolTip1 = new ToolTip();
            ToolTip toolTip_Cqut = new ToolTip();
            // Mono's tool tip window refuses a transparent back colour (ArgumentException); it keeps its own there.
            if (System.Type.GetType("Mono.Runtime") == null)
                toolTip_Cqut.BackColor = System.Drawing.Color.Transparent;
            toolTip_Cqut.ForeColor = System.Drawing.Color.FromArgb(0, 66, 119);
            toolTip_Cqut.AutoPopDelay = 30000;
            toolTip_Cqut.InitialDelay = 100;
            toolTip_Cqut.ReshowDelay = 50;
            toolTip_Cqut.IsBalloon = true;
            // Only direct children are visited; all four buttons are added straight to the form.
            foreach (Control con in ucContainer.Controls)
            {
                if (con is Button)
                {
                    Button btn = con as Button;

                    // Each lambda captures its own btn, so hovering turns only that button's text
                    // white and leaving turns it back to black.
                    btn.MouseEnter += (object sender, EventArgs e) =>
                    {
                        btn.ForeColor = System.Drawing.Color.White;
                    };
                    btn.MouseLeave += (object sender, EventArgs e) =>
                    {
                        btn.ForeColor = System.Drawing.Color.Black;
                    };
                    // All buttons share one handler, which tells them apart by sender.
                    btn.Click += new EventHandler(Button_Click);
                }
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Stays Unknown for any sender that is not one of the four buttons.
            OtherMenu_Button other_click_button = OtherMenu_Button.Unknown;
            if (sender.Equals(BTN_SendAll))
            {
                other_click_button = OtherMenu_Button.Send_All;
            }
            else if (sender.Equals(BTN_OnlyChange))
            {
                other_click_button = OtherMenu_Button.Send_Only_Change;
            }
            else if (sender.Equals(BTN_ExportAll))
            {
                other_click_button = OtherMenu_Button.Export_All;
            }
            else if (sender.Equals(BTN_ExportChange))
            {
                other_click_button = OtherMenu_Button.Export_Change;
            }

            // 按钮点击事件
            if (OtherMenuItem_Click != null)
            {
                // The original EventArgs is passed through. If nothing is subscribed, the click
                // has no effect.
                OtherMenuItem_Click(other_click_button, e);
            }
        }

        /// <summary>
        /// Only sets Visible to true and never hides a button. A menu type other than Send or
        /// Export matches no case and changes nothing.
        /// </summary>
        public void SetIsVisible(OtherMenu_Type menu_type)
        {
            switch (menu_type)
            {
                case OtherMenu_Type.Send:
                    BTN_SendAll.Visible = true;
                    BTN_OnlyChange.Visible = true;
                    break;
                case OtherMenu_Type.Export:
                    BTN_ExportAll.Visible = true;
                    BTN_ExportChange.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Sets the form width to 170, 180 or 190, and the button fonts from 14.5, 14.5 or 16
        /// pixels converted to points. Any other size class skips every change and only repaints.
        /// </summary>
        public void SetAutoSizeAdaptive(EnmCurrentSize currentSizeType)
        {
            switch (currentSizeType)
            {
                case EnmCurrentSize.CurrentSize1050:
                    Width = 170;

                    // Creates a new Font for each button, keeping its font family and changing
                    // only the size.
                    BTN_SendAll.Font = new System.Drawing.Font(BTN_SendAll.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_OnlyChange.Font = new System.Drawing.Font(BTN_OnlyChange.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_ExportAll.Font = new System.Drawing.Font(BTN_ExportAll.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_ExportChange.Font = new System.Drawing.Font(BTN_ExportChange.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
						
				    BTN_SendAll.Size = new System.Drawing.Size(210, 30);
				    BTN_OnlyChange.Size = new System.Drawing.Size(210, 30);
				    BTN_ExportAll.Size = new System.Drawing.Size(210, 30);
				    BTN_ExportChange.Size = new System.Drawing.Size(210, 30);
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    Width = 180;

                    BTN_SendAll.Font = new System.Drawing.Font(BTN_SendAll.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_OnlyChange.Font = new System.Drawing.Font(BTN_OnlyChange.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_ExportAll.Font = new System.Drawing.Font(BTN_ExportAll.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
                    BTN_ExportChange.Font = new System.Drawing.Font(BTN_ExportChange.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14.5, true));
						
				    BTN_SendAll.Size = new System.Drawing.Size(230, 30);
				    BTN_OnlyChange.Size = new System.Drawing.Size(230, 30);
				    BTN_ExportAll.Size = new System.Drawing.Size(230, 30);
				    BTN_ExportChange.Size = new System.Drawing.Size(230, 30);

                    break;
                case EnmCurrentSize.CurrentSize1920:
                    Width = 190;

                    BTN_SendAll.Font = new System.Drawing.Font(BTN_SendAll.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_OnlyChange.Font = new System.Drawing.Font(BTN_OnlyChange.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_ExportAll.Font = new System.Drawing.Font(BTN_ExportAll.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                    BTN_ExportChange.Font = new System.Drawing.Font(BTN_ExportChange.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));

				    BTN_SendAll.Size = new System.Drawing.Size(240, 30);
				    BTN_OnlyChange.Size = new System.Drawing.Size(240, 30);
				    BTN_ExportAll.Size = new System.Drawing.Size(240, 30);
				    BTN_ExportChange.Size = new System.Drawing.Size(240, 30);
                    break;
            }
            // Repaints so the new fonts and sizes show at once.
            Refresh();
            Invalidate();
            Update();
        }

        private void SetHeight()
        {
            // Starts from zero and adds only the buttons that are visible. Example: four visible
            // 30-pixel buttons give a height of 120, which replaces the designer height.
            Height = 0;
            foreach (Control con in Controls)
            {
                if (con is Button && con.Visible)
                {
                    Height += con.Height;
                }
            }
            Refresh();
            Invalidate();
            Update();
        }
    }
}
