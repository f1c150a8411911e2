/*
 * Moves the shared command controls of four operation presets into a wizard container and back,
 * and rebuilds menu selection and command frame panels after a layout change. For one preset,
 * Ext_Init_Wizard_Controls stacks its APN, BSS, NET, QRC50 and MQTT controls from the static
 * UCStaticParams dictionaries into a container. Ext_Release_Wizard_Controls returns them to the
 * parents, sizes and locations held in a model. Two list builders return the same controls for
 * batch use. NavigationResetDisplay replays clicks on menu items with matching titles, and
 * setCurrentUCAutoSizeAdaptive rebuilds each selected frame panel for the chosen screen size.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Component;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LanmeTec.Models;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace LanmeTec.Comm
{
    /// <summary>
    /// Holds no fields of its own; every method works on the static dictionaries in UCStaticParams
    /// or on controls and dictionaries passed in. Preset0 is paired with dic_command_uc_1 and
    /// dic_wizardcontrols_*_1, Preset1 with the *_2 collections, Preset2 with *_3 and Preset3 with
    /// *_4, and the wizard methods handle the five names APN, BSS, NET, QRC50 and MQTT in that same
    /// order.
    /// </summary>
    public class ExtForm
    {
        /// <summary>
        /// Has an empty body, so calling it changes neither the model nor any shared control.
        /// </summary>
        public void Ext_Occupy_Wizard_Controls(Ext_Dic_Wizardcontrols_Model model)
        {
            
        }

        /// <summary>
        /// Puts each of the preset's wizard controls back under the parent, and at the size and
        /// location, that the model stores for its key. A control that is not in the preset's UC
        /// dictionary is skipped, but a control that is in it must also have an entry in all three
        /// model dictionaries for that preset, or the indexer throws KeyNotFoundException partway
        /// through and leaves earlier controls already moved.
        /// </summary>
        public void Ext_Release_Wizard_Controls(Ext_Dic_Wizardcontrols_Model model)
        {
            // Each preset reads its own UC dictionary and its own trio of model dictionaries; a
            // value outside Preset0 to Preset3 falls to default and nothing is moved.
            switch (model.preset)
            {
                // Preset0 uses the bare control names as keys, unlike the other presets, which
                // build keys through GetUcPresetKey.
                case OperationPreset.Preset0:
                    #region Backup
                    // An empty parent dictionary means there is nothing to restore for this
                    // preset, so the method returns before touching any control; only the parent
                    // dictionary is checked, not the size or point dictionaries.
                    if (model.dic_wizardcontrols_parent_1.Count == 0)
                    {
                        return;
                    }
                    // Each name is checked separately, so a preset that has only some of the five
                    // controls restores just those.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("APN"))
                    {
                        // Setting Parent in Windows Forms takes the control out of its current
                        // container, such as the wizard panel, and adds it to the stored parent's
                        // Controls collection.
                        UCStaticParams.dic_command_uc_1["APN"].Parent = model.dic_wizardcontrols_parent_1["APN"];
                        // Size is restored after the parent change so that any width added by
                        // Add_Wizard_Control when the control was placed in the wizard is undone.
                        UCStaticParams.dic_command_uc_1["APN"].Size = model.dic_wizardcontrols_size_1["APN"];
                        // Location is set last because it is measured in the client coordinates of
                        // the new parent; setting it before the parent change would place it
                        // relative to the wizard container.
                        UCStaticParams.dic_command_uc_1["APN"].Location = model.dic_wizardcontrols_point_1["APN"];
                    }
                    // Same three-step restore as APN: parent first, then size, then location, all
                    // from the entries stored under the same key.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("BSS"))
                    {
                        UCStaticParams.dic_command_uc_1["BSS"].Parent = model.dic_wizardcontrols_parent_1["BSS"];
                        UCStaticParams.dic_command_uc_1["BSS"].Size = model.dic_wizardcontrols_size_1["BSS"];
                        UCStaticParams.dic_command_uc_1["BSS"].Location = model.dic_wizardcontrols_point_1["BSS"];
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("NET"))
                    {
                        UCStaticParams.dic_command_uc_1["NET"].Parent = model.dic_wizardcontrols_parent_1["NET"];
                        UCStaticParams.dic_command_uc_1["NET"].Size = model.dic_wizardcontrols_size_1["NET"];
                        UCStaticParams.dic_command_uc_1["NET"].Location = model.dic_wizardcontrols_point_1["NET"];
                    }
                    // QRC50 is restored the same way even though Add_Wizard_Control never widened
                    // it; its stored size is still applied.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("QRC50"))
                    {
                        UCStaticParams.dic_command_uc_1["QRC50"].Parent = model.dic_wizardcontrols_parent_1["QRC50"];
                        UCStaticParams.dic_command_uc_1["QRC50"].Size = model.dic_wizardcontrols_size_1["QRC50"];
                        UCStaticParams.dic_command_uc_1["QRC50"].Location = model.dic_wizardcontrols_point_1["QRC50"];
                    }
                    // MQTT is the last of the five; after it, all present Preset0 controls are
                    // back in their stored places.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("MQTT"))
                    {
                        UCStaticParams.dic_command_uc_1["MQTT"].Parent = model.dic_wizardcontrols_parent_1["MQTT"];
                        UCStaticParams.dic_command_uc_1["MQTT"].Size = model.dic_wizardcontrols_size_1["MQTT"];
                        UCStaticParams.dic_command_uc_1["MQTT"].Location = model.dic_wizardcontrols_point_1["MQTT"];
                    }
                    #endregion
                    // Leaves the switch so the other presets' controls are not touched.
                    break;
                // Preset1 keys come from GetUcPresetKey with the name, Preset1 and
                // OperationPresetType.Add; the same arguments are used for the existence check,
                // the control lookup and the three model lookups, so the model must be filled with
                // keys built the same way.
                case OperationPreset.Preset1:
                    #region SET
                    // Guards only on the Preset1 parent dictionary; an empty one returns at once,
                    // while a non-empty one that misses a key still reaches the indexers below.
                    if (model.dic_wizardcontrols_parent_2.Count == 0)
                    {
                        return;
                    }
                    // The key is rebuilt by GetUcPresetKey on every lookup rather than stored in a
                    // local, so each line below calls the helper again with the same arguments.
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        // Moves the APN control of this preset back to its stored parent, which
                        // removes it from whatever container currently holds it.
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)];
                    }
                    // BSS follows APN, keeping the same restore order that Init and the list
                    // builders use.
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)];
                    }
                    // MQTT ends the Preset1 restore; a control under this key that has no stored
                    // size or point throws when its size or location is read.
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)];
                    }
                    #endregion
                    break;
                // Preset2 mirrors Preset1 but reads dic_command_uc_3 and the *_3 model
                // dictionaries with keys built for Preset2.
                case OperationPreset.Preset2:
                    #region READ
                    // Returns early when no parents were recorded for Preset2, leaving the
                    // controls wherever they are now.
                    if (model.dic_wizardcontrols_parent_3.Count == 0)
                    { 
                        return;
                    }
                    // The Preset2 key for APN is checked against the shared Preset2 UC dictionary
                    // before any model lookup.
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)];
                    }
                    #endregion
                    break;
                // Preset3 mirrors the other keyed presets using dic_command_uc_4 and the *_4 model
                // dictionaries.
                case OperationPreset.Preset3:
                    #region CHECK
                    // Same early return: an empty Preset3 parent dictionary means nothing is
                    // restored for this preset.
                    if (model.dic_wizardcontrols_parent_4.Count == 0)
                    {
                        return; 
                    }
                    // Checks for the Preset3 APN key, then restores parent, size and location from
                    // the *_4 dictionaries.
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)];
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)].Parent = model.dic_wizardcontrols_parent_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)].Size = model.dic_wizardcontrols_size_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)];
                        UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)].Location = model.dic_wizardcontrols_point_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)];
                    }
                    #endregion
                    break;
                // Unknown preset values are ignored without error.
                default:
                    break;
            }
        }

        /// <summary>
        /// Places the preset's controls, in the fixed order APN, BSS, NET, QRC50, MQTT, into
        /// parent_control through Add_Wizard_Control, which stacks each one below the controls
        /// already there. Because the control is moved, not copied, it leaves its previous
        /// container; Ext_Release_Wizard_Controls is the way back, using positions held in the
        /// model.
        /// </summary>
        public void Ext_Init_Wizard_Controls(Control parent_control, OperationPreset opr_preset)
        {
            // Chooses which shared UC dictionary and which key scheme to use; any other preset
            // value adds nothing.
            switch (opr_preset)
            {
                // Preset0 reads dic_command_uc_1 by bare name.
                case OperationPreset.Preset0:
                    #region Backup
                    // The order of these checks decides the vertical order in the container, since
                    // each added control is placed below those added before it.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("APN"))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_1["APN"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("BSS"))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_1["BSS"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("NET"))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_1["NET"]);
                    }
                    // QRC50 is added like the others, but Add_Wizard_Control leaves its width
                    // unchanged when its Name is exactly "QRC50".
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("QRC50"))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_1["QRC50"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("MQTT"))
                    { 
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_1["MQTT"]);
                    }
                    #endregion
                    break;
                // Preset1 looks up controls by GetUcPresetKey(name, Preset1, Add).
                case OperationPreset.Preset1:
                    #region SET
                    // A name that is missing is skipped, and the next present control takes its
                    // place in the stack with no gap left.
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    #endregion
                    break;
                // Preset2 uses dic_command_uc_3 with keys built for Preset2.
                case OperationPreset.Preset2:
                    #region READ
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    #endregion
                    break;
                // Preset3 uses dic_command_uc_4 with keys built for Preset3.
                case OperationPreset.Preset3:
                    #region CHECK
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        Add_Wizard_Control(parent_control, UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    #endregion
                    break;
                // An unknown preset leaves parent_control unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns a new list with the preset's controls in the order APN, BSS, NET, QRC50, MQTT,
        /// skipping names that are not in the preset's dictionary. The list holds the same control
        /// objects that sit in the shared dictionaries, so changes made through it are seen
        /// everywhere. For example, if only APN and MQTT are present for Preset2, the list has two
        /// entries, APN then MQTT.
        /// </summary>
        public List<UC> Ext_BTN_WIZARD_SENDALL_Click(OperationPreset opr_preset)
        {
            // A fresh list is built on each call, so callers may change it without affecting the
            // dictionaries or later calls.
            List<UC> wizard_read_all_uc = new List<UC>();
            // An unknown preset falls to default and the empty list is returned.
            switch (opr_preset)
            {
                // Preset0 collects from dic_command_uc_1 by bare name.
                case OperationPreset.Preset0:
                    // Each present name adds one entry; the list length is 0 to 5, depending on
                    // how many of the five names exist.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("APN"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["APN"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("BSS"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["BSS"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("NET"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["NET"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("QRC50"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["QRC50"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("MQTT"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["MQTT"]);
                    }
                    break;
                // Preset1 collects from dic_command_uc_2 using GetUcPresetKey keys.
                case OperationPreset.Preset1:
                    // The helper is called once for the check and once for the lookup, both with
                    // the same name, preset and Add.
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    break;
                // Preset2 collects from dic_command_uc_3 with Preset2 keys.
                case OperationPreset.Preset2:
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    break;
                // Preset3 collects from dic_command_uc_4 with Preset3 keys.
                case OperationPreset.Preset3:
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    break;
                // Default leaves the list empty.
                default:
                    break;
            }


            // The list is returned even when empty, never null.
            return wizard_read_all_uc;
        }

        /// <summary>
        /// Builds the same ordered list as Ext_BTN_WIZARD_SENDALL_Click for the given preset: the
        /// present APN, BSS, NET, QRC50 and MQTT controls from the preset's shared dictionary. A
        /// caller can use it to act on every wizard control of a preset in one pass.
        /// </summary>
        public List<UC> Ext_BTN_WIZARD_READALL_Click(OperationPreset opr_preset)
        {
            // New list per call; an empty result means the preset had none of the five controls or
            // was not Preset0 to Preset3.
            List<UC> wizard_read_all_uc = new List<UC>();
            switch (opr_preset)
            {
                // Preset0 reads bare names from dic_command_uc_1.
                case OperationPreset.Preset0:
                    // Entries are appended in check order, so APN, when present, is at index 0.
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("APN"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["APN"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("BSS"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["BSS"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("NET"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["NET"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("QRC50"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["QRC50"]);
                    }
                    if (UCStaticParams.dic_command_uc_1.Keys.Contains("MQTT"))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_1["MQTT"]);
                    }
                    break;
                // Preset1 reads dic_command_uc_2 with GetUcPresetKey keys.
                case OperationPreset.Preset1:
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset1, OperationPresetType.Add)]);
                    }
                    break;
                // Preset2 reads dic_command_uc_3 with Preset2 keys.
                case OperationPreset.Preset2:
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset2, OperationPresetType.Add)]);
                    }
                    break;
                // Preset3 reads dic_command_uc_4 with Preset3 keys.
                case OperationPreset.Preset3:
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        wizard_read_all_uc.Add(UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", OperationPreset.Preset3, OperationPresetType.Add)]);
                    }
                    break;
                // Unknown presets give an empty list.
                default:
                    break;
            }


            // The caller receives the shared controls themselves, not copies.
            return wizard_read_all_uc;
        }


        /// <summary>
        /// Adds uc to the bottom of parent_control's stack. The top offset starts at
        /// UiParam.uc_top_frame and grows by each existing child's height plus UiParam.uc_space_uc,
        /// so the order of calls sets the vertical order. Left is fixed and the control stretches
        /// with the container's width.
        /// </summary>
        private void Add_Wizard_Control(Control parent_control, UC uc)
        {
            #region  Add控件
            //根据目前parent_control内控件的排序确定当前top值
            int top = UiParam.uc_top_frame;

            //判断parent_control内有无控件并确定将要放置的控件的top值
            foreach (Control c in parent_control.Controls)
            {
                // Worked example: with a frame offset of 10, a spacing of 5 and two children 100
                // and 80 high, top becomes 10 + 105 + 85 = 200. Every child counts, including any
                // that are not wizard controls, and hidden children still add their height.
                top = top + c.Height + UiParam.uc_space_uc;
            }
            // Fixed left margin of 45 pixels for every wizard control.
            int left = 45;
            // The test uses the control's Name property, not its dictionary key, so it skips
            // widening only when Name is exactly "QRC50".
            if (uc.Name!="QRC50")
            {
                // The extra 16 pixels are added on each call, so a control placed twice without a
                // restore in between ends 32 pixels wider; Ext_Release_Wizard_Controls sets the
                // width back from the stored size.
                uc.Width = uc.Width + 16;
            }
            // Location is set before the control is added, so it appears at its final place in the
            // stack.
            uc.Location = new Point(left, top);
            // Anchoring left, right and top keeps the top and margins fixed while the width
            // follows the container when it is resized.
            uc.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            // Adding it here takes the control out of any previous container, since a control can
            // have only one parent.
            parent_control.Controls.Add(uc);
            #endregion
        }

        /// <summary>
        /// Restores menu selection in up to four menu containers by finding items whose title text
        /// equals saved strings and calling their mouse-down handlers as if clicked. All four
        /// parent titles are handled before any child title, so a parent item is acted on before
        /// its child item is looked for. Blank or whitespace-only strings skip their step.
        /// </summary>
        public static void NavigationResetDisplay(Control control1, Control control2, Control control3, Control control4,
                                                  string last_navigation_parent1, string last_navigation_parent2, string last_navigation_parent3, string last_navigation_parent4,
                                                  string last_navigation1, string last_navigation2, string last_navigation3, string last_navigation4)
        {
            // A null, empty or whitespace title leaves this container's parent items alone;
            // control1 is not read in that case, so it may then be null.
            if (!string.IsNullOrWhiteSpace(last_navigation_parent1))
            {
                // Only direct children of control1 that are MENU controls are searched; parent
                // items nested deeper are not found.
                foreach (var oMnCtrl in control1.Controls)
                {
                    // The "is" test skips labels, panels and any other non-menu controls in the
                    // container.
                    if (oMnCtrl is MENU)
                    {
                        // Walks the menu's direct children looking for a parent item.
                        foreach (var item in (oMnCtrl as MENU).Controls)
                        {
                            // The GetType comparison accepts only the exact MENU_PARENT_ITEM type,
                            // so a subclass of it is passed over even though the "is" test alone
                            // would accept it.
                            if (item is MENU_PARENT_ITEM && item.GetType() == typeof(MENU_PARENT_ITEM))
                            {
                                // String equality here is ordinal and case-sensitive, so "Network"
                                // does not match "network".
                                if (((MENU_PARENT_ITEM)item).GetLabTitle() == last_navigation_parent1)
                                {
                                    ((MENU_PARENT_ITEM)item).lblParentTitle_MouseDown(item, null);
                                    // The break ends only the search inside this menu; the outer
                                    // loop still visits the other MENU controls, so a second menu
                                    // with the same title gets its own simulated click.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Same parent-title restore for the second container, using last_navigation_parent2.
            if (!string.IsNullOrWhiteSpace(last_navigation_parent2))
            {
                foreach (var oMnCtrl in control2.Controls)
                {
                    if (oMnCtrl is MENU)
                    {
                        foreach (var item in (oMnCtrl as MENU).Controls)
                        {
                            if (item is MENU_PARENT_ITEM && item.GetType() == typeof(MENU_PARENT_ITEM))
                            {
                                if (((MENU_PARENT_ITEM)item).GetLabTitle() == last_navigation_parent2)
                                {
                                    ((MENU_PARENT_ITEM)item).lblParentTitle_MouseDown(item, null);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Same parent-title restore for the third container.
            if (!string.IsNullOrWhiteSpace(last_navigation_parent3))
            {
                foreach (var oMnCtrl in control3.Controls)
                {
                    if (oMnCtrl is MENU)
                    {
                        foreach (var item in (oMnCtrl as MENU).Controls)
                        {
                            if (item is MENU_PARENT_ITEM && item.GetType() == typeof(MENU_PARENT_ITEM))
                            {
                                if (((MENU_PARENT_ITEM)item).GetLabTitle() == last_navigation_parent3)
                                {
                                    ((MENU_PARENT_ITEM)item).lblParentTitle_MouseDown(item, null);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Same parent-title restore for the fourth container.
            if (!string.IsNullOrWhiteSpace(last_navigation_parent4))
            {
                foreach (var oMnCtrl in control4.Controls)
                {
                    if (oMnCtrl is MENU)
                    {
                        foreach (var item in (oMnCtrl as MENU).Controls)
                        {
                            if (item is MENU_PARENT_ITEM && item.GetType() == typeof(MENU_PARENT_ITEM))
                            {
                                if (((MENU_PARENT_ITEM)item).GetLabTitle() == last_navigation_parent4)
                                {
                                    ((MENU_PARENT_ITEM)item).lblParentTitle_MouseDown(item, null);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Child selection runs after every parent step above; a blank title skips it.
            if (!string.IsNullOrWhiteSpace(last_navigation1))
            {
                // Controls.Find with true searches the whole subtree by the Name property, so it
                // finds child items at any depth, but only those whose Name is exactly
                // "MENU_CHILDREN_ITEM".
                Control[] cs = control1.Controls.Find("MENU_CHILDREN_ITEM", true);
                // Items are tried in the order Find returns them, and the first one with a
                // matching title wins.
                foreach (Control item in cs)
                {
                    // The direct cast throws InvalidCastException if a control named
                    // "MENU_CHILDREN_ITEM" is of another type.
                    MENU_CHILDREN_ITEM menuItem = (MENU_CHILDREN_ITEM)item;
                    // Ordinal, case-sensitive match against the saved child title.
                    if (menuItem.GetLabTitle() == last_navigation1)
                    {
                        // The handler receives the item as sender and null event arguments, so it
                        // must not read the mouse arguments.
                        menuItem.lblTitle_MouseDown(menuItem, null);
                        // Stops after the first match, so at most one child item per container is
                        // acted on.
                        break;
                    }
                }
            }
            // Child-title restore for the second container, searched the same way.
            if (!string.IsNullOrWhiteSpace(last_navigation2))
            {
                Control[] cs = control2.Controls.Find("MENU_CHILDREN_ITEM", true);
                foreach (Control item in cs)
                {
                    MENU_CHILDREN_ITEM menuItem = (MENU_CHILDREN_ITEM)item;
                    if (menuItem.GetLabTitle() == last_navigation2)
                    {
                        menuItem.lblTitle_MouseDown(menuItem, null);
                        break;
                    }
                }
            }
            // Child-title restore for the third container.
            if (!string.IsNullOrWhiteSpace(last_navigation3))
            {
                Control[] cs = control3.Controls.Find("MENU_CHILDREN_ITEM", true);
                foreach (Control item in cs)
                {
                    MENU_CHILDREN_ITEM menuItem = (MENU_CHILDREN_ITEM)item;
                    if (menuItem.GetLabTitle() == last_navigation3)
                    {
                        menuItem.lblTitle_MouseDown(menuItem, null);
                        break;
                    }
                }
            }
            // Child-title restore for the fourth container.
            if (!string.IsNullOrWhiteSpace(last_navigation4))
            {
                Control[] cs = control4.Controls.Find("MENU_CHILDREN_ITEM", true);
                foreach (Control item in cs)
                {
                    MENU_CHILDREN_ITEM menuItem = (MENU_CHILDREN_ITEM)item;
                    if (menuItem.GetLabTitle() == last_navigation4)
                    {
                        menuItem.lblTitle_MouseDown(menuItem, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// For each container whose saved navigation key is not blank, clears its command panel and
        /// rebuilds the selected frame panel for the given screen size through
        /// setUCAutoSizeAdaptive. The four keys map to Preset0 to Preset3 and to PANEL_COMMAND
        /// through PANEL_COMMAND4. The ref parameters are passed on so the matching
        /// last_navigation_framepanel field is replaced; fields for skipped containers are left
        /// unchanged.
        /// </summary>
        public static void setCurrentUCAutoSizeAdaptive(MainForm mainForm,
                                                        string last_navigation1,
                                                        string last_navigation2,
                                                        string last_navigation3,
                                                        string last_navigation4,
                                                        EnmCurrentSize defaultCurrentSizeType,
                                                        Panel PANEL_COMMAND, Panel PANEL_COMMAND2, Panel PANEL_COMMAND3, Panel PANEL_COMMAND4,
                                                        Dictionary<string, FramePanel> dic_navigation_framepanel_1, Dictionary<string, FramePanel> dic_navigation_framepanel_2, Dictionary<string, FramePanel> dic_navigation_framepanel_3, Dictionary<string, FramePanel> dic_navigation_framepanel_4,
                                                        ref FramePanel last_navigation_framepanel_1, ref FramePanel last_navigation_framepanel_2, ref FramePanel last_navigation_framepanel_3, ref FramePanel last_navigation_framepanel_4)
        {
            // A blank first key leaves PANEL_COMMAND and last_navigation_framepanel_1 as they are.
            if (!string.IsNullOrWhiteSpace(last_navigation1))
            {
                // Controls.Clear takes every child out of the panel without disposing it, so the
                // cached frame panels in the dictionaries stay usable for re-adding.
                PANEL_COMMAND.Controls.Clear();
                // Preset0 tells the helper to use PANEL_COMMAND, the first dictionary and the
                // first ref; all four sets are passed so the one helper can serve every preset.
                setUCAutoSizeAdaptive(mainForm, last_navigation1, OperationPreset.Preset0, defaultCurrentSizeType,
                                      PANEL_COMMAND, PANEL_COMMAND2, PANEL_COMMAND3, PANEL_COMMAND4,
                                      dic_navigation_framepanel_1, dic_navigation_framepanel_2, dic_navigation_framepanel_3, dic_navigation_framepanel_4,
                                      ref last_navigation_framepanel_1, ref last_navigation_framepanel_2, ref last_navigation_framepanel_3, ref last_navigation_framepanel_4);
            }
            // Second container: clears PANEL_COMMAND2 and rebuilds with Preset1.
            if (!string.IsNullOrWhiteSpace(last_navigation2))
            {
                PANEL_COMMAND2.Controls.Clear();
                setUCAutoSizeAdaptive(mainForm, last_navigation2, OperationPreset.Preset1, defaultCurrentSizeType,
                                      PANEL_COMMAND, PANEL_COMMAND2, PANEL_COMMAND3, PANEL_COMMAND4,
                                      dic_navigation_framepanel_1, dic_navigation_framepanel_2, dic_navigation_framepanel_3, dic_navigation_framepanel_4,
                                      ref last_navigation_framepanel_1, ref last_navigation_framepanel_2, ref last_navigation_framepanel_3, ref last_navigation_framepanel_4);
            }
            // Third container: clears PANEL_COMMAND3 and rebuilds with Preset2.
            if (!string.IsNullOrWhiteSpace(last_navigation3))
            {
                PANEL_COMMAND3.Controls.Clear();
                setUCAutoSizeAdaptive(mainForm, last_navigation3, OperationPreset.Preset2, defaultCurrentSizeType,
                                      PANEL_COMMAND, PANEL_COMMAND2, PANEL_COMMAND3, PANEL_COMMAND4,
                                      dic_navigation_framepanel_1, dic_navigation_framepanel_2, dic_navigation_framepanel_3, dic_navigation_framepanel_4,
                                      ref last_navigation_framepanel_1, ref last_navigation_framepanel_2, ref last_navigation_framepanel_3, ref last_navigation_framepanel_4);
            }
            // Fourth container: clears PANEL_COMMAND4 and rebuilds with Preset3.
            if (!string.IsNullOrWhiteSpace(last_navigation4))
            {
                PANEL_COMMAND4.Controls.Clear();
                setUCAutoSizeAdaptive(mainForm, last_navigation4, OperationPreset.Preset3, defaultCurrentSizeType,
                                      PANEL_COMMAND, PANEL_COMMAND2, PANEL_COMMAND3, PANEL_COMMAND4,
                                      dic_navigation_framepanel_1, dic_navigation_framepanel_2, dic_navigation_framepanel_3, dic_navigation_framepanel_4,
                                      ref last_navigation_framepanel_1, ref last_navigation_framepanel_2, ref last_navigation_framepanel_3, ref last_navigation_framepanel_4);
            }
        }

        //方便调整自适应界面后刷新(主界面——刷新当前界面大小)
        private static void setUCAutoSizeAdaptive(MainForm mainForm, string keyword, OperationPreset operationPreset,
                                                  EnmCurrentSize defaultCurrentSizeType,
                                                  Panel PANEL_COMMAND, Panel PANEL_COMMAND2, Panel PANEL_COMMAND3, Panel PANEL_COMMAND4,
                                                  Dictionary<string, FramePanel> dic_navigation_framepanel_1, Dictionary<string, FramePanel> dic_navigation_framepanel_2, Dictionary<string, FramePanel> dic_navigation_framepanel_3, Dictionary<string, FramePanel> dic_navigation_framepanel_4,
                                                  ref FramePanel last_navigation_framepanel_1, ref FramePanel last_navigation_framepanel_2, ref FramePanel last_navigation_framepanel_3, ref FramePanel last_navigation_framepanel_4)
        {
            // Rebuilds the frame panel for one navigation key in the panel that matches
            // operationPreset, applies the font sizes for the screen size, scrolls it into view
            // and marks it selected. Only the ref field for that preset is written, and it becomes
            // null when the key is not in the preset's dictionary.
            string KeyWord = keyword;
            // Starts as null so a missing key leaves null in the ref field for this preset.
            FramePanel temp = null;

            // Each preset case uses its own panel, dictionary, ref field and the index 1 to 4
            // passed to Add_Framepanel; an unknown preset writes no ref field.
            switch (operationPreset)
            {
                // Preset0: PANEL_COMMAND, dic_navigation_framepanel_1 and index 1.
                case OperationPreset.Preset0:
                    #region setCurrentUCAutoSizeAdaptive
                    // Without an entry for the key nothing is built, and the ref is still set to
                    // null below.
                    if (dic_navigation_framepanel_1.Keys.Contains(KeyWord))//先添加已加载的FramePanel
                    {
                        // Visibility is set on the cached panel before it is taken out of the
                        // container.
                        dic_navigation_framepanel_1[KeyWord].Visible = true;
                        // The cached panel is kept only so it can be removed next; temp is
                        // replaced by Add_Framepanel's return value right after.
                        temp = dic_navigation_framepanel_1[KeyWord];
                        // After the caller's Clear the panel is usually no longer in
                        // PANEL_COMMAND, and Remove then does nothing, so a direct call without a
                        // prior Clear still works.
                        PANEL_COMMAND.Controls.Remove(temp);
                        // UCStaticParams.dic_navigation_commands must have the same key, or the
                        // indexer throws KeyNotFoundException; the returned panel is what the rest
                        // of this case formats and stores.
                        temp = mainForm.Add_Framepanel(PANEL_COMMAND, UCStaticParams.dic_navigation_commands[KeyWord], KeyWord, 1);
                        // Each known screen size gets its own pair of font sizes on the default
                        // family; any other size value leaves the fonts as Add_Framepanel set
                        // them.
                        switch (defaultCurrentSizeType)
                        {
                            // The 1050 size uses 13 and 14 point.
                            case EnmCurrentSize.CurrentSize1050:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 13f, 14f);
                                break;
                            // The 1440 size uses 14 point for both values.
                            case EnmCurrentSize.CurrentSize1440:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 14f, 14f);
                                break;
                            // The 1920 size uses 16 point for both values.
                            case EnmCurrentSize.CurrentSize1920:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 16f, 16f);
                                break;
                            // An unlisted size skips the font change but still reaches
                            // SetSelectedSize below.
                            default:
                                break;
                        }
                        // The size type and the preset are passed so the frame panel can pick
                        // dimensions for this screen size and container.
                        temp.SetSelectedSize(defaultCurrentSizeType, operationPreset);
                        // Scrolls PANEL_COMMAND, when it scrolls, so the rebuilt frame panel is
                        // visible.
                        PANEL_COMMAND.ScrollControlIntoView(temp);
                        // Selection is set last, after font and size changes.
                        temp.Set_Selected(true);
                    }
                    #endregion
                    // Written whether or not the key was found, so the caller's field is either
                    // the new panel or null.
                    last_navigation_framepanel_1 = temp;
                    break;
                // Preset1: PANEL_COMMAND2, dic_navigation_framepanel_2 and index 2, otherwise the
                // same steps as Preset0.
                case OperationPreset.Preset1:
                    #region setCurrentUCAutoSizeAdaptive
                    if (dic_navigation_framepanel_2.Keys.Contains(KeyWord))//先添加已加载的FramePanel
                    {
                        dic_navigation_framepanel_2[KeyWord].Visible = true;
                        temp = dic_navigation_framepanel_2[KeyWord];
                        PANEL_COMMAND2.Controls.Remove(temp);
                        // Builds the Preset1 frame panel from the shared command list for the key;
                        // a key absent there throws even when the framepanel dictionary has it.
                        temp = mainForm.Add_Framepanel(PANEL_COMMAND2, UCStaticParams.dic_navigation_commands[KeyWord], KeyWord, 2);
                        switch (defaultCurrentSizeType)
                        {
                            case EnmCurrentSize.CurrentSize1050:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 13f, 14f);
                                break;
                            case EnmCurrentSize.CurrentSize1440:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 14f, 14f);
                                break;
                            case EnmCurrentSize.CurrentSize1920:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 16f, 16f);
                                break;
                            default:
                                break;
                        }
                        temp.SetSelectedSize(defaultCurrentSizeType, operationPreset);
                        PANEL_COMMAND2.ScrollControlIntoView(temp);
                        temp.Set_Selected(true);
                    }
                    #endregion
                    last_navigation_framepanel_2 = temp;
                    break;
                // Preset2: PANEL_COMMAND3, dic_navigation_framepanel_3 and index 3.
                case OperationPreset.Preset2:
                    #region setCurrentUCAutoSizeAdaptive
                    if (dic_navigation_framepanel_3.Keys.Contains(KeyWord))//先添加已加载的FramePanel
                    {
                        dic_navigation_framepanel_3[KeyWord].Visible = true;
                        temp = dic_navigation_framepanel_3[KeyWord];
                        PANEL_COMMAND3.Controls.Remove(temp);
                        // Index 3 is passed for the third container's rebuild.
                        temp = mainForm.Add_Framepanel(PANEL_COMMAND3, UCStaticParams.dic_navigation_commands[KeyWord], KeyWord, 3);
                        switch (defaultCurrentSizeType)
                        {
                            case EnmCurrentSize.CurrentSize1050:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 13f, 14f);
                                break;
                            case EnmCurrentSize.CurrentSize1440:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 14f, 14f);
                                break;
                            case EnmCurrentSize.CurrentSize1920:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 16f, 16f);
                                break;
                            default:
                                break;
                        }
                        temp.SetSelectedSize(defaultCurrentSizeType, operationPreset);
                        PANEL_COMMAND3.ScrollControlIntoView(temp);
                        temp.Set_Selected(true);
                    }
                    #endregion
                    last_navigation_framepanel_3 = temp;
                    break;
                // Preset3: PANEL_COMMAND4, dic_navigation_framepanel_4 and index 4.
                case OperationPreset.Preset3:
                    #region setCurrentUCAutoSizeAdaptive
                    if (dic_navigation_framepanel_4.Keys.Contains(KeyWord))//先添加已加载的FramePanel
                    {
                        dic_navigation_framepanel_4[KeyWord].Visible = true;
                        temp = dic_navigation_framepanel_4[KeyWord];
                        PANEL_COMMAND4.Controls.Remove(temp);
                        // Index 4 is passed for the fourth container's rebuild.
                        temp = mainForm.Add_Framepanel(PANEL_COMMAND4, UCStaticParams.dic_navigation_commands[KeyWord], KeyWord, 4);
                        switch (defaultCurrentSizeType)
                        {
                            case EnmCurrentSize.CurrentSize1050:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 13f, 14f);
                                break;
                            case EnmCurrentSize.CurrentSize1440:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 14f, 14f);
                                break;
                            case EnmCurrentSize.CurrentSize1920:
                                StaticPublicHelpers.SetControlsFont(temp, EnmFamilyName.AlibabaSans, 16f, 16f);
                                break;
                            default:
                                break;
                        }
                        temp.SetSelectedSize(defaultCurrentSizeType, operationPreset);
                        PANEL_COMMAND4.ScrollControlIntoView(temp);
                        temp.Set_Selected(true);
                    }
                    #endregion
                    // The fourth ref field receives the rebuilt panel, or null when the key was
                    // absent.
                    last_navigation_framepanel_4 = temp;
                    break;
                // An unknown preset changes no panel and writes no ref field.
                default:
                    break;
            }
        }
    }
}
