/*
 * For a chosen wizard preset, takes up to five command controls out of their current containers
 * after storing where each one sat. The preset picks one numbered group. Preset0 reads
 * UCStaticParams.dic_command_uc_1 and writes the form's dic_wizardcontrols_parent_1, _size_1 and
 * _point_1 records; Preset1, Preset2 and Preset3 use the _2, _3 and _4 sets in the same way. For
 * each of the names APN, BSS, NET, QRC50 and MQTT, the code checks the static dictionary, copies
 * the control's Parent, Size and Location into the three record dictionaries under one key, and
 * only then sets Parent to null. The records are form state that outlives the call, so any code
 * reading them later must use the same group number and the same key.
 */
using CommandUC.Comm;
using System;
using System.Linq;
using System.Windows.Forms;


namespace LanmeTec
{
    public partial class MainForm : CommandUC.TForm
    {
        
        /// <summary>
        /// Handles exactly one preset per call and returns nothing. Its whole effect is new entries
        /// in one numbered set of record dictionaries plus detached controls. The three records for
        /// a name are written before that control's Parent is cleared, because after the clear the
        /// original container can no longer be read from the control.
        /// </summary>
        private void Occupy_Wizard_Controls(CommandUC.Comm.OperationPreset opr_preset)
        {
            // The switch has no default branch, so a preset value other than Preset0 to Preset3
            // falls through without touching any control or record.
            switch (opr_preset)
            {
                // Preset0 works on the first group. APN and QRC50 are looked up and recorded under
                // the bare name. BSS, NET and MQTT are looked up and recorded under the key
                // returned by GetUcPresetKey. Anything that reads the _1 records therefore has to
                // use both key forms.
                case CommandUC.Comm.OperationPreset.Preset0:
                    #region ADD
                    #region ADD_APN
                    // The whole APN block runs only when the first group holds an APN entry, so
                    // the three indexer reads below always find the control and need no try.
                    if (CommandUC.UCStaticParams.dic_command_uc_1.Keys.Contains("APN"))
                    {
                        // Each record is added only when its key is absent. On a repeat call the
                        // parent, size and location from the first call are kept rather than
                        // overwritten, and none of these Add calls meets an existing key.
                        if (!dic_wizardcontrols_parent_1.Keys.Contains("APN"))
                        {
                            // The parent is read here, before it is cleared at the end of the
                            // block. Storing it after the clear would record null and lose the
                            // container the control came from.
                            dic_wizardcontrols_parent_1.Add("APN", CommandUC.UCStaticParams.dic_command_uc_1["APN"].Parent);
                        }
                        if (!dic_wizardcontrols_size_1.Keys.Contains("APN"))
                        {
                            // Size is stored next to the parent so that the control's dimensions
                            // can be looked up under the same APN key as its container.
                            dic_wizardcontrols_size_1.Add("APN", CommandUC.UCStaticParams.dic_command_uc_1["APN"].Size);
                        }
                        if (!dic_wizardcontrols_point_1.Keys.Contains("APN"))
                        {
                            // In Windows Forms, Location is measured relative to the parent's
                            // client area, so this point only has meaning together with the parent
                            // stored above. For example, an APN control at (10, 40) with size
                            // (300, 60) inside some panel leaves that panel, (300, 60) and (10,
                            // 40) in the three _1 records.
                            dic_wizardcontrols_point_1.Add("APN", CommandUC.UCStaticParams.dic_command_uc_1["APN"].Location);
                        }
                        // Setting Parent to null removes the control from its container's Controls
                        // collection. On a repeat call the guards above skip the records, but this
                        // line still runs on the control.
                        CommandUC.UCStaticParams.dic_command_uc_1["APN"].Parent = null;
                    }
                    #endregion
                    #region ADD_BSS_NET
                    // From here on, every access rebuilds its key by calling GetUcPresetKey with
                    // the same name, preset and type. That helper must return the same string for
                    // the same arguments, or the four steps would touch different entries.
                    if (CommandUC.UCStaticParams.dic_command_uc_1.Keys.Contains("BSS"))
                    {
                        // Each step sits in its own try with an empty catch. If a lookup or an Add
                        // throws, only that step is dropped and the following steps still run, so
                        // a control can be detached even when one of its records was not written.
                        try
                        {
                            dic_wizardcontrols_parent_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        // The size record is attempted even when the parent record above failed.
                        // The three record dictionaries can therefore end up holding different
                        // sets of keys.
                        try
                        {
                            dic_wizardcontrols_size_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        // The location is taken before the detach below, in the same order as for
                        // the parent and size.
                        try
                        {
                            dic_wizardcontrols_point_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        // The detach is wrapped as well, so a failed lookup here ends the BSS
                        // block silently and execution moves on to NET.
                        try
                        {
                            // Clears the BSS control's container through the built key, after its
                            // three records have been attempted.
                            CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    // NET follows the same four steps as BSS in the first group, with its own key
                    // from GetUcPresetKey.
                    if (CommandUC.UCStaticParams.dic_command_uc_1.Keys.Contains("NET"))
                    {
                        // As with BSS, a throw from the lookup or from Add only skips this parent
                        // record.
                        try
                        {
                            dic_wizardcontrols_parent_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the NET control once its records have been attempted; an
                            // exception here is dropped.
                            CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region ADD_QRC50
                    // QRC50 in Preset0 uses the bare name for the check, the lookups and all three
                    // records, yet still wraps every step in its own try.
                    if (CommandUC.UCStaticParams.dic_command_uc_1.Keys.Contains("QRC50"))
                    {
                        // There is no presence test on the record dictionaries before these Add
                        // calls. On a repeat call, any exception Add raises for an existing key is
                        // caught and the earlier record stays.
                        try
                        {
                            dic_wizardcontrols_parent_1.Add("QRC50", CommandUC.UCStaticParams.dic_command_uc_1["QRC50"].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_1.Add("QRC50", CommandUC.UCStaticParams.dic_command_uc_1["QRC50"].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_1.Add("QRC50", CommandUC.UCStaticParams.dic_command_uc_1["QRC50"].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // The presence check above used the same bare name, so this lookup
                            // finds the control, and it is detached after its records.
                            CommandUC.UCStaticParams.dic_command_uc_1["QRC50"].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region ADD_MQTT
                    // MQTT repeats the BSS pattern in the first group and is the last name Preset0
                    // handles.
                    if (CommandUC.UCStaticParams.dic_command_uc_1.Keys.Contains("MQTT"))
                    {
                        // As in the other wrapped blocks, a failure here leaves no parent record
                        // for MQTT, but the size, location and detach steps are still attempted.
                        try
                        {
                            dic_wizardcontrols_parent_1.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_1.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_1.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the MQTT control, the final change Preset0 makes.
                            CommandUC.UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    // Ends Preset0. The _2, _3 and _4 record dictionaries and the controls of the
                    // other groups are left unchanged.
                    break;
                #endregion
                // Preset1 repeats the pattern on dic_command_uc_2 and the _2 records. Here every
                // name, APN included, is checked, looked up and recorded under the key from
                // GetUcPresetKey, with opr_preset equal to Preset1.
                case CommandUC.Comm.OperationPreset.Preset1:
                    #region SET
                    #region SET_APN
                    // The key passed to GetUcPresetKey includes opr_preset and
                    // OperationPresetType.Add. Code that restores this panel has to build the
                    // key the same way to find its records in the _2 dictionaries.
                    if (CommandUC.UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)))
                    {
                        // The presence check above used the same built key, so the lookup in each
                        // step finds the control. A throw can still come from Add, and it is
                        // dropped without stopping the later steps.
                        try
                        {
                            // The parent is captured first; the clear at the end of this block
                            // would otherwise leave nothing to record.
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaching the control here does not remove it from dic_command_uc_2,
                            // so the control can still be reached through the same key later.
                            CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region SET_BSS
                    // BSS in the second group. If the group holds no control under this key, the
                    // block is skipped and no record is written for BSS.
                    if (CommandUC.UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            // The parent is stored under the same built key that was checked
                            // above, so every _2 record for BSS shares one key.
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Clears the BSS control's container in the second group after its
                            // records.
                            CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region SET_NET
                    // NET in the second group, with the same check, three records and detach.
                    if (CommandUC.UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the NET control of the second group; any exception is
                            // swallowed.
                            CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region SET_QRC50
                    // QRC50 in the second group uses the built key, unlike the bare QRC50 key in
                    // the first group.
                    if (CommandUC.UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // The QRC50 control leaves its container only after its parent, size
                            // and location have been attempted.
                            CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region SET_MQTT
                    // MQTT is the last name handled for Preset1.
                    if (CommandUC.UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // The last detach in Preset1; the records written for the second group
                            // stay in the _2 dictionaries after the call returns.
                            CommandUC.UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    // Ends Preset1; the other groups' records and controls are untouched.
                    break;
                #endregion
                // Preset2 handles the third group, dic_command_uc_3 and the _3 records. The type
                // argument stays OperationPresetType.Add here too, so its keys differ from those
                // of Preset1 only through opr_preset.
                case CommandUC.Comm.OperationPreset.Preset2:
                    #region CONTROL
                    #region CONTROL_APN
                    // APN in the third group. When the key is missing, nothing is recorded and no
                    // control is detached for APN.
                    if (CommandUC.UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            // The container is stored before the clear at the end of the block, in
                            // the same order as the other groups.
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the APN control of the third group.
                            CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CONTROL_BSS
                    // BSS in the third group, handled in the same four wrapped steps.
                    if (CommandUC.UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Clears the BSS control's container; an exception here only skips
                            // this detach.
                            CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CONTROL_NET
                    // NET in the third group.
                    if (CommandUC.UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the NET control of the third group once its records have
                            // been attempted.
                            CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CONTROL_QRC50
                    // QRC50 in the third group, using the built key.
                    if (CommandUC.UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the QRC50 control of the third group.
                            CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CONTROL_MQTT
                    // MQTT is the last name in the third group.
                    if (CommandUC.UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // The last detach for Preset2.
                            CommandUC.UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    // Ends Preset2; only the _3 records and third-group controls have changed.
                    break;
                    #endregion
                // Preset3 handles the fourth group, dic_command_uc_4 and the _4 records, with the
                // same five names, key form and step order as Preset1 and Preset2.
                case CommandUC.Comm.OperationPreset.Preset3:
                    #region CLEAR
                    #region CLEAR_APN
                    // APN in the fourth group. The key is built with opr_preset equal to Preset3
                    // and OperationPresetType.Add.
                    if (CommandUC.UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            // The parent is read before this block's detach so that the original
                            // container is kept in dic_wizardcontrols_parent_4.
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the APN control of the fourth group.
                            CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CLEAR_BSS
                    // BSS in the fourth group.
                    if (CommandUC.UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Clears the BSS control's container after its records.
                            CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CLEAR_NET
                    // NET in the fourth group.
                    if (CommandUC.UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the NET control of the fourth group.
                            CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CLEAR_QRC50
                    // QRC50 in the fourth group, using the built key.
                    if (CommandUC.UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // Detaches the QRC50 control of the fourth group.
                            CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    #region CLEAR_MQTT
                    // MQTT is the last name handled by the whole method.
                    if (CommandUC.UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)))
                    {
                        try
                        {
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Size);
                        }
                        catch (Exception) { }
                        try
                        {
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add), CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Location);
                        }
                        catch (Exception) { }
                        try
                        {
                            // The final detach; if it throws, the exception is dropped and the
                            // method still reaches its end.
                            CommandUC.UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("MQTT", opr_preset, OperationPresetType.Add)].Parent = null;
                        }
                        catch (Exception) { }
                    }
                    #endregion
                    // Ends Preset3 and the switch. The results stay in the _4 records and in the
                    // detached fourth-group controls.
                    break;
                    #endregion
            }

        }
    }
}
