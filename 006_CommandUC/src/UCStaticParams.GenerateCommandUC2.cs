/*
 * Creates one control for each protocol entry the current device lists and stores it in the shared
 * dic_command_uc_2, keyed by GetUcPresetKey with Preset1 and Add. Names from six protocol
 * dictionaries go in turn through string switches that pick the control type. Only names with a
 * matching case, or a default that adds one, yield an entry. The filled dictionary then decides
 * which names from dic_navigation_commands go into list_navigations_2, and that list gates three
 * remark controls. A last pass gives every control device_obj, forwards its five events to the
 * class's static events and refreshes it.
 */
using CommandUC.Comm;
using CommandUC.Usercontrol;
using System;
using System.Linq;

namespace CommandUC
{
    public partial class UCStaticParams
    {
        /// <summary>
        /// Expects device_obj to be set, and its Protocol_Obj to provide Dic_Commands_IdxDetails,
        /// Dic_Reports_IdxDetails and Dic_Updating_IdxDetails. dic_command_uc_2 and
        /// list_navigations_2 must exist and must not already hold these keys, because the method
        /// only adds and never clears or replaces. A second call over the same collections would
        /// add the same keys again, and a Dictionary's Add rejects a key that is already present.
        /// The steps must run in this order: control creation, navigation matching, remark gating,
        /// then event wiring, since each one reads what the one before it built.
        /// </summary>
        public static void Generate_CommandUC_2()
        {
            // With no device there is nothing to build. The method returns before touching
            // dic_command_uc_2 or list_navigations_2, so whatever they held stays as it was and no
            // control gets its events wired or refreshed.
            if (device_obj == null) return;

            // Only the key names of Dic_Commands_IdxDetails are read here; its values are not used
            // in this method. Controls are created, and their entries added to dic_command_uc_2,
            // in the order the dictionary yields its keys. Protocol_Obj is dereferenced without a
            // check, so it must be non-null whenever device_obj is.
            foreach (var CommandEntity in device_obj.Protocol_Obj.Dic_Commands_IdxDetails.Keys)
            {
                // A C# string switch matches the whole value exactly and case-sensitively. "apn"
                // or "APN " would reach the default and get no control, and "APN2" never lands in
                // the "APN" case. The order of cases does not affect matching, and the compiler
                // rejects a label written twice, so a new command needs a new, distinct label.
                switch (CommandEntity)
                {
                    #region Command
                    case "APN":
                        {
                            // APN is one of four command controls here whose constructor takes
                            // OperationPreset.Preset1; BSS, NET and QSS are the others. The same
                            // preset is passed to GetUcPresetKey, so the preset given to the
                            // control and the preset in the key it is stored under are the same
                            // value. Changing the preset for one of these controls means changing
                            // both the constructor argument and the key argument.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new APN(OperationPreset.Preset1));
                            break;
                        }

                    case "APN2":
                        {
                            // APN2 is created with no preset argument, unlike APN, even though its
                            // key is built with Preset1 like every other entry in this method.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new APN2());
                            break;
                        }

                    case "ADASEVT":
                        {
                            // Each case builds its control on the spot. Every command name the
                            // device lists therefore costs one control construction during this
                            // call, whether or not that control is ever shown.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ADASEVT());
                            break;
                        }
                    case "AXL":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new AXL());
                            // Each entry holds a fresh instance made by its own case, so no two
                            // keys in dic_command_uc_2 share a control object, and wiring one
                            // control in the last loop leaves the others untouched.
                            break;
                        }

                    case "ANM":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ANM());
                            // The key text comes from CommandEntity, the value being switched on,
                            // so it is always the exact case label that matched. For example, a
                            // matching "ANM" is stored under GetUcPresetKey("ANM", Preset1, Add).
                            break;
                        }

                    case "AIS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new AIS());
                            break;
                        }

                    case "AUDIO":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new AUDIO());
                            break;
                        }

                    case "AVS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new AVS());
                            break;
                        }

                    case "BSS":
                        {
                            // BSS takes Preset1 in its constructor like APN, while BSS2 below is
                            // built without it.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BSS(OperationPreset.Preset1));
                            break;
                        }

                    case "BSS2":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BSS2());
                            break;
                        }

                    case "KPS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new KPS());
                            break;
                        }

                    case "MQTT":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new MQTT());
                            break;
                        }

                    case "NET":
                        {
                            // NET is passed Preset1 as its constructor argument, the same preset
                            // used in its key.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new NET(OperationPreset.Preset1));
                            break;
                        }

                    case "PIN":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PIN());
                            break;
                        }

                    case "PMS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PMS());
                            break;
                        }

                    case "SMS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SMS());
                            break;
                        }

                    case "TEXM":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TEXM());
                            break;
                        }

                    case "TILT":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TILT());
                            break;
                        }

                    case "TMA":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TMA());
                            break;
                        }

                    case "PROFILE":
                        {
                            // PROFILE is built with device_obj.Protocol_Obj.List_ProfileIds as it
                            // stands when this case runs, so Protocol_Obj must have its profile id
                            // list filled before this method is called. The same list is passed to
                            // HBD, PPS and several report controls further down.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PROFILE(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }
                    #endregion

                    #region Command answer

                    // These cases sit under their own region label but belong to the same switch
                    // over Dic_Commands_IdxDetails. Names such as ACK therefore get a control only
                    // when the device lists them among its commands; listing them among its
                    // reports does not reach this switch.
                    case "ACK":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ACK());
                            break;
                        }

                    case "AGPS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new AGPS());
                            break;
                        }

                    case "APF":
                        {
                            // Whether an APF control is created here decides, together with a
                            // "Geo-fence" navigation, whether remark_APF is added near the end of
                            // the method.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new APF());
                            break;
                        }

                    case "BAT":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BAT());
                            break;
                        }

                    case "BPL":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BPL());
                            break;
                        }

                    case "BLEWL":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BLEWL());
                            break;
                        }

                    case "BLECAN":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BLECAN());
                            break;
                        }

                    case "BLESCAN":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BLESCAN());
                            break;
                        }

                    case "BLEPIN":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BLEPIN());
                            break;
                        }

                    case "BTSENSE":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BTSENSE());
                            break;
                        }

                    case "CANALM":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CANALM());
                            break;
                        }

                    case "CANGO":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CANGO());
                            break;
                        }

                    case "CANQL":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CANQL());
                            break;
                        }

                    case "CRASH":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CRASH());
                            break;
                        }

                    case "CRASH2":
                        {
                            // Matching is on the whole string, so CRASH2 needs its own case and is
                            // not caught by the CRASH case above. The same holds for SHOCK and
                            // SHOCK2, HBM and HBM2, and WIREPAS, WIREPASD and WIREPASF.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CRASH2());
                            break;
                        }

                    case "CMD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CMD());
                            break;
                        }

                    case "DIS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DIS());
                            break;
                        }

                    case "DOS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DOS());
                            break;
                        }

                    case "OUT":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new OUT());
                            break;
                        }

                    case "DUC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DUC());
                            break;
                        }

                    case "DSM":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DSM());
                            break;
                        }

                    case "DSS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DSS());
                            break;
                        }

                    case "DSMEVT":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DSMEVT());
                            break;
                        }

                    case "DMSEVT":
                        {
                            // DMSEVT and DSMEVT above are two separate labels creating two
                            // separate control types; each is reached only by its exact spelling.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DMSEVT());
                            break;
                        }

                    case "ECU":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ECU());
                            break;
                        }

                    case "ENC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ENC());
                            break;
                        }

                    case "ENCR":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ENCR());
                            break;
                        }

                    case "ECS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ECS());
                            break;
                        }

                    case "ETH":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ETH());
                            break;
                        }

                    case "FDD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new FDD());
                            break;
                        }

                    case "FTP":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new FTP());
                            break;
                        }

                    case "FKS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new FKS());
                            break;
                        }

                    case "EDH":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new EDH());
                            break;
                        }

                    case "GEO":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new GEO());
                            break;
                        }

                    case "GMC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new GMC());
                            break;
                        }

                    case "GML":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new GML());
                            break;
                        }

                    case "GMS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new GMS());
                            break;
                        }

                    case "GNSSCFG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new GNSSCFG());
                            break;
                        }

                    case "HBD":
                        {
                            // HBD takes the device's List_ProfileIds, read from Protocol_Obj at
                            // the moment this case runs.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new HBD(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "HBM":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new HBM());
                            break;
                        }

                    case "HBM2":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new HBM2());
                            break;
                        }

                    case "HMC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new HMC());
                            break;
                        }

                    case "HRS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new HRS());
                            break;
                        }

                    case "IDLE":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new IDLE());
                            break;
                        }

                    case "IGN":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new IGN());
                            break;
                        }

                    case "LAS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new LAS());
                            break;
                        }

                    case "LED":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new LED());
                            break;
                        }

                    case "LBS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new LBS());
                            break;
                        }

                    case "ODO":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ODO());
                            break;
                        }

                    case "OSPD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new OSPD());
                            break;
                        }

                    case "OWH":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new OWH());
                            break;
                        }

                    case "PASSRCD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PASSRCD());
                            break;
                        }

                    case "PASSCAN":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PASSCAN());
                            break;
                        }

                    case "PDOG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PDOG());
                            break;
                        }

                    case "PDS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PDS());
                            break;
                        }

                    case "DOG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new DOG());
                            break;
                        }

                    case "PPS":
                        {
                            // PPS also receives List_ProfileIds at construction, as PROFILE and
                            // HBD do.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PPS(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "PRESS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PRESS());
                            break;
                        }

                    case "PRESSURE":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PRESSURE());
                            break;
                        }

                    case "PSG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PSG());
                            break;
                        }

                    case "PSM":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PSM());
                            break;
                        }

                    case "PWL":
                        {
                            // A PWL control created here is one of the two conditions for adding
                            // remark_PWL after the navigation list is built; the other is a
                            // "Location SMS" navigation.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PWL());
                            break;
                        }

                    case "PWR":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PWR());
                            break;
                        }

                    case "PARKING":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new PARKING());
                            break;
                        }

                    case "EPS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new EPS());
                            break;
                        }

                    case "RPS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RPS());
                            break;
                        }

                    case "CFG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CFG());
                            break;
                        }

                    case "SHOCK":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SHOCK());
                            break;
                        }

                    case "SHOCK2":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SHOCK2());
                            break;
                        }

                    case "SKCODE":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SKCODE());
                            break;
                        }

                    case "SMOKE":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SMOKE());
                            break;
                        }

                    case "SNSR":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SNSR());
                            break;
                        }

                    case "GSENSOR":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new GSENSOR());
                            break;
                        }

                    case "SOS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SOS());
                            break;
                        }

                    case "SPS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SPS());
                            break;
                        }

                    case "TEMP":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TEMP());
                            break;
                        }

                    case "TPM":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TPM());
                            break;
                        }

                    case "ITMP":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ITMP());
                            break;
                        }

                    case "TOF":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TOF());
                            break;
                        }

                    case "WIFI":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new WIFI());
                            break;
                        }

                    case "WIFIGEO":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new WIFIGEO());
                            break;
                        }

                    case "WIREPAS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new WIREPAS());
                            break;
                        }

                    case "BLEKEY":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BLEKEY());
                            break;
                        }

                    case "BLECODE":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BLECODE());
                            break;
                        }

                    case "LIGHT":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new LIGHT());
                            break;
                        }

                    case "QMSSEC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new QMSSEC());
                            break;
                        }

                    case "QMSCFG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new QMSCFG());
                            break;
                        }

                    case "QSS":
                        {
                            // QSS is the last of the four command controls constructed with
                            // Preset1.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new QSS(OperationPreset.Preset1));
                            break;
                        }

                    case "TOW":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TOW());
                            break;
                        }

                    case "TLS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new TLS());
                            break;
                        }

                    case "AOL":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new AOL());
                            break;
                        }

                    case "WIREPASD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new WIREPASD());
                            break;
                        }

                    case "OBD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new OBD());
                            break;
                        }

                    case "WIREPASF":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new WIREPASF());
                            break;
                        }

                    case "NFC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new NFC());
                            break;
                        }

                    case "REC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new REC());
                            break;
                        }

                    case "RECEVT":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RECEVT());
                            break;
                        }

                    case "RECFTP":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RECFTP());
                            break;
                        }

                    case "RECNVS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RECNVS());
                            break;
                        }

                    case "RECOSD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RECOSD());
                            break;
                        }

                    case "RECSSA":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RECSSA());
                            break;
                        }

                    case "RECPRS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RECPRS());
                            break;
                        }

                    case "RECPPC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RECPPC());
                            break;
                        }

                    case "RF433":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RF433());
                            break;
                        }

                    case "VOLUME":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new VOLUME());
                            break;
                        }

                    case "KEYFOB":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new KEYFOB());
                            break;
                        }

                    case "UTCSYNC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new UTCSYNC());
                            break;
                        }

                    case "CALL":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new CALL());
                            break;
                        }

                    case "ATHF":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new ATHF());
                            break;
                        }

                    case "SSR":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new SSR());
                            break;
                        }

                    case "AWSS3":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new AWSS3());
                            break;
                        }

                    case "IDA":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new IDA());
                            break;
                        }

                    case "IDS":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new IDS());
                            break;
                        }

                    case "RTK":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RTK());
                            break;
                        }

                    case "BTADV":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BTADV());
                            break;
                        }

                    case "BTEID":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BTEID());
                            break;
                        }

                    case "BTSVR":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BTSVR());
                            break;
                        }

                    case "BTBCN":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BTBCN());
                            break;
                        }

                    case "BTTHC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BTTHC());
                            break;
                        }

                    case "BTTPC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new BTTPC());
                            break;
                        }

                    case "UDF":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new UDF());
                            break;
                        }

                    case "FSC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new FSC());
                            break;
                        }

                    case "RELAY":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RELAY());
                            break;
                        }

                    case "RMD":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new RMD());
                            break;
                        }

                    case "UART":
                        {
                            // UART is added the same way as the other controls; the call simply
                            // spans two lines.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), 
                                new UART());
                            break;
                        }

                    case "UPDCFG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new UPDCFG());
                            break;
                        }

                    case "EXFUEL":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new EXFUEL());
                            break;
                        }

                    case "JDC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new JDC());
                            break;
                        }

                    case "MAG":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new MAG());
                            break;
                        }

                    case "NAV":
                        {
                            // NAV is the last command case. Any command name not listed in either
                            // region falls through to the default below.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(CommandEntity, OperationPreset.Preset1, OperationPresetType.Add), new NAV());
                            break;
                        }

                    #endregion

                    // Unknown command names are dropped. No entry is added, so they get no
                    // control, cannot make a navigation match and receive no event wiring. The
                    // report and updating loops differ here: their defaults add an Unsupported
                    // control instead.
                    default:
                        break;
                }

            }

            #region Report
            // Report names go into the same dic_command_uc_2 with the same Preset1 and Add key
            // form as commands. A report name that equals a command name would therefore produce
            // the same key a second time. Dic_Reports_IdxDetails is dereferenced without a null
            // check, so the protocol object must always provide it.
            foreach (var ReportEntity in device_obj.Protocol_Obj.Dic_Reports_IdxDetails.Keys)
            {
                switch (ReportEntity)
                {
                    case "QRC01":
                        {
                            // Report labels are matched exactly. For example, "QRC01" gets a QRC01
                            // control, while "qrc01" would miss every case and reach the default,
                            // which stores an Unsupported control under the key for "qrc01".
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC01());
                            break;
                        }

                    case "QRC03":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC03());
                            break;
                        }

                    case "QRC04":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC04());
                            break;
                        }

                    case "QRC05":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC05());
                            break;
                        }

                    case "QRC06":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC06());
                            break;
                        }

                    case "QRC07":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC07());
                            break;
                        }

                    case "QRC08":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC08());
                            break;
                        }

                    case "QRC09":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC09());
                            break;
                        }

                    case "QRC10":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC10());
                            break;
                        }

                    case "QRC11":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC11());
                            break;
                        }

                    case "QRC12":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC12());
                            break;
                        }

                    case "QRC13":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC13());
                            break;
                        }

                    case "QRC14":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC14());
                            break;
                        }

                    case "QRC15":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC15());
                            break;
                        }

                    case "QRC16":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC16());
                            break;
                        }

                    case "QRC17":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC17());
                            break;
                        }

                    case "QRC18":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC18());
                            break;
                        }

                    case "QRC1E":
                        {
                            // Report labels are compared as whole strings, and their position in
                            // the switch does not affect matching. QRC1E and QRC1F here, and QRC1C
                            // and QRC1D after them, each need their own case even though they
                            // share a prefix.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC1E());
                            break;
                        }

                    case "QRC1F":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC1F());
                            break;
                        }

                    case "QRC1C":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC1C());
                            break;
                        }

                    case "QRC1D":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC1D());
                            break;
                        }

                    case "QRC20":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC20());
                            break;
                        }

                    case "QRC21":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC21());
                            break;
                        }

                    case "QRC23":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC23());
                            break;
                        }

                    case "QRC24":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC24());
                            break;
                        }

                    case "QRC26":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC26());
                            break;
                        }

                    case "QRC28":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC28());
                            break;
                        }

                    case "QRC29":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC29());
                            break;
                        }

                    case "QRC2B":
                        {
                            // QRC2B is the first report control built with List_ProfileIds. QRC36,
                            // QRC40, QRC50, QRC96, QRC97 and QRCA3 are built the same way, so all
                            // of them get the profile id list as it is when this loop runs.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC2B(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "QRC2E":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC2E());
                            break;
                        }

                    case "QRC2F":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC2F());
                            break;
                        }

                    case "QRC30":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC30());
                            break;
                        }

                    case "QRC31":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC31());
                            break;
                        }

                    case "QRC32":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC32());
                            break;
                        }

                    case "QRC33":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC33());
                            break;
                        }

                    case "QRC34":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC34());
                            break;
                        }

                    case "QRC35":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC35());
                            break;
                        }

                    case "QRC36":
                        {
                            // QRC36 is constructed with the profile id list as well.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC36(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "QRC37":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC37());
                            break;
                        }

                    case "QRC39":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC39());
                            break;
                        }

                    case "QRC3B":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC3B());
                            break;
                        }

                    case "QRC3C":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC3C());
                            break;
                        }

                    case "QRC3D":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC3D());
                            break;
                        }

                    case "QRC40":
                        {
                            // QRC40 also takes List_ProfileIds at construction.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC40(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "QRC41":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC41());
                            break;
                        }

                    case "QRC42":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC42());
                            break;
                        }

                    case "QRC43":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC43());
                            break;
                        }

                    case "QRC50":
                        {
                            // QRC50 takes the profile id list. If it is created, it is one of the
                            // two conditions for adding remark_QRC50 at the end; the other is a
                            // "Profiles" navigation.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC50(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "QRC51":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC51());
                            break;
                        }

                    case "QRC54":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC54());
                            break;
                        }

                    case "QRC55":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC55());
                            break;
                        }

                    case "QRC56":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC56());
                            break;
                        }

                    case "QRC5A":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC5A());
                            break;
                        }

                    case "QRC5B":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC5B());
                            break;
                        }

                    case "QRC5E":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC5E());
                            break;
                        }

                    case "QRC62":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC62());
                            break;
                        }

                    case "QRC63":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC63());
                            break;
                        }

                    case "QRC66":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC66());
                            break;
                        }

                    case "QRC69":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC69());
                            break;
                        }

                    case "QRC6A":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC6A());
                            break;
                        }

                    case "QRC6C":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC6C());
                            break;
                        }

                    case "QRC6D":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC6D());
                            break;
                        }

                    case "QRC70":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC70());
                            break;
                        }

                    case "QRC71":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC71());
                            break;
                        }

                    case "QRC72":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC72());
                            break;
                        }

                    case "QRC73":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC73());
                            break;
                        }

                    case "QRC74":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC74());
                            break;
                        }

                    case "QRC79":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC79());
                            break;
                        }

                    case "QRC80":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC80());
                            break;
                        }

                    case "QRC81":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC81());
                            break;
                        }

                    case "QRC82":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC82());
                            break;
                        }

                    case "QRC85":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC85());
                            break;
                        }

                    case "QRC86":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC86());
                            break;
                        }

                    case "QRC87":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC87());
                            break;
                        }

                    case "QRC88":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC88());
                            break;
                        }

                    case "QRC8A":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC8A());
                            break;
                        }

                    case "QRC9A":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC9A());
                            break;
                        }

                    case "QRC9B":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC9B());
                            break;
                        }

                    case "QRC9C":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC9C());
                            break;
                        }

                    case "QRC9D":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC9D());
                            break;
                        }

                    case "QRC9F":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC9F());
                            break;
                        }

                    case "QRC91":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC91());
                            break;
                        }

                    case "QRC92":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC92());
                            break;
                        }

                    case "QRC93":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC93());
                            break;
                        }

                    case "QRC94":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC94());
                            break;
                        }

                    case "QRC95":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC95());
                            break;
                        }

                    case "QRC96":
                        {
                            // QRC96 and QRC97 below both receive List_ProfileIds when they are
                            // constructed.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC96(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "QRC97":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC97(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "QRC98":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC98());
                            break;
                        }

                    case "QRC99":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC99());
                            break;
                        }

                    case "QRCA0":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCA0());
                            break;
                        }

                    case "QRCA1":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCA1());
                            break;
                        }

                    case "QRCA3":
                        {
                            // QRCA3 is the last report control here built with the profile id
                            // list.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCA3(device_obj.Protocol_Obj.List_ProfileIds));
                            break;
                        }

                    case "QRCA4":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCA4());
                            break;
                        }

                    case "QRCA5":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCA5());
                            break;
                        }

                    case "QRCAC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCAC());
                            break;
                        }

                    case "QRCE0":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCE0());
                            break;
                        }

                    case "QRCE1":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCE1());
                            break;
                        }

                    case "QRCE4":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCE4());
                            break;
                        }

                    case "QRC2A":
                        {
                            // QRC2A and QRC0C come after QRCE4 rather than in sequence. String
                            // cases match by exact value, so their position has no effect on which
                            // report they catch.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC2A());
                            break;
                        }

                    case "QRC0C":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRC0C());
                            break;
                        }


                    case "QRCC1":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCC1());
                            break;
                        }

                    case "QRCC2":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCC2());
                            break;
                        }

                    case "QRCD0":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCD0());
                            break;
                        }

                    case "QRCD1":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCD1());
                            break;
                        }

                    case "QRCD2":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCD2());
                            break;
                        }

                    case "QRCD3":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCD3());
                            break;
                        }

                    case "QRCDF":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new QRCDF());
                            // QRCDF is the last report with a dedicated control. Only QRC02, QRC84
                            // and the default follow it.
                            break;
                        }

                    case "QRC02":
                        {
                            // QRC02 has an empty case so that it does not reach the default. It
                            // gets no entry at all, neither a dedicated control nor an Unsupported
                            // one, so it stays out of dic_command_uc_2 and cannot make a
                            // navigation match.
                            break;
                        }

                    case "QRC84":
                        {
                            // QRC84 is handled the same way as QRC02: it gets no entry at all,
                            // rather than falling to the Unsupported default.
                            break;
                        }

                    default:
                        {
                            // Any report name without its own case, other than QRC02 and QRC84,
                            // still gets an entry holding an Unsupported control. Such an entry is
                            // keyed like a real one, counts when navigations are matched against
                            // dic_command_uc_2, and is wired and refreshed in the last loop like
                            // every other control.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new Unsupported());
                            break;
                        }
                }
            }
            #endregion

            #region Updating
            // Updating names are handled like reports: known names get their own control and
            // unknown names get an Unsupported control. ReportEntity here holds keys of
            // Dic_Updating_IdxDetails, which, like the reports dictionary, is read without a null
            // check.
            foreach (var ReportEntity in device_obj.Protocol_Obj.Dic_Updating_IdxDetails.Keys)
            {
                switch (ReportEntity)
                {
                    case "UPD":
                        {
                            // UPD, UPC and GTC are the only updating names with a dedicated
                            // control.
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new UPD());
                            break;
                        }

                    case "UPC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new UPC());
                            break;
                        }

                    case "GTC":
                        {
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new GTC());
                            break;
                        }

                    default:
                        {
                            // For example, an updating name "XYZ" with no case gets an Unsupported
                            // control stored under GetUcPresetKey("XYZ", Preset1, Add).
                            dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new Unsupported());
                            break;
                        }
                }
            }
            #endregion

            #region Passthrough
            // Unlike the command, report and updating dictionaries, the passthrough dictionary is
            // allowed to be null. In that case this section adds nothing.
            if (device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails != null)
            {
                foreach (var ReportEntity in device_obj.Protocol_Obj.Dic_Passthrough_IdxDetails.Keys)
                {
                    // This switch has one case and no default. Any name other than exactly
                    // "PASSTHRU" is ignored silently rather than given an Unsupported control.
                    switch (ReportEntity)
                    {
                        case "PASSTHRU":
                            {
                                // ReportEntity equals "PASSTHRU" here, so the entry is keyed with
                                // the same GetUcPresetKey form as every other control and takes
                                // part in navigation matching and wiring.
                                dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new PASSTHRU());
                                break;
                            }
                    }
                }
            }
            #endregion

            #region Passdata
            // Passdata follows the passthrough pattern. A null dictionary is skipped, and only the
            // exact name "PASSDATA" creates a control; other names add nothing.
            if (device_obj.Protocol_Obj.Dic_Passdata_IdxDetails != null)
            {
                foreach (var ReportEntity in device_obj.Protocol_Obj.Dic_Passdata_IdxDetails.Keys)
                {
                    switch (ReportEntity)
                    {
                        case "PASSDATA":
                            {
                                dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new PASSDATA());
                                break;
                            }
                    }
                }
            }
            #endregion

            #region Passcanf
            // Passcanf works the same way, with "PASSCANF" as its only recognised name. This is
            // the last section that creates controls from protocol data; everything after it reads
            // dic_command_uc_2 as filled so far.
            if (device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails != null)
            {
                foreach (var ReportEntity in device_obj.Protocol_Obj.Dic_Passcanf_IdxDetails.Keys)
                {
                    switch (ReportEntity)
                    {
                        case "PASSCANF":
                            {
                                dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey(ReportEntity, OperationPreset.Preset1, OperationPresetType.Add), new PASSCANF());
                                break;
                            }
                    }
                }
            }
            #endregion

            #region Navigations
            // A navigation name goes into list_navigations_2 when at least one of the command
            // names that dic_navigation_commands lists for it has a control in dic_command_uc_2.
            // This must run after all the control creation above, since it reads the finished set
            // of keys.
            foreach (var navigation_entity in dic_navigation_commands.Keys)
            {
                foreach (var command_entity in dic_navigation_commands[navigation_entity])
                {
                    // The key is built with the same GetUcPresetKey call and Preset1/Add pair used
                    // for every Add above; a lookup with another preset or type would not find the
                    // stored controls. Names dropped by the command default or skipped as
                    // QRC02/QRC84 have no key and never match, while Unsupported report and
                    // updating entries do match.
                    if (dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey(command_entity, OperationPreset.Preset1, OperationPresetType.Add)))
                    {
                        // list_navigations_2 is appended to, not reset here, so it must start
                        // empty for the sorted list below to reflect only this device.
                        list_navigations_2.Add(navigation_entity);
                        // Breaking after the first match adds each navigation name at most once
                        // per call, however many of its commands have controls. Example: a
                        // navigation listing APF, GEO and TMA, where APF and GEO both have
                        // controls, stops at whichever of the two comes first and is added once.
                        break;
                    }
                }
            }

            // Sort followed by Reverse leaves list_navigations_2 in descending order under the
            // list's default comparer. For instance, Geo-fence, Location SMS and Profiles end up
            // as Profiles, Location SMS, Geo-fence.
            list_navigations_2.Sort();
            list_navigations_2.Reverse();

            // Each remark control is added only when its base control exists and the matching
            // navigation was kept above. remark_APF needs an APF key and "Geo-fence" in
            // list_navigations_2. These adds come after the navigation scan, so the remark entries
            // never affect which navigations were kept.
            if (dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("APF", OperationPreset.Preset1, OperationPresetType.Add)) && list_navigations_2.Contains("Geo-fence"))
            {
                dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey("remark_APF", OperationPreset.Preset1, OperationPresetType.Add), new remark_APF());
            }

            // remark_PWL follows the same rule, needing a PWL control and the "Location SMS"
            // navigation. List Contains compares whole strings, so the navigation text must match
            // the name used in dic_navigation_commands exactly.
            if (dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("PWL", OperationPreset.Preset1, OperationPresetType.Add)) && list_navigations_2.Contains("Location SMS"))
            {
                dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey("remark_PWL", OperationPreset.Preset1, OperationPresetType.Add), new remark_PWL());
            }

            // remark_QRC50 needs both the QRC50 report control and a "Profiles" navigation. All
            // three remark entries are added before the wiring loop below, so they receive
            // device_obj, event forwarding and a refresh like every other control.
            if (dic_command_uc_2.Keys.Contains(StaticPublicHelpers.GetUcPresetKey("QRC50", OperationPreset.Preset1, OperationPresetType.Add)) && list_navigations_2.Contains("Profiles"))
            {
                dic_command_uc_2.Add(StaticPublicHelpers.GetUcPresetKey("remark_QRC50", OperationPreset.Preset1, OperationPresetType.Add), new remark_QRC50());
            }
            #endregion

            // Every entry passes through this loop once, including Unsupported and remark
            // controls. The loop only reads through the indexer and attaches handlers. Adding or
            // removing entries inside it would change the collection being enumerated, which a
            // Dictionary reports by throwing on the next step.
            foreach (var key in dic_command_uc_2.Keys)
            {
                // Each stored key is passed through GetUcPresetKey again, with the same preset and
                // type, to address its entry. The control receives device_obj wrapped in a
                // one-element object array. This call comes before the handlers and the refresh,
                // so the control already holds the device reference when either of them runs.
                dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1, OperationPresetType.Add)].Update_UI_Reference(new object[] { device_obj });
                // Each of the five handlers re-raises the control's event through the
                // UCStaticParams event of the same name and passes the original sender on, so a
                // listener subscribes once to the static event instead of to every control. The ?.
                // guard makes each forward do nothing when no one is subscribed. The handlers are
                // anonymous delegates with no stored reference, so they cannot be removed later
                // with -=.
                dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1, OperationPresetType.Add)].LinkCommandClickEvent += delegate (object sender, string target_command)
                {
                    // target_command is passed through unchanged next to the sender, so the static
                    // listener gets both values the control supplied.
                    LinkCommandClickEvent?.Invoke(sender, target_command);
                };

                // CommandSendEvent is forwarded with the control as sender, so a static listener
                // can still tell which control raised it.
                dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1, OperationPresetType.Add)].CommandSendEvent += delegate (object sender)
                {
                    CommandSendEvent?.Invoke(sender);
                };

                // CommandReadEvent is forwarded the same way; only the sender is passed on, with
                // no extra data.
                dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1, OperationPresetType.Add)].CommandReadEvent += delegate (object sender)
                {
                    CommandReadEvent?.Invoke(sender);
                };

                // UCClickEvent and UCTopClickEvent below are two separate events, each forwarded
                // to its own static counterpart; subscribing to one does not deliver the other.
                dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1, OperationPresetType.Add)].UCClickEvent += delegate (object sender)
                {
                    UCClickEvent?.Invoke(sender);
                };

                dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1, OperationPresetType.Add)].UCTopClickEvent += delegate (object sender)
                {
                    UCTopClickEvent?.Invoke(sender);
                };

                // Refresh_CommandContext runs last, after the device reference is set and all five
                // forwards are attached. If the refresh raises any of those events, they already
                // reach the static listeners.
                dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(key, OperationPreset.Preset1, OperationPresetType.Add)].Refresh_CommandContext();
            }

            return;
        }


    }
}
