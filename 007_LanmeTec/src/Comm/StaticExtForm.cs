/*
 * WinForms helpers that force controls to repaint, show or hide groups of controls, and reset
 * command context on command user controls. The repaint and visibility helpers take up to eight
 * controls and skip null arguments, so callers pass only the controls they have. The preset
 * overload of SetControlIsVisible and Custom_ResetExcessCommandContext both branch on
 * OperationPreset values 0 to 3. The first shows the control at the matching position; the second
 * picks one of four per-preset dictionaries in UCStaticParams. UCResetExcessCommandContext
 * dispatches on the runtime type of a UC to that type's own ResetExcessCommandContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;

namespace LanmeTec.Comm
{
    /// <summary>
    /// Holds no state; every member acts only on the controls or dictionaries it is given or reads.
    /// </summary>
    public static class StaticExtForm
    {
        /// <summary>
        /// Refresh invalidates the control and redraws it and its children at once; the following
        /// Invalidate and Update mark it again and process that paint immediately, so drawing is
        /// finished before the method returns.
        /// </summary>
        public static void SetControlRefresh(this Control control)
        {
            control.Refresh();
            control.Invalidate();
            control.Update();
        }

        /// <summary>
        /// Runs the same Refresh, Invalidate and Update sequence as SetControlRefresh on each
        /// argument in order from control1 to control8.
        /// </summary>
        public static void SetControlsRefresh(Control control1, Control control2 = null, Control control3 = null, Control control4 = null,
            Control control5 = null, Control control6 = null, Control control7 = null,Control control8 = null)
        {
            // Each slot is checked separately, so any mix of nulls is allowed, including leaving
            // later slots empty.
            if (control1 != null)
            {
                control1.Refresh();
                control1.Invalidate();
                control1.Update();
            }
            if (control2 != null)
            {
                control2.Refresh();
                control2.Invalidate();
                control2.Update();
            }
            if (control3 != null)
            {
                control3.Refresh();
                control3.Invalidate();
                control3.Update();
            }
            if (control4 != null)
            {
                control4.Refresh();
                control4.Invalidate();
                control4.Update();
            }
            if (control5 != null)
            {
                control5.Refresh();
                control5.Invalidate();
                control5.Update();
            }
            if (control6 != null)
            {
                control6.Refresh();
                control6.Invalidate();
                control6.Update();
            }
            if (control7 != null)
            {
                control7.Refresh();
                control7.Invalidate();
                control7.Update();
            }
            if (control8 != null)
            {
                control8.Refresh();
                control8.Invalidate();
                control8.Update();
            }
        }

        /// <summary>
        /// 设置控件是否隐藏
        /// </summary>
        /// <param name="control"></param>
        /// <param name="visible"></param>
        public static void SetControlIsVisible(this Control control1, Control control2 = null, Control control3 = null, 
            Control control4 = null, Control control5 = null, Control control6 = null, Control control7 = null, 
            Control control8 = null, bool visible = true)
        {
            // Because every parameter before visible is optional, hiding needs a named argument,
            // as in a.SetControlIsVisible(b, visible: false); without it the controls are shown.
            // Each assignment has its own try, so an exception from one control is discarded and
            // the rest are still set.
            try
            {
                if (control1 != null) control1.Visible = visible;
            }
            catch (Exception ex) { }

            try
            {
                if (control2 != null) control2.Visible = visible;
            }
            catch (Exception ex) { }

            try
            {
                if (control3 != null) control3.Visible = visible;
            }
            catch (Exception ex) { }

            try
            {
                if (control4 != null) control4.Visible = visible;
            }
            catch (Exception ex) { }

            try
            {
                if (control5 != null) control5.Visible = visible;
            }
            catch (Exception ex) { }
            
            try
            {
                if (control6 != null) control6.Visible = visible;
            }
            catch (Exception ex) { }

            try
            {
                if (control7 != null) control7.Visible = visible;
            }
            catch (Exception ex) { }

            try
            {
                if (control8 != null) control8.Visible = visible;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// 根据功能设置Control显示问题
        /// </summary>
        /// <param name="control"></param>
        /// <param name="visible"></param>
        public static void SetControlIsVisible(OperationPreset preset, Control control1, Control control2 = null, Control control3 = null,
            Control control4 = null, Control control5 = null, Control control6 = null, Control control7 = null, Control control8 = null)
        {
            // Shows exactly one control by position: Preset0 shows control1, Preset1 control2,
            // Preset2 control3 and Preset3 control4, and every other non-null argument is hidden.
            // So control5 to control8 are hidden under all four presets; for example, Preset2 with
            // four panels leaves only the third visible.
            switch (preset)
            {
                case OperationPreset.Preset0:
                    if (control1 != null) control1.Visible = true;
                    if (control2 != null) control2.Visible = false;
                    if (control3 != null) control3.Visible = false;
                    if (control4 != null) control4.Visible = false;
                    if (control5 != null) control5.Visible = false;
                    if (control6 != null) control6.Visible = false;
                    if (control7 != null) control7.Visible = false;
                    if (control8 != null) control8.Visible = false;
                    break;
                case OperationPreset.Preset1:
                    if (control1 != null) control1.Visible = false;
                    if (control2 != null) control2.Visible = true;
                    if (control3 != null) control3.Visible = false;
                    if (control4 != null) control4.Visible = false;
                    if (control5 != null) control5.Visible = false;
                    if (control6 != null) control6.Visible = false;
                    if (control7 != null) control7.Visible = false;
                    if (control8 != null) control8.Visible = false;
                    break;
                case OperationPreset.Preset2:
                    if (control1 != null) control1.Visible = false;
                    if (control2 != null) control2.Visible = false;
                    if (control3 != null) control3.Visible = true;
                    if (control4 != null) control4.Visible = false;
                    if (control5 != null) control5.Visible = false;
                    if (control6 != null) control6.Visible = false;
                    if (control7 != null) control7.Visible = false;
                    if (control8 != null) control8.Visible = false;
                    break;
                case OperationPreset.Preset3:
                    if (control1 != null) control1.Visible = false;
                    if (control2 != null) control2.Visible = false;
                    if (control3 != null) control3.Visible = false;
                    if (control4 != null) control4.Visible = true;
                    if (control5 != null) control5.Visible = false;
                    if (control6 != null) control6.Visible = false;
                    if (control7 != null) control7.Visible = false;
                    if (control8 != null) control8.Visible = false;
                    break;
                // Any other preset value leaves every control's visibility unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Unlike the parameter overloads, this one accepts any number of controls.
        /// </summary>
        public static void SetControlIsVisible(List<Control> controls, bool visible = true)
        {
            // Null entries are skipped, but a null list throws from the foreach.
            foreach (var control in controls)
            {
                if (control != null)
                {
                    control.Visible = visible;
                }
            }
        }

        /// <summary>
        /// Extension on CommandUC.UC that resets a command control through its concrete type, since
        /// each branch casts before calling.
        /// </summary>
        public static void UCResetExcessCommandContext(this CommandUC.UC uc)
        {
            // The checks run top to bottom and only the first matching type is reset; a UC of none
            // of these types is left unchanged. The OUT branch also calls SpecialHandling after
            // its reset.
            if (uc is CommandUC.Usercontrol.ADASEVT)
            {
                ((CommandUC.Usercontrol.ADASEVT)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.AIS)
            {
                ((CommandUC.Usercontrol.AIS)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.ANM)
            {
                ((CommandUC.Usercontrol.ANM)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.AXL)
            {
                ((CommandUC.Usercontrol.AXL)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.BSS)
            {
                ((CommandUC.Usercontrol.BSS)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.BSS2)
            {
                ((CommandUC.Usercontrol.BSS2)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.BLEWL)
            {
                ((CommandUC.Usercontrol.BLEWL)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.BTBCN)
            {
                ((CommandUC.Usercontrol.BTBCN)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.BTTHC)
            {
                ((CommandUC.Usercontrol.BTTHC)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.BTTPC)
            {
                ((CommandUC.Usercontrol.BTTPC)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.CANALM)
            {
                ((CommandUC.Usercontrol.CANALM)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.CANQL)
            {
                ((CommandUC.Usercontrol.CANQL)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.CMD)
            {
                ((CommandUC.Usercontrol.CMD)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.DIS)
            {
                ((CommandUC.Usercontrol.DIS)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.DSMEVT)
            {
                ((CommandUC.Usercontrol.DSMEVT)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.DMSEVT)
            {
                ((CommandUC.Usercontrol.DMSEVT)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.ETH)
            {
                ((CommandUC.Usercontrol.ETH)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.FSC)
            {
                ((CommandUC.Usercontrol.FSC)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.OUT)
            {
                ((CommandUC.Usercontrol.OUT)uc).ResetExcessCommandContext();
                //特殊处理，主要是针对单DO
                ((CommandUC.Usercontrol.OUT)uc).SpecialHandling();
            }
            else if (uc is CommandUC.Usercontrol.HBD)
            {
                ((CommandUC.Usercontrol.HBD)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.MQTT)
            {
                ((CommandUC.Usercontrol.MQTT)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.RELAY)
            {
                ((CommandUC.Usercontrol.RELAY)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.SPS)
            {
                ((CommandUC.Usercontrol.SPS)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.TPM)
            {
                ((CommandUC.Usercontrol.TPM)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.UART)
            {
                ((CommandUC.Usercontrol.UART)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.UDF)
            {
                ((CommandUC.Usercontrol.UDF)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.WIFIGEO)
            {
                ((CommandUC.Usercontrol.WIFIGEO)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.KEYFOB)
            {
                ((CommandUC.Usercontrol.KEYFOB)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.QRC2B)
            {
                ((CommandUC.Usercontrol.QRC2B)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.QRC36)
            {
                ((CommandUC.Usercontrol.QRC36)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.QRC40)
            {
                ((CommandUC.Usercontrol.QRC40)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.QRC96)
            {
                ((CommandUC.Usercontrol.QRC96)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.QRC97)
            {
                ((CommandUC.Usercontrol.QRC97)uc).ResetExcessCommandContext();
            }
            else if (uc is CommandUC.Usercontrol.QRCA3)
            {
                ((CommandUC.Usercontrol.QRCA3)uc).ResetExcessCommandContext();
            }
        }

        /// <summary>
        /// Unlike UCResetExcessCommandContext, which acts on a control it is given, this looks up
        /// the OUT control registered for a preset and calls its CustomResetExcessCommandContext.
        /// </summary>
        public static void Custom_ResetExcessCommandContext(OperationPreset preset)
        {
            // Each preset maps to its own dictionary, Preset0 to dic_command_uc_1 through Preset3
            // to dic_command_uc_4. The key is built from "OUT" and the same preset, so only that
            // preset's OUT control is reached.
            switch (preset)
            {
                case OperationPreset.Preset0:
                    // When the dictionary has no OUT entry for this preset, nothing happens, so
                    // the indexer below never throws KeyNotFoundException.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("OUT", preset)))
                    {
                        UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("OUT", preset)].CustomResetExcessCommandContext();
                    }
                    break;
                case OperationPreset.Preset1:
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("OUT", preset)))
                    {
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("OUT", preset)].CustomResetExcessCommandContext();
                    }
                    break;
                case OperationPreset.Preset2:
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("OUT", preset)))
                    {
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("OUT", preset)].CustomResetExcessCommandContext();
                    }
                    break;
                case OperationPreset.Preset3:
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("OUT", preset)))
                    {
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("OUT", preset)].CustomResetExcessCommandContext();
                    }
                    break;
                // Other preset values reset nothing.
                default:
                    break;
            }
        }
    }
}
