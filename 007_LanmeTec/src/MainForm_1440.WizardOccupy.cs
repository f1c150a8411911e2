/*
 * Detaches up to four shared command controls, keyed APN, BSS, NET and QRC50, from their current
 * containers for one operation preset, after recording where each one was. The preset selects one
 * of four static control dictionaries in UCStaticParams (dic_command_uc_1 to _4). It also selects
 * the matching set of form fields dic_wizardcontrols_parent_N, _size_N and _point_N, which receive
 * each control's former parent, size and location under the same key. The controls stay in the
 * static dictionaries while they have no parent, so the saved records are what lets other code put
 * each one back where it was. Calling again for a preset whose entries are still stored throws,
 * because Dictionary.Add rejects duplicate keys.
 */
using ChoiceUC;
using CommandUC;
using CommandUC.Comm;
using CommandUC.HardConst;
using Communication;
using Communication.Const;
using CommunicationExecuteAdapter;
using CurrenetOperationStep;
using DevConfig;
using LanmeTec.Pages;
using SerivceProtocol;
using SharedClass;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace LanmeTec
{
    public partial class MainForm_1440 : CommandUC.TForm
    {

        #region 解除特定预设场景下具备的无用属性

        /// <summary>
        ///清空向导使用的标签实例的父容器对象引用及尺寸信息
        /// 用于实例化olfForm_1440对象时的信息临时保持
        /// </summary>
        private void Occupy_Wizard_Controls(OperationPreset opr_preset)
        {
            // Only the four listed presets are handled. Any other OperationPreset value matches no
            // case, and the method returns without touching any control or dictionary.
            switch (opr_preset)
            {
                // FirstStart reads dic_command_uc_1 and writes to the _1 dictionaries. APN and
                // QRC50 are stored here under their plain names, while BSS and NET are stored
                // under the key GetUcPresetKey returns for FirstStart. Any code that reads the _1
                // dictionaries must use the same key form for each control.
                case OperationPreset.FirstStart://首次启动预设
                    {
                        // Each control is optional. The key is checked first because the
                        // dictionary indexer throws KeyNotFoundException for an absent key, and a
                        // missing control is skipped with nothing recorded.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("APN"))
                        {
                            // Parent is a reference to the container, so this keeps the actual
                            // container object the control sat in.
                            dic_wizardcontrols_parent_1.Add("APN", UCStaticParams.dic_command_uc_1["APN"].Parent);
                            // Size and Location are value types, so the stored entries are
                            // snapshots taken at this moment. Later resizing or moving of the
                            // control does not change them.
                            dic_wizardcontrols_size_1.Add("APN", UCStaticParams.dic_command_uc_1["APN"].Size);
                            // All three Add calls use the same key, so the parent, size and point
                            // dictionaries stay in step: a key present in one is present in all
                            // three for this preset.
                            dic_wizardcontrols_point_1.Add("APN", UCStaticParams.dic_command_uc_1["APN"].Location);

                            // Detaching must come after the three records, because once Parent is
                            // null, reading it returns null and the original container could no
                            // longer be saved. In Windows Forms, clearing Parent also removes the
                            // control from that container's Controls collection, so it stops
                            // showing there while the instance stays in the static dictionary.
                            UCStaticParams.dic_command_uc_1["APN"].Parent = null;
                        }

                        // BSS goes through the same capture-then-detach sequence as APN.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("BSS"))
                        {
                            // The string computed by GetUcPresetKey for BSS and FirstStart is the
                            // key used in all three saved dictionaries. A later lookup must
                            // therefore compute it the same way rather than use the plain name.
                            dic_wizardcontrols_parent_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.FirstStart), UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.FirstStart)].Parent);
                            dic_wizardcontrols_size_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.FirstStart), UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.FirstStart)].Size);
                            dic_wizardcontrols_point_1.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.FirstStart), UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.FirstStart)].Location);

                            // The control is only removed from its container, not disposed, and
                            // remains reachable through dic_command_uc_1.
                            UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.FirstStart)].Parent = null;
                        }

                        // NET follows the BSS pattern, with its records stored under the
                        // preset-specific key.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("NET"))
                        {
                            dic_wizardcontrols_parent_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.FirstStart), UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.FirstStart)].Parent);
                            dic_wizardcontrols_size_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.FirstStart), UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.FirstStart)].Size);
                            dic_wizardcontrols_point_1.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.FirstStart), UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.FirstStart)].Location);

                            // After this line the NET control has no parent, and its old container
                            // is known only through dic_wizardcontrols_parent_1.
                            UCStaticParams.dic_command_uc_1[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.FirstStart)].Parent = null;
                        }

                        // QRC50 follows the APN pattern and is stored under its plain name in the
                        // _1 dictionaries.
                        if (UCStaticParams.dic_command_uc_1.Keys.Contains("QRC50"))
                        {
                            dic_wizardcontrols_parent_1.Add("QRC50", UCStaticParams.dic_command_uc_1["QRC50"].Parent);
                            dic_wizardcontrols_size_1.Add("QRC50", UCStaticParams.dic_command_uc_1["QRC50"].Size);
                            dic_wizardcontrols_point_1.Add("QRC50", UCStaticParams.dic_command_uc_1["QRC50"].Location);

                            // As with APN, the detach comes last so the Parent read above still
                            // returns the original container.
                            UCStaticParams.dic_command_uc_1["QRC50"].Parent = null;
                        }
                        // Each case touches only its own numbered dictionaries, so handling one
                        // preset leaves the stored records of the other presets unchanged.
                        break;
                    }

                // BssModePreset uses dic_command_uc_2 and the _2 dictionaries. Here every check,
                // lookup and stored key is the GetUcPresetKey result for this preset, so all four
                // controls are handled alike.
                case OperationPreset.BssModePreset://仅基站定位模式预设
                    {
                        // For example, if dic_command_uc_2 holds only the BSS and NET keys for
                        // this preset, the APN and QRC50 blocks are skipped. Each _2 dictionary
                        // then gains two entries, and only those two controls are detached.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "APN", OperationPreset.BssModePreset)))
                        {
                            // Add throws ArgumentException if the key is already present, which
                            // happens if this preset was handled before and its _2 entries were
                            // not removed. If this first Add succeeds but a later one throws, the
                            // three dictionaries no longer hold the same keys.
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.BssModePreset)].Parent);
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.BssModePreset)].Size);
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.BssModePreset)].Location);

                            // Because the detach comes after the three Adds, an exception from any
                            // of them leaves the control still in its container.
                            UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(
                                "APN", OperationPreset.BssModePreset)].Parent = null;
                        }

                        // The BSS block uses the same sequence and dictionaries, differing only in
                        // the control name passed to GetUcPresetKey.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "BSS", OperationPreset.BssModePreset)))
                        {
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.BssModePreset)].Parent);
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.BssModePreset)].Size);
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.BssModePreset)].Location);

                            // After this assignment the BSS control for this preset is visible
                            // nowhere until some other code reattaches it.
                            UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(
                                "BSS", OperationPreset.BssModePreset)].Parent = null;
                        }

                        // The NET block also builds its key with GetUcPresetKey for BssModePreset,
                        // in both the check and the lookups.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "NET", OperationPreset.BssModePreset)))
                        {
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.BssModePreset)].Parent);
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.BssModePreset)].Size);
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.BssModePreset)].Location);

                            UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(
                                "NET", OperationPreset.BssModePreset)].Parent = null;
                        }

                        // QRC50 is the last control checked for this preset. Unlike the FirstStart
                        // case, its key here is the preset-specific one.
                        if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "QRC50", OperationPreset.BssModePreset)))
                        {
                            dic_wizardcontrols_parent_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.BssModePreset)].Parent);
                            dic_wizardcontrols_size_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.BssModePreset)].Size);
                            dic_wizardcontrols_point_2.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.BssModePreset),
                                UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.BssModePreset)].Location);

                            UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(
                                "QRC50", OperationPreset.BssModePreset)].Parent = null;
                        }
                        // The switch has no shared code after the cases, so nothing runs for
                        // BssModePreset beyond the four blocks above.
                        break;
                    }

                // VibrationModePreset repeats the BssModePreset pattern against dic_command_uc_3
                // and the _3 dictionaries, with keys computed for VibrationModePreset.
                case OperationPreset.VibrationModePreset://仅震动模式预设
                    {
                        // Contains and the indexer receive keys from identical GetUcPresetKey
                        // calls. The check therefore guards the lookup as long as that helper
                        // returns the same string for the same arguments.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "APN", OperationPreset.VibrationModePreset)))
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.VibrationModePreset)].Parent);
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.VibrationModePreset)].Size);
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.VibrationModePreset)].Location);

                            // Clearing Parent here frees the APN control to be placed in another
                            // container, while its old place is kept in the _3 records.
                            UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(
                                "APN", OperationPreset.VibrationModePreset)].Parent = null;
                        }

                        // The BSS entry for the vibration preset is optional too; if it is absent,
                        // none of the _3 dictionaries gains a BSS key.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "BSS", OperationPreset.VibrationModePreset)))
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.VibrationModePreset)].Parent);
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.VibrationModePreset)].Size);
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.VibrationModePreset)].Location);

                            UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(
                                "BSS", OperationPreset.VibrationModePreset)].Parent = null;
                        }

                        // The NET block follows the same order of steps: read parent, size and
                        // location, then detach.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "NET", OperationPreset.VibrationModePreset)))
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.VibrationModePreset)].Parent);
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.VibrationModePreset)].Size);
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.VibrationModePreset)].Location);

                            UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(
                                "NET", OperationPreset.VibrationModePreset)].Parent = null;
                        }

                        // The QRC50 block is handled last for this preset. An absent key leaves
                        // the _3 dictionaries with fewer than four entries.
                        if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "QRC50", OperationPreset.VibrationModePreset)))
                        {
                            dic_wizardcontrols_parent_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.VibrationModePreset)].Parent);
                            dic_wizardcontrols_size_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.VibrationModePreset)].Size);
                            dic_wizardcontrols_point_3.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.VibrationModePreset),
                                UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.VibrationModePreset)].Location);

                            UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(
                                "QRC50", OperationPreset.VibrationModePreset)].Parent = null;
                        }
                        // Ends the vibration case, and no other numbered dictionary is touched.
                        break;
                    }

                // PowerOnModePreset repeats the same pattern against dic_command_uc_4 and the _4
                // dictionaries, with keys computed for PowerOnModePreset.
                case OperationPreset.PowerOnModePreset://开机定时上报模式预设
                    {
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "APN", OperationPreset.PowerOnModePreset)))
                        {
                            // The parent saved here is what other code needs to reattach the
                            // control, since this method only records and detaches and never
                            // restores.
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.PowerOnModePreset)].Parent);
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.PowerOnModePreset)].Size);
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("APN", OperationPreset.PowerOnModePreset)].Location);

                            UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(
                                "APN", OperationPreset.PowerOnModePreset)].Parent = null;
                        }

                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "BSS", OperationPreset.PowerOnModePreset)))
                        {
                            // The same GetUcPresetKey arguments serve as both the stored key and
                            // the lookup key, so the record and the control share one identity in
                            // both dictionaries.
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(
                                    "BSS", OperationPreset.PowerOnModePreset)].Parent);
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.PowerOnModePreset)].Size);
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("BSS", OperationPreset.PowerOnModePreset)].Location);

                            // Detaching comes after capture, as in every other block.
                            UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(
                                "BSS", OperationPreset.PowerOnModePreset)].Parent = null;
                        }

                        // The NET block for the power-on preset is skipped entirely when
                        // dic_command_uc_4 lacks its key.
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "NET", OperationPreset.PowerOnModePreset)))
                        {
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.PowerOnModePreset)].Parent);
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.PowerOnModePreset)].Size);
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("NET", OperationPreset.PowerOnModePreset)].Location);

                            UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(
                                "NET", OperationPreset.PowerOnModePreset)].Parent = null;
                        }

                        // QRC50 for the power-on preset follows the same steps as the three blocks
                        // above.
                        if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(
                                "QRC50", OperationPreset.PowerOnModePreset)))
                        {
                            dic_wizardcontrols_parent_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.PowerOnModePreset)].Parent);
                            dic_wizardcontrols_size_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.PowerOnModePreset)].Size);
                            dic_wizardcontrols_point_4.Add(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.PowerOnModePreset),
                                UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.PowerOnModePreset)].Location);

                            // After this line, every power-on control found in dic_command_uc_4
                            // has been detached, and each has one entry in each _4 dictionary.
                            UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(
                                "QRC50", OperationPreset.PowerOnModePreset)].Parent = null;
                        }
                        // The method returns nothing. Callers can tell which controls were
                        // detached only by which keys now exist in the numbered saved
                        // dictionaries.
                        break;
                    }


            }
        }

        #endregion
    }

}
