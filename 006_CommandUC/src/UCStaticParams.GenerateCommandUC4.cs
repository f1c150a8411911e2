/*
 * Builds the control table for preset 3, `dic_command_uc_4`, from what the current device's
 * protocol declares. It adds one user control for each recognised item name taken from the
 * device's command, report and updating dictionaries and from three optional pass-through
 * dictionaries, matching each name against a fixed switch. It then picks navigation names from
 * `dic_navigation_commands` by checking which items have entries. It adds remark controls that
 * need both a base item and a navigation name. Last, it binds every control to `device_obj`,
 * relays its events and refreshes it. Each stage reads what the earlier stages wrote, so their
 * order matters.
 */
using CommandUC.Comm;
using CommandUC.Usercontrol;
using System.Linq;

namespace CommandUC
{
    public partial class UCStaticParams
    {
        /// <summary>
        /// Static, so everything it reads and writes is static state of the partial class:
        /// `device_obj` as input, `dic_navigation_commands` as a lookup, `dic_command_uc_4` and
        /// `list_navigations_4` as outputs, and the class-level events it relays to. It only adds
        /// to the two outputs and never removes or empties them, so anything they held before the
        /// call is still there afterwards. All keys are built through
        /// `StaticPublicHelpers.GetUcPresetKey` with `Preset3` and the `Add` type, so between
        /// entries only the name varies.
        /// </summary>
        public static void Generate_CommandUC_4()
        {
            // With no device there is no protocol to read, so the method returns at once and
            // leaves both outputs as they were. Only `device_obj` itself is checked here.
            // `Protocol_Obj` and its command, report and updating dictionaries are dereferenced
            // below without a check, so they must be non-null when this runs. Only the
            // pass-through dictionaries are tested for null further down.
            if (device_obj == null)
            {
                return;
            }

            // First pass: commands. Only the keys of `Dic_Commands_IdxDetails` are read; its
            // values play no part in choosing controls. Controls are added in the order the keys
            // are enumerated. The presence of a name here is the only thing that decides whether
            // its command control exists in the table.
            foreach (string command in device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Keys)
            {
                // A C# switch on a string compares whole strings exactly and case-sensitively, so
                // "apn" or "APN " would not match "APN" and would fall to the default. Example
                // trace: the name "APN" matches the first case, the key is built from "APN" with
                // `Preset3` and `Add`, and a new APN control built with `Preset3` is stored under
                // it. In every case the label and the name passed to the key builder are the same
                // string, because the key uses the loop variable.
                switch (command)
                {
                    // The APN constructor receives the same preset, `Preset3`, that is used in its
                    // key. BSS, NET and QSS are the only other controls in this method built that
                    // way. The rest take no argument or the device's profile id list.
                    case "APN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new APN(OperationPreset.Preset3));
                        break;
                    // APN2 is a separate label with its own control and, unlike APN, gets no
                    // preset argument. A device may list either name or both, and each name then
                    // has its own key and control.
                    case "APN2":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new APN2());
                        break;
                    case "ADASEVT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ADASEVT());
                        break;
                    case "AXL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new AXL());
                        break;
                    case "ANM":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ANM());
                        break;
                    case "AIS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new AIS());
                        break;
                    case "AUDIO":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new AUDIO());
                        break;
                    case "AVS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new AVS());
                        break;
                    // Like APN, BSS is constructed with `Preset3`. BSS2 below is a different name
                    // and takes no argument.
                    case "BSS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BSS(OperationPreset.Preset3));
                        break;
                    case "BSS2":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BSS2());
                        break;
                    case "KPS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new KPS());
                        break;
                    case "MQTT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new MQTT());
                        break;
                    // NET is the third command constructed with `Preset3`.
                    case "NET":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new NET(OperationPreset.Preset3));
                        break;
                    case "PIN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PIN());
                        break;
                    case "PMS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PMS());
                        break;
                    case "SMS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SMS());
                        break;
                    case "TEXM":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TEXM());
                        break;
                    case "TILT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TILT());
                        break;
                    case "TMA":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TMA());
                        break;
                    // PROFILE is constructed with `device_obj.Protocol_Obj.List_ProfileIds`
                    // instead of a preset. HBD and PPS in this pass, and several report controls
                    // later, receive the same property. This method only hands the list over at
                    // construction. What each control does with it is decided inside that control.
                    case "PROFILE":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PROFILE(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "ACK":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ACK());
                        break;
                    case "AGPS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new AGPS());
                        break;
                    // APF has a second role: its key is one of the two conditions checked after
                    // the navigation list is built to decide whether a remark_APF control is added
                    // as well.
                    case "APF":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new APF());
                        break;
                    case "BAT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BAT());
                        break;
                    case "BPL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BPL());
                        break;
                    case "BLEWL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BLEWL());
                        break;
                    case "BLECAN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BLECAN());
                        break;
                    case "BLESCAN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BLESCAN());
                        break;
                    case "BLEPIN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BLEPIN());
                        break;
                    case "BTSENSE":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BTSENSE());
                        break;
                    case "CANALM":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CANALM());
                        break;
                    case "CANGO":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CANGO());
                        break;
                    case "CANQL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CANQL());
                        break;
                    case "CRASH":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CRASH());
                        break;
                    case "CRASH2":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CRASH2());
                        break;
                    case "CMD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CMD());
                        break;
                    case "DIS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DIS());
                        break;
                    case "DOS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DOS());
                        break;
                    case "OUT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new OUT());
                        break;
                    case "DUC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DUC());
                        break;
                    case "DSM":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DSM());
                        break;
                    case "DSS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DSS());
                        break;
                    case "DSMEVT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DSMEVT());
                        break;
                    case "DMSEVT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DMSEVT());
                        break;
                    case "ECU":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ECU());
                        break;
                    case "ENC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ENC());
                        break;
                    case "ENCR":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ENCR());
                        break;
                    case "ECS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ECS());
                        break;
                    case "ETH":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ETH());
                        break;
                    case "FDD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new FDD());
                        break;
                    case "FTP":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new FTP());
                        break;
                    case "FKS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new FKS());
                        break;
                    case "EDH":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new EDH());
                        break;
                    case "GEO":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new GEO());
                        break;
                    case "GMC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new GMC());
                        break;
                    case "GML":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new GML());
                        break;
                    case "GMS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new GMS());
                        break;
                    case "GNSSCFG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new GNSSCFG());
                        break;
                    // HBD, like PROFILE, receives the profile id list in its constructor.
                    case "HBD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new HBD(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "HBM":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new HBM());
                        break;
                    case "HBM2":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new HBM2());
                        break;
                    case "HMC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new HMC());
                        break;
                    case "HRS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new HRS());
                        break;
                    case "IDLE":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new IDLE());
                        break;
                    case "IGN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new IGN());
                        break;
                    case "LAS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new LAS());
                        break;
                    case "LED":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new LED());
                        break;
                    case "LBS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new LBS());
                        break;
                    case "ODO":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ODO());
                        break;
                    case "OSPD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new OSPD());
                        break;
                    case "OWH":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new OWH());
                        break;
                    case "PASSRCD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PASSRCD());
                        break;
                    case "PASSCAN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PASSCAN());
                        break;
                    case "PDOG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PDOG());
                        break;
                    case "PDS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PDS());
                        break;
                    case "DOG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new DOG());
                        break;
                    // PPS is the third command control that receives the profile id list.
                    case "PPS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PPS(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "PRESS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PRESS());
                        break;
                    // PRESS and PRESSURE are distinct labels. Because matching is on the whole
                    // string, each name selects only its own control, and a device listing one
                    // does not get the other.
                    case "PRESSURE":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PRESSURE());
                        break;
                    case "PSG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PSG());
                        break;
                    case "PSM":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PSM());
                        break;
                    // PWL's key is checked later together with the "Location SMS" navigation name
                    // to decide whether remark_PWL is added.
                    case "PWL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PWL());
                        break;
                    case "PWR":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PWR());
                        break;
                    case "PARKING":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new PARKING());
                        break;
                    case "EPS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new EPS());
                        break;
                    case "RPS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RPS());
                        break;
                    case "CFG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CFG());
                        break;
                    case "SHOCK":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SHOCK());
                        break;
                    case "SHOCK2":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SHOCK2());
                        break;
                    case "SKCODE":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SKCODE());
                        break;
                    case "SMOKE":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SMOKE());
                        break;
                    case "SNSR":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SNSR());
                        break;
                    case "GSENSOR":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new GSENSOR());
                        break;
                    case "SOS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SOS());
                        break;
                    case "SPS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SPS());
                        break;
                    case "TEMP":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TEMP());
                        break;
                    case "TPM":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TPM());
                        break;
                    case "ITMP":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ITMP());
                        break;
                    case "TOF":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TOF());
                        break;
                    case "WIFI":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new WIFI());
                        break;
                    case "WIFIGEO":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new WIFIGEO());
                        break;
                    // WIREPAS, WIREPASD and WIREPASF are matched independently. WIREPASD and
                    // WIREPASF sit further down the switch, and the position of a case has no
                    // effect on which name it matches.
                    case "WIREPAS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new WIREPAS());
                        break;
                    case "BLEKEY":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BLEKEY());
                        break;
                    case "BLECODE":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BLECODE());
                        break;
                    case "LIGHT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new LIGHT());
                        break;
                    case "QMSSEC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new QMSSEC());
                        break;
                    case "QMSCFG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new QMSCFG());
                        break;
                    // QSS is the last command built with `Preset3`. The four preset-taking
                    // commands are APN, BSS, NET and QSS.
                    case "QSS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new QSS(OperationPreset.Preset3));
                        break;
                    case "TOW":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TOW());
                        break;
                    case "TLS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new TLS());
                        break;
                    case "AOL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new AOL());
                        break;
                    case "WIREPASD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new WIREPASD());
                        break;
                    case "OBD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new OBD());
                        break;
                    case "WIREPASF":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new WIREPASF());
                        break;
                    case "NFC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new NFC());
                        break;
                    // REC and the REC-prefixed names below are separate labels, not a prefix
                    // match. A device that lists only RECEVT gets a RECEVT control and no REC
                    // control, and the reverse also holds.
                    case "REC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new REC());
                        break;
                    case "RECEVT":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RECEVT());
                        break;
                    case "RECFTP":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RECFTP());
                        break;
                    case "RECNVS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RECNVS());
                        break;
                    case "RECOSD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RECOSD());
                        break;
                    case "RECSSA":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RECSSA());
                        break;
                    case "RECPRS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RECPRS());
                        break;
                    case "RECPPC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RECPPC());
                        break;
                    case "RF433":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RF433());
                        break;
                    case "VOLUME":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new VOLUME());
                        break;
                    case "KEYFOB":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new KEYFOB());
                        break;
                    case "UTCSYNC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new UTCSYNC());
                        break;
                    case "CALL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new CALL());
                        break;
                    case "ATHF":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new ATHF());
                        break;
                    case "SSR":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new SSR());
                        break;
                    case "AWSS3":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new AWSS3());
                        break;
                    case "IDA":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new IDA());
                        break;
                    case "IDS":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new IDS());
                        break;
                    case "RTK":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RTK());
                        break;
                    case "BTADV":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BTADV());
                        break;
                    case "BTEID":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BTEID());
                        break;
                    case "BTSVR":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BTSVR());
                        break;
                    case "BTBCN":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BTBCN());
                        break;
                    case "BTTHC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BTTHC());
                        break;
                    case "BTTPC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new BTTPC());
                        break;
                    case "UDF":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new UDF());
                        break;
                    case "FSC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new FSC());
                        break;
                    case "RELAY":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RELAY());
                        break;
                    case "RMD":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new RMD());
                        break;
                    case "UART":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new UART());
                        break;
                    case "UPDCFG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new UPDCFG());
                        break;
                    case "EXFUEL":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new EXFUEL());
                        break;
                    case "JDC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new JDC());
                        break;
                    case "MAG":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new MAG());
                        break;
                    case "NAV":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(command, OperationPreset.Preset3, OperationPresetType.Add), new NAV());
                        break;
                    // Command names with no case here are skipped completely. Unlike the report
                    // and updating passes, no Unsupported placeholder is added, so such a command
                    // has no key in the table. It therefore cannot make a navigation name qualify
                    // later.
                    default:
                        break;
                }
            }

            // Second pass: reports. Their keys are built the same way as command keys and go into
            // the same table. A report and a command with the same name would therefore have their
            // keys built from identical arguments. This pass differs from the command pass mainly
            // in its default branch.
            foreach (string report in device_obj.Protocol_Obj.Dic_Reports_IdxDetails.Keys)
            {
                switch (report)
                {
                    case "QRC01":
                        // Report controls are created exactly like most command controls: a
                        // parameterless constructor and a key built from the report name with
                        // `Preset3` and `Add`.
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC01());
                        break;
                    // QRC02 is matched only to be skipped. The empty case breaks before the
                    // default, so this report gets neither a control of its own nor the
                    // Unsupported placeholder. Without this case it would fall to the default and
                    // receive Unsupported.
                    case "QRC02":
                        break;
                    case "QRC03":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC03());
                        break;
                    case "QRC04":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC04());
                        break;
                    case "QRC05":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC05());
                        break;
                    case "QRC06":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC06());
                        break;
                    case "QRC07":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC07());
                        break;
                    case "QRC08":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC08());
                        break;
                    case "QRC09":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC09());
                        break;
                    case "QRC10":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC10());
                        break;
                    case "QRC11":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC11());
                        break;
                    case "QRC12":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC12());
                        break;
                    case "QRC13":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC13());
                        break;
                    case "QRC14":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC14());
                        break;
                    case "QRC15":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC15());
                        break;
                    case "QRC16":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC16());
                        break;
                    case "QRC17":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC17());
                        break;
                    case "QRC18":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC18());
                        break;
                    case "QRC1E":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC1E());
                        break;
                    case "QRC1F":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC1F());
                        break;
                    case "QRC1C":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC1C());
                        break;
                    case "QRC1D":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC1D());
                        break;
                    case "QRC20":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC20());
                        break;
                    case "QRC21":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC21());
                        break;
                    case "QRC23":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC23());
                        break;
                    case "QRC24":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC24());
                        break;
                    case "QRC26":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC26());
                        break;
                    case "QRC28":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC28());
                        break;
                    case "QRC29":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC29());
                        break;
                    // QRC2B receives the profile id list. The other report controls built with it
                    // are QRC36, QRC40, QRC50, QRC96, QRC97 and QRCA3.
                    case "QRC2B":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC2B(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "QRC2E":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC2E());
                        break;
                    case "QRC2F":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC2F());
                        break;
                    case "QRC30":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC30());
                        break;
                    case "QRC31":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC31());
                        break;
                    case "QRC32":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC32());
                        break;
                    case "QRC33":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC33());
                        break;
                    case "QRC34":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC34());
                        break;
                    case "QRC35":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC35());
                        break;
                    case "QRC36":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC36(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "QRC37":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC37());
                        break;
                    case "QRC39":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC39());
                        break;
                    case "QRC3B":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC3B());
                        break;
                    case "QRC3C":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC3C());
                        break;
                    case "QRC3D":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC3D());
                        break;
                    case "QRC40":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC40(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "QRC41":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC41());
                        break;
                    case "QRC42":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC42());
                        break;
                    case "QRC43":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC43());
                        break;
                    // QRC50 also receives the profile id list. Its key is checked later together
                    // with the "Profiles" navigation name to decide whether remark_QRC50 is added.
                    case "QRC50":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC50(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "QRC51":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC51());
                        break;
                    case "QRC54":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC54());
                        break;
                    case "QRC55":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC55());
                        break;
                    case "QRC56":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC56());
                        break;
                    case "QRC5A":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC5A());
                        break;
                    case "QRC5B":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC5B());
                        break;
                    case "QRC5E":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC5E());
                        break;
                    case "QRC62":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC62());
                        break;
                    case "QRC63":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC63());
                        break;
                    case "QRC66":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC66());
                        break;
                    case "QRC69":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC69());
                        break;
                    case "QRC6A":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC6A());
                        break;
                    case "QRC6C":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC6C());
                        break;
                    case "QRC6D":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC6D());
                        break;
                    case "QRC70":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC70());
                        break;
                    case "QRC71":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC71());
                        break;
                    case "QRC72":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC72());
                        break;
                    case "QRC73":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC73());
                        break;
                    case "QRC74":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC74());
                        break;
                    case "QRC79":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC79());
                        break;
                    case "QRC80":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC80());
                        break;
                    case "QRC81":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC81());
                        break;
                    case "QRC82":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC82());
                        break;
                    // QRC84 is skipped the same way as QRC02. An empty case ends the switch before
                    // the default can add an Unsupported entry.
                    case "QRC84":
                        break;
                    case "QRC85":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC85());
                        break;
                    case "QRC86":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC86());
                        break;
                    case "QRC87":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC87());
                        break;
                    case "QRC88":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC88());
                        break;
                    case "QRC8A":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC8A());
                        break;
                    case "QRC9A":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC9A());
                        break;
                    case "QRC9B":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC9B());
                        break;
                    case "QRC9C":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC9C());
                        break;
                    case "QRC9D":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC9D());
                        break;
                    case "QRC9F":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC9F());
                        break;
                    case "QRC91":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC91());
                        break;
                    case "QRC92":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC92());
                        break;
                    case "QRC93":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC93());
                        break;
                    case "QRC94":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC94());
                        break;
                    case "QRC95":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC95());
                        break;
                    case "QRC96":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC96(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "QRC97":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC97(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "QRC98":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC98());
                        break;
                    case "QRC99":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC99());
                        break;
                    case "QRCA0":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCA0());
                        break;
                    case "QRCA1":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCA1());
                        break;
                    case "QRCA3":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCA3(device_obj.Protocol_Obj.List_ProfileIds));
                        break;
                    case "QRCA4":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCA4());
                        break;
                    case "QRCA5":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCA5());
                        break;
                    case "QRCAC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCAC());
                        break;
                    case "QRCE0":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCE0());
                        break;
                    case "QRCE1":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCE1());
                        break;
                    case "QRCE4":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCE4());
                        break;
                    // QRC2A and QRC0C sit out of sequence with the other labels, but case order
                    // does not affect matching, so they behave like every other case.
                    case "QRC2A":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC2A());
                        break;
                    case "QRC0C":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRC0C());
                        break;
                    case "QRCC1":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCC1());
                        break;
                    case "QRCC2":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCC2());
                        break;
                    case "QRCD0":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCD0());
                        break;
                    case "QRCD1":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCD1());
                        break;
                    case "QRCD2":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCD2());
                        break;
                    case "QRCD3":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCD3());
                        break;
                    case "QRCDF":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new QRCDF());
                        break;
                    // Every report name not handled above still gets an entry: an Unsupported
                    // control under its normal key. Example: a device listing QRC02, QRC03 and
                    // some report QRCXX with no case here ends up with keys for QRC03 and QRCXX,
                    // the latter holding Unsupported, and no key for QRC02. Because the key
                    // exists, such a report also counts toward a navigation name below if
                    // `dic_navigation_commands` lists it.
                    default:
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(report, OperationPreset.Preset3, OperationPresetType.Add), new Unsupported());
                        break;
                }
            }

            // Third pass: updating items. The keys are built the same way and go into the same
            // table. Every key here produces exactly one entry, because the default adds
            // Unsupported just as the report pass does.
            foreach (string updating in device_obj.Protocol_Obj.Dic_Updating_IdxDetails.Keys)
            {
                switch (updating)
                {
                    case "UPD":
                        // UPD, UPC and GTC are the only updating names that receive a control of
                        // their own; any other name gets Unsupported.
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(updating, OperationPreset.Preset3, OperationPresetType.Add), new UPD());
                        break;
                    case "UPC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(updating, OperationPreset.Preset3, OperationPresetType.Add), new UPC());
                        break;
                    case "GTC":
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(updating, OperationPreset.Preset3, OperationPresetType.Add), new GTC());
                        break;
                    default:
                        dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(updating, OperationPreset.Preset3, OperationPresetType.Add), new Unsupported());
                        break;
                }
            }

            // The three pass-through dictionaries, unlike the ones above, are allowed to be null.
            // Each one is tested first, and a null dictionary is skipped without adding anything.
            if (device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails != null)
            {
                foreach (string passthrough in device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails.Keys)
                {
                    // This switch has no default, so the only key in `Dic_Passthrough_IdxDetails`
                    // that produces a control is exactly "PASSTHRU". Any other key there is
                    // ignored and gets no Unsupported placeholder.
                    switch (passthrough)
                    {
                        case "PASSTHRU":
                            dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(passthrough, OperationPreset.Preset3, OperationPresetType.Add), new PASSTHRU());
                            break;
                    }
                }
            }
            // Same pattern for `Dic_Passdata_IdxDetails`. The loop variable reuses the name
            // `passthrough`, but here it holds a key of this dictionary, and only "PASSDATA"
            // produces a control.
            if (device_obj.Protocol_Obj.Dic_Passdata_IdxDetails != null)
            {
                foreach (string passthrough in device_obj.Protocol_Obj.Dic_Passdata_IdxDetails.Keys)
                {
                    switch (passthrough)
                    {
                        case "PASSDATA":
                            dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(passthrough, OperationPreset.Preset3, OperationPresetType.Add), new PASSDATA());
                            break;
                    }
                }
            }
            // Same pattern again for `Dic_Passcanf_IdxDetails`: only the exact key "PASSCANF"
            // produces a control, and other keys are ignored.
            if (device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails != null)
            {
                foreach (string passthrough in device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails.Keys)
                {
                    switch (passthrough)
                    {
                        case "PASSCANF":
                            dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey(passthrough, OperationPreset.Preset3, OperationPresetType.Add), new PASSCANF());
                            break;
                    }
                }
            }

            // Navigation names can only be chosen after every pass above, because a name qualifies
            // by finding keys in `dic_command_uc_4`. `dic_navigation_commands` maps each
            // navigation name to the item names it covers. A navigation name is kept if at least
            // one of those items has an entry in the table, whether that entry is a real control
            // or Unsupported.
            foreach (string nv in dic_navigation_commands.Keys)
            {
                // Items are tested in their listed order, and the test stops at the first one
                // found. Each navigation name is therefore added at most once per call, however
                // many of its items are present.
                foreach (string support in dic_navigation_commands[nv])
                {
                    // The tested key is built from the item name with `Preset3` and `Add`, the
                    // same arguments the passes above used, so a lookup for "APN" targets the
                    // entry added for APN. Example: if "Profiles" lists PROFILE then QRC50 and the
                    // device reports only QRC50, the first test fails, the second succeeds, and
                    // "Profiles" is added.
                    if (dic_command_uc_4.Keys.Contains(
                        StaticPublicHelpers.GetUcPresetKey(support, OperationPreset.Preset3, OperationPresetType.Add)))
                    {
                        list_navigations_4.Add(nv);
                        // Leaves only the inner loop. The outer loop continues with the next
                        // navigation name.
                        break;
                    }
                }
            }
            // Sorting and then reversing leaves the list in descending order. Example:
            // "Geo-fence", "Profiles", "Location SMS" sort to "Geo-fence", "Location SMS",
            // "Profiles" and then reverse to "Profiles", "Location SMS", "Geo-fence". Any names
            // the list already held before this call are sorted together with the new ones.
            list_navigations_4.Sort();
            list_navigations_4.Reverse();

            // Remark controls are added after the navigation list is built, because each one needs
            // two things: its base item's key in the table and a navigation name in
            // `list_navigations_4`. remark_APF is added only when APF has an entry and "Geo-fence"
            // qualified; either condition alone is not enough. Its key is built like every other
            // key, from the name "remark_APF".
            if (dic_command_uc_4.Keys.Contains(
                    StaticPublicHelpers.GetUcPresetKey("APF", OperationPreset.Preset3, OperationPresetType.Add)) &&
                list_navigations_4.Contains("Geo-fence"))
            {
                dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey("remark_APF", OperationPreset.Preset3, OperationPresetType.Add), new remark_APF());
            }
            // Same rule for remark_PWL: PWL must have an entry and "Location SMS" must be among
            // the chosen navigation names.
            if (dic_command_uc_4.Keys.Contains(
                    StaticPublicHelpers.GetUcPresetKey("PWL", OperationPreset.Preset3, OperationPresetType.Add)) &&
                list_navigations_4.Contains("Location SMS"))
            {
                dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey("remark_PWL", OperationPreset.Preset3, OperationPresetType.Add), new remark_PWL());
            }
            // Same rule for remark_QRC50, with QRC50 and "Profiles". The remark controls
            // themselves never affect the navigation list, which was complete before any of them
            // existed.
            if (dic_command_uc_4.Keys.Contains(
                    StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset3, OperationPresetType.Add)) &&
                list_navigations_4.Contains("Profiles"))
            {
                dic_command_uc_4.Add(StaticPublicHelpers.GetUcPresetKey("remark_QRC50", OperationPreset.Preset3, OperationPresetType.Add), new remark_QRC50());
            }

            // Final pass over everything now in the table, including the remark controls, which is
            // why it comes last: a control added after this loop would be neither bound nor wired.
            // The loop body only reads entries and subscribes to their events, so the table's key
            // set does not change while it is enumerated.
            foreach (string key in dic_command_uc_4.Keys)
            {
                // Each control is bound to `device_obj` first, before any handler is attached and
                // before it refreshes, so both later steps work on a control that already holds
                // the current device.
                dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3, OperationPresetType.Add)].Update_UI_Reference(device_obj);

                // Each control event is relayed to the class-level static event with the same name
                // and the same arguments. Outside code therefore subscribes once at the class
                // instead of to every control. The link event also passes the target command
                // string through unchanged. The original sender is forwarded, so a subscriber can
                // tell which control raised the event. The null-conditional invoke makes an event
                // with no subscribers a no-op.
                dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3, OperationPresetType.Add)].LinkCommandClickEvent += delegate (object sender, string target_command)
                {
                    LinkCommandClickEvent?.Invoke(sender, target_command);
                };
                // Send and read requests carry only the sender, which is forwarded unchanged. None
                // of these handlers captures the loop variable, so they behave the same whichever
                // key they were attached under.
                dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3, OperationPresetType.Add)].CommandSendEvent += delegate (object sender)
                {
                    CommandSendEvent?.Invoke(sender);
                };
                dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3, OperationPresetType.Add)].CommandReadEvent += delegate (object sender)
                {
                    CommandReadEvent?.Invoke(sender);
                };
                // The click and top-click relays follow the same pattern. Together there are five
                // relays per control, all attached before the refresh below.
                dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3, OperationPresetType.Add)].UCClickEvent += delegate (object sender)
                {
                    UCClickEvent?.Invoke(sender);
                };
                dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3, OperationPresetType.Add)].UCTopClickEvent += delegate (object sender)
                {
                    UCTopClickEvent?.Invoke(sender);
                };
                // Refresh runs last for each control, after binding and all five subscriptions.
                // Anything the control raises synchronously while refreshing therefore already
                // reaches the class-level events.
                dic_command_uc_4[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset3, OperationPresetType.Add)].Refresh_CommandContext();
            }
        }
    }
}
