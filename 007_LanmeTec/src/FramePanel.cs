/*
 * Stacks child controls vertically inside an inner panel, grows its own height to fit them, and
 * draws a one-pixel rounded border in a chosen color around that inner panel. Add_UC places a
 * control below the existing ones; adding it raises ControlAdded, which then recomputes both
 * heights. SetSelectedSize recomputes the stacked height from per-resolution heights looked up in
 * the UCStaticParams preset dictionaries by each child's Name, and GetUCHeight does the same
 * lookup for one command name. framecolor is shared by FrameColor, Set_Selected and the Paint
 * handler, and a change shows only after a repaint.
 */
using CommandUC;
using CommandUC.Comm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using remark = CommandUC.Usercontrol;

namespace LanmeTec
{
    public class FramePanel : UserControl
    {
        /// <summary>
        /// Written by both Selected and Set_Selected; only Set_Selected acts on it, by resetting
        /// the colors when it is false.
        /// </summary>
        private bool selected;
        private IContainer components;
        private Panel PANEL_MAIN;
        /// <summary>
        /// Border color read by the Paint handler; it starts Transparent, so no border is visible
        /// until FrameColor is set.
        /// </summary>
        private Color framecolor = Color.Transparent;
        /// <summary>
        /// Stored and returned by FrameNavigation only; nothing in this class reads it.
        /// </summary>
        private string framenavigation = string.Empty;

        public FramePanel()
        {
            // The handlers are attached after InitializeComponent because PANEL_MAIN is created
            // there.
            InitializeComponent();
            PANEL_MAIN.Paint += PANEL_MAIN_Paint;
            PANEL_MAIN.ControlAdded += PANEL_MAIN_ControlAdded;
        }

        /// <summary>
        ///  Draw the rounded frame border.
        /// </summary>
        private void PANEL_MAIN_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the inner panel, so the border always uses the current
            // framecolor.
            SetWindowRegion(e.Graphics, framecolor);
        }

        /// <summary>
        ///  Adjust the size of this panel when a control is added.
        /// </summary>
        private void PANEL_MAIN_ControlAdded(object sender, ControlEventArgs e)
        {
            // The loop counts every child, including the one just added. Example with uc_space_uc
            // = s and children 30 and 40 high: y = 5 + 30 + s + 40 + s, the inner panel gets y and
            // the frame gets y + 10.
            int y = 5;//Control Start position

            foreach (Control uc in PANEL_MAIN.Controls)
            {
                y += uc.Height + UiParam.uc_space_uc;
            }

            // The outer height is set first. PANEL_MAIN is anchored on all four sides, so this
            // resize also stretches it, and the next line then sets its exact height.
            Height = y + 10;
            PANEL_MAIN.Height = y;
        }

        /// <summary>
        ///  Add the user control to this panel, and adjust the size of this panel.
        /// </summary>
        public void Add_UC(Control control)
        {
            // Uses the same running sum as ControlAdded, so the new control lands below the last
            // one. Example: one existing child 30 high gives y = 5 + 30 + uc_space_uc.
            int x = 5, y = 5;//Control Start position
            foreach (Control uc in PANEL_MAIN.Controls)
            {
                y += uc.Height + UiParam.uc_space_uc;
            }

            // With x = 5 this leaves a 5-pixel margin on each side of the child.
            control.Width = PANEL_MAIN.Width - 10;//10 If you want to adjust the width, you need to change to this 10
            control.Location = new Point(x, y);
            // The left and right anchors keep the child stretched when PANEL_MAIN changes width.
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // Adding the control raises ControlAdded, which resizes the frame, so this method does
            // not set any heights itself.
            PANEL_MAIN.Controls.Add(control);
        }

        #region Property

        /// <summary>
        /// Frame border color
        /// </summary>
        public Color FrameColor
        {
            get => framecolor;
            set
            {
                framecolor = value;
                // Repaints at once so the new border color shows immediately.
                Refresh();
            }
        }

        /// <summary>
        /// Whether the frame is selected
        /// </summary>
        public bool Selected
        {
            get => selected;
            set
            {
                selected = value;
                // Set_Selected does the visual update and assigns the field again.
                Set_Selected(selected);
            }
        }

        /// <summary>
        /// FrameNavigation
        /// </summary>
        public string FrameNavigation { get => framenavigation; set => framenavigation = value; }

        /// <summary>
        /// Whether the frame is selected
        /// </summary>
        /// <param name="is_selected"></param>
        public void Set_Selected(bool is_selected)
        {
            // Only deselecting changes the colors: the border and the inner background go
            // transparent. Selecting keeps the current framecolor, so a visible border also needs
            // FrameColor to be set.
            selected = is_selected;
            if (!selected)
            {
                framecolor = Color.Transparent;
                PANEL_MAIN.BackColor = Color.Transparent;
            }

            Refresh();
        }
        /// <summary>
        /// Draws an outline only, with an 8-pixel radius value. The rectangle is 2 pixels smaller
        /// than PANEL_MAIN so the 1-pixel pen on the right and bottom edges stays inside the panel.
        /// The pen and path are disposed after drawing.
        /// </summary>
        public void SetWindowRegion(Graphics g, Color color)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            GraphicsPath FormPath = new GraphicsPath();
            Rectangle rect = new Rectangle(0, 0, PANEL_MAIN.Width - 2, PANEL_MAIN.Height - 2);
            FormPath = GetRoundedRectPath(rect, 8);
            Pen pen = new Pen(color, 1);
            g.DrawPath(pen, FormPath);
            pen.Dispose();
            FormPath.Dispose();
        }
        #endregion

        /// <summary>
        ///  Build a rounded rectangle path.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The arc box is radius by radius, so each corner curve has a radius of radius/2.
            // Example: radius 8 gives 8x8 boxes with 4-pixel curves. The arcs run clockwise from
            // the top-left corner, and CloseFigure adds the last straight edge. For the designer
            // size 748x123, the right arcs sit at X = 740 and the bottom arcs at Y = 115.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // Upper left corner
            path.AddArc(arcRect, 180, 90);

            // Upper right corner
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // lower right corner
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // lower left corner
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Adjust the size of this panel and its user controls to the current screen size.
        /// </summary>
        public void SetSelectedSize(EnmCurrentSize currentSize, OperationPreset preset)
        {
            // y starts at the same 5-pixel offset as ControlAdded, but no uc_space_uc is added
            // between children here. Each child adds one height for the given screen size, and
            // that height comes from the dictionary for its preset.
            int y = 5;//Control Start position

            foreach (Control uc in PANEL_MAIN.Controls)
            {
                // The heights are reset for each child. If the key is missing or the entry is
                // null, they stay 0 and the child adds 0 to y unless the base height is used.
                int height_100 = 0;
                int height_1050 = 0;
                int height_1440 = 0;
                int height_1920 = 0;

                switch (preset)
                {
                    case OperationPreset.Preset0:
                        // Preset0 uses dic_command_uc_1, Preset1 uses dic_command_uc_2, and so on.
                        // Each key is built from the child's Name, the preset and
                        // OperationPresetType.Add.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset0, OperationPresetType.Add)))
                        {
                            var ucUc = UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset0, OperationPresetType.Add)];
                            if (ucUc != null)
                            {
                                height_100 += ucUc.Size.Height;
                                // A resolution height loses 85 when Is_Center_UC is set and 60
                                // when Is_TopCenter_UC is set. Example: Size_1050 height 200 with
                                // only Is_Center_UC gives 115.
                                height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            }
                        }
                        break;
                    case OperationPreset.Preset1:
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset1, OperationPresetType.Add)))
                        {
                            var ucUc = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset1, OperationPresetType.Add)];
                            if (ucUc != null)
                            {
                                height_100 += ucUc.Size.Height;
                                height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            }
                        }
                        break;
                    case OperationPreset.Preset2:
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset2, OperationPresetType.Add)))
                        {
                            var ucUc = UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset2, OperationPresetType.Add)];
                            if (ucUc != null)
                            {
                                height_100 += ucUc.Size.Height;
                                height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            }
                        }
                        break;
                    case OperationPreset.Preset3:
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset3, OperationPresetType.Add)))
                        {
                            var ucUc = UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(uc.Name, OperationPreset.Preset3, OperationPresetType.Add)];
                            if (ucUc != null)
                            {
                                height_100 += ucUc.Size.Height;
                                height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                                height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            }
                        }
                        break;
                    // Any other preset leaves all four heights at 0.
                    default: break;
                }

                switch (currentSize)
                {
                    case EnmCurrentSize.CurrentSize1050:
                        // When the resolution height is not positive, the base Size height is used
                        // instead. Example: a Size_1050 height of 50 with Is_Center_UC gives -35,
                        // so Size.Height is used.
                        y += height_1050 > 0 ? height_1050 : height_100;
                        break;
                    case EnmCurrentSize.CurrentSize1440:
                        y += height_1440 > 0 ? height_1440 : height_100;
                        break;
                    case EnmCurrentSize.CurrentSize1920:
                        y += height_1920 > 0 ? height_1920 : height_100;
                        break;
                    default:
                        // Any other screen size always uses the base Size height.
                        y += height_100;
                        break;
                }
                // The width is reapplied so each child follows the current inner panel width.
                uc.Width = PANEL_MAIN.Width - 10;//10 If you want to adjust the width, you need to change to this 10

                // For these three remark types, the bottom part is hidden through the base
                // CommandUC.UC method.
                if (uc is remark.remark_APF)
                {
                    (uc as CommandUC.UC).SetBottomVisible(false);
                }
                else if (uc is remark.remark_PWL)
                {
                    (uc as CommandUC.UC).SetBottomVisible(false);
                }
                else if (uc is remark.remark_QRC50)
                {
                    (uc as CommandUC.UC).SetBottomVisible(false);
                }
            }

            // The same outer/inner height rule as ControlAdded: the frame is 10 pixels taller than
            // the inner panel.
            Height = y + 10;
            PANEL_MAIN.Height = y;
        }

        // 获取高度
        public int GetUCHeight(EnmCurrentSize currentSize, OperationPreset preset, string commandName)
        {
            // Runs the SetSelectedSize lookup for a single command name, starting from 0 with no
            // 5-pixel offset or spacing. It returns 0 when the key is missing or the entry is
            // null.
            int height_100 = 0;
            int height_1050 = 0;
            int height_1440 = 0;
            int height_1920 = 0;

            int y = 0;

            switch (preset)
            {
                case OperationPreset.Preset0:
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset0, OperationPresetType.Add)))
                    {
                        var ucUc = UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset0, OperationPresetType.Add)];
                        if (ucUc != null)
                        {
                            height_100 += ucUc.Size.Height;
                            height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                        }
                    }
                    break;
                case OperationPreset.Preset1:
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        var ucUc = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset1, OperationPresetType.Add)];
                        if (ucUc != null)
                        {
                            height_100 += ucUc.Size.Height;
                            height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                        }
                    }
                    break;
                case OperationPreset.Preset2:
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        var ucUc = UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset2, OperationPresetType.Add)];
                        if (ucUc != null)
                        {
                            height_100 += ucUc.Size.Height;
                            height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                        }
                    }
                    break;
                case OperationPreset.Preset3:
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        var ucUc = UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(commandName, OperationPreset.Preset3, OperationPresetType.Add)];
                        if (ucUc != null)
                        {
                            height_100 += ucUc.Size.Height;
                            height_1050 += ucUc.Size_1050.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1440 += ucUc.Size_1440.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                            height_1920 += ucUc.Size_1920.Height - (ucUc.Is_Center_UC ? 85 : 0) - (ucUc.Is_TopCenter_UC ? 60 : 0);
                        }
                    }
                    break;
                default: break;
            }

            switch (currentSize)
            {
                case EnmCurrentSize.CurrentSize1050:
                    y += height_1050 > 0 ? height_1050 : height_100;
                    break;
                case EnmCurrentSize.CurrentSize1440:
                    y += height_1440 > 0 ? height_1440 : height_100;
                    break;
                case EnmCurrentSize.CurrentSize1920:
                    y += height_1920 > 0 ? height_1920 : height_100;
                    break;
                default:
                    y += height_100;
                    break;
            }

            // This is the height of one child for the given screen size, with the same base-height
            // fallback as SetSelectedSize.
            return y;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The inner panel sits at (15, 5) inside a 780x135 frame and is 750x125. That leaves 15
        /// pixels on each side and a 10-pixel height difference, which matches the y + 10 rule used
        /// elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            PANEL_MAIN = new Panel();
            SuspendLayout();
            // 
            // PANEL_MAIN
            // 
            PANEL_MAIN.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            PANEL_MAIN.Location = new Point(15, 5);
            PANEL_MAIN.Name = "PANEL_MAIN";
            PANEL_MAIN.Size = new Size(750, 125);
            PANEL_MAIN.TabIndex = 0;
            // 
            // FramePanel
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(PANEL_MAIN);
            Font = new Font("Arial", 10F);
            Name = "FramePanel";
            Padding = new Padding(3);
            Size = new Size(780, 135);
            ResumeLayout(false);
        }
    }
}
