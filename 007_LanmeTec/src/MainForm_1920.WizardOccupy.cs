/*
 * Takes the APN, BSS, NET and QRC50 command controls out of their containers for one operation
 * preset, after saving where each one sat. Occupy_Wizard_Controls uses the preset to pick one of
 * four static control tables in UCStaticParams and the matching numbered set of three per-form
 * dictionaries for parent, size and location. For each of the four names found in that table, it
 * writes the three values under one key and then clears the control's Parent. The saved values are
 * enough to put each control back into the same container at the same size and place.
 */
using CefSharp;
using CommandUC;
using CommandUC.Comm;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using Communication;
using SharedClass;
using System.Drawing;

namespace LanmeTec
{
    public partial class MainForm_1920 : TForm // CommandUC.TForm
    {
        /// <summary>
        /// Uses the preset to select a table (dic_command_uc_1 to _4) and writes only into the
        /// dictionaries with the same number, so one call never touches another preset's records.
        /// Each of the four names is handled on its own: a missing name is skipped and the rest
        /// still run. The call has no return value; its effects are the new dictionary entries and
        /// the detached controls. A key already in the target dictionary makes Dictionary.Add throw
        /// ArgumentException, so a second call for the same preset fails unless those entries have
        /// been removed first.
        /// </summary>
        private void Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset opr_preset)
        {
            // A preset other than the four handled here matches no case, and with no default
            // branch the method returns without changing anything.
            switch (opr_preset)
            {
                // switch_firmware pairs with dic_command_uc_1 and the dictionaries ending in _1.
                case CommandUC.Comm.OperationPreset.switch_firmware:
                    {
                        // The APN control is tested, read and recorded under the bare name "APN"
                        // in this case, not under a key built by GetUcPresetKey.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("APN"))
                        {
                            // The parent has to be saved before Parent is set to null below; if
                            // the order were swapped, the stored parent would be null and the
                            // control could not be returned to its container.
                            this.dic_wizardcontrols_parent_1.Add("APN", ((Control)UCStaticParams.dic_command_uc_1["APN"]).Parent);
                            // Size is a struct, so the dictionary keeps a snapshot, and later
                            // resizing of the control does not change the stored value.
                            this.dic_wizardcontrols_size_1.Add("APN", ((Control)UCStaticParams.dic_command_uc_1["APN"]).Size);
                            // Location is also a struct copy, so the saved point stays as it was
                            // when the control was detached.
                            this.dic_wizardcontrols_point_1.Add("APN", ((Control)UCStaticParams.dic_command_uc_1["APN"]).Location);
                            ((Control)UCStaticParams.dic_command_uc_1["APN"]).Parent = null;
                        }
                        // From here on, the BSS control is read and recorded under the key that
                        // GetUcPresetKey builds from "BSS", switch_firmware and
                        // OperationPresetType.normal.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("BSS"))
                        {
                            // GetUcPresetKey is called again for every lookup and every Add in
                            // this block, so it has to give the same string each time for all of
                            // these calls to refer to one entry.
                            this.dic_wizardcontrols_parent_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.switch_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.switch_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.switch_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.switch_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.switch_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.switch_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.switch_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // NET follows the same pattern as BSS: it is read and recorded under the
                        // GetUcPresetKey key for switch_firmware and normal.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("NET"))
                        {
                            this.dic_wizardcontrols_parent_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.switch_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.switch_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.switch_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.switch_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.switch_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.switch_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.switch_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // QRC50, like APN in this case, uses its bare name for the test, the
                        // lookup and all three stored keys.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("QRC50"))
                        {
                            // The cast to Control throws InvalidCastException if the table holds
                            // something other than a Control under this key, and nothing is
                            // recorded for QRC50 in that case.
                            this.dic_wizardcontrols_parent_1.Add("QRC50", ((Control)UCStaticParams.dic_command_uc_1["QRC50"]).Parent);
                            this.dic_wizardcontrols_size_1.Add("QRC50", ((Control)UCStaticParams.dic_command_uc_1["QRC50"]).Size);
                            this.dic_wizardcontrols_point_1.Add("QRC50", ((Control)UCStaticParams.dic_command_uc_1["QRC50"]).Location);
                            ((Control)UCStaticParams.dic_command_uc_1["QRC50"]).Parent = null;
                        }
                        // The four blocks above do not depend on each other, so their order only
                        // sets the order in which the entries are added.
                        break;
                    }
                // replace_firmware pairs with dic_command_uc_2 and the _2 dictionaries. Every name
                // here goes through GetUcPresetKey with replace_firmware and normal, and no bare
                // names are used.
                case CommandUC.Comm.OperationPreset.replace_firmware:
                    {
                        // The presence test uses the same preset key as the lookup and the stored
                        // entries, so an APN control kept only under its bare name is not found
                        // here.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal)))
                        {
                            // If this Add throws, nothing has been recorded yet for APN. If one of
                            // the two Adds below throws, the earlier entries stay and the control
                            // keeps its parent, because the detach comes last.
                            this.dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent);
                            // The size and the point below go into separate dictionaries that
                            // share the same key, so one key finds all three saved values.
                            this.dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal)]).Size);
                            // Since this is the last Add before the detach, a control is only
                            // detached after all three of its records have been written.
                            this.dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // BSS in the replace_firmware table is handled like APN: the key is built
                        // once per use and the control is detached only after its three records
                        // are in place.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // NET in the replace_firmware table; when the key is missing, the block is
                        // skipped and nothing is added to any _2 dictionary.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // QRC50 in the replace_firmware table, again under the preset-specific
                        // key.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal)))
                        {
                            // The stored parent is a reference to the live container, not a copy,
                            // so it points at whatever that container holds when it is read later.
                            this.dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.replace_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // Leaving the case after the fourth block means each call fills, at most,
                        // four keys in each of the three _2 dictionaries.
                        break;
                    }
                // optional_features_firmware pairs with dic_command_uc_3 and the _3 dictionaries,
                // with keys built from that preset and OperationPresetType.normal.
                case CommandUC.Comm.OperationPreset.optional_features_firmware:
                    {
                        // Because the preset is part of the key, the same name such as APN gives a
                        // different key here than in the replace_firmware or read_setting cases.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal)))
                        {
                            // Parent is read while the control is still attached; a control that
                            // already has no parent when this runs is recorded with a null parent.
                            this.dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // BSS in the optional_features_firmware table.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // NET in the optional_features_firmware table.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // QRC50 in the optional_features_firmware table.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.optional_features_firmware, OperationPresetType.normal)]).Parent = null;
                        }
                        // The three _3 dictionaries now each have one entry for every name found
                        // in dic_command_uc_3, and all three hold the same set of keys.
                        break;
                    }
                // read_setting pairs with dic_command_uc_4 and the _4 dictionaries. For example,
                // if only the APN and QRC50 keys are present, each _4 dictionary gets those two
                // keys, both controls are detached, and BSS and NET are skipped.
                case CommandUC.Comm.OperationPreset.read_setting:
                    {
                        // APN in the read_setting table, keyed by GetUcPresetKey with read_setting
                        // and normal.
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.read_setting, OperationPresetType.normal)]).Parent = null;
                        }
                        // BSS in the read_setting table.
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.read_setting, OperationPresetType.normal)]).Parent = null;
                        }
                        // NET in the read_setting table.
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.read_setting, OperationPresetType.normal)]).Parent = null;
                        }
                        // QRC50 in the read_setting table, the last of the four names checked for
                        // this preset.
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal)))
                        {
                            this.dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal)]).Parent);
                            this.dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal)]).Size);
                            this.dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal), ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal)]).Location);
                            ((Control)UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.read_setting, OperationPresetType.normal)]).Parent = null;
                        }
                        // This ends the read_setting case; no code runs after the switch, so
                        // detaching the last found control is the final effect of the call.
                        break;
                    }
            }
        }
    }
}
