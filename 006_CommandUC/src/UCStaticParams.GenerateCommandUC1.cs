/*
 * Turns the current device's protocol into a set of editing controls, one for each supported
 * command, report, update and pass-through name, stored in dic_command_uc_1 under that name. The
 * shared static device_obj supplies the names through its Protocol_Obj dictionaries, and controls
 * that deal with profiles also receive its List_ProfileIds. Once the controls exist,
 * dic_navigation_commands is scanned to fill list_navigations_1 with each navigation group that
 * has at least one control. A few remark controls are added when both their command and their
 * group are present. Last, every control gets the device reference, has its events relayed to this
 * class's static events, and refreshes its context.
 */
using CommandUC.Comm;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC
{
	public partial class UCStaticParams
	{
		/// <summary>
		/// 控件及设备实例化
		/// </summary>
		public static void Generate_CommandUC_1()
		{
			// With no device there is no protocol to read, so the method returns before touching
			// dic_command_uc_1 or list_navigations_1. Neither collection is cleared here. The
			// controls below are added with Add rather than assigned by index, so each name is
			// expected to be absent when this runs.
			if (device_obj == null)
				return;

			// Each command name that the protocol defines is matched against a fixed list. This
			// switch has no default branch, so a command name with no case gets no control at all
			// and never counts toward a navigation group later. Unknown report and update names
			// below receive an Unsupported placeholder instead.
			foreach (var command in device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Keys)
			{
				// The switch compares whole strings exactly, so a key must match a case in
				// spelling and letter case. For example, a key written as apn would fall through
				// with nothing added.
				switch (command)
				{
					// APN, BSS, NET and QSS are the only controls in this method built with an
					// OperationPreset argument, and all four receive Preset0.
					case "APN":
						dic_command_uc_1.Add(command, new Usercontrol.APN(OperationPreset.Preset0));
						break;
					case "APN2":
						dic_command_uc_1.Add(command, new Usercontrol.APN2());
						break;
					case "ADASEVT":
						dic_command_uc_1.Add(command, new Usercontrol.ADASEVT());
						break;
					case "AXL":
						dic_command_uc_1.Add(command, new Usercontrol.AXL());
						break;
					case "ANM":
						dic_command_uc_1.Add(command, new Usercontrol.ANM());
						break;
					case "AIS":
						dic_command_uc_1.Add(command, new Usercontrol.AIS());
						break;
					case "AUDIO":
						dic_command_uc_1.Add(command, new Usercontrol.AUDIO());
						break;
					case "AVS":
						dic_command_uc_1.Add(command, new Usercontrol.AVS());
						break;
					case "BSS":
						dic_command_uc_1.Add(command, new Usercontrol.BSS(OperationPreset.Preset0));
						break;
					case "BSS2":
						dic_command_uc_1.Add(command, new Usercontrol.BSS2());
						break;
					case "KPS":
						dic_command_uc_1.Add(command, new Usercontrol.KPS());
						break;
					case "MQTT":
						dic_command_uc_1.Add(command, new Usercontrol.MQTT());
						break;
					case "NET":
						dic_command_uc_1.Add(command, new Usercontrol.NET(OperationPreset.Preset0));
						break;
					case "PIN":
						dic_command_uc_1.Add(command, new Usercontrol.PIN());
						break;
					case "PMS":
						dic_command_uc_1.Add(command, new Usercontrol.PMS());
						break;
					case "SMS":
						dic_command_uc_1.Add(command, new Usercontrol.SMS());
						break;
					case "TILT":
						dic_command_uc_1.Add(command, new Usercontrol.TILT());
						break;
					case "TMA":
						dic_command_uc_1.Add(command, new Usercontrol.TMA());
						break;
					// PROFILE, HBD and PPS are the command controls given the protocol's
					// List_ProfileIds at construction, so that list must already be filled on
					// Protocol_Obj when this method runs.
					case "PROFILE":
						dic_command_uc_1.Add(command, new Usercontrol.PROFILE(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "ACK":
						dic_command_uc_1.Add(command, new Usercontrol.ACK());
						break;
					case "AGPS":
						dic_command_uc_1.Add(command, new Usercontrol.AGPS());
						break;
					case "APF":
						dic_command_uc_1.Add(command, new Usercontrol.APF());
						break;
					case "BAT":
						dic_command_uc_1.Add(command, new Usercontrol.BAT());
						break;
					case "BPL":
						dic_command_uc_1.Add(command, new Usercontrol.BPL());
						break;
					case "BLEWL":
						dic_command_uc_1.Add(command, new Usercontrol.BLEWL());
						break;
					case "BLECAN":
						dic_command_uc_1.Add(command, new Usercontrol.BLECAN());
						break;
					case "BLESCAN":
						dic_command_uc_1.Add(command, new Usercontrol.BLESCAN());
						break;
					case "BLEPIN":
						dic_command_uc_1.Add(command, new Usercontrol.BLEPIN());
						break;
					case "BTSENSE":
						dic_command_uc_1.Add(command, new Usercontrol.BTSENSE());
						break;
					case "CANALM":
						dic_command_uc_1.Add(command, new Usercontrol.CANALM());
						break;
					case "CANGO":
						dic_command_uc_1.Add(command, new Usercontrol.CANGO());
						break;
					case "CANQL":
						dic_command_uc_1.Add(command, new Usercontrol.CANQL());
						break;
					case "CRASH":
						dic_command_uc_1.Add(command, new Usercontrol.CRASH());
						break;
					case "CRASH2":
						dic_command_uc_1.Add(command, new Usercontrol.CRASH2());
						break;
					case "CMD":
						dic_command_uc_1.Add(command, new Usercontrol.CMD());
						break;
					case "DIS":
						dic_command_uc_1.Add(command, new Usercontrol.DIS());
						break;
					case "DOS":
						dic_command_uc_1.Add(command, new Usercontrol.DOS());
						break;
					case "OUT":
						dic_command_uc_1.Add(command, new Usercontrol.OUT());
						break;
					case "DUC":
						dic_command_uc_1.Add(command, new Usercontrol.DUC());
						break;
					case "DSM":
						dic_command_uc_1.Add(command, new Usercontrol.DSM());
						break;
					case "DSS":
						dic_command_uc_1.Add(command, new Usercontrol.DSS());
						break;
					case "DSMEVT":
						dic_command_uc_1.Add(command, new Usercontrol.DSMEVT());
						break;
					case "DMSEVT":
						dic_command_uc_1.Add(command, new Usercontrol.DMSEVT());
						break;
					case "ECU":
						dic_command_uc_1.Add(command, new Usercontrol.ECU());
						break;
					case "ENC":
						dic_command_uc_1.Add(command, new Usercontrol.ENC());
						break;
					case "ENCR":
						dic_command_uc_1.Add(command, new Usercontrol.ENCR());
						break;
					case "ECS":
						dic_command_uc_1.Add(command, new Usercontrol.ECS());
						break;
					case "ETH":
						dic_command_uc_1.Add(command, new Usercontrol.ETH());
						break;
					case "FDD":
						dic_command_uc_1.Add(command, new Usercontrol.FDD());
						break;
					case "FTP":
						dic_command_uc_1.Add(command, new Usercontrol.FTP());
						break;
					case "FKS":
						dic_command_uc_1.Add(command, new Usercontrol.FKS());
						break;
					case "EDH":
						dic_command_uc_1.Add(command, new Usercontrol.EDH());
						break;
					case "GEO":
						dic_command_uc_1.Add(command, new Usercontrol.GEO());
						break;
					case "GMC":
						dic_command_uc_1.Add(command, new Usercontrol.GMC());
						break;
					case "GML":
						dic_command_uc_1.Add(command, new Usercontrol.GML());
						break;
					case "GMS":
						dic_command_uc_1.Add(command, new Usercontrol.GMS());
						break;
					case "GNSSCFG":
						dic_command_uc_1.Add(command, new Usercontrol.GNSSCFG());
						break;
					// Second command control built from List_ProfileIds; see the PROFILE case.
					case "HBD":
						dic_command_uc_1.Add(command, new Usercontrol.HBD(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "HBM":
						dic_command_uc_1.Add(command, new Usercontrol.HBM());
						break;
					case "HBM2":
						dic_command_uc_1.Add(command, new Usercontrol.HBM2());
						break;
					case "HMC":
						dic_command_uc_1.Add(command, new Usercontrol.HMC());
						break;
					case "HRS":
						dic_command_uc_1.Add(command, new Usercontrol.HRS());
						break;
					case "IDLE":
						dic_command_uc_1.Add(command, new Usercontrol.IDLE());
						break;
					case "IGN":
						dic_command_uc_1.Add(command, new Usercontrol.IGN());
						break;
					case "LAS":
						dic_command_uc_1.Add(command, new Usercontrol.LAS());
						break;
					case "LED":
						dic_command_uc_1.Add(command, new Usercontrol.LED());
						break;
					case "LBS":
						dic_command_uc_1.Add(command, new Usercontrol.LBS());
						break;
					case "ODO":
						dic_command_uc_1.Add(command, new Usercontrol.ODO());
						break;
					case "OSPD":
						dic_command_uc_1.Add(command, new Usercontrol.OSPD());
						break;
					case "OWH":
						dic_command_uc_1.Add(command, new Usercontrol.OWH());
						break;
					case "PASSRCD":
						dic_command_uc_1.Add(command, new Usercontrol.PASSRCD());
						break;
					case "PASSCAN":
						dic_command_uc_1.Add(command, new Usercontrol.PASSCAN());
						break;
					case "PDOG":
						dic_command_uc_1.Add(command, new Usercontrol.PDOG());
						break;
					case "PDS":
						dic_command_uc_1.Add(command, new Usercontrol.PDS());
						break;
					case "DOG":
						dic_command_uc_1.Add(command, new Usercontrol.DOG());
						break;
					// Third and last command control built from List_ProfileIds.
					case "PPS":
						dic_command_uc_1.Add(command, new Usercontrol.PPS(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "PRESS":
						dic_command_uc_1.Add(command, new Usercontrol.PRESS());
						break;
					case "PSG":
						dic_command_uc_1.Add(command, new Usercontrol.PSG());
						break;
					case "PSM":
						dic_command_uc_1.Add(command, new Usercontrol.PSM());
						break;
					case "PRESSURE":
						dic_command_uc_1.Add(command, new Usercontrol.PRESSURE());
						break;
					case "PWL":
						dic_command_uc_1.Add(command, new Usercontrol.PWL());
						break;
					case "PWR":
						dic_command_uc_1.Add(command, new Usercontrol.PWR());
						break;
					case "PARKING":
						dic_command_uc_1.Add(command, new Usercontrol.PARKING());
						break;
					case "EPS":
						dic_command_uc_1.Add(command, new Usercontrol.EPS());
						break;
					case "RPS":
						dic_command_uc_1.Add(command, new Usercontrol.RPS());
						break;
					case "CFG":
						dic_command_uc_1.Add(command, new Usercontrol.CFG());
						break;
					case "SHOCK":
						dic_command_uc_1.Add(command, new Usercontrol.SHOCK());
						break;
					case "SHOCK2":
						dic_command_uc_1.Add(command, new Usercontrol.SHOCK2());
						break;
					case "SKCODE":
						dic_command_uc_1.Add(command, new Usercontrol.SKCODE());
						break;
					case "SMOKE":
						dic_command_uc_1.Add(command, new Usercontrol.SMOKE());
						break;
					case "SNSR":
						dic_command_uc_1.Add(command, new Usercontrol.SNSR());
						break;
					case "GSENSOR":
						dic_command_uc_1.Add(command, new Usercontrol.GSENSOR());
						break;
					case "SOS":
						dic_command_uc_1.Add(command, new Usercontrol.SOS());
						break;
					case "SPS":
						dic_command_uc_1.Add(command, new Usercontrol.SPS());
						break;
					case "TEMP":
						dic_command_uc_1.Add(command, new Usercontrol.TEMP());
						break;
					case "TPM":
						dic_command_uc_1.Add(command, new Usercontrol.TPM());
						break;
					case "ITMP":
						dic_command_uc_1.Add(command, new Usercontrol.ITMP());
						break;
					case "TOF":
						dic_command_uc_1.Add(command, new Usercontrol.TOF());
						break;
					case "WIFI":
						dic_command_uc_1.Add(command, new Usercontrol.WIFI());
						break;
					case "WIFIGEO":
						dic_command_uc_1.Add(command, new Usercontrol.WIFIGEO());
						break;
					case "WIREPAS":
						dic_command_uc_1.Add(command, new Usercontrol.WIREPAS());
						break;
					case "BLEKEY":
						dic_command_uc_1.Add(command, new Usercontrol.BLEKEY());
						break;
					case "BLECODE":
						dic_command_uc_1.Add(command, new Usercontrol.BLECODE());
						break;
					case "LIGHT":
						dic_command_uc_1.Add(command, new Usercontrol.LIGHT());
						break;
					case "QMSSEC":
						dic_command_uc_1.Add(command, new Usercontrol.QMSSEC());
						break;
					case "QMSCFG":
						dic_command_uc_1.Add(command, new Usercontrol.QMSCFG());
						break;
					// Last of the four controls built with OperationPreset.Preset0.
					case "QSS":
						dic_command_uc_1.Add(command, new Usercontrol.QSS(OperationPreset.Preset0));
						break;
					case "TOW":
						dic_command_uc_1.Add(command, new Usercontrol.TOW());
						break;
					case "TLS":
						dic_command_uc_1.Add(command, new Usercontrol.TLS());
						break;
					case "AOL":
						dic_command_uc_1.Add(command, new Usercontrol.AOL());
						break;
					case "WIREPASD":
						dic_command_uc_1.Add(command, new Usercontrol.WIREPASD());
						break;
					case "OBD":
						dic_command_uc_1.Add(command, new Usercontrol.OBD());
						break;
					case "WIREPASF":
						dic_command_uc_1.Add(command, new Usercontrol.WIREPASF());
						break;
					case "NFC":
						dic_command_uc_1.Add(command, new Usercontrol.NFC());
						break;
					case "REC":
						dic_command_uc_1.Add(command, new Usercontrol.REC());
						break;
					case "RECEVT":
						dic_command_uc_1.Add(command, new Usercontrol.RECEVT());
						break;
					case "RECFTP":
						dic_command_uc_1.Add(command, new Usercontrol.RECFTP());
						break;
					case "RECNVS":
						dic_command_uc_1.Add(command, new Usercontrol.RECNVS());
						break;
					case "RECOSD":
						dic_command_uc_1.Add(command, new Usercontrol.RECOSD());
						break;
					case "RECSSA":
						dic_command_uc_1.Add(command, new Usercontrol.RECSSA());
						break;
					case "RECPRS":
						dic_command_uc_1.Add(command, new Usercontrol.RECPRS());
						break;
					case "RECPPC":
						dic_command_uc_1.Add(command, new Usercontrol.RECPPC());
						break;
					case "RF433":
						dic_command_uc_1.Add(command, new Usercontrol.RF433());
						break;
					case "VOLUME":
						dic_command_uc_1.Add(command, new Usercontrol.VOLUME());
						break;
					case "KEYFOB":
						dic_command_uc_1.Add(command, new Usercontrol.KEYFOB());
						break;
					case "UTCSYNC":
						dic_command_uc_1.Add(command, new Usercontrol.UTCSYNC());
						break;
					case "CALL":
						dic_command_uc_1.Add(command, new Usercontrol.CALL());
						break;
					case "ATHF":
						dic_command_uc_1.Add(command, new Usercontrol.ATHF());
						break;
					case "SSR":
						dic_command_uc_1.Add(command, new Usercontrol.SSR());
						break;
					case "AWSS3":
						dic_command_uc_1.Add(command, new Usercontrol.AWSS3());
						break;
					case "IDA":
						dic_command_uc_1.Add(command, new Usercontrol.IDA());
						break;
					case "IDS":
						dic_command_uc_1.Add(command, new Usercontrol.IDS());
						break;
					case "RTK":
						dic_command_uc_1.Add(command, new Usercontrol.RTK());
						break;
					case "BTADV":
						dic_command_uc_1.Add(command, new Usercontrol.BTADV());
						break;
					case "BTEID":
						dic_command_uc_1.Add(command, new Usercontrol.BTEID());
						break;
					case "BTSVR":
						dic_command_uc_1.Add(command, new Usercontrol.BTSVR());
						break;
					case "BTBCN":
						dic_command_uc_1.Add(command, new Usercontrol.BTBCN());
						break;
					case "BTTHC":
						dic_command_uc_1.Add(command, new Usercontrol.BTTHC());
						break;
					case "BTTPC":
						dic_command_uc_1.Add(command, new Usercontrol.BTTPC());
						break;
					case "UDF":
						dic_command_uc_1.Add(command, new Usercontrol.UDF());
						break;
					case "FSC":
						dic_command_uc_1.Add(command, new Usercontrol.FSC());
						break;
					case "RELAY":
						dic_command_uc_1.Add(command, new Usercontrol.RELAY());
						break;
					case "RMD":
						dic_command_uc_1.Add(command, new Usercontrol.RMD());
						break;
					case "UART":
						dic_command_uc_1.Add(command, new Usercontrol.UART());
						break;
					case "UPDCFG":
						dic_command_uc_1.Add(command, new Usercontrol.UPDCFG());
						break;
					case "EXFUEL":
						dic_command_uc_1.Add(command, new Usercontrol.EXFUEL());
						break;
					case "JDC":
						dic_command_uc_1.Add(command, new Usercontrol.JDC());
						break;
					case "MAG":
						dic_command_uc_1.Add(command, new Usercontrol.MAG());
						break;
					case "NAV":
						dic_command_uc_1.Add(command, new Usercontrol.NAV());
						break;

				}
			}

			// Report names follow the same pattern, but this switch has a default branch. Any
			// report name not listed still gets an Unsupported control, so it appears in
			// dic_command_uc_1 and can make its navigation group visible. Only the two names
			// handled by empty cases are left out entirely.
			foreach (var report in device_obj.Protocol_Obj.Dic_Reports_IdxDetails.Keys)
			{
				switch (report)
				{
					case "QRC01":
						dic_command_uc_1.Add(report, new Usercontrol.QRC01());
						break;
					case "QRC03":
						dic_command_uc_1.Add(report, new Usercontrol.QRC03());
						break;
					case "QRC04":
						dic_command_uc_1.Add(report, new Usercontrol.QRC04());
						break;
					case "QRC05":
						dic_command_uc_1.Add(report, new Usercontrol.QRC05());
						break;
					case "QRC06":
						dic_command_uc_1.Add(report, new Usercontrol.QRC06());
						break;
					case "QRC07":
						dic_command_uc_1.Add(report, new Usercontrol.QRC07());
						break;
					case "QRC08":
						dic_command_uc_1.Add(report, new Usercontrol.QRC08());
						break;
					case "QRC09":
						dic_command_uc_1.Add(report, new Usercontrol.QRC09());
						break;
					case "QRC10":
						dic_command_uc_1.Add(report, new Usercontrol.QRC10());
						break;
					case "QRC11":
						dic_command_uc_1.Add(report, new Usercontrol.QRC11());
						break;
					case "QRC12":
						dic_command_uc_1.Add(report, new Usercontrol.QRC12());
						break;
					case "QRC13":
						dic_command_uc_1.Add(report, new Usercontrol.QRC13());
						break;
					case "QRC14":
						dic_command_uc_1.Add(report, new Usercontrol.QRC14());
						break;
					case "QRC15":
						dic_command_uc_1.Add(report, new Usercontrol.QRC15());
						break;
					case "QRC16":
						dic_command_uc_1.Add(report, new Usercontrol.QRC16());
						break;
					case "QRC17":
						dic_command_uc_1.Add(report, new Usercontrol.QRC17());
						break;
					case "QRC18":
						dic_command_uc_1.Add(report, new Usercontrol.QRC18());
						break;
					case "QRC1E":
						dic_command_uc_1.Add(report, new Usercontrol.QRC1E());
						break;
					case "QRC1F":
						dic_command_uc_1.Add(report, new Usercontrol.QRC1F());
						break;
					case "QRC1C":
						dic_command_uc_1.Add(report, new Usercontrol.QRC1C());
						break;
					case "QRC1D":
						dic_command_uc_1.Add(report, new Usercontrol.QRC1D());
						break;
					case "QRC20":
						dic_command_uc_1.Add(report, new Usercontrol.QRC20());
						break;
					case "QRC21":
						dic_command_uc_1.Add(report, new Usercontrol.QRC21());
						break;
					case "QRC23":
						dic_command_uc_1.Add(report, new Usercontrol.QRC23());
						break;
					case "QRC24":
						dic_command_uc_1.Add(report, new Usercontrol.QRC24());
						break;
					case "QRC26":
						dic_command_uc_1.Add(report, new Usercontrol.QRC26());
						break;
					case "QRC28":
						dic_command_uc_1.Add(report, new Usercontrol.QRC28());
						break;
					case "QRC29":
						dic_command_uc_1.Add(report, new Usercontrol.QRC29());
						break;
					// QRC2B, QRC36, QRC40, QRC50, QRC96, QRC97 and QRCA3 are the report controls
					// that take List_ProfileIds.
					case "QRC2B":
						dic_command_uc_1.Add(report, new Usercontrol.QRC2B(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "QRC2E":
						dic_command_uc_1.Add(report, new Usercontrol.QRC2E());
						break;
					case "QRC2F":
						dic_command_uc_1.Add(report, new Usercontrol.QRC2F());
						break;
					case "QRC30":
						dic_command_uc_1.Add(report, new Usercontrol.QRC30());
						break;
					case "QRC31":
						dic_command_uc_1.Add(report, new Usercontrol.QRC31());
						break;
					case "QRC32":
						dic_command_uc_1.Add(report, new Usercontrol.QRC32());
						break;
					case "QRC33":
						dic_command_uc_1.Add(report, new Usercontrol.QRC33());
						break;
					case "QRC34":
						dic_command_uc_1.Add(report, new Usercontrol.QRC34());
						break;
					case "QRC35":
						dic_command_uc_1.Add(report, new Usercontrol.QRC35());
						break;
					case "QRC36":
						dic_command_uc_1.Add(report, new Usercontrol.QRC36(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "QRC37":
						dic_command_uc_1.Add(report, new Usercontrol.QRC37());
						break;
					case "QRC39":
						dic_command_uc_1.Add(report, new Usercontrol.QRC39());
						break;
					case "QRC3B":
						dic_command_uc_1.Add(report, new Usercontrol.QRC3B());
						break;
					case "QRC3C":
						dic_command_uc_1.Add(report, new Usercontrol.QRC3C());
						break;
					case "QRC3D":
						dic_command_uc_1.Add(report, new Usercontrol.QRC3D());
						break;
					case "QRC40":
						dic_command_uc_1.Add(report, new Usercontrol.QRC40(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "QRC41":
						dic_command_uc_1.Add(report, new Usercontrol.QRC41());
						break;
					case "QRC42":
						dic_command_uc_1.Add(report, new Usercontrol.QRC42());
						break;
					case "QRC43":
						dic_command_uc_1.Add(report, new Usercontrol.QRC43());
						break;
					// QRC50 matters again near the end: its presence, together with the Profiles
					// group, decides whether remark_QRC50 is added.
					case "QRC50":
						dic_command_uc_1.Add(report, new Usercontrol.QRC50(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "QRC51":
						dic_command_uc_1.Add(report, new Usercontrol.QRC51());
						break;
					case "QRC54":
						dic_command_uc_1.Add(report, new Usercontrol.QRC54());
						break;
					case "QRC55":
						dic_command_uc_1.Add(report, new Usercontrol.QRC55());
						break;
					case "QRC56":
						dic_command_uc_1.Add(report, new Usercontrol.QRC56());
						break;
					case "QRC5A":
						dic_command_uc_1.Add(report, new Usercontrol.QRC5A());
						break;
					case "QRC5B":
						dic_command_uc_1.Add(report, new Usercontrol.QRC5B());
						break;
					case "QRC5E":
						dic_command_uc_1.Add(report, new Usercontrol.QRC5E());
						break;
					case "QRC62":
						dic_command_uc_1.Add(report, new Usercontrol.QRC62());
						break;
					case "QRC63":
						dic_command_uc_1.Add(report, new Usercontrol.QRC63());
						break;
					case "QRC66":
						dic_command_uc_1.Add(report, new Usercontrol.QRC66());
						break;
					case "QRC69":
						dic_command_uc_1.Add(report, new Usercontrol.QRC69());
						break;
					case "QRC6A":
						dic_command_uc_1.Add(report, new Usercontrol.QRC6A());
						break;
					case "QRC6C":
						dic_command_uc_1.Add(report, new Usercontrol.QRC6C());
						break;
					case "QRC6D":
						dic_command_uc_1.Add(report, new Usercontrol.QRC6D());
						break;
					case "QRC70":
						dic_command_uc_1.Add(report, new Usercontrol.QRC70());
						break;
					case "QRC71":
						dic_command_uc_1.Add(report, new Usercontrol.QRC71());
						break;
					case "QRC72":
						dic_command_uc_1.Add(report, new Usercontrol.QRC72());
						break;
					case "QRC73":
						dic_command_uc_1.Add(report, new Usercontrol.QRC73());
						break;
					case "QRC74":
						dic_command_uc_1.Add(report, new Usercontrol.QRC74());
						break;
					case "QRC79":
						dic_command_uc_1.Add(report, new Usercontrol.QRC79());
						break;
					case "QRC80":
						dic_command_uc_1.Add(report, new Usercontrol.QRC80());
						break;
					case "QRC81":
						dic_command_uc_1.Add(report, new Usercontrol.QRC81());
						break;
					case "QRC82":
						dic_command_uc_1.Add(report, new Usercontrol.QRC82());
						break;
					case "QRC85":
						dic_command_uc_1.Add(report, new Usercontrol.QRC85());
						break;
					case "QRC86":
						dic_command_uc_1.Add(report, new Usercontrol.QRC86());
						break;
					case "QRC87":
						dic_command_uc_1.Add(report, new Usercontrol.QRC87());
						break;
					case "QRC88":
						dic_command_uc_1.Add(report, new Usercontrol.QRC88());
						break;
					case "QRC8A":
						dic_command_uc_1.Add(report, new Usercontrol.QRC8A());
						break;
					case "QRC9A":
						dic_command_uc_1.Add(report, new Usercontrol.QRC9A());
						break;
					case "QRC9B":
						dic_command_uc_1.Add(report, new Usercontrol.QRC9B());
						break;
					case "QRC9C":
						dic_command_uc_1.Add(report, new Usercontrol.QRC9C());
						break;
					case "QRC9D":
						dic_command_uc_1.Add(report, new Usercontrol.QRC9D());
						break;
					case "QRC9F":
						dic_command_uc_1.Add(report, new Usercontrol.QRC9F());
						break;
					case "QRC91":
						dic_command_uc_1.Add(report, new Usercontrol.QRC91());
						break;
					case "QRC92":
						dic_command_uc_1.Add(report, new Usercontrol.QRC92());
						break;
					case "QRC93":
						dic_command_uc_1.Add(report, new Usercontrol.QRC93());
						break;
					case "QRC94":
						dic_command_uc_1.Add(report, new Usercontrol.QRC94());
						break;
					case "QRC95":
						dic_command_uc_1.Add(report, new Usercontrol.QRC95());
						break;
					case "QRC96":
						dic_command_uc_1.Add(report, new Usercontrol.QRC96(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "QRC97":
						dic_command_uc_1.Add(report, new Usercontrol.QRC97(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "QRC98":
						dic_command_uc_1.Add(report, new Usercontrol.QRC98());
						break;
					case "QRC99":
						dic_command_uc_1.Add(report, new Usercontrol.QRC99());
						break;
					case "QRCA0":
						dic_command_uc_1.Add(report, new Usercontrol.QRCA0());
						break;
					case "QRCA1":
						dic_command_uc_1.Add(report, new Usercontrol.QRCA1());
						break;
					case "QRCA3":
						dic_command_uc_1.Add(report, new Usercontrol.QRCA3(device_obj.Protocol_Obj.List_ProfileIds));
						break;
					case "QRCA4":
						dic_command_uc_1.Add(report, new Usercontrol.QRCA4());
						break;
					case "QRCA5":
						dic_command_uc_1.Add(report, new Usercontrol.QRCA5());
						break;
					case "QRCAC":
						dic_command_uc_1.Add(report, new Usercontrol.QRCAC());
						break;
					case "QRCE0":
						dic_command_uc_1.Add(report, new Usercontrol.QRCE0());
						break;
					case "QRCE1":
						dic_command_uc_1.Add(report, new Usercontrol.QRCE1());
						break;
					case "QRCE4":
						dic_command_uc_1.Add(report, new Usercontrol.QRCE4());
						break;
					case "QRC2A":
						dic_command_uc_1.Add(report, new Usercontrol.QRC2A());
						break;
					case "QRC0C":
						dic_command_uc_1.Add(report, new Usercontrol.QRC0C());
						break;
					case "QRCC1":
						dic_command_uc_1.Add(report, new Usercontrol.QRCC1());
						break;
					case "QRCC2":
						dic_command_uc_1.Add(report, new Usercontrol.QRCC2());
						break;
					case "QRCD0":
						dic_command_uc_1.Add(report, new Usercontrol.QRCD0());
						break;
					case "QRCD1":
						dic_command_uc_1.Add(report, new Usercontrol.QRCD1());
						break;
					case "QRCD2":
						dic_command_uc_1.Add(report, new Usercontrol.QRCD2());
						break;
					case "QRCD3":
						dic_command_uc_1.Add(report, new Usercontrol.QRCD3());
						break;
					case "QRCDF":
						dic_command_uc_1.Add(report, new Usercontrol.QRCDF());
						break;
					// These two empty cases exist so that the names bypass the default branch;
					// without them they would receive an Unsupported control.
					case "QRC02":         // no UC
						break;
					case "QRC84":         // no UC
						break;
					// For example, a report name that matches none of the cases above, such as
					// QRCFF, lands here and is stored under QRCFF with an Unsupported control.
					default:
						dic_command_uc_1.Add(report, new Usercontrol.Unsupported());
						break;

				}
			}

			// For update names, UPD, UPC and GTC get their own controls and any other name gets
			// Unsupported. This dictionary, like the command and report dictionaries, is read
			// without a null check, so Protocol_Obj must provide all three. Only the three
			// pass-through dictionaries below may be null.
			foreach (var updating in device_obj.Protocol_Obj.Dic_Updating_IdxDetails.Keys)
			{
				switch (updating)
				{
					case "UPD":
						dic_command_uc_1.Add(updating, new Usercontrol.UPD());
						break;
					case "UPC":
						dic_command_uc_1.Add(updating, new Usercontrol.UPC());
						break;
					case "GTC":
						dic_command_uc_1.Add(updating, new Usercontrol.GTC());
						break;
					default:
						dic_command_uc_1.Add(updating, new Usercontrol.Unsupported());
						break;

				}
			}

			// The pass-through dictionary is optional and is skipped when null. Only the key
			// PASSTHRU gets a control; any other key in it is ignored, with no Unsupported
			// placeholder.
			if (device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails != null)
			{
				foreach (var passthrough in device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails.Keys)
				{
					// String == in C# is an exact, case-sensitive comparison, so only that exact
					// spelling qualifies.
					if (passthrough == "PASSTHRU")
						dic_command_uc_1.Add(passthrough, new Usercontrol.PASSTHRU());
				}
			}

			// The same rule applies to the pass-data dictionary: null skips it, and only PASSDATA
			// becomes a control. The loop variable keeps the name passthrough but holds pass-data
			// keys.
			if (device_obj.Protocol_Obj.Dic_Passdata_IdxDetails != null)
			{
				foreach (var passthrough in device_obj.Protocol_Obj.Dic_Passdata_IdxDetails.Keys)
				{
					if (passthrough == "PASSDATA")
						dic_command_uc_1.Add(passthrough, new Usercontrol.PASSDATA());
				}
			}

			// The same rule applies to Dic_Passcanf_IdxDetails: null skips it, and only PASSCANF
			// becomes a control.
			if (device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails != null)
			{
				foreach (var passthrough in device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails.Keys)
				{
					if (passthrough == "PASSCANF")
						dic_command_uc_1.Add(passthrough, new Usercontrol.PASSCANF());
				}
			}

			// Navigation groups are derived only after every command, report, update and
			// pass-through control exists, so any of those names can make a group visible. A group
			// is kept when at least one of its listed names has a control. The break stops at the
			// first match, so a group is added once rather than once for each matching name. For
			// example, a group listing APF and GEO where only GEO has a control is added once, on
			// reaching GEO.
			foreach (var list_nav in dic_navigation_commands.Keys)
			{
				foreach (var command in dic_navigation_commands[list_nav])
				{
					if (dic_command_uc_1.Keys.Contains(command))
					{
						list_navigations_1.Add(list_nav);
						break;
					}
				}
			}

			// Sorting and then reversing leaves the groups in descending order under the default
			// string comparison. For example, Geo-fence, Location SMS and Profiles end up as
			// Profiles, Location SMS, Geo-fence.
			list_navigations_1.Sort();
			list_navigations_1.Reverse();

			// Remark controls are added after the navigation list is built, so their remark_ keys
			// never make a group visible. remark_APF appears only when the APF control exists and
			// the Geo-fence group was kept. The remark_ prefix keeps these keys apart from the
			// protocol's names.
			if (dic_command_uc_1.Keys.Contains("APF") && list_navigations_1.Contains("Geo-fence"))
				dic_command_uc_1.Add("remark_APF", new Usercontrol.remark_APF());

			// This is the same two-part test, for PWL with the Location SMS group.
			if (dic_command_uc_1.Keys.Contains("PWL") && list_navigations_1.Contains("Location SMS"))
				dic_command_uc_1.Add("remark_PWL", new Usercontrol.remark_PWL());

			// This is the same test for the QRC50 report control with the Profiles group. A report
			// name works here because reports share dic_command_uc_1 with commands.
			if (dic_command_uc_1.Keys.Contains("QRC50") && list_navigations_1.Contains("Profiles"))
				dic_command_uc_1.Add("remark_QRC50", new Usercontrol.remark_QRC50());

			// This final pass covers every control, remark controls included, since they were
			// added above. Nothing is added to or removed from dic_command_uc_1 inside this loop,
			// which matters because the loop enumerates its keys.
			foreach (var command in dic_command_uc_1.Keys)
			{
				// The device reference is handed over first, before any event wiring and before
				// the context refresh at the end of the loop. Each control therefore works against
				// the same device_obj that was used to build the set.
				dic_command_uc_1[command].Update_UI_Reference(device_obj);

				// Each relay lambda reads this class's static event when the control fires, not
				// when the lambda is created. Handlers subscribed to UCStaticParams after this
				// method returns are therefore still reached, and with no subscriber the ?. call
				// does nothing. The control's sender and target_command are forwarded unchanged.
				dic_command_uc_1[command].LinkCommandClickEvent += (sender, target_command) =>
				{
					LinkCommandClickEvent?.Invoke(sender, target_command);
				};

				// Send requests from any control go out through the single CommandSendEvent of
				// this class, with the original sender passed through.
				dic_command_uc_1[command].CommandSendEvent += (sender) =>
				{
					CommandSendEvent?.Invoke(sender);
				};

				// Read requests are relayed the same way.
				dic_command_uc_1[command].CommandReadEvent += (sender) =>
				{
					CommandReadEvent?.Invoke(sender);
				};

				// UCClickEvent and UCTopClickEvent are relayed to separate class events, so
				// listeners can tell the two apart by which event fires.
				dic_command_uc_1[command].UCClickEvent += (sender) =>
				{
					UCClickEvent?.Invoke(sender);
				};

				dic_command_uc_1[command].UCTopClickEvent += (sender) =>
				{
					UCTopClickEvent?.Invoke(sender);
				};

				// The refresh runs last for each control, after Update_UI_Reference and after all
				// five relays are attached. Any of those events it may raise already reaches the
				// class's listeners.
				dic_command_uc_1[command].Refresh_CommandContext();

			}

		}


	}
}
