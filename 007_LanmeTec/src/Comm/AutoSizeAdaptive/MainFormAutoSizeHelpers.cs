/*
 * Resizes, repositions and re-images the main window's named controls for one of three size
 * classes, then hands the form to the shared base helper. Every control is first looked up by name
 * anywhere in the form's control tree. StaticPublicHelpers.GetCurrentSizeType then picks one
 * branch (1050, 1440 or 1920). That branch sets fonts first, then sizes and resource images, then
 * locations, all from literal pixel numbers. Nothing is stored between calls, so calling it again
 * reapplies the same literals. The base call at the end runs whether or not a branch matched.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Comm.AutoSizeAdaptive;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec.Comm.AutoSizeAdaptive
{
    /// <summary>
    /// Adds one static entry point on top of the shared helper class. It fills in values for this
    /// window's own controls and then explicitly calls the base class's SetAutoSizeFormBase, so
    /// both layers are applied from a single call.
    /// </summary>
    public class MainFormAutoSizeHelpers : CommandUC.Comm.AutoSizeAdaptive.MainFormAutoSizeCommHelpers
    {
        /// <summary>
        /// Precondition: every name looked up below must exist somewhere under the form, and it
        /// must be of the cast type. Because all lookups run before any assignment, a missing name
        /// makes Find return an empty array, and [0] then throws IndexOutOfRangeException before
        /// anything has changed. A control of the wrong type makes "as" yield null, and the
        /// NullReferenceException only comes at its first use, after earlier controls in the branch
        /// have already been updated.
        /// </summary>
        public static void SetAutoSizeForm(TForm form)
        {
            // Read once and compared against exactly three enum values. Any other value skips all
            // three branches, and only the base helper at the end touches the form.
            EnmCurrentSize currentAutoSizeType = StaticPublicHelpers.GetCurrentSizeType(form);
            // Find with searchAllChildren set to true walks nested containers too, so these
            // controls may sit at any depth. If a name occurs more than once, only the first match
            // returned is changed.
            PictureBox PIC_MAIN_LOG = form.Controls.Find("PIC_MAIN_LOG", true)[0] as PictureBox;
            Panel PAN_MAIN_TOP = form.Controls.Find("PAN_MAIN_TOP", true)[0] as Panel;
            Panel PAN_MAIN_LEFT = form.Controls.Find("PAN_MAIN_LEFT", true)[0] as Panel;
            Panel PAN_LEFT_HEAD = form.Controls.Find("PAN_LEFT_HEAD", true)[0] as Panel;
            Panel PAN_LEFT_BOTTOM = form.Controls.Find("PAN_LEFT_BOTTOM", true)[0] as Panel;
            Panel PAN_DSI_1 = form.Controls.Find("PAN_DSI_1", true)[0] as Panel;
            // The italic label between PAN_DSI_1 and PAN_DSI_2, which the branches place as a
            // line, text, line row.
            Label LAB_DRIVING_SMARTER_LOT = form.Controls.Find("LAB_DRIVING_SMARTER_LOT", true)[0] as Label;
            Panel PAN_DSI_2 = form.Controls.Find("PAN_DSI_2", true)[0] as Panel;
            Panel PAN_CONFIGURE_LIST = form.Controls.Find("PAN_CONFIGURE_LIST", true)[0] as Panel;
            Panel PAN_COM_HEAD = form.Controls.Find("PAN_COM_HEAD", true)[0] as Panel;
            Panel PAN_READ_ALL_HEAD = form.Controls.Find("PAN_READ_ALL_HEAD", true)[0] as Panel;
            Panel PAN_SEND_ALL_HEAD = form.Controls.Find("PAN_SEND_ALL_HEAD", true)[0] as Panel;
            Panel PAN_EXPORT_HEAD = form.Controls.Find("PAN_EXPORT_HEAD", true)[0] as Panel;
            Panel PAN_IMPORT_HEAD = form.Controls.Find("PAN_IMPORT_HEAD", true)[0] as Panel;
            Panel PAN_GTC_HEAD = form.Controls.Find("PAN_GTC_HEAD", true)[0] as Panel;
            Panel PAN_REAL_TIME_HEAD = form.Controls.Find("PAN_REAL_TIME_HEAD", true)[0] as Panel;
            Panel PAN_HOME_HEAD = form.Controls.Find("PAN_HOME_HEAD", true)[0] as Panel;
            Panel PAN_UPGRADE_HEAD = form.Controls.Find("PAN_UPGRADE_HEAD", true)[0] as Panel;
            Panel PAN_HOME = form.Controls.Find("PAN_HOME", true)[0] as Panel;
            Panel PAN_COM = form.Controls.Find("PAN_COM", true)[0] as Panel;
            Panel PAN_READ_ALL = form.Controls.Find("PAN_READ_ALL", true)[0] as Panel;
            Panel PAN_SEND_ALL = form.Controls.Find("PAN_SEND_ALL", true)[0] as Panel;
            Panel PAN_EXPORT = form.Controls.Find("PAN_EXPORT", true)[0] as Panel;
            Panel PAN_IMPORT = form.Controls.Find("PAN_IMPORT", true)[0] as Panel;
            Panel PAN_GTC = form.Controls.Find("PAN_GTC", true)[0] as Panel;
            Panel PAN_REAL_TIME = form.Controls.Find("PAN_REAL_TIME", true)[0] as Panel;
            Panel PAN_UPGRADE = form.Controls.Find("PAN_UPGRADE", true)[0] as Panel;
            // Nine icon boxes follow, one per top navigation item. Each pairs by suffix with a
            // PAN_*_HEAD panel, a PAN_* panel, a LAB_* label and a PIC_SLICE_* box, and the
            // branches size every item of a set together.
            PictureBox PIC_COM = form.Controls.Find("PIC_COM", true)[0] as PictureBox;
            PictureBox PIC_READ_ALL = form.Controls.Find("PIC_READ_ALL", true)[0] as PictureBox;
            PictureBox PIC_SEND_ALL = form.Controls.Find("PIC_SEND_ALL", true)[0] as PictureBox;
            PictureBox PIC_EXPORT = form.Controls.Find("PIC_EXPORT", true)[0] as PictureBox;
            PictureBox PIC_IMPORT = form.Controls.Find("PIC_IMPORT", true)[0] as PictureBox;
            PictureBox PIC_GTC = form.Controls.Find("PIC_GTC", true)[0] as PictureBox;
            PictureBox PIC_REAL_TIME = form.Controls.Find("PIC_REAL_TIME", true)[0] as PictureBox;
            PictureBox PIC_HOME = form.Controls.Find("PIC_HOME", true)[0] as PictureBox;
            PictureBox PIC_UPGRADE = form.Controls.Find("PIC_UPGRADE", true)[0] as PictureBox;
            Label LAB_HOME = form.Controls.Find("LAB_HOME", true)[0] as Label;
            Label LAB_COM = form.Controls.Find("LAB_COM", true)[0] as Label;
            Label LAB_READ_ALL = form.Controls.Find("LAB_READ_ALL", true)[0] as Label;
            Label LAB_SEND_ALL = form.Controls.Find("LAB_SEND_ALL", true)[0] as Label;
            Label LAB_EXPORT = form.Controls.Find("LAB_EXPORT", true)[0] as Label;
            Label LAB_IMPORT = form.Controls.Find("LAB_IMPORT", true)[0] as Label;
            Label LAB_GTC = form.Controls.Find("LAB_GTC", true)[0] as Label;
            Label LAB_REAL_TIME = form.Controls.Find("LAB_REAL_TIME", true)[0] as Label;
            Label LAB_UPGRADE = form.Controls.Find("LAB_UPGRADE", true)[0] as Label;
            PictureBox PIC_SLICE_HOME = form.Controls.Find("PIC_SLICE_HOME", true)[0] as PictureBox;
            PictureBox PIC_SLICE_COM = form.Controls.Find("PIC_SLICE_COM", true)[0] as PictureBox;
            PictureBox PIC_SLICE_READ_ALL = form.Controls.Find("PIC_SLICE_READ_ALL", true)[0] as PictureBox;
            PictureBox PIC_SLICE_SEND_ALL = form.Controls.Find("PIC_SLICE_SEND_ALL", true)[0] as PictureBox;
            PictureBox PIC_SLICE_EXPORT = form.Controls.Find("PIC_SLICE_EXPORT", true)[0] as PictureBox;
            PictureBox PIC_SLICE_IMPORT = form.Controls.Find("PIC_SLICE_IMPORT", true)[0] as PictureBox;
            PictureBox PIC_SLICE_GTC = form.Controls.Find("PIC_SLICE_GTC", true)[0] as PictureBox;
            PictureBox PIC_SLICE_REAL_TIME = form.Controls.Find("PIC_SLICE_REAL_TIME", true)[0] as PictureBox;
            PictureBox PIC_SLICE_UPGRADE = form.Controls.Find("PIC_SLICE_UPGRADE", true)[0] as PictureBox;
            // Four search boxes of the project's own SearchTextBox type. Each branch gives all
            // four the same font, size and location.
            Controls.SearchTextBox SEARCHBOX = form.Controls.Find("SEARCHBOX", true)[0] as Controls.SearchTextBox;
            Controls.SearchTextBox SEARCHBOX2 = form.Controls.Find("SEARCHBOX2", true)[0] as Controls.SearchTextBox;
            Controls.SearchTextBox SEARCHBOX3 = form.Controls.Find("SEARCHBOX3", true)[0] as Controls.SearchTextBox;
            Controls.SearchTextBox SEARCHBOX4 = form.Controls.Find("SEARCHBOX4", true)[0] as Controls.SearchTextBox;
            // Six small icons in the lower left area. Each branch gives them one shared size and a
            // row of x positions at y 36.
            PictureBox PIC_LEFT_BOTTOM_IMG1 = form.Controls.Find("PIC_LEFT_BOTTOM_IMG1", true)[0] as PictureBox;
            PictureBox PIC_LEFT_BOTTOM_IMG2 = form.Controls.Find("PIC_LEFT_BOTTOM_IMG2", true)[0] as PictureBox;
            PictureBox PIC_LEFT_BOTTOM_IMG3 = form.Controls.Find("PIC_LEFT_BOTTOM_IMG3", true)[0] as PictureBox;
            PictureBox PIC_LEFT_BOTTOM_IMG4 = form.Controls.Find("PIC_LEFT_BOTTOM_IMG4", true)[0] as PictureBox;
            PictureBox PIC_LEFT_BOTTOM_IMG5 = form.Controls.Find("PIC_LEFT_BOTTOM_IMG5", true)[0] as PictureBox;
            PictureBox PIC_LEFT_BOTTOM_IMG6 = form.Controls.Find("PIC_LEFT_BOTTOM_IMG6", true)[0] as PictureBox;
            // Four indexed tab sets start here: background panel, label, one-pixel line and
            // three-pixel bar. In these sets index 0 to 3 match SELECT1 to SELECT4 and
            // SEPARATED_LINE1 to 4.
            Panel PAN_BG_CONFIG_0 = form.Controls.Find("PAN_BG_CONFIG_0", true)[0] as Panel;
            Panel PAN_BG_CONFIG_1 = form.Controls.Find("PAN_BG_CONFIG_1", true)[0] as Panel;
            Panel PAN_BG_CONFIG_2 = form.Controls.Find("PAN_BG_CONFIG_2", true)[0] as Panel;
            Panel PAN_BG_CONFIG_3 = form.Controls.Find("PAN_BG_CONFIG_3", true)[0] as Panel;
            Label LAB_CONFIG0 = form.Controls.Find("LAB_CONFIG0", true)[0] as Label;
            Label LAB_CONFIG1 = form.Controls.Find("LAB_CONFIG1", true)[0] as Label;
            Label LAB_CONFIG2 = form.Controls.Find("LAB_CONFIG2", true)[0] as Label;
            Label LAB_CONFIG3 = form.Controls.Find("LAB_CONFIG3", true)[0] as Label;
            Panel PAN_STRICKOUT_0 = form.Controls.Find("PAN_STRICKOUT_0", true)[0] as Panel;
            Panel PAN_STRICKOUT_1 = form.Controls.Find("PAN_STRICKOUT_1", true)[0] as Panel;
            Panel PAN_STRICKOUT_2 = form.Controls.Find("PAN_STRICKOUT_2", true)[0] as Panel;
            Panel PAN_STRICKOUT_3 = form.Controls.Find("PAN_STRICKOUT_3", true)[0] as Panel;
            Panel PAN_CONFIGURE_SELECT1 = form.Controls.Find("PAN_CONFIGURE_SELECT1", true)[0] as Panel;
            Panel PAN_CONFIGURE_SELECT2 = form.Controls.Find("PAN_CONFIGURE_SELECT2", true)[0] as Panel;
            Panel PAN_CONFIGURE_SELECT3 = form.Controls.Find("PAN_CONFIGURE_SELECT3", true)[0] as Panel;
            Panel PAN_CONFIGURE_SELECT4 = form.Controls.Find("PAN_CONFIGURE_SELECT4", true)[0] as Panel;
            Panel PAN_SEPARATED_LINE1 = form.Controls.Find("PAN_SEPARATED_LINE1", true)[0] as Panel;
            Panel PAN_SEPARATED_LINE2 = form.Controls.Find("PAN_SEPARATED_LINE2", true)[0] as Panel;
            Panel PAN_SEPARATED_LINE3 = form.Controls.Find("PAN_SEPARATED_LINE3", true)[0] as Panel;
            Panel PAN_SEPARATED_LINE4 = form.Controls.Find("PAN_SEPARATED_LINE4", true)[0] as Panel;
            Panel PAN_BOTTOM = form.Controls.Find("PAN_BOTTOM", true)[0] as Panel;
            // Status row controls: three icon/label pairs, plus LB_UART_STATUS's icon, plus
            // LB_IMEI, which has no icon of its own.
            PictureBox PICTURE_UART_STATUS = form.Controls.Find("PICTURE_UART_STATUS", true)[0] as PictureBox;
            Label LB_UART_STATUS = form.Controls.Find("LB_UART_STATUS", true)[0] as Label;
            Label LB_SERIAL_PORT_OPENED = form.Controls.Find("LB_SERIAL_PORT_OPENED", true)[0] as Label;
            Label LAB_RUNNING_CONFIG = form.Controls.Find("LAB_RUNNING_CONFIG", true)[0] as Label;
            Label LAB_SHOW_CONFIG = form.Controls.Find("LAB_SHOW_CONFIG", true)[0] as Label;
            Label LB_IMEI = form.Controls.Find("LB_IMEI", true)[0] as Label;
            PictureBox PIC_serialport = form.Controls.Find("PIC_serialport", true)[0] as PictureBox;
            PictureBox PIC_running = form.Controls.Find("PIC_running", true)[0] as PictureBox;
            PictureBox PIC_showconfiquration = form.Controls.Find("PIC_showconfiquration", true)[0] as PictureBox;
            Label LAB_Versions = form.Controls.Find("LAB_Versions", true)[0] as Label;

            // 1050 class: the smallest literals. Nav fonts are 15 px, and the top area is 60 px
            // high.
            if (currentAutoSizeType == EnmCurrentSize.CurrentSize1050)
            {
                // Given directly in points (8F) rather than through ConversionPixelToPoint. The
                // other branches use 9F and 10F.
                LAB_Versions.Font = new Font(LAB_Versions.Font.FontFamily, 8F);//设置字体

                // The Font(FontFamily, float) constructor builds a Regular font, so any bold or
                // italic the panel had before is dropped and only the family is kept. Child
                // controls without their own font pick up the panel's font as an ambient value.
                PAN_HOME.Font = new Font(PAN_HOME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_COM.Font = new Font(PAN_COM.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_READ_ALL.Font = new Font(PAN_READ_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_SEND_ALL.Font = new Font(PAN_SEND_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_EXPORT.Font = new Font(PAN_EXPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_IMPORT.Font = new Font(PAN_IMPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_GTC.Font = new Font(PAN_GTC.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_REAL_TIME.Font = new Font(PAN_REAL_TIME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_UPGRADE.Font = new Font(PAN_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体

                // The labels get the same 15 px value as the panels, but explicitly, so their size
                // does not depend on which container holds them.
                LAB_HOME.Font = new Font(LAB_HOME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_COM.Font = new Font(LAB_COM.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_READ_ALL.Font = new Font(LAB_READ_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_SEND_ALL.Font = new Font(LAB_SEND_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_EXPORT.Font = new Font(LAB_EXPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_IMPORT.Font = new Font(LAB_IMPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_GTC.Font = new Font(LAB_GTC.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_REAL_TIME.Font = new Font(LAB_REAL_TIME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_UPGRADE.Font = new Font(LAB_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体

                // Search box text follows the same 15 px value as the navigation in this class.
                SEARCHBOX.Font = new Font(SEARCHBOX.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                SEARCHBOX2.Font = new Font(SEARCHBOX2.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                SEARCHBOX3.Font = new Font(SEARCHBOX3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                SEARCHBOX4.Font = new Font(SEARCHBOX4.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体

                // Tab labels use 15 px here and in the 1440 branch, and 16 px in the 1920 branch.
                LAB_CONFIG0.Font = new Font(LAB_CONFIG0.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_CONFIG1.Font = new Font(LAB_CONFIG1.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_CONFIG2.Font = new Font(LAB_CONFIG2.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_CONFIG3.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体

                // The only font in each branch that passes a style, so this label stays italic
                // while every other font set here becomes Regular.
                LAB_DRIVING_SMARTER_LOT.Font = new Font(LAB_DRIVING_SMARTER_LOT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(10, true), FontStyle.Italic);//设置字体

                // The five status labels take their family from LAB_CONFIG3, not from themselves,
                // so a family change on LAB_CONFIG3 changes them too. The size is 12.7 px in all
                // three branches, so only the family can differ between classes.
                LB_UART_STATUS.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LB_SERIAL_PORT_OPENED.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LAB_RUNNING_CONFIG.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LAB_SHOW_CONFIG.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LB_IMEI.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体


                // Version text box 39 by 14. It is placed inside the logo's horizontal span
                // further down.
                LAB_Versions.Size = new Size(39, 14);
                // The image comes from a resource carrying the class suffix, and each branch swaps
                // in its own. With height 68 and y -7, the logo covers y -7 to 61.
                PIC_MAIN_LOG.Size = new Size(120, 68); PIC_MAIN_LOG.Image = Properties.Resources.mian_log_1050;
                // Only the height changes. The current width is read back and reused, so whatever
                // width the form already gives this panel is kept; PAN_MAIN_LEFT below does the
                // reverse.
                PAN_MAIN_TOP.Size = new Size(PAN_MAIN_TOP.Size.Width, 60);
                // The three left-side panels all get width 220 here (240 and 300 in the other
                // classes), which keeps them aligned in width.
                PAN_MAIN_LEFT.Size = new Size(220, PAN_MAIN_LEFT.Size.Height);
                PAN_LEFT_HEAD.Size = new Size(220, PAN_LEFT_HEAD.Size.Height);
                PAN_LEFT_BOTTOM.Size = new Size(220, 66);
                // Height 30 equals the separator height and the end of the selection bars (27 +
                // 3), so the tab strip, its dividers and its underline share one height.
                PAN_CONFIGURE_LIST.Size = new Size(PAN_CONFIGURE_LIST.Size.Width, 30);

                // Each head panel gets the same width as its PAN_* partner and the same x below,
                // but a fixed height of 20 instead of the partner's 60.
                PAN_HOME_HEAD.Size = new Size(68, 20);
                PAN_COM_HEAD.Size = new Size(68, 20);
                PAN_READ_ALL_HEAD.Size = new Size(78, 20);
                PAN_SEND_ALL_HEAD.Size = new Size(78, 20);
                PAN_EXPORT_HEAD.Size = new Size(68, 20);
                PAN_IMPORT_HEAD.Size = new Size(68, 20);
                PAN_GTC_HEAD.Size = new Size(68, 20);
                PAN_REAL_TIME_HEAD.Size = new Size(78, 20);
                PAN_UPGRADE_HEAD.Size = new Size(78, 20);

                // Width 68 or 78 per item and height 60, the same as PAN_MAIN_TOP. The x values
                // below leave gaps such as 208 + 68 = 276 with the next item at 280, a 4 px gap.
                PAN_HOME.Size = new Size(68, 60);
                PAN_COM.Size = new Size(68, 60);
                PAN_READ_ALL.Size = new Size(78, 60);
                PAN_SEND_ALL.Size = new Size(78, 60);
                PAN_EXPORT.Size = new Size(68, 60);
                PAN_IMPORT.Size = new Size(68, 60);
                PAN_GTC.Size = new Size(68, 60);
                PAN_REAL_TIME.Size = new Size(78, 60);
                PAN_UPGRADE.Size = new Size(78, 60);
                // PIC_HOME is 22 and the rest are 24. With the x values below, both come out
                // centred in a 68 panel: 23 + 22 + 23 = 68 and 22 + 24 + 22 = 68.
                PIC_HOME.Size = new Size(22, 22); PIC_COM.Size = new Size(24, 24); PIC_READ_ALL.Size = new Size(24, 24); PIC_SEND_ALL.Size = new Size(24, 24); PIC_EXPORT.Size = new Size(24, 24); PIC_IMPORT.Size = new Size(24, 24); PIC_GTC.Size = new Size(24, 24);
                PIC_REAL_TIME.Size = new Size(24, 24); PIC_UPGRADE.Size = new Size(24, 24);
                // Each of the nine icons switches to its _1050 resource. Without this, the
                // previous class's images would stay in the resized boxes.
                PIC_HOME.Image = Properties.Resources.Home_2_1050; PIC_COM.Image = Properties.Resources.Com_2_1050; PIC_READ_ALL.Image = Properties.Resources.Read_All_2_1050;
                PIC_SEND_ALL.Image = Properties.Resources.Send_All_2_1050; PIC_EXPORT.Image = Properties.Resources.Export_2_1050; PIC_IMPORT.Image = Properties.Resources.Import_2_1050;
                PIC_GTC.Image = Properties.Resources.GTC_2_1050; PIC_REAL_TIME.Image = Properties.Resources.Real_time_2_1050; PIC_UPGRADE.Image = Properties.Resources.Upgrade_2_1050;

                // Label widths differ per word, and each x below is picked against its panel:
                // LAB_COM at 14 with width 40 leaves 14 on both sides of 68.
                LAB_HOME.Size = new Size(44, 22);
                LAB_COM.Size = new Size(40, 22);
                LAB_READ_ALL.Size = new Size(66, 22);
                LAB_SEND_ALL.Size = new Size(65, 22);
                LAB_EXPORT.Size = new Size(53, 22);
                LAB_IMPORT.Size = new Size(55, 22);
                LAB_GTC.Size = new Size(35, 22);
                LAB_REAL_TIME.Size = new Size(76, 22);
                LAB_UPGRADE.Size = new Size(76, 22);
                // The 13 by 7 size is the same in all classes, and only the placement changes. At
                // y 53 below, each box ends at 60, the bottom of a 60 px nav panel.
                PIC_SLICE_HOME.Size = new Size(13, 7);
                PIC_SLICE_COM.Size = new Size(13, 7);
                PIC_SLICE_READ_ALL.Size = new Size(13, 7);
                PIC_SLICE_SEND_ALL.Size = new Size(13, 7);
                PIC_SLICE_EXPORT.Size = new Size(13, 7);
                PIC_SLICE_IMPORT.Size = new Size(13, 7);
                PIC_SLICE_GTC.Size = new Size(13, 7);
                PIC_SLICE_REAL_TIME.Size = new Size(13, 7);
                PIC_SLICE_UPGRADE.Size = new Size(13, 7);
                // 180 by 26 at (11, 8) below gives the span 11 to 191, under the 220 px left
                // width.
                SEARCHBOX.Size = new Size(180, 26);
                SEARCHBOX2.Size = new Size(180, 26);
                SEARCHBOX3.Size = new Size(180, 26);
                SEARCHBOX4.Size = new Size(180, 26);

                // Twelve pixel squares. The x values below step by about 32 (22, 54, 87, 120, 152,
                // 184), so the last icon ends at 196.
                PIC_LEFT_BOTTOM_IMG1.Size = new Size(12, 12); PIC_LEFT_BOTTOM_IMG2.Size = new Size(12, 12); PIC_LEFT_BOTTOM_IMG3.Size = new Size(12, 12); PIC_LEFT_BOTTOM_IMG4.Size = new Size(12, 12); PIC_LEFT_BOTTOM_IMG5.Size = new Size(12, 12); PIC_LEFT_BOTTOM_IMG6.Size = new Size(12, 12);
                PIC_LEFT_BOTTOM_IMG1.Image = Properties.Resources.torvanor_1050; PIC_LEFT_BOTTOM_IMG2.Image = Properties.Resources.in_1050; PIC_LEFT_BOTTOM_IMG3.Image = Properties.Resources.yoguan_1050; PIC_LEFT_BOTTOM_IMG4.Image = Properties.Resources.facebook_1050; PIC_LEFT_BOTTOM_IMG5.Image = Properties.Resources.email_1050; PIC_LEFT_BOTTOM_IMG6.Image = Properties.Resources.info_1050;

                // Width 110 by height 27. Together with the x values below, tab 0 covers 3 to 112,
                // separator 1 sits at 114 and tab 1 starts at 115, so each divider falls in the
                // gap between two tabs.
                PAN_BG_CONFIG_0.Size = new Size(110, 27);
                PAN_BG_CONFIG_1.Size = new Size(110, 27);
                PAN_BG_CONFIG_2.Size = new Size(110, 27);
                PAN_BG_CONFIG_3.Size = new Size(110, 27);

                // All four tab labels share one box. Their x positions below differ by a few
                // pixels per label.
                LAB_CONFIG0.Size = new Size(88, 22);
                LAB_CONFIG1.Size = new Size(88, 22);
                LAB_CONFIG2.Size = new Size(88, 22);
                LAB_CONFIG3.Size = new Size(88, 22);

                // One-pixel-high panels with lengths that differ per tab (80, 70, 76, 72). At y 13
                // below, they cross the middle of a 22-high label placed at y 2, since 2 + 11 =
                // 13.
                PAN_STRICKOUT_0.Size = new Size(80, 1);
                PAN_STRICKOUT_1.Size = new Size(70, 1);
                PAN_STRICKOUT_2.Size = new Size(76, 1);
                PAN_STRICKOUT_3.Size = new Size(72, 1);

                // Three-pixel bars placed at y 27 below, so they fill rows 27 to 29, the last rows
                // of the 30-high list.
                PAN_CONFIGURE_SELECT1.Size = new Size(72, 3);
                PAN_CONFIGURE_SELECT2.Size = new Size(72, 3);
                PAN_CONFIGURE_SELECT3.Size = new Size(72, 3);
                PAN_CONFIGURE_SELECT4.Size = new Size(72, 3);

                // One pixel wide and 30 high, the full height set for PAN_CONFIGURE_LIST.
                PAN_SEPARATED_LINE1.Size = new Size(1, 30);
                PAN_SEPARATED_LINE2.Size = new Size(1, 30);
                PAN_SEPARATED_LINE3.Size = new Size(1, 30);
                PAN_SEPARATED_LINE4.Size = new Size(1, 30);

                // Two one-pixel lines of 45 around the label. Placed below, they cover 11 to 55
                // and 160 to 204, around the text at 61 to 155, which leaves 4 to 5 px of air on
                // each side.
                PAN_DSI_1.Size = new Size(45, 1);
                LAB_DRIVING_SMARTER_LOT.Size = new Size(95, 16);
                PAN_DSI_2.Size = new Size(45, 1);

                // Only the height changes, as with PAN_MAIN_TOP. The 1920 class uses 30 instead of
                // 24.
                PAN_BOTTOM.Size = new Size(PAN_BOTTOM.Size.Width, 24);

                // The 18 px icons at y 3 below end at 21 inside the 24 px bar. The 17 px labels at
                // y 2 end at 19.
                PICTURE_UART_STATUS.Size = new Size(18, 18);
                LB_UART_STATUS.Size = new Size(64, 17);
                LB_SERIAL_PORT_OPENED.Size = new Size(124, 17);
                LAB_RUNNING_CONFIG.Size = new Size(148, 17);
                LAB_SHOW_CONFIG.Size = new Size(132, 17);
                LB_IMEI.Size = new Size(48, 17);
                PIC_serialport.Size = new Size(18, 18);
                PIC_running.Size = new Size(18, 18);
                PIC_showconfiquration.Size = new Size(18, 18);

                // (88, 40) with size 39 by 14 puts the text at x 88 to 126 and y 40 to 53, inside
                // the logo's span of 49 to 168.
                LAB_Versions.Location = new Point(88, 40);
                PIC_MAIN_LOG.Location = new Point(49, -7);

                // Head panels and nav panels get identical x values, so each head sits exactly
                // over its item. Steps: 208, 280 (+72), 360 (+80), 451 (+91), 541, 624, 704, 782,
                // 870.
                PAN_HOME_HEAD.Location = new Point(208, 0);
                PAN_COM_HEAD.Location = new Point(280, 0);
                PAN_READ_ALL_HEAD.Location = new Point(360, 0);
                PAN_SEND_ALL_HEAD.Location = new Point(451, 0);
                PAN_EXPORT_HEAD.Location = new Point(541, 0);
                PAN_IMPORT_HEAD.Location = new Point(624, 0);
                PAN_GTC_HEAD.Location = new Point(704, 0);
                PAN_REAL_TIME_HEAD.Location = new Point(782, 0);
                PAN_UPGRADE_HEAD.Location = new Point(870, 0);
                // These x values must stay equal to the head panel values above, item by item.
                // Changing one list without the other shifts a head away from its item.
                PAN_HOME.Location = new Point(208, 0);
                PAN_COM.Location = new Point(280, 0);
                PAN_READ_ALL.Location = new Point(360, 0);
                PAN_SEND_ALL.Location = new Point(451, 0);
                PAN_EXPORT.Location = new Point(541, 0);
                PAN_IMPORT.Location = new Point(624, 0);
                PAN_GTC.Location = new Point(704, 0);
                PAN_REAL_TIME.Location = new Point(782, 0);
                PAN_UPGRADE.Location = new Point(870, 0);
                // y 0 places each icon at the top of its item panel, and the x values centre it.
                PIC_HOME.Location = new Point(23, 0); PIC_COM.Location = new Point(22, 0); PIC_READ_ALL.Location = new Point(25, 0); PIC_SEND_ALL.Location = new Point(25, 0); PIC_EXPORT.Location = new Point(23, 0); PIC_IMPORT.Location = new Point(23, 0);
                PIC_GTC.Location = new Point(22, 0); PIC_REAL_TIME.Location = new Point(25, 0); PIC_UPGRADE.Location = new Point(26, 0);
                // y 25 puts the label one pixel below a 24 px icon at y 0.
                LAB_HOME.Location = new Point(9, 25);
                LAB_COM.Location = new Point(14, 25);
                LAB_READ_ALL.Location = new Point(5, 25);
                LAB_SEND_ALL.Location = new Point(6, 25);
                LAB_EXPORT.Location = new Point(8, 25);
                LAB_IMPORT.Location = new Point(7, 25);
                LAB_GTC.Location = new Point(17, 25);
                LAB_REAL_TIME.Location = new Point(1, 25);
                LAB_UPGRADE.Location = new Point(6, 25);
                // All nine slice boxes share y 53, which is 60 minus the box height of 7. Only x
                // differs per item.
                PIC_SLICE_HOME.Location = new Point(298, 53);
                PIC_SLICE_COM.Location = new Point(389, 53);
                PIC_SLICE_READ_ALL.Location = new Point(472, 53);
                PIC_SLICE_SEND_ALL.Location = new Point(556, 53);
                PIC_SLICE_EXPORT.Location = new Point(639, 53);
                PIC_SLICE_IMPORT.Location = new Point(721, 53);
                PIC_SLICE_GTC.Location = new Point(801, 53);
                PIC_SLICE_REAL_TIME.Location = new Point(886, 53);
                PIC_SLICE_UPGRADE.Location = new Point(921, 53);
                // All four boxes get the same rectangle at (11, 8) within their containers.
                SEARCHBOX.Location = new Point(11, 8);
                SEARCHBOX2.Location = new Point(11, 8);
                SEARCHBOX3.Location = new Point(11, 8);
                SEARCHBOX4.Location = new Point(11, 8);
                // y 36 with height 12 gives rows 36 to 47 inside the 66 px PAN_LEFT_BOTTOM.
                PIC_LEFT_BOTTOM_IMG1.Location = new Point(22, 36); PIC_LEFT_BOTTOM_IMG2.Location = new Point(54, 36); PIC_LEFT_BOTTOM_IMG3.Location = new Point(87, 36); PIC_LEFT_BOTTOM_IMG4.Location = new Point(120, 36); PIC_LEFT_BOTTOM_IMG5.Location = new Point(152, 36); PIC_LEFT_BOTTOM_IMG6.Location = new Point(184, 36);
                // Tab left edges 3, 115, 227 and 340. With width 110, tab 3 ends at 449, and
                // separator 4 sits at 453.
                PAN_BG_CONFIG_0.Location = new Point(3, 0);
                PAN_BG_CONFIG_1.Location = new Point(115, 0);
                PAN_BG_CONFIG_2.Location = new Point(227, 0);
                PAN_BG_CONFIG_3.Location = new Point(340, 0);
                // A label at y 2 with height 22 spans rows 2 to 23 of its 27 px tab background.
                LAB_CONFIG0.Location = new Point(11, 2);
                LAB_CONFIG1.Location = new Point(11, 2);
                LAB_CONFIG2.Location = new Point(13, 2);
                LAB_CONFIG3.Location = new Point(12, 2);
                // The y value of 13 stays the same for all four. The x values differ per tab,
                // matching the line lengths set above.
                PAN_STRICKOUT_0.Location = new Point(13, 13);
                PAN_STRICKOUT_1.Location = new Point(21, 13);
                PAN_STRICKOUT_2.Location = new Point(17, 13);
                PAN_STRICKOUT_3.Location = new Point(23, 13);
                // Each bar starts under its tab: bar 1 covers 22 to 93 inside tab 0 (3 to 112),
                // and bar 2 covers 135 to 206 inside tab 1 (115 to 224).
                PAN_CONFIGURE_SELECT1.Location = new Point(22, 27);
                PAN_CONFIGURE_SELECT2.Location = new Point(135, 27);
                PAN_CONFIGURE_SELECT3.Location = new Point(246, 27);
                PAN_CONFIGURE_SELECT4.Location = new Point(360, 27);
                // The x values 114, 226, 339 and 453 are one to three pixels past the right edge
                // of tabs 0 to 3.
                PAN_SEPARATED_LINE1.Location = new Point(114, 0);
                PAN_SEPARATED_LINE2.Location = new Point(226, 0);
                PAN_SEPARATED_LINE3.Location = new Point(339, 0);
                PAN_SEPARATED_LINE4.Location = new Point(453, 0);
                // The lines sit at y 17 next to the label at y 9. That puts them about halfway
                // down the 16 px text box (9 + 8 = 17).
                PAN_DSI_1.Location = new Point(11, 17);
                LAB_DRIVING_SMARTER_LOT.Location = new Point(61, 9);
                PAN_DSI_2.Location = new Point(160, 17);
                // Each icon comes right before its label: 15 to 32 then 33, 167 to 184 then 187,
                // 306 to 323 then 327, 465 to 482 then 485.
                PICTURE_UART_STATUS.Location = new Point(15, 3);
                LB_UART_STATUS.Location = new Point(33, 2);
                PIC_serialport.Location = new Point(167, 3);
                LB_SERIAL_PORT_OPENED.Location = new Point(187, 2);
                PIC_running.Location = new Point(306, 3);
                LAB_RUNNING_CONFIG.Location = new Point(327, 2);
                PIC_showconfiquration.Location = new Point(465, 3);
                LAB_SHOW_CONFIG.Location = new Point(485, 2);
                // Placed alone at 677. It is the only status label without an icon beside it.
                LB_IMEI.Location = new Point(677, 2);
            }
            else if (currentAutoSizeType == EnmCurrentSize.CurrentSize1440)
            {
                // Fixed 9F points, one point above the 1050 class and one below the 1920 class.
                LAB_Versions.Font = new Font(LAB_Versions.Font.FontFamily, 9F);//设置字体
                // Same 15 px value as in the 1050 class, so only the boxes around this text grow
                // in this class.
                PAN_HOME.Font = new Font(PAN_HOME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_COM.Font = new Font(PAN_COM.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_READ_ALL.Font = new Font(PAN_READ_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_SEND_ALL.Font = new Font(PAN_SEND_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_EXPORT.Font = new Font(PAN_EXPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_IMPORT.Font = new Font(PAN_IMPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_GTC.Font = new Font(PAN_GTC.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_REAL_TIME.Font = new Font(PAN_REAL_TIME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                PAN_UPGRADE.Font = new Font(PAN_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体

                // These labels keep 15 px, the same as their panels above.
                LAB_HOME.Font = new Font(LAB_HOME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_COM.Font = new Font(LAB_COM.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_READ_ALL.Font = new Font(LAB_READ_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_SEND_ALL.Font = new Font(LAB_SEND_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_EXPORT.Font = new Font(LAB_EXPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_IMPORT.Font = new Font(LAB_IMPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_GTC.Font = new Font(LAB_GTC.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_REAL_TIME.Font = new Font(LAB_REAL_TIME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_UPGRADE.Font = new Font(LAB_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体

                // The search boxes get no font assignment in this branch, so whatever font they
                // already have stays. Their size and location are still set further down.
                LAB_CONFIG0.Font = new Font(LAB_CONFIG0.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_CONFIG1.Font = new Font(LAB_CONFIG1.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_CONFIG2.Font = new Font(LAB_CONFIG2.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体
                LAB_CONFIG3.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(15, true));//设置字体

                // Same italic and 10 px value as in the 1050 class.
                LAB_DRIVING_SMARTER_LOT.Font = new Font(LAB_DRIVING_SMARTER_LOT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(10, true), FontStyle.Italic);//设置字体


                // Family again read from LAB_CONFIG3, which was just reassigned two lines up. The
                // new font keeps the same family, so the result does not depend on the order.
                LB_UART_STATUS.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LB_SERIAL_PORT_OPENED.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LAB_RUNNING_CONFIG.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LAB_SHOW_CONFIG.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LB_IMEI.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体

                // Version box 41 by 15, placed at (99, 48) below. That gives x 99 to 139 inside
                // the logo's span.
                LAB_Versions.Size = new Size(41, 15);
                // 140 by 78 from y -7 reaches y 71, inside the 74 px top panel set on the next
                // line.
                PIC_MAIN_LOG.Size = new Size(140, 78); PIC_MAIN_LOG.Image = Properties.Resources.mian_log_1440;
                PAN_MAIN_TOP.Size = new Size(PAN_MAIN_TOP.Size.Width, 74);
                PAN_MAIN_LEFT.Size = new Size(240, PAN_MAIN_LEFT.Size.Height);
                PAN_LEFT_HEAD.Size = new Size(240, PAN_LEFT_HEAD.Size.Height);
                PAN_LEFT_BOTTOM.Size = new Size(240, 76);
                // 48 matches the new separator height and the selection bars' bottom (45 + 3).
                PAN_CONFIGURE_LIST.Size = new Size(PAN_CONFIGURE_LIST.Size.Width, 48);

                // Seven heads at 64 and the last two at 69, matching their nav panels below.
                PAN_HOME_HEAD.Size = new Size(64, 20);
                PAN_COM_HEAD.Size = new Size(64, 20);
                PAN_READ_ALL_HEAD.Size = new Size(64, 20);
                PAN_SEND_ALL_HEAD.Size = new Size(64, 20);
                PAN_EXPORT_HEAD.Size = new Size(64, 20);
                PAN_IMPORT_HEAD.Size = new Size(64, 20);
                PAN_GTC_HEAD.Size = new Size(64, 20);
                PAN_REAL_TIME_HEAD.Size = new Size(69, 20);
                PAN_UPGRADE_HEAD.Size = new Size(69, 20);

                // Item height 74 equals PAN_MAIN_TOP's new height. Gaps are wider than in the 1050
                // class: 381 + 64 = 445, with the next item at 490, a 45 px gap.
                PAN_HOME.Size = new Size(64, 74);
                PAN_COM.Size = new Size(64, 74);
                PAN_READ_ALL.Size = new Size(64, 74);
                PAN_SEND_ALL.Size = new Size(64, 74);
                PAN_EXPORT.Size = new Size(64, 74);
                PAN_IMPORT.Size = new Size(64, 74);
                PAN_GTC.Size = new Size(64, 74);
                PAN_REAL_TIME.Size = new Size(69, 74);
                PAN_UPGRADE.Size = new Size(69, 74);
                // All nine icons are 32 square here. In the 1050 class home was smaller than the
                // rest.
                PIC_HOME.Size = new Size(32, 32); PIC_COM.Size = new Size(32, 32); PIC_READ_ALL.Size = new Size(32, 32); PIC_SEND_ALL.Size = new Size(32, 32); PIC_EXPORT.Size = new Size(32, 32); PIC_IMPORT.Size = new Size(32, 32); PIC_GTC.Size = new Size(32, 32);
                PIC_REAL_TIME.Size = new Size(32, 32); PIC_UPGRADE.Size = new Size(32, 32);
                // The _1440 resources replace whichever set was loaded before.
                PIC_HOME.Image = Properties.Resources.Home_2_1440; PIC_COM.Image = Properties.Resources.Com_2_1440; PIC_READ_ALL.Image = Properties.Resources.Read_All_2_1440;
                PIC_SEND_ALL.Image = Properties.Resources.Send_All_2_1440; PIC_EXPORT.Image = Properties.Resources.Export_2_1440; PIC_IMPORT.Image = Properties.Resources.Import_2_1440;
                PIC_GTC.Image = Properties.Resources.GTC_2_1440; PIC_REAL_TIME.Image = Properties.Resources.Real_time_2_1440; PIC_UPGRADE.Image = Properties.Resources.Upgrade_2_1440;

                // The label boxes keep the same sizes as the 1050 class, since the font is also
                // unchanged at 15 px.
                LAB_HOME.Size = new Size(44, 22);
                LAB_COM.Size = new Size(40, 22);
                LAB_READ_ALL.Size = new Size(66, 22);
                LAB_SEND_ALL.Size = new Size(65, 22);
                LAB_EXPORT.Size = new Size(53, 22);
                LAB_IMPORT.Size = new Size(55, 22);
                LAB_GTC.Size = new Size(35, 22);
                LAB_REAL_TIME.Size = new Size(76, 22);
                LAB_UPGRADE.Size = new Size(76, 22);
                // The slice size stays at 13 by 7. The branch moves them to y 67 further down.
                PIC_SLICE_HOME.Size = new Size(13, 7);
                PIC_SLICE_COM.Size = new Size(13, 7);
                PIC_SLICE_READ_ALL.Size = new Size(13, 7);
                PIC_SLICE_SEND_ALL.Size = new Size(13, 7);
                PIC_SLICE_EXPORT.Size = new Size(13, 7);
                PIC_SLICE_IMPORT.Size = new Size(13, 7);
                PIC_SLICE_GTC.Size = new Size(13, 7);
                PIC_SLICE_REAL_TIME.Size = new Size(13, 7);
                PIC_SLICE_UPGRADE.Size = new Size(13, 7);
                // 200 by 28 at (21, 8) gives the span 21 to 220, under the 240 px left width.
                SEARCHBOX.Size = new Size(200, 28);
                SEARCHBOX2.Size = new Size(200, 28);
                SEARCHBOX3.Size = new Size(200, 28);
                SEARCHBOX4.Size = new Size(200, 28);

                // 16 by 17 icons. With the x values below, the last spans 201 to 216.
                PIC_LEFT_BOTTOM_IMG1.Size = new Size(16, 17); PIC_LEFT_BOTTOM_IMG2.Size = new Size(16, 17); PIC_LEFT_BOTTOM_IMG3.Size = new Size(16, 17); PIC_LEFT_BOTTOM_IMG4.Size = new Size(16, 17); PIC_LEFT_BOTTOM_IMG5.Size = new Size(16, 17); PIC_LEFT_BOTTOM_IMG6.Size = new Size(16, 17);
                PIC_LEFT_BOTTOM_IMG1.Image = Properties.Resources.torvanor_1440; PIC_LEFT_BOTTOM_IMG2.Image = Properties.Resources.in_1440; PIC_LEFT_BOTTOM_IMG3.Image = Properties.Resources.yoguan_1440; PIC_LEFT_BOTTOM_IMG4.Image = Properties.Resources.facebook_1440; PIC_LEFT_BOTTOM_IMG5.Image = Properties.Resources.email_1440; PIC_LEFT_BOTTOM_IMG6.Image = Properties.Resources.info_1440;

                // Widths alternate 193 and 194. With the x values below, tab 0 covers 3 to 195,
                // separator 1 sits at 198 and tab 1 starts at 201, so dividers still fall in the
                // gaps.
                PAN_BG_CONFIG_0.Size = new Size(193, 45);
                PAN_BG_CONFIG_1.Size = new Size(194, 45);
                PAN_BG_CONFIG_2.Size = new Size(193, 45);
                PAN_BG_CONFIG_3.Size = new Size(194, 45);

                // Label box unchanged from the 1050 class, but placed deeper in the taller 45 px
                // tab below.
                LAB_CONFIG0.Size = new Size(88, 22);
                LAB_CONFIG1.Size = new Size(88, 22);
                LAB_CONFIG2.Size = new Size(88, 22);
                LAB_CONFIG3.Size = new Size(88, 22);

                // All four lines share length 90 in this class, unlike the per-tab lengths in the
                // 1050 class.
                PAN_STRICKOUT_0.Size = new Size(90, 1);
                PAN_STRICKOUT_1.Size = new Size(90, 1);
                PAN_STRICKOUT_2.Size = new Size(90, 1);
                PAN_STRICKOUT_3.Size = new Size(90, 1);

                // Bars lengthen to 110 and sit at y 45, so rows 45 to 47 fill the bottom of the 48
                // px list.
                PAN_CONFIGURE_SELECT1.Size = new Size(110, 3);
                PAN_CONFIGURE_SELECT2.Size = new Size(110, 3);
                PAN_CONFIGURE_SELECT3.Size = new Size(110, 3);
                PAN_CONFIGURE_SELECT4.Size = new Size(110, 3);

                // 48 high, the full PAN_CONFIGURE_LIST height set above.
                PAN_SEPARATED_LINE1.Size = new Size(1, 48);
                PAN_SEPARATED_LINE2.Size = new Size(1, 48);
                PAN_SEPARATED_LINE3.Size = new Size(1, 48);
                PAN_SEPARATED_LINE4.Size = new Size(1, 48);

                // Lines of 50. Placed below at 11 to 60 and 175 to 224, they enclose the label at
                // 69 to 165.
                PAN_DSI_1.Size = new Size(50, 1);
                LAB_DRIVING_SMARTER_LOT.Size = new Size(97, 16);
                PAN_DSI_2.Size = new Size(50, 1);

                // The status bar stays 24 px as in the 1050 class, though the labels grow to 18
                // high.
                PAN_BOTTOM.Size = new Size(PAN_BOTTOM.Size.Width, 24);
                PICTURE_UART_STATUS.Size = new Size(18, 18);
                // Labels at y 4 with height 18 end at row 21. Icons at y 3 also end at 21.
                LB_UART_STATUS.Size = new Size(68, 18);
                LB_SERIAL_PORT_OPENED.Size = new Size(136, 18);
                LAB_RUNNING_CONFIG.Size = new Size(154, 18);
                LAB_SHOW_CONFIG.Size = new Size(139, 18);
                LB_IMEI.Size = new Size(53, 18);
                PIC_serialport.Size = new Size(18, 18);
                PIC_running.Size = new Size(18, 18);
                PIC_showconfiquration.Size = new Size(18, 18);


                // Version text at y 48 with height 15 ends at 62, inside the logo's reach of y 71.
                LAB_Versions.Location = new Point(99, 48);
                PIC_MAIN_LOG.Location = new Point(50, -7);
                // Head x values must match the item x values on the following lines: 381, 490,
                // 597, 704, 811, 919, 1025, 1136, 1236.
                PAN_HOME_HEAD.Location = new Point(381, 0);
                PAN_COM_HEAD.Location = new Point(490, 0);
                PAN_READ_ALL_HEAD.Location = new Point(597, 0);
                PAN_SEND_ALL_HEAD.Location = new Point(704, 0);
                PAN_EXPORT_HEAD.Location = new Point(811, 0);
                PAN_IMPORT_HEAD.Location = new Point(919, 0);
                PAN_GTC_HEAD.Location = new Point(1025, 0);
                PAN_REAL_TIME_HEAD.Location = new Point(1136, 0);
                PAN_UPGRADE_HEAD.Location = new Point(1236, 0);
                PAN_HOME.Location = new Point(381, 0);
                PAN_COM.Location = new Point(490, 0);
                PAN_READ_ALL.Location = new Point(597, 0);
                PAN_SEND_ALL.Location = new Point(704, 0);
                PAN_EXPORT.Location = new Point(811, 0);
                PAN_IMPORT.Location = new Point(919, 0);
                PAN_GTC.Location = new Point(1025, 0);
                PAN_REAL_TIME.Location = new Point(1136, 0);
                PAN_UPGRADE.Location = new Point(1236, 0);
                // 32 px icons at x 14 in a 64 panel leave 18 px on the right, so they sit near the
                // centre rather than exactly on it.
                PIC_HOME.Location = new Point(14, 0); PIC_COM.Location = new Point(15, 0); PIC_READ_ALL.Location = new Point(14, 0); PIC_SEND_ALL.Location = new Point(14, 0); PIC_EXPORT.Location = new Point(14, 0); PIC_IMPORT.Location = new Point(14, 0);
                PIC_GTC.Location = new Point(14, 0); PIC_REAL_TIME.Location = new Point(16, 0); PIC_UPGRADE.Location = new Point(16, 0);
                // y 32 starts each label directly below the 32 px icon.
                LAB_HOME.Location = new Point(6, 32);
                LAB_COM.Location = new Point(12, 32);
                LAB_READ_ALL.Location = new Point(0, 32);
                LAB_SEND_ALL.Location = new Point(0, 32);
                LAB_EXPORT.Location = new Point(6, 32);
                LAB_IMPORT.Location = new Point(6, 32);
                LAB_GTC.Location = new Point(15, 32);
                // These labels are 76 wide in a 69 panel. x -3 spreads the overflow, covering -3
                // to 72, so 3 px fall past the left edge and 3 past the right.
                LAB_REAL_TIME.Location = new Point(-3, 32);
                LAB_UPGRADE.Location = new Point(-3, 32);
                // The slices sit at y 67, which is 74 minus 7, so they end on the bottom edge of
                // the 74 px nav area.
                PIC_SLICE_HOME.Location = new Point(1212, 67);
                PIC_SLICE_COM.Location = new Point(456, 67);
                PIC_SLICE_READ_ALL.Location = new Point(563, 67);
                PIC_SLICE_SEND_ALL.Location = new Point(671, 67);
                PIC_SLICE_EXPORT.Location = new Point(779, 67);
                PIC_SLICE_IMPORT.Location = new Point(886, 67);
                PIC_SLICE_GTC.Location = new Point(994, 67);
                PIC_SLICE_REAL_TIME.Location = new Point(1104, 67);
                PIC_SLICE_UPGRADE.Location = new Point(1254, 67);
                // Same y 8 as in the 1050 class. x moves to 21.
                SEARCHBOX.Location = new Point(21, 8);
                SEARCHBOX2.Location = new Point(21, 8);
                SEARCHBOX3.Location = new Point(21, 8);
                SEARCHBOX4.Location = new Point(21, 8);
                // Spacing of about 35 to 38 px. Row height 17 from y 36 ends at 52, inside the 76
                // px bottom panel.
                PIC_LEFT_BOTTOM_IMG1.Location = new Point(21, 36); PIC_LEFT_BOTTOM_IMG2.Location = new Point(56, 36); PIC_LEFT_BOTTOM_IMG3.Location = new Point(91, 36); PIC_LEFT_BOTTOM_IMG4.Location = new Point(126, 36); PIC_LEFT_BOTTOM_IMG5.Location = new Point(164, 36); PIC_LEFT_BOTTOM_IMG6.Location = new Point(201, 36);

                // Tab edges 3, 201, 401 and 599. The 1920 branch reuses these exact values.
                PAN_BG_CONFIG_0.Location = new Point(3, 0);
                PAN_BG_CONFIG_1.Location = new Point(201, 0);
                PAN_BG_CONFIG_2.Location = new Point(401, 0);
                PAN_BG_CONFIG_3.Location = new Point(599, 0);
                // y 11 with height 22 puts the label at rows 11 to 32 of a 45 px tab.
                LAB_CONFIG0.Location = new Point(48, 11);
                LAB_CONFIG1.Location = new Point(56, 11);
                LAB_CONFIG2.Location = new Point(51, 11);
                LAB_CONFIG3.Location = new Point(49, 11);
                // Lines at y 24 run close to the vertical middle of those labels (11 + 11 = 22).
                PAN_STRICKOUT_0.Location = new Point(53, 24);
                PAN_STRICKOUT_1.Location = new Point(62, 24);
                PAN_STRICKOUT_2.Location = new Point(55, 24);
                PAN_STRICKOUT_3.Location = new Point(56, 24);
                // Bar 1 at 48 to 157 lies inside tab 0 (3 to 195), and bar 2 at 245 to 354 inside
                // tab 1 (201 to 394).
                PAN_CONFIGURE_SELECT1.Location = new Point(48, 45);
                PAN_CONFIGURE_SELECT2.Location = new Point(245, 45);
                PAN_CONFIGURE_SELECT3.Location = new Point(440, 45);
                PAN_CONFIGURE_SELECT4.Location = new Point(639, 45);
                PAN_SEPARATED_LINE1.Location = new Point(198, 0);
                PAN_SEPARATED_LINE2.Location = new Point(397, 0);
                PAN_SEPARATED_LINE3.Location = new Point(596, 0);
                PAN_SEPARATED_LINE4.Location = new Point(795, 0);
                PAN_DSI_1.Location = new Point(11, 17);
                LAB_DRIVING_SMARTER_LOT.Location = new Point(69, 8);
                PAN_DSI_2.Location = new Point(175, 17);
                // Pairs again run icon then label: 22 to 39 then 43, 202 to 219 then 224, 361 to
                // 378 then 383, 571 to 588 then 593.
                PICTURE_UART_STATUS.Location = new Point(22, 3);
                LB_UART_STATUS.Location = new Point(43, 4);
                PIC_serialport.Location = new Point(202, 3);
                LB_SERIAL_PORT_OPENED.Location = new Point(224, 4);
                PIC_running.Location = new Point(361, 3);
                LAB_RUNNING_CONFIG.Location = new Point(383, 4);
                PIC_showconfiquration.Location = new Point(571, 3);
                LAB_SHOW_CONFIG.Location = new Point(593, 4);
                // LB_IMEI moves far right to 1029, compared with 677 in the 1050 class.
                LB_IMEI.Location = new Point(1029, 2);
            }
            else if (currentAutoSizeType == EnmCurrentSize.CurrentSize1920)
            {
                // Fixed 10F points, the largest of the three version fonts.
                LAB_Versions.Font = new Font(LAB_Versions.Font.FontFamily, 10F);//设置字体
                // The only class that raises the nav text from 15 to 16 px.
                PAN_HOME.Font = new Font(PAN_HOME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_COM.Font = new Font(PAN_COM.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_READ_ALL.Font = new Font(PAN_READ_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_SEND_ALL.Font = new Font(PAN_SEND_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_EXPORT.Font = new Font(PAN_EXPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_IMPORT.Font = new Font(PAN_IMPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_GTC.Font = new Font(PAN_GTC.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_REAL_TIME.Font = new Font(PAN_REAL_TIME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                PAN_UPGRADE.Font = new Font(PAN_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体

                LAB_HOME.Font = new Font(LAB_HOME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_COM.Font = new Font(LAB_COM.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_READ_ALL.Font = new Font(LAB_READ_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_SEND_ALL.Font = new Font(LAB_SEND_ALL.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_EXPORT.Font = new Font(LAB_EXPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_IMPORT.Font = new Font(LAB_IMPORT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_GTC.Font = new Font(LAB_GTC.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_REAL_TIME.Font = new Font(LAB_REAL_TIME.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_UPGRADE.Font = new Font(LAB_UPGRADE.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体

                // Search boxes get 16 px here. The 1440 branch leaves their font as it is.
                SEARCHBOX.Font = new Font(SEARCHBOX.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                SEARCHBOX2.Font = new Font(SEARCHBOX2.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                SEARCHBOX3.Font = new Font(SEARCHBOX3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                SEARCHBOX4.Font = new Font(SEARCHBOX4.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体

                LAB_CONFIG0.Font = new Font(LAB_CONFIG0.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_CONFIG1.Font = new Font(LAB_CONFIG1.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_CONFIG2.Font = new Font(LAB_CONFIG2.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体
                LAB_CONFIG3.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(16, true));//设置字体

                // Still italic, with the size raised from 10 to 11 px.
                LAB_DRIVING_SMARTER_LOT.Font = new Font(LAB_DRIVING_SMARTER_LOT.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(11, true), FontStyle.Italic);//设置字体

                // The status text stays at 12.7 px even in this largest class.
                LB_UART_STATUS.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LB_SERIAL_PORT_OPENED.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LAB_RUNNING_CONFIG.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LAB_SHOW_CONFIG.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体
                LB_IMEI.Font = new Font(LAB_CONFIG3.Font.FontFamily, StaticPublicHelpers.ConversionPixelToPoint(12.7, true));//设置字体

                // Version box 49 by 16, placed at (128, 63) below, which gives x 128 to 176 inside
                // the logo's span of 63 to 242.
                LAB_Versions.Size = new Size(49, 16);
                PIC_MAIN_LOG.Size = new Size(180, 100); PIC_MAIN_LOG.Image = Properties.Resources.mian_log_1920;
                // Top area 105 high. The nav items below are 106, one pixel taller.
                PAN_MAIN_TOP.Size = new Size(PAN_MAIN_TOP.Size.Width, 105);
                PAN_MAIN_LEFT.Size = new Size(300, PAN_MAIN_LEFT.Size.Height);
                PAN_LEFT_HEAD.Size = new Size(300, PAN_LEFT_HEAD.Size.Height);
                PAN_LEFT_BOTTOM.Size = new Size(300, 79);
                PAN_CONFIGURE_LIST.Size = new Size(PAN_CONFIGURE_LIST.Size.Width, 60);

                // All nine heads share width 81 here, so the per-word widths of the smaller
                // classes are gone.
                PAN_HOME_HEAD.Size = new Size(81, 20);
                PAN_COM_HEAD.Size = new Size(81, 20);
                PAN_READ_ALL_HEAD.Size = new Size(81, 20);
                PAN_SEND_ALL_HEAD.Size = new Size(81, 20);
                PAN_EXPORT_HEAD.Size = new Size(81, 20);
                PAN_IMPORT_HEAD.Size = new Size(81, 20);
                PAN_GTC_HEAD.Size = new Size(81, 20);
                PAN_REAL_TIME_HEAD.Size = new Size(81, 20);
                PAN_UPGRADE_HEAD.Size = new Size(81, 20);

                // A uniform 81 by 106. Gaps follow from the x values below: 484 + 81 = 565, with
                // the next item at 639, a 74 px gap.
                PAN_HOME.Size = new Size(81, 106);
                PAN_COM.Size = new Size(81, 106);
                PAN_READ_ALL.Size = new Size(81, 106);
                PAN_SEND_ALL.Size = new Size(81, 106);
                PAN_EXPORT.Size = new Size(81, 106);
                PAN_IMPORT.Size = new Size(81, 106);
                PAN_GTC.Size = new Size(81, 106);
                PAN_REAL_TIME.Size = new Size(81, 106);
                PAN_UPGRADE.Size = new Size(81, 106);
                // 40 px icons. At y 5 below, they fill rows 5 to 44.
                PIC_HOME.Size = new Size(40, 40); PIC_COM.Size = new Size(40, 40); PIC_READ_ALL.Size = new Size(40, 40); PIC_SEND_ALL.Size = new Size(40, 40); PIC_EXPORT.Size = new Size(40, 40); PIC_IMPORT.Size = new Size(40, 40); PIC_GTC.Size = new Size(40, 40);
                PIC_REAL_TIME.Size = new Size(40, 40); PIC_UPGRADE.Size = new Size(40, 40);
                // The _1920 resource set for the nine items.
                PIC_HOME.Image = Properties.Resources.Home_2_1920; PIC_COM.Image = Properties.Resources.Com_2_1920; PIC_READ_ALL.Image = Properties.Resources.Read_All_2_1920;
                PIC_SEND_ALL.Image = Properties.Resources.Send_All_2_1920; PIC_EXPORT.Image = Properties.Resources.Export_2_1920; PIC_IMPORT.Image = Properties.Resources.Import_2_1920;
                PIC_GTC.Image = Properties.Resources.GTC_2_1920; PIC_REAL_TIME.Image = Properties.Resources.Real_time_2_1920; PIC_UPGRADE.Image = Properties.Resources.Upgrade_2_1920;

                // Labels grow to 25 high. At y 48 they start 3 px below an icon ending at 44.
                LAB_HOME.Size = new Size(50, 25);
                LAB_COM.Size = new Size(47, 25);
                LAB_READ_ALL.Size = new Size(76, 25);
                LAB_SEND_ALL.Size = new Size(75, 25);
                LAB_EXPORT.Size = new Size(60, 25);
                LAB_IMPORT.Size = new Size(62, 25);
                LAB_GTC.Size = new Size(41, 25);
                LAB_REAL_TIME.Size = new Size(86, 25);
                LAB_UPGRADE.Size = new Size(86, 25);
                PIC_SLICE_HOME.Size = new Size(13, 7);
                PIC_SLICE_COM.Size = new Size(13, 7);
                PIC_SLICE_READ_ALL.Size = new Size(13, 7);
                PIC_SLICE_SEND_ALL.Size = new Size(13, 7);
                PIC_SLICE_EXPORT.Size = new Size(13, 7);
                PIC_SLICE_IMPORT.Size = new Size(13, 7);
                PIC_SLICE_GTC.Size = new Size(13, 7);
                PIC_SLICE_REAL_TIME.Size = new Size(13, 7);
                PIC_SLICE_UPGRADE.Size = new Size(13, 7);
                // 255 by 28 at (21, 8) gives the span 21 to 275, under the 300 px left width.
                SEARCHBOX.Size = new Size(255, 28);
                SEARCHBOX2.Size = new Size(255, 28);
                SEARCHBOX3.Size = new Size(255, 28);
                SEARCHBOX4.Size = new Size(255, 28);

                // 18 by 19 icons. With the x values below stepping about 44, the last spans 247 to
                // 264.
                PIC_LEFT_BOTTOM_IMG1.Size = new Size(18, 19); PIC_LEFT_BOTTOM_IMG2.Size = new Size(18, 19); PIC_LEFT_BOTTOM_IMG3.Size = new Size(18, 19); PIC_LEFT_BOTTOM_IMG4.Size = new Size(18, 19); PIC_LEFT_BOTTOM_IMG5.Size = new Size(18, 19); PIC_LEFT_BOTTOM_IMG6.Size = new Size(18, 19);
                PIC_LEFT_BOTTOM_IMG1.Image = Properties.Resources.torvanor_1920; PIC_LEFT_BOTTOM_IMG2.Image = Properties.Resources.in_1920; PIC_LEFT_BOTTOM_IMG3.Image = Properties.Resources.yoguan_1920; PIC_LEFT_BOTTOM_IMG4.Image = Properties.Resources.facebook_1920; PIC_LEFT_BOTTOM_IMG5.Image = Properties.Resources.email_1920; PIC_LEFT_BOTTOM_IMG6.Image = Properties.Resources.info_1920;

                // Same widths as the 1440 class, taller at 57 inside the 60 px list.
                PAN_BG_CONFIG_0.Size = new Size(193, 57);
                PAN_BG_CONFIG_1.Size = new Size(194, 57);
                PAN_BG_CONFIG_2.Size = new Size(193, 57);
                PAN_BG_CONFIG_3.Size = new Size(194, 57);

                // Labels widen to 100 by 25 for the 16 px font.
                LAB_CONFIG0.Size = new Size(100, 25);
                LAB_CONFIG1.Size = new Size(100, 25);
                LAB_CONFIG2.Size = new Size(100, 25);
                LAB_CONFIG3.Size = new Size(100, 25);

                // Same 90 px length as in the 1440 class.
                PAN_STRICKOUT_0.Size = new Size(90, 1);
                PAN_STRICKOUT_1.Size = new Size(90, 1);
                PAN_STRICKOUT_2.Size = new Size(90, 1);
                PAN_STRICKOUT_3.Size = new Size(90, 1);

                // Bars of 110 at y 56 fill rows 56 to 58, one row short of the 60 px list's bottom
                // row.
                PAN_CONFIGURE_SELECT1.Size = new Size(110, 3);
                PAN_CONFIGURE_SELECT2.Size = new Size(110, 3);
                PAN_CONFIGURE_SELECT3.Size = new Size(110, 3);
                PAN_CONFIGURE_SELECT4.Size = new Size(110, 3);

                // 60 high, matching PAN_CONFIGURE_LIST's height in this class.
                PAN_SEPARATED_LINE1.Size = new Size(1, 60);
                PAN_SEPARATED_LINE2.Size = new Size(1, 60);
                PAN_SEPARATED_LINE3.Size = new Size(1, 60);
                PAN_SEPARATED_LINE4.Size = new Size(1, 60);

                // Lines of 70. Placed below at 21 to 90 and 206 to 275, they enclose the label at
                // 97 to 202.
                PAN_DSI_1.Size = new Size(70, 1);
                LAB_DRIVING_SMARTER_LOT.Size = new Size(106, 17);
                PAN_DSI_2.Size = new Size(70, 1);

                // The status bar grows to 30. Icons and labels move to y 6 and end at row 23.
                PAN_BOTTOM.Size = new Size(PAN_BOTTOM.Size.Width, 30);
                PICTURE_UART_STATUS.Size = new Size(18, 18);
                LB_UART_STATUS.Size = new Size(68, 18);
                LB_SERIAL_PORT_OPENED.Size = new Size(136, 18);
                LAB_RUNNING_CONFIG.Size = new Size(154, 18);
                LAB_SHOW_CONFIG.Size = new Size(139, 18);
                LB_IMEI.Size = new Size(53, 18);
                PIC_serialport.Size = new Size(18, 18);
                PIC_running.Size = new Size(18, 18);
                PIC_showconfiquration.Size = new Size(18, 18);

                // Logo at (63, -10) with height 100 reaches y 89. The version text sits at rows 63
                // to 78.
                LAB_Versions.Location = new Point(128, 63);
                PIC_MAIN_LOG.Location = new Point(63, -10);
                // Nine x values shared with the item panels below: 484, 639, 792, 944, 1090, 1232,
                // 1377, 1524, 1670.
                PAN_HOME_HEAD.Location = new Point(484, 0);
                PAN_COM_HEAD.Location = new Point(639, 0);
                PAN_READ_ALL_HEAD.Location = new Point(792, 0);
                PAN_SEND_ALL_HEAD.Location = new Point(944, 0);
                PAN_EXPORT_HEAD.Location = new Point(1090, 0);
                PAN_IMPORT_HEAD.Location = new Point(1232, 0);
                PAN_GTC_HEAD.Location = new Point(1377, 0);
                PAN_REAL_TIME_HEAD.Location = new Point(1524, 0);
                PAN_UPGRADE_HEAD.Location = new Point(1670, 0);
                PAN_HOME.Location = new Point(484, 0);
                PAN_COM.Location = new Point(639, 0);
                PAN_READ_ALL.Location = new Point(792, 0);
                PAN_SEND_ALL.Location = new Point(944, 0);
                PAN_EXPORT.Location = new Point(1090, 0);
                PAN_IMPORT.Location = new Point(1232, 0);
                PAN_GTC.Location = new Point(1377, 0);
                PAN_REAL_TIME.Location = new Point(1524, 0);
                PAN_UPGRADE.Location = new Point(1670, 0);
                // y 5 lowers the icons by 5 px inside the taller 106 px item, where the other
                // classes use 0.
                PIC_HOME.Location = new Point(19, 5); PIC_COM.Location = new Point(18, 5); PIC_READ_ALL.Location = new Point(16, 5); PIC_SEND_ALL.Location = new Point(16, 5); PIC_EXPORT.Location = new Point(16, 5); PIC_IMPORT.Location = new Point(17, 5);
                PIC_GTC.Location = new Point(18, 5); PIC_REAL_TIME.Location = new Point(16, 5); PIC_UPGRADE.Location = new Point(16, 5);
                // y 48 for every label. x centres each word width in the 81 panel, for example
                // LAB_COM: 18 + 47 = 65, leaving 16.
                LAB_HOME.Location = new Point(15, 48);
                LAB_COM.Location = new Point(18, 48);
                LAB_READ_ALL.Location = new Point(4, 48);
                LAB_SEND_ALL.Location = new Point(2, 48);
                LAB_EXPORT.Location = new Point(10, 48);
                LAB_IMPORT.Location = new Point(9, 48);
                LAB_GTC.Location = new Point(20, 48);
                LAB_REAL_TIME.Location = new Point(0, 48);
                LAB_UPGRADE.Location = new Point(0, 48);
                // y 99 places the 7 px slices at rows 99 to 105.
                PIC_SLICE_HOME.Location = new Point(1606, 99);
                PIC_SLICE_COM.Location = new Point(565, 99);
                PIC_SLICE_READ_ALL.Location = new Point(722, 99);
                PIC_SLICE_SEND_ALL.Location = new Point(877, 99);
                PIC_SLICE_EXPORT.Location = new Point(1029, 99);
                PIC_SLICE_IMPORT.Location = new Point(1173, 99);
                PIC_SLICE_GTC.Location = new Point(1316, 99);
                PIC_SLICE_REAL_TIME.Location = new Point(1461, 99);
                PIC_SLICE_UPGRADE.Location = new Point(1461, 99);
                // Same rectangle origin as the 1440 class.
                SEARCHBOX.Location = new Point(21, 8);
                SEARCHBOX2.Location = new Point(21, 8);
                SEARCHBOX3.Location = new Point(21, 8);
                SEARCHBOX4.Location = new Point(21, 8);
                // y 36 with height 19 ends at 54, inside the 79 px bottom panel.
                PIC_LEFT_BOTTOM_IMG1.Location = new Point(28, 36); PIC_LEFT_BOTTOM_IMG2.Location = new Point(72, 36); PIC_LEFT_BOTTOM_IMG3.Location = new Point(115, 36); PIC_LEFT_BOTTOM_IMG4.Location = new Point(159, 36); PIC_LEFT_BOTTOM_IMG5.Location = new Point(203, 36); PIC_LEFT_BOTTOM_IMG6.Location = new Point(247, 36);

                // The tab x values repeat the 1440 class exactly. Only heights and inner positions
                // change.
                PAN_BG_CONFIG_0.Location = new Point(3, 0);
                PAN_BG_CONFIG_1.Location = new Point(201, 0);
                PAN_BG_CONFIG_2.Location = new Point(401, 0);
                PAN_BG_CONFIG_3.Location = new Point(599, 0);
                // y 16 with height 25 gives rows 16 to 40 of a 57 px tab.
                LAB_CONFIG0.Location = new Point(45, 16);
                LAB_CONFIG1.Location = new Point(53, 16);
                LAB_CONFIG2.Location = new Point(48, 16);
                LAB_CONFIG3.Location = new Point(46, 16);
                // Lines at y 29 cross the labels near their middle (16 + 12 = 28).
                PAN_STRICKOUT_0.Location = new Point(50, 29);
                PAN_STRICKOUT_1.Location = new Point(59, 29);
                PAN_STRICKOUT_2.Location = new Point(52, 29);
                PAN_STRICKOUT_3.Location = new Point(53, 29);
                // x values repeat the 1440 class, so each bar still lies under its tab. Only y
                // moves to 56.
                PAN_CONFIGURE_SELECT1.Location = new Point(48, 56);
                PAN_CONFIGURE_SELECT2.Location = new Point(245, 56);
                PAN_CONFIGURE_SELECT3.Location = new Point(440, 56);
                PAN_CONFIGURE_SELECT4.Location = new Point(639, 56);
                PAN_SEPARATED_LINE1.Location = new Point(198, 0);
                PAN_SEPARATED_LINE2.Location = new Point(397, 0);
                PAN_SEPARATED_LINE3.Location = new Point(596, 0);
                PAN_SEPARATED_LINE4.Location = new Point(795, 0);
                // The lines move outward to 21 and 206 to make room for the wider label at 97.
                PAN_DSI_1.Location = new Point(21, 17);
                LAB_DRIVING_SMARTER_LOT.Location = new Point(97, 8);
                PAN_DSI_2.Location = new Point(206, 17);
                // Pairs: 22 to 39 then 43, 202 to 219 then 224, 387 to 404 then 409, 619 to 636
                // then 641.
                PICTURE_UART_STATUS.Location = new Point(22, 6);
                LB_UART_STATUS.Location = new Point(43, 6);
                PIC_serialport.Location = new Point(202, 6);
                LB_SERIAL_PORT_OPENED.Location = new Point(224, 6);
                PIC_running.Location = new Point(387, 6);
                LAB_RUNNING_CONFIG.Location = new Point(409, 6);
                PIC_showconfiquration.Location = new Point(619, 6);
                LAB_SHOW_CONFIG.Location = new Point(641, 6);
                // LB_IMEI moves to 1461, the farthest right of the three classes.
                LB_IMEI.Location = new Point(1461, 6);
            }

            // Runs after the branch, or alone when no size class matched. Because it comes last,
            // anything it assigns is applied after this method's own values.
            CommandUC.Comm.AutoSizeAdaptive.MainFormAutoSizeCommHelpers.SetAutoSizeFormBase(form);
        }
    }
}
