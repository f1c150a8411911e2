/*
 * Decides whether a protocol command field is shown or enabled by comparing a version number, read
 * from shared static state, with a threshold kept per project model or per root version. Each
 * named wrapper fixes one command and field pair and calls IsShow. IsShow either hands the pair to
 * IsShowFromRoot, which is gated on GetCurrentRootVersion, or resolves the model through
 * GetDeviceType and EnmProjectModel and the version through GetProtocolVersion, then scans that
 * model's table. A field is hidden only when a table lists its pair and the version is at or below
 * the listed number. An unlisted model or pair, or an exception in the model lookup, leaves it
 * shown.
 */
using SharedClass.Helpers;
using System;

namespace CommandUC.Comm
{
    /// <summary>
    /// A static helper with no fields of its own. Every answer is recomputed from StaticParams and
    /// UCStaticParams on each call, so a change of connected device or login version takes effect
    /// on the next query without any reset.
    /// </summary>
    public class FieldsHelper
    {
        /// <summary>
        /// 是否 顯示 BSS > P11 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_BSS_Greater_Equal_P11()
        {
            // Hidden while the version is at or below: GV501LG 15, MECGL500 18, YCM02 9, CV200 6,
            // GP100MNA 5, SC50C and SC205C 4, and GB130MG, GV58CEU and SC100C 2. Every other model
            // shows it. For example, a GV501LG on version 15 hides the field and on version 16
            // shows it.
            return IsShow("BSS", "P11", false);
        }

        /// <summary>
        /// 是否顯示 CFG > P7 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_CFG_Greater_Equal_P7()
        {
            // Gated for GV501LG at 17, MECGL500 at 20, CV200 at 9, YCM02 at 6, GB130MG, GV58CEU,
            // GP100MNA and SC50C at 5, SC205C at 4, SC100C at 2 and WR201LG at 1. Other models
            // always show it. A GV58CEU on version 5 hides it and on version 6 shows it.
            return IsShow("CFG", "P7", false);
        }

        /// <summary>
        /// 是否顯示 CFG > P8 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_CFG_Greater_Equal_P8()
        {
            // Listed in every model branch of IsShow except GV50CEU and DEMO, which therefore
            // always show it. Thresholds range from 1 (MECGL600, MECGL700, WR201LG, FrameworkIoT)
            // up to 22 for MECGL500. GV501LG uses 20, so a GV501LG on version 20 hides the field
            // and on 21 shows it.
            return IsShow("CFG", "P8", false);
        }

        /// <summary>
        /// 是否顯示 DOG > P7 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_DOG_Greater_Equal_P7()
        {
            // Gated for GV501LG 16, MECGL500 20, YCM02 9, CV200 8, GP100MNA and SC50C 5, GB130MG,
            // GV58CEU and SC205C 4, SC100C 2 and WR201LG 1. The same models and numbers gate 50H
            // P12, so these two fields appear and disappear together on any device.
            return IsShow("DOG", "P7", false);
        }

        /// <summary>
        /// 是否顯示 QSS > P17 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_QSS_Greater_Equal_P17()
        {
            // Only five models gate this pair: GV501LG at 15, YCM02 at 9, SC205C at 4, and GB130MG
            // and GV58CEU at 2. A CV200, for instance, has no QSS entry, so it shows the field on
            // any version, including the 0 returned by a failed version parse.
            return IsShow("QSS", "P17", false);
        }

        /// <summary>
        /// 是否顯示 WIREPAS > P11 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_WIREPAS_Greater_Equal_P11()
        {
            // Only the MECGL500 branch lists this pair, hiding it at version 19 or lower. For
            // every other model, recognised or not, the result is true.
            return IsShow("WIREPAS", "P11", false);
        }

        /// <summary>
        /// 是否顯示 VOLUME 指令 P8 (震動感應器開關) 大於等於 此版本
        /// </summary>
        public static bool IsShow_VOLUME_Greater_Equal_P8()
        {
            // Only CV200 lists this pair: it is hidden at version 6 or lower and shown from 7
            // upward. All other models show it unconditionally.
            return IsShow("VOLUME", "P8", false);
        }

        /// <summary>
        /// 是否顯示升級指令 P2 欄位 大於 此版本
        /// </summary>
        public static bool IsShow_UPD_Greater_Greater_P2()
        {
            // Only CV200 lists UPD P2, with threshold 6. This entry is separate from UPD P3, which
            // CV200 gates at 10. So on a CV200 at version 8 this returns true, while
            // IsAdjustment_UPD_Greater_Equal_P3 returns false.
            return IsShow("UPD", "P2", false);
        }

        /// <summary>
        /// 是否顯示 GTC > Type0  更新模式 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_GTC_Greater_Equal_Type0()
        {
            // Gated for GV501LG 16, YCM02 9, CV200 6, GP100MNA 5, SC50C and SC205C 4, GB130MG and
            // GV58CEU 3, and SC100C 2. MECGL500 has no Type0 entry, so it shows this field on any
            // version even though it gates many others.
            return IsShow("GTC", "Type0", false);
        }

        /// <summary>
        /// 是否顯示 GTC > Type99 安全隔離開關 大於等於 此版本
        /// </summary>
        public static bool IsShow_GTC_Greater_Equal_Type99(bool isFromRoot = false)
        {
            // Type99 appears only in IsShowFromRoot. With the default isFromRoot false, the pair
            // goes through the model tables, where no branch lists it, so the result is always
            // true. Only a caller passing true gets the root version check, which hides the field
            // at root version 34 or lower.
            return IsShow("GTC", "Type99", isFromRoot);
        }

        /// <summary>
        /// 判斷是否顯示 50H 欄位 P12
        /// </summary>
        public static bool IsShow_50H_Greater_Equal_P12()
        {
            // Same model set and thresholds as DOG P7: GV501LG 16, MECGL500 20, YCM02 9, CV200 8,
            // GP100MNA and SC50C 5, GB130MG, GV58CEU and SC205C 4, SC100C 2 and WR201LG 1.
            return IsShow("50H", "P12", false);
        }

        /// <summary>
        /// 判斷是否顯示 GSENSOR 指令 震動結束時間
        /// </summary>
        public static bool IsMotionDurationsectionMax()
        {
            // The field key here is MotionDuration_Max rather than a P-number. It is gated for
            // GV501LG 16, MECGL500 20, SC50C 5, GB130MG, GV58CEU and SC205C 4, and SC100C 1; other
            // models show it. An SC100C on version 2 shows it, while its DOG P7 stays hidden until
            // version 3.
            return IsShow("GSENSOR", "MotionDuration_Max", false);
        }

        /// <summary>
        /// 判斷是否顯示 QRC 指令 第3 字元 第11 bit，大於等於 此版本
        /// </summary>
        public static bool IsShow_QRC_Greater_Equal_P3_11()
        {
            // Gated for GV501LG 16, MECGL500 20, YCM02 9, CV200 8, GP100MNA and SC50C 5, GB130MG,
            // GV58CEU and SC205C 4, and SC100C and WR201LG 1. The key is compared as the exact
            // string P3_11; the character and bit position in it are never parsed.
            return IsShow("QRC", "P3_11", false);
        }

        /// <summary>
        /// 判斷是否顯示 QRC13 指令 第1 字元 第31 bit，大於等於 此版本
        /// </summary>
        public static bool IsShow_QRC_13_Greater_Equal_P1_31()
        {
            // The command key QRC13 is a different string from QRC, so it has its own entries:
            // GV501LG at 16, and GB130MG and GV58CEU at 4. All other models show it.
            return IsShow("QRC13", "P1_31", false);
        }

        /// <summary>
        /// 判斷是否顯示 TILT 指令整台傾倒警示 大於等於 此版本
        /// </summary>
        public static bool IsShow_TILT_Greater_Equal_P14()
        {
            // Gated for MECGL500 at 22, YCM02 at 6, SC205C at 4, SC100C at 2, and MECGL600 and
            // MECGL700 at 1. Every other model shows it.
            return IsShow("TILT", "P14", false);
        }

        /// <summary>
        /// 判斷是否顯示 FSC 指令報表推送開關 (探針開關) 大於等於 此版本
        /// </summary>
        public static bool IsShow_FSC_Greater_Equal_P10()
        {
            // Gated for GV501LG 20, MECGL500 22, CV200 10, GV50CNA, GV58CEU and GV58CG 8, GB130MG
            // 6, GP100MNA, SC50C and GV650C 5, GB100CG 4, and GV500CNA 3. Other models show it.
            return IsShow("FSC", "P10", false);
        }

        /// <summary>
        /// 判斷是否啟用調校頁面 KEYFOB > P5 欄位 大於等於 此版本
        /// </summary>
        public static bool IsAdjustment_KEYFOB_Greater_Equal_P5()
        {
            // Only GV501LG (threshold 14) and CV200 (threshold 10) list this pair. The lookup is
            // the same IsShow call used by the display wrappers, so the same defaults apply: any
            // other model gets true.
            return IsShow("KEYFOB", "P5", false);
        }

        /// <summary>
        /// 判斷是否啟用調校頁面 TMA > P6 欄位 大於等於 此版本
        /// </summary>
        public static bool IsAdjustment_TMA_Greater_Equal_P6()
        {
            // Listed in every model branch except GV58CEU and EGWSD1001, so those two always get
            // true. Thresholds run from 1 (GV50CEU, GB100CG, MECGL600, MECGL700, WR201LG,
            // FrameworkIoT, DEMO) to 22 (MECGL500). For example, a GV50CNA on version 4 gets false
            // and on version 5 gets true.
            return IsShow("TMA", "P6", false);
        }

        /// <summary>
        /// 判斷是否啟用調校頁面 OUT > P2 欄位 大於等於 此版本
        /// </summary>
        public static bool IsAdjustment_OUT_Greater_Equal_P2()
        {
            // Only GV50CNA (5), GV58CG (7), CV200 (10) and FrameworkIoT (1) list this pair. Every
            // other model gets true.
            return IsShow("OUT", "P2", false);
        }

        /// <summary>
        /// 判斷是否啟用調校頁面 UPD > P3 欄位(遠端升級) 大於等於 此版本
        /// </summary>
        public static bool IsAdjustment_UPD_Greater_Equal_P3()
        {
            // Every model branch lists this pair except DEMO, whose table has only a TMA entry.
            // Thresholds run from 1 to 22. GV58CEU and GV58CG both use 9, so version 9 gives false
            // and version 10 gives true.
            return IsShow("UPD", "P3", false);
        }

        /// <summary>
        /// 判斷是否啟用頁面 LIGHT > P8 欄位(LED界面顯示開關) 大於等於 此版本
        /// </summary>
        public static bool IsShow_LIGHT_Greater_Equal_P8()
        {
            // Only the MECGL500 (22), MECGL600 (1) and MECGL700 (1) branches list this pair.
            return IsShow("LIGHT", "P8", false);
        }

        /// <summary>
        /// 判斷是否顯示 BTSVR > P10 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_BTSVR_Greater_Equal_P10()
        {
            // Only GV58CEU and GV58CG list this pair, both at threshold 8. Other models get true.
            return IsShow("BTSVR", "P10", false);
        }

        /// <summary>
        /// 判斷是否顯示 QRC96 > P7 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_QRC96_Greater_Equal_P7(bool isFromRoot = false)
        {
            // No model branch has a QRC96 entry, so with the default false this returns true for
            // every device. Passing true routes it to IsShowFromRoot, where it is hidden at root
            // version 34 or lower.
            return IsShow("QRC96", "P7", isFromRoot);
        }

        /// <summary>
        /// 判斷是否顯示 QRC97 > P7 欄位 大於等於 此版本
        /// </summary>
        public static bool IsShow_QRC97_Greater_Equal_P7(bool isFromRoot = false)
        {
            // Same as QRC96: only the root path gates it, at root version 34 or lower. The model
            // path always returns true for this pair.
            return IsShow("QRC97", "P7", isFromRoot);
        }

        /// <summary>
        /// 判斷是否顯示 HBD 欄位 HeartbeatIntervalRange  大於等於 此版本
        /// </summary>
        public static bool IsShow_HBD_HeartbeatIntervalRange(bool isFromRoot = false)
        {
            // The field key is HeartbeatIntervalRange. As with QRC96 and QRC97, only the root path
            // gates it. That path hides it at root version 34 or lower, including the 0 returned
            // when no root version can be read. The model path always yields true.
            return IsShow("HBD", "HeartbeatIntervalRange", isFromRoot);
        }

        /// <summary>
        /// 取回廠牌類型
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceType()
        {
            // Returns the first non-blank Device_Type, trying the probe object before the device
            // object. IsShow converts the result to EnmProjectModel.
            string deviceType = string.Empty;

            // deviceType starts empty, so the probe object is always consulted first and wins
            // whenever its Device_Type is non-blank.
            if (string.IsNullOrWhiteSpace(deviceType))
            {
                // When probe_obj is null, the empty string is kept. When it exists, its
                // Device_Type is assigned even if null or blank, and the next check then treats
                // that as missing.
                deviceType = StaticParams.probe_obj != null ? StaticParams.probe_obj.Device_Type : deviceType;
            }

            // Falls back to the UCStaticParams device object. If device_obj is null, the current
            // value stays. So the method can return an empty string, or null when the probe's
            // Device_Type was null and no device object exists.
            if (string.IsNullOrWhiteSpace(deviceType))
            {
                deviceType = UCStaticParams.device_obj != null ? UCStaticParams.device_obj.Device_Type : deviceType;
            }

            // A missing device raises no exception here. An empty or null type goes on to the enum
            // conversion in IsShow; if that conversion throws, IsShow logs it and returns true.
            return deviceType;
        }

        /// <summary>
        /// 取得目前的協議版本
        /// </summary>
        /// <returns></returns>
        public static int GetProtocolVersion()
        {
            // 0 is the result for any failure. Every threshold in IsShow is at least 1, so a
            // version of 0 hides every listed field for a recognised model.
            int proVer = 0;

            // The try covers a null login_protocolver (calling Replace on it throws), non-numeric
            // text, and values outside the int range. All of them fall through to returning 0.
            try
            {
                // Removes every lowercase and uppercase v anywhere in the string, then trims outer
                // whitespace. So "V16" becomes "16" and " v 3 " becomes "3". Other prefixes or
                // inner spaces remain and make the parse fail.
                string ver = StaticParams.login_protocolver.Replace("v", "").Replace("V", "").Trim();

                // A string made only of v characters and whitespace, such as "V", maps to version
                // 0 here instead of throwing in the parse.
                if (string.IsNullOrWhiteSpace(ver))
                {
                    ver = "0";
                }

                // int.Parse accepts a leading sign and surrounding whitespace. So "-1" yields -1,
                // which is also at or below every threshold and behaves like 0.
                proVer = int.Parse(ver);
            }
            catch (Exception)
            {
            }

            // Nothing is cached: each IsShow call reads and parses the login version from
            // StaticParams again.
            return proVer;
        }

        /// <summary>
        /// 是否啟用該欄位
        /// </summary>
        /// <param name="command">協議指令</param>
        /// <param name="fields">啟用欄位</param>
        /// <param name="isFromRoot">主設定檔</param>
        /// <returns></returns>
        public static bool IsShow(string command, string fields, bool isFromRoot = false)
        {
            // Starts as true. The tables below only ever switch a field off, so any model or pair
            // without an entry is shown.
            bool isFields = true;

            /// 是否讀取主 root 設定檔
            if (isFromRoot)
            {
                // The root path returns before the device type or protocol version is read. So on
                // that path only the root version matters, and the model tables are not consulted.
                return IsShowFromRoot(command, fields);
            }

            // Resolved from the shared static objects on every call. A null or empty type reaches
            // ConvertToEnm unchanged.
            string deviceType = GetDeviceType();

            // A missing or unparsable login version comes back as 0. That is at or below every
            // threshold, so a recognised model then hides all of its listed fields.
            int protocolVersion = GetProtocolVersion();

            // Exceptions inside the lookup, such as a failed enum conversion, are logged in the
            // catch below and leave isFields as true.
            try
            {
                // Maps the device type string onto the project model. The branches below compare
                // pm with one member each and run at most one table. In every table each pair
                // appears once and hides at protocolVersion at or below its number, so a field
                // first shows at that number plus one.
                EnmProjectModel pm = EnmHelper.ConvertToEnm<EnmProjectModel>(deviceType);

                /// 通用協議
                if (pm == EnmProjectModel.GV501LG)
                {
                    // GV501LG table: KEYFOB P5 at 14; BSS P11 and QSS P17 at 15; GTC Type0, DOG
                    // P7, 50H P12, GSENSOR, QRC P3_11 and QRC13 at 16; CFG P7 at 17; CFG P8, TMA
                    // P6, FSC P10 and UPD P3 at 20. Version 17, for instance, shows KEYFOB and the
                    // 15 and 16 fields but hides CFG P7 and the 20 fields.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 15)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QSS" && fields == "P17")
                    {
                        if (protocolVersion <= 15)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 16)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 16)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 16)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GSENSOR" && fields == "MotionDuration_Max")
                    {
                        if (protocolVersion <= 16)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 16)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC13" && fields == "P1_31")
                    {
                        if (protocolVersion <= 16)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 17)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "KEYFOB" && fields == "P5")
                    {
                        if (protocolVersion <= 14)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                }
                // GV50CEU
                else if (pm == EnmProjectModel.GV50CEU)
                {
                    // GV50CEU gates only TMA P6 (at 1) and UPD P3 (at 2). Version 2 therefore
                    // shows TMA but still hides UPD P3, and every other pair is shown on any
                    // version.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                }
                // 通用協議(GV50CNA)
                else if (pm == EnmProjectModel.GV50CNA)
                {
                    // GV50CNA thresholds: TMA P6 4, OUT P2 5, CFG P8 7, and FSC P10 and UPD P3 8.
                    // On version 6, TMA and OUT are shown while CFG P8, FSC and UPD P3 stay
                    // hidden.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "OUT" && fields == "P2")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 7)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                }
                // GV500CNA
                else if (pm == EnmProjectModel.GV500CNA)
                {
                    // GV500CNA: TMA P6 at 2, CFG P8 and FSC P10 at 3, UPD P3 at 4. From version 5
                    // all four are shown.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 3)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 3)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                }
                // CV200
                else if (pm == EnmProjectModel.CV200)
                {
                    // CV200 table: BSS P11, GTC Type0, VOLUME P8 and UPD P2 at 6; DOG P7, 50H P12
                    // and QRC P3_11 at 8; CFG P7 at 9; UPD P3, CFG P8, KEYFOB P5, TMA P6, OUT P2
                    // and FSC P10 at 10. UPD P2 and UPD P3 are separate entries, so version 7
                    // shows P2 but hides P3.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "VOLUME" && fields == "P8")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P2")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 10)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 10)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "KEYFOB" && fields == "P5")
                    {
                        if (protocolVersion <= 10)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 10)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "OUT" && fields == "P2")
                    {
                        if (protocolVersion <= 10)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 10)
                        {
                            isFields = false;
                        }
                    }
                }
                // GB100CG
                else if (pm == EnmProjectModel.GB100CG)
                {
                    // GB100CG: TMA P6 at 1, CFG P8 at 3, FSC P10 and UPD P3 at 4.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 3)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                }
                // GB130MG
                else if (pm == EnmProjectModel.GB130MG)
                {
                    // GB130MG shares GV58CEU's numbers for its first nine pairs: BSS and QSS 2,
                    // GTC Type0 3, DOG, 50H, GSENSOR, QRC and QRC13 4, CFG P7 5. After that it
                    // puts TMA P6, CFG P8, FSC P10 and UPD P3 all at 6.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QSS" && fields == "P17")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 3)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GSENSOR" && fields == "MotionDuration_Max")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC13" && fields == "P1_31")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                }
                // GV58CEU
                else if (pm == EnmProjectModel.GV58CEU)
                {
                    // GV58CEU: BSS and QSS 2, GTC Type0 3, DOG, 50H, GSENSOR, QRC and QRC13 4, CFG
                    // P7 5, CFG P8 7, FSC P10 and BTSVR P10 8, UPD P3 9. It has no TMA P6 entry,
                    // so TMA is shown on every version.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QSS" && fields == "P17")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 3)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GSENSOR" && fields == "MotionDuration_Max")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC13" && fields == "P1_31")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 7)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "BTSVR" && fields == "P10")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                }
                // GV58CG
                else if (pm == EnmProjectModel.GV58CG)
                {
                    // GV58CG: TMA P6, OUT P2 and CFG P8 at 7; FSC P10 and BTSVR P10 at 8; UPD P3
                    // at 9. Version 8 shows only the first three.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 7)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "OUT" && fields == "P2")
                    {
                        if (protocolVersion <= 7)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 7)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "BTSVR" && fields == "P10")
                    {
                        if (protocolVersion <= 8)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                }
                // GV650C
                else if (pm == EnmProjectModel.GV650C)
                {
                    // GV650C: TMA P6 at 2, CFG P8 at 4, FSC P10 and UPD P3 at 5.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }

                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                }

                // YCM02
                else if (pm == EnmProjectModel.YCM02)
                {
                    // In the YCM02 table, CFG P7, CFG P8, TILT P14 and UPD P3 use 6, while BSS,
                    // QSS, GTC Type0, DOG, 50H, QRC P3_11 and TMA P6 use 9. Version 7 therefore
                    // shows CFG, TILT and UPD P3 but still hides BSS and the other fields gated at
                    // 9.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QSS" && fields == "P17")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }

                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 9)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TILT" && fields == "P14")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                }
                // MECGL500
                else if (pm == EnmProjectModel.MECGL500)
                {
                    // MECGL500 uses the highest numbers: BSS P11 18; WIREPAS P11 19; DOG, 50H,
                    // GSENSOR, QRC P3_11 and CFG P7 20; and 22 for CFG P8, TMA P6, TILT P14, FSC
                    // P10, LIGHT P8 and UPD P3. WIREPAS appears only in this branch.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 18)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "WIREPAS" && fields == "P11")
                    {
                        if (protocolVersion <= 19)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GSENSOR" && fields == "MotionDuration_Max")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 20)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 22)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 22)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TILT" && fields == "P14")
                    {
                        if (protocolVersion <= 22)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 22)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "LIGHT" && fields == "P8")
                    {
                        if (protocolVersion <= 22)
                        {
                            isFields = false;
                        }
                    }

                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 22)
                        {
                            isFields = false;
                        }
                    }
                }
                // MECGL600
                else if (pm == EnmProjectModel.MECGL600)
                {
                    // MECGL600 gates TMA P6, TILT P14, CFG P8, LIGHT P8 and UPD P3, all at 1.
                    // Version 2 or above shows all of them.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TILT" && fields == "P14")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "LIGHT" && fields == "P8")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                }

                // MECGL700
                else if (pm == EnmProjectModel.MECGL700)
                {
                    // MECGL700 has the same five pairs, all at threshold 1, as MECGL600.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TILT" && fields == "P14")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "LIGHT" && fields == "P8")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                }

                // GP100MNA
                else if (pm == EnmProjectModel.GP100MNA)
                {
                    // GP100MNA gates ten pairs, all at 5. It lists neither QSS P17 nor GSENSOR, so
                    // those stay shown on any version.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                }
                // SC50C
                else if (pm == EnmProjectModel.SC50C)
                {
                    // SC50C: BSS P11 and GTC Type0 at 4. The other nine pairs (DOG, 50H, GSENSOR,
                    // QRC P3_11, CFG P7, CFG P8, TMA, FSC, UPD P3) are at 5.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GSENSOR" && fields == "MotionDuration_Max")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "FSC" && fields == "P10")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                }
                // SC100C
                else if (pm == EnmProjectModel.SC100C)
                {
                    // SC100C gates most pairs at 2 but GSENSOR MotionDuration_Max and QRC P3_11 at
                    // 1. So version 2 shows those two while BSS, DOG, CFG, TMA, TILT and UPD P3
                    // stay hidden.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GSENSOR" && fields == "MotionDuration_Max")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TILT" && fields == "P14")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                }
                // SC205C
                else if (pm == EnmProjectModel.SC205C)
                {
                    // SC205C gates twelve pairs, every one at 4, so the whole set switches on
                    // together at version 5.
                    if (command == "BSS" && fields == "P11")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QSS" && fields == "P17")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GTC" && fields == "Type0")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "GSENSOR" && fields == "MotionDuration_Max")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TILT" && fields == "P14")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 4)
                        {
                            isFields = false;
                        }
                    }
                }
                // WR201LG
                else if (pm == EnmProjectModel.WR201LG)
                {
                    // WR201LG gates seven pairs at 1: DOG P7, 50H P12, QRC P3_11, CFG P7, CFG P8,
                    // TMA P6 and UPD P3.
                    if (command == "DOG" && fields == "P7")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "50H" && fields == "P12")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "QRC" && fields == "P3_11")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P7")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }

                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                }
                // GL601CEU
                else if (pm == EnmProjectModel.GL601CEU)
                {
                    // GL601CEU: TMA P6 at 5, CFG P8 at 6, UPD P3 at 7.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 5)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 6)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 7)
                        {
                            isFields = false;
                        }
                    }
                }
                // Framework IoT(FrameworkIoT)
                else if (pm == EnmProjectModel.FrameworkIoT)
                {
                    // FrameworkIoT: TMA P6, OUT P2, CFG P8 and UPD P3, all at 1.
                    if (command == "TMA" && fields == "P6")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "OUT" && fields == "P2")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 1)
                        {
                            isFields = false;
                        }
                    }
                }
                // Framework IoT(DEMO)
                else if (pm == EnmProjectModel.DEMO)
                {
                    // DEMO has a single entry written as one combined condition. Only TMA P6 at
                    // version 1 or lower, including 0, gives false.
                    if (command == "TMA" && fields == "P6" && protocolVersion <= 1)
                    {
                        isFields = false;
                    }
                }
                // 共通型EGWSD1001(EGWSD1001)
                else if (pm == EnmProjectModel.EGWSD1001)
                {
                    // EGWSD1001 gates only CFG P8 and UPD P3, both at 2.
                    if (command == "CFG" && fields == "P8")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                    else if (command == "UPD" && fields == "P3")
                    {
                        if (protocolVersion <= 2)
                        {
                            isFields = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the error log under the tag MT and are not rethrown. The caller
                // gets whatever isFields held before the failure, which is true when the
                // conversion itself failed.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }

            // Nothing is stored between calls, so the same arguments can give a different answer
            // after the static device objects or the login version change.
            return isFields;
        }

        /// <summary>
        /// 主設定檔來判斷 指令 版次顯示
        /// </summary>
        public static bool IsShowFromRoot(string command, string fields)
        {
            // Same default as IsShow: only the four pairs listed below can be switched off.
            bool isFields = true;

            // GetCurrentRootVersion catches its own parse errors and returns 0 when nothing usable
            // is found, which hides all four fields here.
            int rootVer = GetCurrentRootVersion();

            try
            {
                /// 通用協議
                if (command == "QRC96" && fields == "P7")
                {
                    // All four pairs share threshold 34: root version 34 hides them and 35 shows
                    // them. The device model plays no part on this path.
                    if (rootVer <= 34)
                    {
                        isFields = false;
                    }
                }
                else if (command == "QRC97" && fields == "P7")
                {
                    if (rootVer <= 34)
                    {
                        isFields = false;
                    }
                }
                else if (command == "GTC" && fields == "Type99")
                {
                    // GTC Type99 is checked only here. The Type0 field of the same command is
                    // gated per model in IsShow instead.
                    if (rootVer <= 34)
                    {
                        isFields = false;
                    }
                }
                else if (command == "HBD" && fields == "HeartbeatIntervalRange")
                {
                    if (rootVer <= 34)
                    {
                        isFields = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the same MT tag as IsShow; the result stays at its default of true.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }

            return isFields;
        }

        /// <summary>
        /// 取得 UC Root 版本
        /// </summary>
        /// <returns></returns>
        public static int GetCurrentRootVersion()
        {
            // 0 means no root version could be read. IsShowFromRoot treats it like any value at or
            // below 34.
            int rootVer = 0;

            try
            {
                // Each link of the object chain is checked for null, and the root string for
                // blank, before parsing. So a missing object or empty root skips the parse instead
                // of throwing.
                if (UCStaticParams.device_obj != null
                    && UCStaticParams.device_obj.Protocol_Obj != null
                    && string.IsNullOrWhiteSpace(UCStaticParams.device_obj.Protocol_Obj.Protocol_Root) == false)
                {
                    // Protocol_Root is parsed as a bare integer with no v-stripping, unlike the
                    // login version in GetProtocolVersion. A value such as "V35" throws here, the
                    // exception is swallowed, and rootVer stays 0.
                    rootVer = int.Parse(UCStaticParams.device_obj.Protocol_Obj.Protocol_Root);
                }
            }
            catch (Exception)
            {
            }

            // A separate try block, so a parse failure on the device object does not stop the
            // probe object from being tried.
            try
            {
                // The probe's root is used only when the device result is 0 or negative, so a
                // device value wins whenever it parses to a positive number. This order is the
                // reverse of GetDeviceType, which prefers the probe object.
                if (rootVer <= 0
                    && StaticParams.probe_obj != null
                    && string.IsNullOrWhiteSpace(StaticParams.probe_obj.Protocol_Root) == false)
                {
                    rootVer = int.Parse(StaticParams.probe_obj.Protocol_Root);
                }
            }
            catch (Exception)
            {
            }

            // Example: a device root of "abc" fails and leaves 0. A probe root of "35" then gives
            // 35, and IsShowFromRoot shows all four root-gated fields.
            return rootVer;
        }
    }
}
