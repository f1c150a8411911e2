/*
 * Lays out a login form for its detected screen-size class, looking up its named controls and then
 * setting fonts, sizes and positions from fixed pixel values. The 1050 class gets a compact
 * 280x337 login panel, while 1440 and 1920 share a 480x488 one. Where the layouts need different
 * try and offline buttons and 'more' panels, the form carries both copies, and the method shows
 * one and hides the other. Finally the title is centred in the login panel and the inherited
 * SetAutoSizeFormBase is called.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Comm.AutoSizeAdaptive;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec.Comm.AutoSizeAdaptive
{
    public class LoginAutoSizeHelpers: LoginAutoSizeCommHelpers
    {
        /// <summary>
        /// 设置属性自适应
        /// </summary>
        /// <param name="form"></param>
        public static void SetAutoSizeForm(TForm form)
        {
            // There is no size parameter here, so the size class always comes from the form
            // itself.
            EnmCurrentSize currentSize = StaticPublicHelpers.GetCurrentSizeType(form);
            
            // Each lookup searches the whole control tree and takes the first match, so every name
            // must exist; a missing name throws at [0], and a control of another type yields null,
            // which fails when first used.
            PictureBox picLOGO = form.Controls.Find("PIC_LOG", true)[0] as PictureBox;
            Panel panLogin = form.Controls.Find("PAN_LOGIN", true)[0] as Panel;
            Label lblTitle = form.Controls.Find("LAB_TITLE", true)[0] as Label;

            Label lblPort = form.Controls.Find("LAB_SERIAL_PORT", true)[0] as Label;
            Label lblPwd = form.Controls.Find("LAB_PASSWORD", true)[0] as Label;
            Label lblDevType = form.Controls.Find("LAB_DEVICE_TYPE", true)[0] as Label;
            Label lblVersion = form.Controls.Find("LAB_VERSION", true)[0] as Label;

            CB cbbPort = form.Controls.Find("CB_PORT", true)[0] as CB;
            TextBox txbPwd = form.Controls.Find("TB_PASSWORD", true)[0] as TextBox;
            TButton btnTry = form.Controls.Find("BTN_TRY", true)[0] as TButton;
            // The try buttons, and below them the offline buttons and the 'more' panels, are
            // fetched in pairs because each layout shows only one member of each pair.
            TButton btnTry_1440 = form.Controls.Find("BTN_TRY_1440", true)[0] as TButton;
            CB cbbDevType = form.Controls.Find("CB_DEVICETYPE", true)[0] as CB;
            CB cbbProtocolVer = form.Controls.Find("CB_PROTOCOLVER", true)[0] as CB;

            TButton btnOffline = form.Controls.Find("BTN_OFFLINE", true)[0] as TButton;
            TButton btnOffline_1440 = form.Controls.Find("BTN_OFFLINE_1440", true)[0] as TButton;
            Panel panPwd = form.Controls.Find("PAN_PASSWORD", true)[0] as Panel;

            Panel panMore = form.Controls.Find("PAN_More", true)[0] as Panel;
            Panel panMore_1440 = form.Controls.Find("PAN_More_1440", true)[0] as Panel;

            if (currentSize == EnmCurrentSize.CurrentSize1050)//如果分辨率是1366*768，一共布局
            {
                // Compact layout: labels sit at x 30 and inputs at x 34, with rows about 52 apart
                // (60, 113, 165, 218) and buttons on y 288 inside the 337-high panel.
                panLogin.Width = 280;
                panLogin.Height = 337;
                // Each font keeps its current family and takes as its em size what
                // ConversionPixelToPoint returns for 24 (title) or 14 (every other label, combo
                // box and the password box).
                lblTitle.Font = new Font(lblTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(24, true));
                lblPort.Font = new Font(lblPort.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));
                lblPwd.Font = new Font(lblPwd.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));
                lblDevType.Font = new Font(lblDevType.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));
                lblVersion.Font = new Font(lblVersion.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));
                cbbPort.Font = new Font(cbbPort.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));
                txbPwd.Font = new Font(txbPwd.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));
                cbbDevType.Font = new Font(cbbDevType.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));
                cbbProtocolVer.Font = new Font(cbbProtocolVer.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(14, true));

                cbbPort.Size = new Size(215, 30);
                panPwd.Size = new Size(215, 30);
                txbPwd.Size = new Size(213, 24);
                picLOGO.Size = new Size(120, 60);
                // CB_DEVICETYPE is 50 narrower than the 215-wide fields, so at x 34 it ends at
                // 199, leaving room for PAN_More at x 208 on the same row (y 189).
                cbbDevType.Size = new Size(165, 30);
                cbbProtocolVer.Size = new Size(215, 30);

                lblPort.Location = new Point(30, 60);
                lblPwd.Location = new Point(30, 113);
                lblDevType.Location = new Point(30, 165);
                lblVersion.Location = new Point(30, 218);
                cbbPort.Location = new Point(34, 85);
                panPwd.Location = new Point(34, 136);
                txbPwd.Location = new Point(1, 4);
                cbbDevType.Location = new Point(34, 189);
                cbbProtocolVer.Location = new Point(34, 242);
                picLOGO.Location = new Point(30, 20);

                // Both layouts set Visible on both members of every pair, so after a size change a
                // later call leaves only the matching copy showing.
                btnTry.Visible = true;
                btnTry_1440.Visible = false;
                btnTry.Location = new Point(149, 288);
                btnOffline.Visible = true;
                btnOffline_1440.Visible = false;
                btnOffline.Location = new Point(33, 288);

                panMore.Visible = true;
                panMore_1440.Visible = false;
                panMore.Location = new Point(208, 189);

            }
            else if (currentSize == EnmCurrentSize.CurrentSize1440 || currentSize == EnmCurrentSize.CurrentSize1920)
            {
                // 1440 and 1920 share this one layout.
                panLogin.Width = 480;
                panLogin.Height = 488;

                lblTitle.Font = new Font(lblTitle.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(30, true));
                lblPort.Font = new Font(lblPort.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                lblPwd.Font = new Font(lblPwd.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                lblDevType.Font = new Font(lblDevType.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                lblVersion.Font = new Font(lblVersion.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                cbbPort.Font = new Font(cbbPort.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                txbPwd.Font = new Font(txbPwd.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                cbbDevType.Font = new Font(cbbDevType.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));
                cbbProtocolVer.Font = new Font(cbbProtocolVer.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));

                cbbPort.Size = new Size(391, 33);
                panPwd.Size = new Size(391, 34);
                txbPwd.Size = new Size(387, 25);
                picLOGO.Size = new Size(200, 100);
                // As in the compact layout, CB_DEVICETYPE is narrower (340 vs 391); it ends at
                // 390, so PAN_More_1440 fits at x 400.
                cbbDevType.Size = new Size(340, 33);
                cbbProtocolVer.Size = new Size(391, 33);

                // Here labels sit at x 44 with rows about 72 to 77 apart (91, 163, 237, 314), and
                // each input lies about 27 to 32 below its label.
                lblPort.Location = new Point(44, 91);
                lblPwd.Location = new Point(44, 163);
                lblDevType.Location = new Point(44, 237);
                lblVersion.Location = new Point(44, 314);
                cbbPort.Location = new Point(49, 119);
                panPwd.Location = new Point(49, 190);
                txbPwd.Location = new Point(1, 4);
                cbbDevType.Location = new Point(50, 269);
                cbbProtocolVer.Location = new Point(49, 345);
                picLOGO.Location = new Point(60, 20);

                btnTry.Visible = false;
                btnTry_1440.Visible = true;
                btnTry_1440.Location = new Point(260, 410);
                btnOffline.Visible = false;
                btnOffline_1440.Visible = true;
                btnOffline_1440.Location = new Point(48, 410);

                panMore.Visible = false;
                panMore_1440.Visible = true;
                panMore_1440.Location = new Point(400, 268);
            }
            //设置标题位置
            lblTitle.Location = new Point((panLogin.Width - lblTitle.Width) / 2, 18);

            // Before this call the title was centred at y 18 by integer division: with a 480-wide
            // panel and a 200-wide title, x = (480 - 200) / 2 = 140. On an unmatched size the
            // panel keeps its previous width.
            SetAutoSizeFormBase(form);
        }
    }
}
