/*
 * Removes preset command entries and id-data entries from shared static dictionaries so that only
 * features matching the connected device's model stay available. It first checks the root version
 * and skips everything at version 39 or above. It then reads the device type name from
 * StaticParams.probe_obj and chooses which keys to delete from UCStaticParams. The changes are
 * in-place removals on static state, so they persist for later code that reads those dictionaries.
 */
using CommandUC;
using CommandUC.Comm;
using Communication;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LanmeTec.Properties;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {

		/// <summary>
		/// Runs at most one group of removals per call. Calling it again is harmless, because each
		/// removal first checks that the key is present.
		/// </summary>
		private void SpecialCompatibilityProcessing()
		{
			// Stays empty when the probe info is missing, so the switch below matches no case and
			// nothing is removed.
			string text = string.Empty;
			// At root version 39 or higher the method returns before touching any dictionary.
			if (FieldsHelper.GetCurrentRootVersion() >= 39)
			{
				return;
			}
			// Any exception during the lookup is swallowed without logging, and text keeps its
			// empty value.
			try
			{
				// Each level is checked for null and the key for presence, so the indexer below
				// cannot throw for a missing key.
				if (StaticParams.probe_obj != null && StaticParams.probe_obj.Dic_InfoType_Value != null && StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.DeviceTypeName))
				{
					text = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.DeviceTypeName];
				}
			}
			catch (Exception)
			{
			}
			string ucPresetKey = string.Empty;
			try
			{
				// A null or unrecognised name matches no case, so the dictionaries are left
				// unchanged.
				switch (text)
				{
				// For the three STD names, the QRC3D add entry is removed from all four preset
				// dictionaries, then ids 18 and 100 are removed from dic_id_data.
				case "GV650MG_STD":
				case "GV650CEU_STD":
				case "GV650LAU_STD":
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset0, OperationPresetType.Add);
					// The guard skips removal when the dictionary is null, empty or lacks the key.
					// Where scans every entry, so this check costs one pass over the dictionary.
					if (UCStaticParams.dic_command_uc_1 != null && UCStaticParams.dic_command_uc_1.Count() > 0 && UCStaticParams.dic_command_uc_1.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_1.Remove(ucPresetKey);
					}
					// Each preset pairs with its own dictionary: Preset0 with dic_command_uc_1,
					// Preset1 with _2, Preset2 with _3 and Preset3 with _4. Keeping that pairing
					// matters when adding lines.
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset1, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_2 != null && UCStaticParams.dic_command_uc_2.Count() > 0 && UCStaticParams.dic_command_uc_2.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_2.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset2, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_3 != null && UCStaticParams.dic_command_uc_3.Count() > 0 && UCStaticParams.dic_command_uc_3.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_3.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset3, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_4 != null && UCStaticParams.dic_command_uc_4.Count() > 0 && UCStaticParams.dic_command_uc_4.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_4.Remove(ucPresetKey);
					}
					// Unlike the command dictionaries, dic_id_data has no null check here. If it
					// were null, Where would throw, the outer catch would log the exception, and
					// the id 100 removal would not run.
					if (UCStaticParams.dic_id_data.Where((KeyValuePair<int, string> w) => w.Key == 18).Count() > 0)
					{
						UCStaticParams.dic_id_data.Remove(18);
					}
					if (UCStaticParams.dic_id_data.Where((KeyValuePair<int, string> w) => w.Key == 100).Count() > 0)
					{
						UCStaticParams.dic_id_data.Remove(100);
					}
					break;
				// For the three LITE names, three commands are removed (QRC3C, QRC3D and QRC40),
				// each across all four presets. dic_id_data is not touched in this branch.
				case "GV650MG_LITE":
				case "GV650CEU_LITE":
				case "GV650LAU_LITE":
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3C", OperationPreset.Preset0, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_1 != null && UCStaticParams.dic_command_uc_1.Count() > 0 && UCStaticParams.dic_command_uc_1.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_1.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3C", OperationPreset.Preset1, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_2 != null && UCStaticParams.dic_command_uc_2.Count() > 0 && UCStaticParams.dic_command_uc_2.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_2.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3C", OperationPreset.Preset2, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_3 != null && UCStaticParams.dic_command_uc_3.Count() > 0 && UCStaticParams.dic_command_uc_3.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_3.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3C", OperationPreset.Preset3, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_4 != null && UCStaticParams.dic_command_uc_4.Count() > 0 && UCStaticParams.dic_command_uc_4.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_4.Remove(ucPresetKey);
					}
					// This is the same QRC3D removal as in the STD branch, so LITE devices lose
					// everything STD devices lose from the command dictionaries, plus the QRC3C
					// and QRC40 entries.
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset0, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_1 != null && UCStaticParams.dic_command_uc_1.Count() > 0 && UCStaticParams.dic_command_uc_1.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_1.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset1, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_2 != null && UCStaticParams.dic_command_uc_2.Count() > 0 && UCStaticParams.dic_command_uc_2.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_2.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset2, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_3 != null && UCStaticParams.dic_command_uc_3.Count() > 0 && UCStaticParams.dic_command_uc_3.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_3.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC3D", OperationPreset.Preset3, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_4 != null && UCStaticParams.dic_command_uc_4.Count() > 0 && UCStaticParams.dic_command_uc_4.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_4.Remove(ucPresetKey);
					}
					// QRC40 entries are removed only in this branch.
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC40", OperationPreset.Preset0, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_1 != null && UCStaticParams.dic_command_uc_1.Count() > 0 && UCStaticParams.dic_command_uc_1.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_1.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC40", OperationPreset.Preset1, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_2 != null && UCStaticParams.dic_command_uc_2.Count() > 0 && UCStaticParams.dic_command_uc_2.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_2.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC40", OperationPreset.Preset2, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_3 != null && UCStaticParams.dic_command_uc_3.Count() > 0 && UCStaticParams.dic_command_uc_3.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_3.Remove(ucPresetKey);
					}
					ucPresetKey = StaticPublicHelpers.GetUcPresetKey("QRC40", OperationPreset.Preset3, OperationPresetType.Add);
					if (UCStaticParams.dic_command_uc_4 != null && UCStaticParams.dic_command_uc_4.Count() > 0 && UCStaticParams.dic_command_uc_4.Where((KeyValuePair<string, UC> w) => w.Key == ucPresetKey).Count() > 0)
					{
						UCStaticParams.dic_command_uc_4.Remove(ucPresetKey);
					}
					break;
				// These names are listed but only break, so they behave exactly like any unlisted
				// name and keep all entries.
				case "GL601MG":
				case "GL601CEU":
				case "GV650MG":
				case "GV650CEU":
				case "GV650LAU":
					break;
				}
			}
			catch (Exception ee)
			{
				// An exception partway through stops the remaining removals, while removals
				// already done stay in effect. The error is logged with the tag "MT".
				PublicHelpers.SaveErrorLog(ee.ToString(), "MT");
			}
		}
    }
}
