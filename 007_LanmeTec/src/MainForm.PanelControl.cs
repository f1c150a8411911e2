/*
 * Drives the form's left sidebar: the toggle button switches between an expanded and a collapsed
 * width chosen by the current screen-size preset, either at once or through a timer that steps the
 * width each tick, and both paths end by running the same layout sequence. Hover and leave
 * handlers swap the toggle's two images by size and state. Clicking a menu entry highlights the
 * flow panel, label and panel named in that entry's Tag, and a leave handler can clear and hide
 * the menu. Two helpers wait briefly on a pool thread and then marshal back to the UI thread with
 * BeginInvoke before touching controls. isUnfold, targetWidth and timerUnfold are shared by the
 * click handler and the tick.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using LanmeTec.Comm;
using SharedClass.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanmeTec
{
    public partial class MainForm: TForm
    {

        #region 左侧工具栏展开按钮 及折叠动画
        public void FuncMouseLeave()
        {
            // The pool-thread work is only a 50 ms delay; the returned year is passed on as the
            // message argument, which MouseLeaveMehod does not read.
            Func<int> func = () =>
            {
                StaticPublicHelpers.Delay(50);
                return DateTime.Now.Year;
            };
            // Runs on a pool thread when the delay ends; EndInvoke completes the asynchronous
            // call, and this.BeginInvoke posts MouseLeaveMehod to the UI thread, because WinForms
            // controls may only be changed there.
            AsyncCallback asyncCallback = (IAsyncResult x) =>
            {
                int local = func.EndInvoke(x);
                ModeMouseLeaveControl method = new ModeMouseLeaveControl(MouseLeaveMehod);
                this.BeginInvoke(method, new object[] { local.ToString() });
            };
            // Returns at once, so the calling UI thread is not held up by the delay.
            func.BeginInvoke(asyncCallback, null);
        }
        public void MouseLeaveMehod(string message)
        {
            // Read only when the delayed call arrives, so a change to isMenuLeave during those 50
            // ms decides whether the menu closes.
            if (isMenuLeave)
            {
                try
                {
                    // Removes the menu's entries and hides it; a failure is written to the error
                    // log instead of being thrown out of this UI callback.
                    panelControl_Menu.Controls.Clear();
                    panelControl_Menu.Visible = false;
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                }
            }
        }
        public void PanelControlMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender == null) return;
            // A sender that is neither a Label nor a Panel keeps this fresh model; a Tag that is
            // not a PanelControlMenuModel yields null, and the handler returns.
            PanelControlMenuModel model = new PanelControlMenuModel();
            if (sender is Label) model = (sender as Label).Tag as PanelControlMenuModel;
            if (sender is Panel) model = (sender as Panel).Tag as PanelControlMenuModel;
            if (model == null) return;
            // ExtendList holds control names told apart by prefix: the first entry starting with
            // flp_ names the FlowLayoutPanel, m_l_ its label and m_p_ its panel; for example,
            // [flp_A, m_l_A] highlights label m_l_A inside flp_A and no panel.
            List<string> listExtend = model.ExtendList;
            if (listExtend == null || listExtend.Count <= 0) return;
            string FlpName = listExtend.Where(w => w.StartsWith("flp_")).FirstOrDefault();
            string LabelName = listExtend.Where(w => w.StartsWith("m_l_")).FirstOrDefault();
            string PanelName = listExtend.Where(w => w.StartsWith("m_p_")).FirstOrDefault();
            // With no flow panel name nothing is reset either, so the current highlight stays as
            // it is.
            if (string.IsNullOrWhiteSpace(FlpName)) return;
            // First pass resets entries to the unselected look: each Panel directly inside a
            // top-level menu control, and the Labels directly inside those panels, get the dark
            // blue background, white text and the regular font; controls nested deeper are not
            // touched.
            foreach (var item in panelControl_Menu.Controls)
            {
                foreach (Control child in (item as Control).Controls)
                {
                    if (child is Panel)
                    {
                        child.BackColor = Color.FromArgb(22, 77, 120);
                        foreach (Control grandchild in child.Controls)
                        {
                            if (grandchild is Label)
                            {
                                grandchild.BackColor = Color.FromArgb(22, 77, 120);
                                grandchild.ForeColor = Color.FromArgb(255, 255, 255);
                                grandchild.Font = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSans), grandchild.Font.Size);
                            }
                        }
                    }
                }
            }
            // Second pass restyles only the matching FlowLayoutPanel; Find searches its
            // descendants recursively, and the loop breaks after the first match whether or not
            // the panel name was found.
            foreach (Control item in panelControl_Menu.Controls)
            {
                if (item is FlowLayoutPanel && item.Name == FlpName)
                {
                    if (!string.IsNullOrEmpty(LabelName) && item.Controls.Find(LabelName, true).Length > 0)
                    {
                        Label label = (item.Controls.Find(LabelName, true))[0] as Label;
                        label.BackColor = Color.FromArgb(232, 237, 242);
                        label.ForeColor = Color.FromArgb(22, 77, 120);
                        label.Font = new Font(EnmHelper.GetEnumDescription(EnmFamilyName.AlibabaSansMedium), label.Font.Size);
                    }
                    if (string.IsNullOrEmpty(PanelName) || item.Controls.Find(PanelName, true).Length <= 0) break;
                    Panel panel = (item.Controls.Find(PanelName, true))[0] as Panel;
                    panel.BackColor = Color.FromArgb(232, 237, 242);
                    break;
                }
            }
        }
        /// <summary>
        /// Shows the pressed image pair for the current size preset: isUnfold true uses
        /// panel_control_pressed, false uses panel_control_unfold_pressed. Any other size type
        /// leaves the images unchanged.
        /// </summary>
        private void PanelControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_pressed_1_1050;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_pressed_2_1050;
                }
                else
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_unfold_pressed_1_1050;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_unfold_pressed_2_1050;
                }
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_pressed_1_1440;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_pressed_2_1440;
                }
                else
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_unfold_pressed_1_1440;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_unfold_pressed_2_1440;
                }
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_pressed_1_1920;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_pressed_2_1920;
                }
                else
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_unfold_pressed_1_1920;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_unfold_pressed_2_1920;
                }
            }
        }
        /// <summary>
        /// Mirrors the hover handler by restoring the normal image pair for the same size and
        /// state, so both handlers must cover the same sizes.
        /// </summary>
        private void PanelControl_MouseLeave(object sender, EventArgs e)
        {
            if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_normal_1_1050;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_normal_2_1050;
                }
                else
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_unfold_normal_1_1050;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_unfold_normal_2_1050;
                }
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_normal_1_1440;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_normal_2_1440;
                }
                else
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_unfold_normal_1_1440;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_unfold_normal_2_1440;
                }
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920)
            {
                if (isUnfold)
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_normal_1_1920;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_normal_2_1920;
                }
                else
                {
                    panelControl_PictureBox_1.Image = LanmeTec.Properties.Resources.panel_control_unfold_normal_1_1920;
                    panelControl_PictureBox_2.Image = LanmeTec.Properties.Resources.panel_control_unfold_normal_2_1920;
                }
            }
        }
        /// <summary>
        /// The state is flipped first, so the branches below read the new state: at 1440 a
        /// collapsed bar becomes isUnfold true and aims for 240, and the next click aims for 45.
        /// Width pairs per size are 1050: 220/34, 1440: 240/45, 1920: 300/53.
        /// </summary>
        private void PanelControl_Click(object sender, EventArgs e)
        {
            isUnfold = !isUnfold;
            if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1050)
            {
                if (isUnfold)
                {
                    if (isSlowUnfold)
                        targetWidth = 220;  // 目标宽度
                    else
                        PAN_MAIN_LEFT.Width = 220;
                }
                else
                {
                    if (isSlowUnfold)
                        targetWidth = 34;   // 目标宽度
                    else
                        PAN_MAIN_LEFT.Width = 34;
                }
                // The search icon size depends only on the size preset, not on whether the bar is
                // expanded.
                panelControl_Search.Size = new System.Drawing.Size(15, 16);
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1440)
            {
                if (isUnfold)
                {
                    if (isSlowUnfold)
                        targetWidth = 240;  // 目标宽度
                    else
                        PAN_MAIN_LEFT.Width = 240;
                }
                else
                {
                    if (isSlowUnfold)
                        targetWidth = 45;   // 目标宽度
                    else
                        PAN_MAIN_LEFT.Width = 45;
                }
                panelControl_Search.Size = new System.Drawing.Size(20, 21);
            }
            else if (defaultCurrentSizeType == EnmCurrentSize.CurrentSize1920)
            {
                if (isUnfold)
                {
                    if (isSlowUnfold)
                        targetWidth = 300;  // 目标宽度
                    else
                        PAN_MAIN_LEFT.Width = 300;
                }
                else
                {
                    if (isSlowUnfold)
                        targetWidth = 53;   // 目标宽度
                    else
                        PAN_MAIN_LEFT.Width = 53;
                }
                panelControl_Search.Size = new System.Drawing.Size(24, 25);
            }
            // With animation the follow-up layout runs in timerUnfold_Tick once the target is
            // reached; without it the same sequence runs here, so the two lists must be kept
            // alike.
            if (isSlowUnfold)
                timerUnfold.Start();   // 开始动画
            else
            {
                // The menu panel is hidden once the bar is expanded.
                if (isUnfold)
                    panelControl_Menu.Visible = false;
                // These steps run after the width has changed, so positions, home layout and
                // scroll bars are computed for the final width.
                LeftPanelControlLocation();
                StaticExtForm.SetControlIsVisible(preset, PANEL_COMMAND, PANEL_COMMAND2, PANEL_COMMAND3, PANEL_COMMAND4);
                HomeDefault();
                ConfigureScrollBars();
                SetPanelControlShow();
                // PerformLayout and Invalidate make the sidebar lay out its children again and
                // repaint at the new width.
                PAN_MAIN_LEFT.PerformLayout();
                PAN_MAIN_LEFT.Invalidate();
            }
        }
        // 动画每帧：逐步改变宽度
        private void timerUnfold_Tick(object sender, EventArgs e)
        {
            // flag marks the tick that reaches the target, so the layout sequence runs once after
            // the last step and not on every frame.
            bool flag = false;
            int curWidth = PAN_MAIN_LEFT.Width;
            // Direction follows isUnfold as read on each tick, so a click during the animation
            // reverses it toward the new targetWidth. With a step of 20 expanding from 45 to 240,
            // the widths go 65, 85 … 225, and on the tenth tick 245 is clamped to 240.
            if (isUnfold)
            {
                curWidth += stepSize;
                if (curWidth >= targetWidth)
                {
                    curWidth = targetWidth;
                    flag = true;
                    timerUnfold.Stop();   // 停止动画
                }
            }
            else
            {
                curWidth -= stepSize;
                if (curWidth <= targetWidth)
                {
                    curWidth = targetWidth;
                    flag = true;
                    timerUnfold.Stop();   // 停止动画
                }
            }
            PAN_MAIN_LEFT.Width = curWidth;
            if (flag)
            {
                if (isUnfold)
                    panelControl_Menu.Visible = false;
                LeftPanelControlLocation();
                StaticExtForm.SetControlIsVisible(preset, PANEL_COMMAND, PANEL_COMMAND2, PANEL_COMMAND3, PANEL_COMMAND4);
                HomeDefault();
                ConfigureScrollBars();
                SetPanelControlShow();
                PAN_MAIN_LEFT.PerformLayout();
                PAN_MAIN_LEFT.Invalidate();
            }
        }
        /// <summary>
        /// Expanded shows the search boxes and the PAN_DSI_1 / PIC_LEFT_BOTTOM_IMG1 pair and hides
        /// the small search icon; collapsed does the reverse. Any exception thrown here is caught
        /// and ignored.
        /// </summary>
        void SetPanelControlShow()
        {
            try
            {
                if (isUnfold)
                {
                    StaticExtForm.SetControlIsVisible(preset, SEARCHBOX, SEARCHBOX2, SEARCHBOX3, SEARCHBOX4);
                    StaticExtForm.SetControlIsVisible(PAN_DSI_1, PIC_LEFT_BOTTOM_IMG1, null, null, null, null, null, null, true);
                    StaticExtForm.SetControlIsVisible(panelControl_Search, null, null, null, null, null, null, null, false);
                }
                else
                {
                    StaticExtForm.SetControlIsVisible(SEARCHBOX, SEARCHBOX2, SEARCHBOX3, SEARCHBOX4, null, null, null, null, false);
                    StaticExtForm.SetControlIsVisible(PAN_DSI_1, PIC_LEFT_BOTTOM_IMG1, null, null, null, null, null, null, false);
                    StaticExtForm.SetControlIsVisible(panelControl_Search, null, null, null, null, null, null, null, true);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Uses the same deferred pattern as FuncMouseLeave, with a 30 ms delay, and ends in
        /// PanelControlMehod on the UI thread.
        /// </summary>
        public void FuncModePanelControl()
        {
            Func<int> func = () =>
            {
                StaticPublicHelpers.Delay(30);
                return DateTime.Now.Year;
            };
            AsyncCallback asyncCallback = (IAsyncResult x) =>
            {
                int local = func.EndInvoke(x);
                ModeBindPanelControl method = new ModeBindPanelControl(PanelControlMehod);
                this.BeginInvoke(method, new object[] { local.ToString() });
            };
            func.BeginInvoke(asyncCallback, null);
        }
        /// <summary>
        /// Lays out the sidebar for the current state without changing its width, then makes both
        /// toggle images visible; the message argument is not read.
        /// </summary>
        public void PanelControlMehod(string message)
        {
            LeftPanelControlLocation();
            HomeDefault();
            SetPanelControlShow();
            StaticExtForm.SetControlIsVisible(panelControl_PictureBox_1, panelControl_PictureBox_2, null, null, null, null, null, null, true);
        }
        #endregion
        /// <summary>
        /// Rebuilds the menu by removing it and adding it again for this form.
        /// </summary>
        protected override void MoreMenuClick(object sender, EventArgs e)
        {
            Remove_Menu();
            Add_Menu(this, true);
        }
    }
}
