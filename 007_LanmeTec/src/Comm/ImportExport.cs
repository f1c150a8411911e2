/*
 * Writes the device's command dictionaries out as a brace-delimited configuration text ending in a
 * CRC line, and reads such text back into those dictionaries. ExportFile builds one section from
 * the shared UCStaticParams dictionary for a preset, and EditFile then appends the checksum from
 * crc16 and the closing brace. MultiModeExportFile runs ExportFile once per selected preset into
 * temp files, splices them under "ConfigN" labels into the target file and deletes the temps.
 * MultiModeImportFile walks a file line by line, switches the target preset at each ConfigN label
 * and hands every AT@ command to the matching UC's ParseCommandContext. ImportFile does the same
 * for a single section against dic_command_uc_1 only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using SharedClass.Models;
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using Communication;

namespace LanmeTec.Comm
{
    /// <summary>
    /// Holds no state besides the CRC lookup table, so an instance can be created for each export
    /// or import.
    /// </summary>
    public class ImportExport
    {
        /// <summary>
        /// Multi-Mode Export File
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="fileGenerationTime">The file generation time.</param>
        /// <param name="config0">if set to <c>true</c> [config0].</param>
        /// <param name="config1">if set to <c>true</c> [config1].</param>
        /// <param name="config2">if set to <c>true</c> [config2].</param>
        /// <param name="config3">if set to <c>true</c> [config3].</param>
        /// <returns></returns>
        public string MultiModeExportFile(string path, string fileGenerationTime, bool config0 = false, bool config1 = false, bool config2 = false, bool config3 = false)
        {
            // Overwritten by each ExportFile call, so only the result of the last selected preset
            // is returned.
            string strResultErrorTempate = string.Empty;
            string fileName = Path.GetFileNameWithoutExtension(path);
            // The temp name is built by inserting a suffix after the bare file name, e.g.
            // C:\out\cfg.json gives C:\out\cfg_temp1.json for preset 0 and C:\out\cfg_temp2.json
            // for preset 1.
            string tempPath1 = path.Replace(fileName, fileName + "_temp1");
            string tempPath2 = path.Replace(fileName, fileName + "_temp2");
            string tempPath3 = path.Replace(fileName, fileName + "_temp3");
            string tempPath4 = path.Replace(fileName, fileName + "_temp4");
            StringBuilder strBuilder = new StringBuilder();
            var record = 0;
            int config_cnt = 0;
            var cntGTFRI = 1;
            // Whether the outer braces are written depends on this count: when Dic_Sets holds any
            // entry they are written even for a single preset.
            cntGTFRI = UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count();

            // Each selected preset first becomes its own complete file with its own CRC. The
            // splicing below reads those files back, so every export has to finish before any
            // copying starts.
            if (config0)
            {
                config_cnt++;
                // Presets are exported in the fixed order 0 to 3, and the file for preset N goes
                // to the _temp(N+1) path that is read back below.
                strResultErrorTempate = ExportFile(tempPath1, fileGenerationTime, OperationPreset.Preset0);
            }
            if (config1)
            {
                config_cnt++;
                strResultErrorTempate = ExportFile(path.Replace(fileName, fileName + "_temp2"), fileGenerationTime, OperationPreset.Preset1);
            }
            if (config2)
            {
                config_cnt++;
                strResultErrorTempate = ExportFile(path.Replace(fileName, fileName + "_temp3"), fileGenerationTime, OperationPreset.Preset2);
            }
            if (config3)
            {
                config_cnt++;
                strResultErrorTempate = ExportFile(path.Replace(fileName, fileName + "_temp4"), fileGenerationTime, OperationPreset.Preset3);
            }
            // The wrapper is written when Dic_Sets is non-empty or at least two presets are
            // chosen. For example, config0 alone with no sets gives a bare "Config0": section with
            // no outer braces.
            if (cntGTFRI > 0 || config_cnt >= 2)
            {
                strBuilder.AppendLine("{");//{
            }
            if (config0)
            {
                // Append adds no line end, so the label lands in front of the temp file's first
                // line, which is "{". The result is "Config0":{ on one line, and
                // MultiModeImportFile finds the label text on such a line.
                strBuilder.Append("\"Config0\":");
                record = 0;
                string line;
                // Reads back the temp file that ExportFile just wrote. If that file is missing,
                // the FileStream constructor throws and nothing is written to path.
                FileStream f0 = new FileStream(tempPath1, FileMode.Open, FileAccess.Read);
                StreamReader sr0 = new StreamReader(f0, Encoding.GetEncoding("utf-8"));
                while ((line = sr0.ReadLine()) != null)
                {
                    // record becomes 1 once the section's CRC line has been copied. Only the lines
                    // after it, the section's closing "}", get a comma, and only when a later
                    // section follows.
                    strBuilder.AppendLine(line + (record >= 1 & (config1 || config2 || config3) ? "," : ""));
                    if (!string.IsNullOrWhiteSpace(line) && line.Contains("\"CRC\":"))
                    {
                        record++;
                    }
                }
                sr0.Close();
                f0.Close();
                if (config1)
                {
                    // This blank separator line is added only when Config1 follows; no blank line
                    // is added before Config2 or Config3.
                    strBuilder.AppendLine(string.Empty);
                }
            }
            if (config1)
            {
                // Unlike the other labels, Config1's label is written only together with the outer
                // wrapper. A file holding just Config1 with no sets therefore has no label, and
                // MultiModeImportFile still reads it as Preset1 because that is its starting
                // preset.
                if (cntGTFRI > 0 || config_cnt >= 2)
                {
                    strBuilder.Append("\"Config1\":");
                }
                record = 0;
                string line1;
                FileStream f1 = new FileStream(tempPath2, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(f1, Encoding.GetEncoding("utf-8"));
                while ((line1 = sr1.ReadLine()) != null)
                {
                    // Uses the same comma rule as Config0, except that only Config2 or Config3
                    // counts as a later section here.
                    strBuilder.AppendLine(line1 + (record >= 1 & (config2 || config3) ? "," : ""));
                    if (!string.IsNullOrWhiteSpace(line1) && line1.Contains("\"CRC\":"))
                    {
                        record++;
                    }
                }
                sr1.Close();
                f1.Close();
                if (config2)
                {
                    strBuilder.AppendLine(string.Empty);
                }
            }
            if (config2)
            {
                strBuilder.Append("\"Config2\":");
                record = 0;
                string line2;
                FileStream f2 = new FileStream(tempPath3, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(f2, Encoding.GetEncoding("utf-8"));
                while ((line2 = sr2.ReadLine()) != null)
                {
                    // Only Config3 can follow this section, so it alone decides whether the
                    // closing lines get a comma.
                    strBuilder.AppendLine(line2 + (record >= 1 & config3 ? "," : ""));
                    if (!string.IsNullOrWhiteSpace(line2) && line2.Contains("\"CRC\":"))
                    {
                        record++;
                    }
                }
                sr2.Close();
                f2.Close();
                if (config3)
                {
                    strBuilder.AppendLine(string.Empty);
                }
            }
            if (config3)
            {
                strBuilder.Append("\"Config3\":");
                string line3;
                FileStream f3 = new FileStream(tempPath4, FileMode.Open, FileAccess.Read);
                StreamReader sr3 = new StreamReader(f3, Encoding.GetEncoding("utf-8"));
                while ((line3 = sr3.ReadLine()) != null)
                {
                    // As the last possible section, Config3 is copied with no commas added, and
                    // record is not used.
                    strBuilder.AppendLine(line3);
                }
                sr3.Close();
                f3.Close();
            }
            if (cntGTFRI > 0 || config_cnt >= 2)
            {
                // Closes the wrapper under the same condition that opened it.
                strBuilder.AppendLine("}"); // }
            }
            // FileMode.Create creates the target or truncates it, so an earlier export at path is
            // fully replaced. The temp files are deleted only after this write has gone through.
            StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Create));
            sw.Write(strBuilder.ToString());
            sw.Close();
            // Each delete is wrapped on its own so that one failure doesn't stop the rest.
            // File.Delete does not throw for a path that was never created, such as the temp file
            // of a preset that was not selected.
            try
            {
                File.Delete(tempPath1);
            }
            catch (Exception)
            { }
            try
            {
                File.Delete(tempPath2);
            }
            catch (Exception)
            { }
            try
            {
                File.Delete(tempPath3);
            }
            catch (Exception)
            { }
            try
            {
                File.Delete(tempPath4);
            }
            catch (Exception)
            { }
            return strResultErrorTempate;
        }

        /// <summary>
        /// Exports the file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="fileGenerationTime">The file generation time.</param>
        /// <returns></returns>
        public string ExportFile(string path, string fileGenerationTime, OperationPreset preset)
        {
            string strResultErrorTempate = string.Empty;
            // FileMode.Create overwrites any existing file at path. The writer is closed before
            // the CRC pass opens the same file again for reading.
            StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Create));
            // The checksum below and CRCHelper's check count CR LF line ends, also under Mono.
            sw.NewLine = "\r\n";
            string tab = "    ";
            ushort crc;
            byte[] buf;
            int len = 0;
            // Read later, when deciding whether the PROFILE entries for IDs 0 and 63 are written.
            var _ProfilesIdsAlwaysOn = new PublicHelpers().GetProfilesIdsAlwaysOn();

            sw.WriteLine("{");
            string deviceType = string.Empty;
            // The device type comes from the first non-blank source in this order: probe_obj, then
            // device_obj, then the login value. If all three are blank, an empty string is
            // written. deviceType starts empty, so this first test always passes its blank check.
            if (string.IsNullOrWhiteSpace(deviceType) && StaticParams.probe_obj.IsNotNull() && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type))
            {
                deviceType = StaticParams.probe_obj.Device_Type;
            }
            if (string.IsNullOrWhiteSpace(deviceType) && UCStaticParams.device_obj.IsNotNull() && !string.IsNullOrWhiteSpace(UCStaticParams.device_obj.Device_Type))
            {
                deviceType = UCStaticParams.device_obj.Device_Type;
            }
            if (string.IsNullOrWhiteSpace(deviceType) && !string.IsNullOrWhiteSpace(StaticParams.login_devicetype))
            {
                deviceType = StaticParams.login_devicetype;
            }
            // These header lines are the ones that both import methods recognise by name and skip.
            sw.WriteLine(tab + string.Format("\"DeviceType\": \"{0}\",", deviceType));
            sw.WriteLine(tab + string.Format("\"ConfigGenerationTime\": \"{0}\",", fileGenerationTime));
            // ProtocolVersion and CustomVersion are written unquoted, as numbers, with "0" when no
            // value is known. MultiModeImportFile later compares this ProtocolVersion with the
            // login version.
            sw.WriteLine(tab + string.Format("\"ProtocolVersion\": {0},", !string.IsNullOrWhiteSpace(StaticParams.login_protocolver) ? StaticParams.login_protocolver : "0"));
            sw.WriteLine(tab + string.Format("\"CustomVersion\": {0},", StaticParams.probe_obj.IsNotNull() && StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.CustomerCode) ? StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.CustomerCode] : "0"));
            // Opens the ConfigurationCommands object, which is closed by the "}," written after
            // the QRC block.
            sw.WriteLine(tab + string.Format("\"ConfigurationCommands\":{0}", "{"));
            int itemCount = 0;
            // The base filter drops remark_ commands and a few fixed keys from dic_command_uc_1.
            // This list stays in effect only when preset is a value that none of the cases below
            // handles.
            var newList = UCStaticParams.dic_command_uc_1.Values.Where(w => !w.Command.StartsWith("remark_")
                                                                             && w.Command != StaticCommandKeys.remark_PWL
                                                                             && w.Command != StaticCommandKeys.remark_QRC50
                                                                             && w.Command != StaticCommandKeys.GTC
                                                                             && w.Command != StaticCommandKeys.UPD
                                                                             && w.Command != StaticCommandKeys.UPC
                                                                             && w.Command != StaticCommandKeys.Unsupported).ToList();

            #region switch (preset)

            // Each preset reads its own dictionary, dic_command_uc_1 to dic_command_uc_4 for
            // Preset0 to Preset3. Each case also excludes the preset-keyed forms of the same fixed
            // keys, as produced by GetUcPresetKey.
            switch (preset)
            {
                case OperationPreset.Preset0: //Template
                    newList = UCStaticParams.dic_command_uc_1.Values.Where(w => !w.Command.StartsWith("remark_")
                                                                                     && w.Command != StaticCommandKeys.remark_PWL
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_PWL, OperationPreset.Preset0)
                                                                                     && w.Command != StaticCommandKeys.remark_QRC50
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_QRC50, OperationPreset.Preset0)
                                                                                     && w.Command != StaticCommandKeys.GTC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.GTC, OperationPreset.Preset0)
                                                                                     && w.Command != StaticCommandKeys.UPD
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPD, OperationPreset.Preset0)
                                                                                     && w.Command != StaticCommandKeys.UPC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPC, OperationPreset.Preset0)
                                                                                     && w.Command != StaticCommandKeys.Unsupported
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.Unsupported, OperationPreset.Preset0)
                                                                               ).ToList();
                    break;
                case OperationPreset.Preset1: //ACCON Mode
                    newList = UCStaticParams.dic_command_uc_2.Values.Where(w => !w.Command.StartsWith("remark_")
                                                                                     && w.Command != StaticCommandKeys.remark_PWL
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_PWL, OperationPreset.Preset1)
                                                                                     && w.Command != StaticCommandKeys.remark_QRC50
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_QRC50, OperationPreset.Preset1)
                                                                                     && w.Command != StaticCommandKeys.GTC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.GTC, OperationPreset.Preset1)
                                                                                     && w.Command != StaticCommandKeys.UPD
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPD, OperationPreset.Preset1)
                                                                                     && w.Command != StaticCommandKeys.UPC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPC, OperationPreset.Preset1)
                                                                                     && w.Command != StaticCommandKeys.Unsupported
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.Unsupported, OperationPreset.Preset1)
                                                                               ).ToList();
                    break;
                case OperationPreset.Preset2: //ACCOFF Mode
                    newList = UCStaticParams.dic_command_uc_3.Values.Where(w => !w.Command.StartsWith("remark_")
                                                                                     && w.Command != StaticCommandKeys.remark_PWL
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_PWL, OperationPreset.Preset2)
                                                                                     && w.Command != StaticCommandKeys.remark_QRC50
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_QRC50, OperationPreset.Preset2)
                                                                                     && w.Command != StaticCommandKeys.GTC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.GTC, OperationPreset.Preset2)
                                                                                     && w.Command != StaticCommandKeys.UPD
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPD, OperationPreset.Preset2)
                                                                                     && w.Command != StaticCommandKeys.UPC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPC, OperationPreset.Preset2)
                                                                                     && w.Command != StaticCommandKeys.Unsupported
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.Unsupported, OperationPreset.Preset2)
                                                                               ).ToList();
                    break;
                case OperationPreset.Preset3: //Mixed Mode
                    newList = UCStaticParams.dic_command_uc_4.Values.Where(w => !w.Command.StartsWith("remark_")
                                                                                     && w.Command != StaticCommandKeys.remark_PWL
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_PWL, OperationPreset.Preset3)
                                                                                     && w.Command != StaticCommandKeys.remark_QRC50
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.remark_QRC50, OperationPreset.Preset3)
                                                                                     && w.Command != StaticCommandKeys.GTC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.GTC, OperationPreset.Preset3)
                                                                                     && w.Command != StaticCommandKeys.UPD
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPD, OperationPreset.Preset3)
                                                                                     && w.Command != StaticCommandKeys.UPC
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.UPC, OperationPreset.Preset3)
                                                                                     && w.Command != StaticCommandKeys.Unsupported
                                                                                     && w.Command != StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.Unsupported, OperationPreset.Preset3)
                                                                               ).ToList();
                    break;
            }

            #endregion

            int count = 0;
            // QRC and _diff entries are left out of this loop; the QRC ones are written into the
            // nested "QRC" object below. OrderBy sorts by command name with the default string
            // comparer.
            foreach (UC uc in newList.Where(w => !w.Command.StartsWith("QRC") && !w.Command.EndsWith("_diff")).OrderBy(o => o.Command))
            {
                // itemCount is compared with newList.Count, which also counts the QRC and _diff
                // entries. While any of those exist, the last entry written here still gets a
                // comma, and that comma separates it from the "QRC" key written after the loop.
                itemCount++;
                if (uc.Command_Multi)
                {
                    // Called before the array is written, so the entries below come from the UC's
                    // context as it stands after this reset.
                    StaticExtForm.UCResetExcessCommandContext(uc); //Reset UC context
                    // The array key is the command name, e.g. "OUT":[ , followed by one quoted
                    // line for each index that is kept.
                    sw.WriteLine(tab + tab + "\"{0}\":[", uc.Command);

                    #region Reset index during export

                    // countL counts every entry, skipped ones included, and is seeded with 1 when
                    // ID 90 exists. Commas follow from the entries actually written.
                    int countL = 0;
                    if (uc.Command == StaticCommandKeys.OUT)
                    {
                        //Output ID=90
                        if (uc.Dic_Index_CommandContext.Where(w => w.Key == "90").Count() > 0)
                        {
                            countL++;
                        }
                        if (uc.Dic_Index_CommandContext.Count > 0)
                        {
                            // Reordering happens only for OUT, and only when some key has the
                            // layered form "N-M". When all keys are plain, the dictionary keeps
                            // its existing order.
                            if (uc.Dic_Index_CommandContext.Where(w => w.Key.Contains("-")).Count() > 0)
                            {
                                //Use the layer number
                                List<ModItem> lstItem = new List<ModItem>();
                                foreach (KeyValuePair<string, string> item in uc.Dic_Index_CommandContext)
                                {
                                    //key
                                    string key = string.Empty;
                                    if (item.Key.Contains("-"))
                                    {
                                        //Original format 4-0, 14-0, 15-0
                                        key = item.Key;
                                    }
                                    else
                                    {
                                        // Plain keys get a child level of 0 so that they sort
                                        // alongside the layered ones; for example, "15" becomes
                                        // "15-0" with level 15 and child 0.
                                        key = item.Key + "-0";
                                    }
                                    ModItem model = new ModItem();
                                    model.Name = key;
                                    model.Value = item.Value;
                                    // Both parts of a key must be integers. A key such as "a-1"
                                    // makes Convert.ToInt32 throw FormatException, and the whole
                                    // export fails.
                                    model.Level = Convert.ToInt32(key.Split('-')[0]);
                                    model.LevelChild = Convert.ToInt32(key.Split('-')[1]);
                                    lstItem.Add(model);
                                }
                                if (lstItem.Count > 0)
                                {
                                    // For example, the keys 14-0, 4-1, 15 and 4-0 sort to 4-0,
                                    // 4-1, 14-0, 15-0.
                                    lstItem = lstItem.OrderBy(o => o.Level).ThenBy(o => o.LevelChild).ToList();
                                    //Order by level, then by child level
                                }
                                //Reset Dic_Index_CommandContext in the new order
                                if (lstItem.Count > 0)
                                {
                                    var dic = new Dictionary<string, string>();
                                    foreach (var itm in lstItem)
                                    {
                                        // Removing "-0" turns child-0 keys back into plain ones,
                                        // so the example becomes 4, 4-1, 14, 15. A dictionary
                                        // holding both "4" and "4-0" would produce two "4" keys,
                                        // and Add would throw ArgumentException.
                                        dic.Add(itm.Name.Replace("-0", ""), itm.Value);
                                    }
                                    // The reordered dictionary replaces the UC's own, so the new
                                    // keys and order stay on the shared object after the export.
                                    uc.Dic_Index_CommandContext = dic;
                                }
                            }
                        }
                    }
                    else if (uc.Command == StaticCommandKeys.PROFILE)
                    {
                        //Output ID=63  
                        if (uc.Dic_Index_CommandContext.Where(w => w.Key == "63").Count() > 0)
                        {
                            countL++;
                        }
                    }
                    #endregion

                    string pendingEntry = null;
                    foreach (KeyValuePair<string, string> t in uc.Dic_Index_CommandContext)
                    {
                        countL++;
                        if (checkIsCommand(uc.Command, t.Value))
                        {
                            // OUT entries for ID 90 are dropped. They are recognised by the
                            // command prefix built with either the current device password or the
                            // original one.
                            if (uc.Command == StaticCommandKeys.OUT && (t.Value.Contains("OUT=" + StaticPublicHelpers.GetDevicePassword(false) + ",90,")
                                || (!string.IsNullOrWhiteSpace(UCStaticParams.Device_Password_Original) && t.Value.Contains("OUT=" + UCStaticParams.Device_Password_Original + ",90,")))) //ignore
                            {
                                //ignore
                            }
                            else
                            {
                                // This test covers the base PROFILE key and the Preset1 to Preset3
                                // keys, because the list being written can be any preset's
                                // dictionary. In this branch and the one below, any preset other
                                // than Preset1 writes an index only if the same command in
                                // dic_command_uc_2 has a multi-value entry with that key. Preset1
                                // writes every index.
                                if (uc.Command == StaticCommandKeys.PROFILE
                                    || uc.Command == StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.PROFILE, OperationPreset.Preset1)
                                    || uc.Command == StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.PROFILE, OperationPreset.Preset2)
                                    || uc.Command == StaticPublicHelpers.GetUcPresetKey(StaticCommandKeys.PROFILE, OperationPreset.Preset3)
                                    )
                                {
                                    //ignore
                                    if ((t.Value.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",0,") && !_ProfilesIdsAlwaysOn.ProfileID_63)
                                    || (t.Value.Contains("PROFILE=" + UCStaticParams.Device_Password_Original + ",0,") && !_ProfilesIdsAlwaysOn.ProfileID_63)
                                    || (t.Value.Contains("PROFILE=" + StaticPublicHelpers.GetDevicePassword(false) + ",63,") && !_ProfilesIdsAlwaysOn.ProfileID_0)
                                    || (t.Value.Contains("PROFILE=" + UCStaticParams.Device_Password_Original + ",63,") && !_ProfilesIdsAlwaysOn.ProfileID_0)
                                    )
                                    { 
                                        //ignore
                                    }
                                    else if (preset != OperationPreset.Preset1
                                        && !UCStaticParams.dic_command_uc_2.Values.Where(w => w.Command == uc.Command && w.Command_Multi).Any(a =>
                                            a.Dic_Index_CommandContext.Any(a2 => t.Key == a2.Key))
                                        ) //Only indexes present in ACCON MODE are outputted
                                    {
                                        //ignore
                                    }
                                    else
                                    {
                                        string strCmdContext = t.Value;
                                        if (uc.Command == StaticCommandKeys.GEO)
                                        {
                                            //Longitude and latitude replace comma with dot
                                            strCmdContext = StaticPublicHelpers.ReplaceLongitudeLatitudeCommaToDot(strCmdContext);
                                        }
                                        // The last written entry of the array gets no comma, so
                                        // each entry is held until the next one is known.
                                        if (pendingEntry != null)
                                        {
                                            sw.WriteLine(pendingEntry + ",");
                                        }
                                        pendingEntry = tab + tab + tab + string.Format("\"{0}\"", StaticPublicHelpers.replacePwd(strCmdContext, '*'));
                                    }

                                }
                                else if (preset != OperationPreset.Preset1
                                    && !UCStaticParams.dic_command_uc_2.Values.Where(w => w.Command == uc.Command && w.Command_Multi).Any(a =>
                                        a.Dic_Index_CommandContext.Any(a2 => t.Key == a2.Key))
                                    ) //Only indexes present in ACCON MODE are outputted
                                {
                                    //ignore
                                }
                                else
                                {
                                    // Applies the same GEO conversion and '*' replacement as the
                                    // PROFILE branch. Only the always-on profile filter is absent
                                    // here.
                                    string strCmdContext = t.Value;
                                    if (uc.Command == StaticCommandKeys.GEO)
                                    {
                                        //Longitude and latitude replace comma with dot
                                        strCmdContext = StaticPublicHelpers.ReplaceLongitudeLatitudeCommaToDot(strCmdContext);
                                    }
                                    if (pendingEntry != null)
                                    {
                                        sw.WriteLine(pendingEntry + ",");
                                    }
                                    pendingEntry = tab + tab + tab + string.Format("\"{0}\"", StaticPublicHelpers.replacePwd(strCmdContext, '*'));
                                }
                            }
                        }
                    }
                    // Writes the held last entry without a comma. If every entry was skipped, the
                    // array stays empty, with "[" directly followed by "]".
                    if (pendingEntry != null)
                    {
                        sw.WriteLine(pendingEntry);
                    }
                    // This test uses >= against newList.Count, which includes the QRC entries, so
                    // the closing bracket normally keeps its comma.
                    sw.WriteLine(tab + tab + "]" + (itemCount >= newList.Count ? "" : ","));
                }
                else
                {
                    // The single-value PASSTHRU, PASSDATA and PASSCANF commands are not exported,
                    // although itemCount has already counted them.
                    if (uc.Command == StaticCommandKeys.PASSTHRU || uc.Command == StaticCommandKeys.PASSDATA || uc.Command == StaticCommandKeys.PASSCANF)
                    {
                        //ignore
                    }
                    else
                    {
                        // Single-value commands are written as "KEY": "context" pairs. As with
                        // arrays, the comma stays on while any QRC or _diff entries exist, because
                        // they are part of newList.Count.
                        sw.WriteLine(tab + tab + string.Format("\"{0}\": \"{1}\"{2}", uc.Command, StaticPublicHelpers.replacePwd(uc.Command_Context, '*'), itemCount == newList.Count ? "" : ","));
                    }
                }
            }

            // itemCount restarts so that the QRC commas can be counted against count, which holds
            // the number of QRC entries only.
            itemCount = 0;
            // The QRC object sits inside ConfigurationCommands. Its keys are shortened, so that
            // QRC50, for example, is written as "50H".
            sw.WriteLine(tab + tab + "\"QRC\":{");
            count = newList.Where(w => w.Command.StartsWith("QRC") && !w.Command.EndsWith("_diff")).Count();
            foreach (UC uc in newList.Where(w => w.Command.StartsWith("QRC") && !w.Command.EndsWith("_diff")))
            {
                itemCount++;
                if (uc.Command_Multi)
                {
                    // Replace removes "QRC" and then "H" is appended, so QRC12 gives "12H".
                    sw.WriteLine(tab + tab + tab + "\"{0}\":[", uc.Command.Replace("QRC", "") + "H");
                    int countl = 0;
                    foreach (string t in uc.Dic_Index_CommandContext.Values)
                    {
                        countl++;
                        if (checkIsCommand(uc.Command, t))
                        {
                            // The comma depends on the value's position among all the UC's values,
                            // so the last value is written without one.
                            sw.WriteLine(tab + tab + tab + tab + string.Format("\"{0}\"{1}", StaticPublicHelpers.replacePwd(t, '*'), countl == uc.Dic_Index_CommandContext.Values.Count ? "" : ","));
                        }
                    }
                    // The last QRC entry, where itemCount == count, is closed without a comma
                    // because the "}" of the QRC object follows it.
                    sw.WriteLine(tab + tab + tab + "]" + (itemCount == count ? "" : ","));
                }
                else
                {
                    sw.WriteLine(tab + tab + tab + string.Format("\"{0}\": \"{1}\"{2}", uc.Command.Replace("QRC", "") + "H", StaticPublicHelpers.replacePwd(uc.Command_Context, '*'), itemCount == count ? "" : ","));
                }
            }

            // Closes the QRC object and then ConfigurationCommands. The latter keeps a comma
            // because EditFile appends the CRC pair after it.
            sw.WriteLine(tab + tab + "}");
            sw.WriteLine(tab + "},");
            // This four-space line is the last line written before the CRC pass. EditFile later
            // drops it, but the checksum is taken while it is still in the file.
            sw.WriteLine(tab);
            sw.Close();

            // CRC
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            // Only the final CR LF is skipped, so the checksum covers every byte up to and
            // including the four spaces of the last line. StreamWriter's default encoding is
            // UTF-8, so fs.Length counts encoded bytes, and a non-ASCII character in a command
            // counts as more than one.
            len = (int)fs.Length - 2;
            buf = new byte[len];
            fs.Read(buf, 0, len); 
            fs.Close();

            // The checksum is computed over exactly the len bytes read, then handed to EditFile to
            // be written as text.
            crc = crc16(buf, (uint)len);
            // A curLine of 0 means no line is replaced. EditFile then only drops the four-space
            // line and appends the CRC and the section's closing brace.
            EditFile(0, "", path, crc, tab);

            return strResultErrorTempate;
        }

        /// <summary>
        /// Multi-Mode Import File
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="isCheckProtocolVersion">if set to <c>true</c> [is check protocol version].</param>
        /// <returns></returns>
        public OperationResult MultiModeImportFile(string path, bool isCheckProtocolVersion = true)
        {
            OperationResult result = new OperationResult();
            string iResult = string.Empty;
            // Starts at Preset1, so any commands that come before a ConfigN label, or that appear
            // in a file with no labels, go to dic_command_uc_2.
            OperationPreset preset = OperationPreset.Preset1;
            StreamReader sr = null;
            try
            {
                // This FileStream constructor opens the file with read and write access. A
                // read-only file therefore throws here, and the catch below turns that into a
                // failed result.
                sr = new StreamReader(new FileStream(path, FileMode.Open));
                while (!sr.EndOfStream)
                {
                    // Lines are trimmed, so the tests below see the text without its exported
                    // indentation.
                    string line = sr.ReadLine().Trim();
                    if (string.IsNullOrEmpty(line) || line == "{" || line == "}" || line == "},")
                    {
                        //ignore
                    }
                    else if (line.Contains("ProtocolVersion"))
                    {
                        // When the check is off, the ProtocolVersion line is simply passed over.
                        if (isCheckProtocolVersion)
                        {
                            //Version check: if the file's protocol version differs from the current one,
                            //report it so the caller can ask whether to switch to the matching version.
                            try
                            {
                                string strVersion = StaticParams.login_protocolver;
                                if (!string.IsNullOrWhiteSpace(strVersion))
                                {
                                    // Strips v and V from the login version. For example, a login
                                    // version "V3" and the file line "ProtocolVersion": 3, both
                                    // yield the text 3 for comparison.
                                    strVersion = strVersion.Trim().Replace("v", "").Replace("V", "");
                                    string strProtocolVersion = line.Split(':')[1].Trim().Replace(",", "");
                                    if (!string.IsNullOrWhiteSpace(strProtocolVersion) && strProtocolVersion.ToInt() != strVersion.ToInt())
                                    {
                                        //Not equal
                                        sr.Close();
                                        // sr is closed here because this return skips the close
                                        // below. In an exported file the version line comes before
                                        // its section's commands, so a mismatch in the first
                                        // section returns before any command has been applied.
                                        result.IsSuccess = false;
                                        result.CustomizeErrorCode = "1001";
                                        result.Tag = strProtocolVersion;
                                        result.FailMessage = "The current version does not match the configuration file. Do you want to switch to the matching version?";
                                        return result;
                                    }
                                }
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    else if (line.Contains("\"DeviceType\":")
                        || line.Contains("FileGenerationTime")
                        || line.Contains("ConfigGenerationTime")
                        || line.Contains("Unsupported")
                        || line.Contains("ProtocolSubVersion")
                        || line.Contains("ProtocolVersion")
                        || line.Contains("CustomVersion")
                        || line.Contains("ConfigurationCommands")
                        || line.StartsWith("CRC")
                        || line.Contains("\"CRC")
                        || line.Contains("\"Information\":")
                        || line.Contains("\"ProtocolVersion\":")
                        || line.Contains("\"IMEI\":")
                        || line.Contains("\"DeviceName\":")
                        || line.Contains("\"FirmwareVersion\":")
                        || line.Contains("\"HardwareVersion\":")
                        || line.Contains("\"FileUpdateTime\":")
                        || line.Contains("\"FileType\":")

                        )
                    {
                        //ignore
                    }
                    else
                    {
                        // A label line such as "Config2":{ only switches the target preset. The
                        // commands that follow it, up to the next label, are applied to that
                        // preset's dictionary.
                        if (line.Contains("Config0:") || line.Contains("\"Config0\":"))
                        {
                            preset = OperationPreset.Preset0;
                        }
                        else if (line.Contains("Config1:") || line.Contains("\"Config1\":"))
                        {
                            preset = OperationPreset.Preset1;
                        }
                        else if (line.Contains("Config2:") || line.Contains("\"Config2\":"))
                        {
                            preset = OperationPreset.Preset2;
                        }
                        else if (line.Contains("Config3:") || line.Contains("\"Config3\":"))
                        {
                            preset = OperationPreset.Preset3;
                        }
                        else
                        {
                            // Any other line is treated as a possible command line. Several AT@
                            // commands can share one line, separated by "$".
                            var tempStr = line;
                            var list = new List<string>();

                            //[AT@CMD=004155545245515c321b002c,OTA,4101,-1,1,0,0] 
                            var tempArr = tempStr.Split(new[] { "AT@" }, StringSplitOptions.RemoveEmptyEntries);
                            //Support '$' as delimiter
                            //[\"AT@CMD=6221272c5046525052532c302c302c30,PFR,$!\",\"AT@CMD=0a221272c504652505253c302c302c302c3004c036b31312e372e3420af54657374322e53544d333220642c332c300b2240,MIR,$!\"]
                            var arr = tempStr.Split(new[] { "$" }, StringSplitOptions.RemoveEmptyEntries);
                            // An AT@CMD line that holds more than one "$" is kept whole. arr then
                            // has a single element, so the split branch below is skipped.
                            try
                            {
                                //AT@CMD= AT@MCF= as delimiter
                                if (tempStr.StartsWith("\"AT@CMD=") || tempStr.StartsWith("AT@CMD="))
                                {
                                    char delimiter = '$';
                                    if (tempStr.Count(c => c == delimiter) > 1)
                                    {
                                        //use '$'
                                        arr = new[] { tempStr };
                                    }
                                }
                            }
                            catch (Exception)
                            { }
                            //Support '$' as delimiter
                            if (tempArr.Length > 2 && arr.Length > 2)
                            {
                                // Splitting applies only when the line holds at least two AT@
                                // commands and at least two "$". For example,
                                // "AT@ABC=1,2$","AT@DEF=3$" yields "AT@ABC=1,2$ and ","AT@DEF=3$
                                // once "$" is added back. The trailing " piece is dropped because
                                // it lacks AT@.
                                foreach (string itemM in arr)
                                {
                                    string itm = itemM + "$";
                                    if (itm.Contains("AT@") && itm.Contains("$"))
                                    {
                                        list.Add(itm);
                                    }
                                }
                            }
                            else
                            {
                                // A single command, or an AT@CMD line kept whole, is passed on as
                                // the full line.
                                list.Add(tempStr);
                            }
                            if (list != null && list.Count > 0)
                            {
                                foreach (string itm in list)
                                {
                                    //Determines whether it contains AT@
                                    if (!string.IsNullOrWhiteSpace(itm) && itm.Contains("AT@"))
                                    {
                                        string section_query_str = string.Empty;
                                        // Removes the quote-comma-quote joint left at the front of
                                        // split pieces, so ","AT@DEF=3$ becomes AT@DEF=3$.
                                        line = itm.Replace("\", \"AT@", "AT@").Replace("\",\"AT@", "AT@");
                                        // strArr is taken before the quotes and any "KEY": label
                                        // are removed. The key below is therefore found from the
                                        // first "@" in the raw text.
                                        string[] strArr = line.Split(',');
                                        //Filter the content and take the AT@XXX=circlePine,maxGeofenceRadius, latitude, longitude
                                        line = line.Replace("\"", "").TrimEnd(',');
                                        if (!string.IsNullOrWhiteSpace(line))
                                        {
                                            if (line.Count(ch => ch == ':') > 0)
                                            {
                                                // Drops a leading "KEY": label by keeping the text
                                                // from the first "AT@" on.
                                                line = line.Substring(line.IndexOf("AT@")).Trim();
                                            }
                                            // The command key is the text between the first "@"
                                            // and the first "=", e.g. GEO from AT@GEO=... A piece
                                            // with no "=" makes Substring throw, and the outer
                                            // catch ends the import.
                                            section_query_str = strArr[0].Substring(strArr[0].IndexOf("@") + 1);
                                            section_query_str = section_query_str.Substring(0, section_query_str.IndexOf("="));

                                            if (section_query_str.Equals(StaticCommandKeys.QRC))
                                            {
                                                // QRC keys take the second comma field as a suffix,
                                                // so a second field of 50 gives QRC50.
                                                section_query_str += strArr[1];
                                            }


                                            int startIndex = line.IndexOf("AT@");

                                            // The command ends before the first "$", or before the
                                            // last "$" for AT@CMD, and the "$" itself is cut off,
                                            // so AT@ABC=1,2$ gives AT@ABC=1,2. A line with no "$"
                                            // gives a negative length, Substring throws, and the
                                            // outer catch returns the failures collected so far.
                                            int length = line.IndexOf("$") - line.IndexOf("AT@");
                                            if (line.StartsWith("AT@CMD"))
                                            {
                                                length = line.LastIndexOf("$") - line.IndexOf("AT@");
                                            }
                                            line = line.Substring(startIndex, length);
                                            //For the geo command, longitude and latitude commas are replaced with dots
                                            if (section_query_str == StaticCommandKeys.GEO)
                                            {
                                                line = StaticPublicHelpers.ReplaceLongitudeLatitudeCommaToDot(line);
                                            }

                                            // Preset0 looks up the plain key in dic_command_uc_1,
                                            // while the other presets look up the GetUcPresetKey
                                            // form in their own dictionary. A key that is not in
                                            // the dictionary is skipped silently; only a failed
                                            // ParseCommandContext adds the key and a space to
                                            // iResult.
                                            switch (preset)
                                            {
                                                case OperationPreset.Preset0:
                                                    if (UCStaticParams.dic_command_uc_1.Keys.Contains(section_query_str) && !UCStaticParams.dic_command_uc_1[section_query_str].ParseCommandContext(line, ",,,,,,"))
                                                    {
                                                        iResult = iResult + section_query_str + " ";
                                                    }
                                                    break;
                                                case OperationPreset.Preset1:
                                                    if (UCStaticParams.dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(section_query_str, OperationPreset.Preset1)) && !UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(section_query_str, OperationPreset.Preset1)].ParseCommandContext(line, ",,,,,,"))
                                                    {
                                                        iResult = iResult + section_query_str + " ";
                                                    }
                                                    break;
                                                case OperationPreset.Preset2:
                                                    if (UCStaticParams.dic_command_uc_3.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(section_query_str, OperationPreset.Preset2)) && !UCStaticParams.dic_command_uc_3[StaticPublicHelpers.GetUcPresetKey(section_query_str, OperationPreset.Preset2)].ParseCommandContext(line, ",,,,,,"))
                                                    {
                                                        iResult = iResult + section_query_str + " ";
                                                    }
                                                    break;
                                                case OperationPreset.Preset3:
                                                    if (UCStaticParams.dic_command_uc_4.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(section_query_str, OperationPreset.Preset3)) && !UCStaticParams.dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(section_query_str, OperationPreset.Preset3)].ParseCommandContext(line, ",,,,,,"))
                                                    {
                                                        iResult = iResult + section_query_str + " ";
                                                    }
                                                    break;
                                                // Reached only for a preset value outside Preset0 to
                                                // Preset3, and handled the same way as Preset0.
                                                default:
                                                    if (UCStaticParams.dic_command_uc_1.Keys.Contains(section_query_str) && !UCStaticParams.dic_command_uc_1[section_query_str].ParseCommandContext(line, ",,,,,,"))
                                                    {
                                                        iResult = iResult + section_query_str + " ";
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                sr.Close();
                // A non-empty iResult, e.g. "GEO OUT ", names the commands that failed to parse.
                // Commands parsed earlier stay applied to the dictionaries either way.
                if (!string.IsNullOrWhiteSpace(iResult))
                {
                    result.IsSuccess = false;
                    result.FailMessage = iResult;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the Substring failures above and file-open errors, is
                // logged. It is reported together with whatever failure names were collected
                // before it.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
                result.IsSuccess = false;
                result.FailMessage = iResult;
                if (sr != null)
                {
                    sr.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Imports the file.
        /// </summary>
        /// <param name="path">The path.</param>
        public string ImportFile(string path)
        {
            // A single-section import into dic_command_uc_1 only. Unlike MultiModeImportFile there
            // is no catch here, so any exception reaches the caller.
            string iResult = string.Empty;
            StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open));
            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine().Trim();
                // Array brackets, the "QRC":{ opener and the metadata lines are skipped. Array
                // entries and "50H": "AT@QRC=..." pairs both reach the parser one per line.
                if (!string.IsNullOrEmpty(line) && line != "{" && line != "}" && line != "},"
                    && !line.Contains("[")
                    && !line.Contains("]")
                    && !line.Contains("\"QRC\":{")
                    && !line.Contains("\"DeviceType\":")
                    && !line.Contains("FileGenerationTime")
                    && !line.Contains("ConfigGenerationTime")
                    && !line.Contains("Unsupported")
                    && !line.Contains("ProtocolSubVersion")
                    && !line.Contains("ProtocolVersion")
                    && !line.Contains("CustomVersion")
                    && !line.Contains("ConfigurationCommands")
                    && !line.StartsWith("CRC")
                    && !line.Contains("\"CRC"))
                {
                    line = line.Replace("\"", "").TrimEnd(',');
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        // A "KEY": prefix is dropped by keeping the text from "AT@" on. A line
                        // with ':' but no AT@, such as a "Config0":{ label from a multi-mode file,
                        // gives IndexOf -1 and Substring throws, so this method expects a
                        // single-section file.
                        if (line.Count(ch => ch == ':') > 0)
                        {
                            line = line.Substring(line.IndexOf("AT@")).Trim();
                        }
                        string[] strArr = line.Split(',');
                        // Unlike the multi-mode path, the key here is read after the quotes and
                        // the label are removed, and the trailing "$" is not cut from the text
                        // handed to ParseCommandContext.
                        string section_query_str = strArr[0].Substring(strArr[0].IndexOf("@") + 1);
                        section_query_str = section_query_str.Substring(0, section_query_str.IndexOf("="));

                        if (section_query_str.Equals(StaticCommandKeys.QRC))
                        {
                            section_query_str += strArr[1];
                        }
                        // QSS is parsed with a four-comma second argument; every other command is
                        // parsed with six.
                        if (section_query_str == StaticCommandKeys.QSS)
                        {
                            // Here a key missing from dic_command_uc_1 is reported as a failure
                            // rather than skipped.
                            if (!(UCStaticParams.dic_command_uc_1.Keys.Contains(section_query_str) &&
                                UCStaticParams.dic_command_uc_1[section_query_str].ParseCommandContext(line, ",,,,")))
                            {
                                iResult = iResult + section_query_str + " ";
                            }
                        }
                        else
                        {
                            if (!(UCStaticParams.dic_command_uc_1.Keys.Contains(section_query_str) &&
                                UCStaticParams.dic_command_uc_1[section_query_str].ParseCommandContext(line, ",,,,,,")))
                            {
                                iResult = iResult + section_query_str + " ";
                            }
                        }
                    }
                }
            }
            sr.Close();
            return iResult;
        }

        /// <summary>
        /// Edits the file.
        /// </summary>
        /// <param name="curLine">The cur line.</param>
        /// <param name="newLineValue">The new line value.</param>
        /// <param name="patch">The patch.</param>
        /// <param name="crc">The CRC.</param>
        /// <param name="tab">The tab.</param>
        public void EditFile(int curLine, string newLineValue, string patch, ushort crc, string tab)
        {
            FileStream fs = new FileStream(patch, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("utf-8"));
            string s = sr.ReadLine();
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (s != null)
            {
                // Lines that are exactly one tab or exactly four spaces are dropped, which removes
                // the spacer line that ExportFile writes last.
                if (s != "\t" && s != "    ")
                {
                    sb.AppendLine(s);
                }
                if (i != curLine - 1)
                {
                    s = sr.ReadLine();
                }
                else
                {
                    sr.ReadLine();
                    s = newLineValue;
                }
                i++;
            }
            // X4 gives four uppercase hex digits with leading zeros, so 0x00F3 is written as
            // "00F3".
            sb.AppendLine(tab + string.Format("\"CRC\": \"{0:X4}\"", crc));
            // This "}" closes the "{" that ExportFile wrote as the section's first line.
            sb.AppendLine("}");
            sr.Close();
            fs.Close();
            // FileMode.Open writes from offset 0 without shortening the file. In the export path
            // the new text is longer than the old, since it gains the CRC line and "}", so no old
            // bytes remain after it.
            StreamWriter sw = new StreamWriter(new FileStream(patch, FileMode.Open, FileAccess.Write));
            sw.Write(sb.ToString());
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Checks the is command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="command_context">The command_context.</param>
        /// <returns></returns>
        private bool checkIsCommand(string command, string command_context)
        {
            return true;
        }

        /// <summary>
        /// Gets the crc16.
        /// </summary>
        /// <param name="buf">The buf.</param>
        /// <param name="len">The len.</param>
        /// <returns></returns>
        private ushort crc16(byte[] buf, uint len)
        {
            // Starts from 0 and processes each byte as two 4-bit steps, high nibble first. An
            // empty buffer returns 0.
            ushort crc_value = 0;
            byte da;
            uint ptr = 0;
            while (len-- != 0)
            {
                // The top nibble is saved before the shift pushes it out of the 16-bit value. It
                // is then combined with the data nibble to pick one of the 16 table entries; both
                // values are 0 to 15, so the index is always in range.
                da = (byte)(crc_value >> 12);
                // The compound shift on a ushort keeps only the low 16 bits, dropping the nibble
                // already saved in da.
                crc_value <<= 4;
                crc_value ^= crc_table[da ^ (buf[ptr] >> 4)];
                da = (byte)(crc_value >> 12);
                crc_value <<= 4;
                crc_value ^= crc_table[da ^ (buf[ptr] & 0x0F)];
                ptr++;
            }
            return crc_value;
        }
        /// <summary>
        /// Sixteen entries indexed by a 4-bit value, one for each possible nibble, read by crc16.
        /// </summary>
        ushort[] crc_table = { 0x0000, 0x1021, 0x2042, 0x3063, 0x4084, 0x50a5, 0x60c6, 0x70e7,
                               0x8108, 0x9129, 0xa14a, 0xb16b, 0xc18c, 0xd1ad, 0xe1ce, 0xf1ef };

    }
}
