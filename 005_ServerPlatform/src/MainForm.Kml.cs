/*
 * Loads GNSS track files onto the map and handles the related controls on the form. TaskParsingKML
 * takes a comma-separated list of paths, orders them by a derived sort key, and hands each one to
 * ParsingKML. ParsingKML reads the placemarks with KMLHelpers.ReadKML, filters them by date and
 * sorts them. It then converts each coordinate for the current map type and places START, RUN or
 * END markers, whose popup text comes from GetMapContent and getLineBreak. The rest are UI
 * handlers: picking and generating files, enabling the date pickers, and the real-time tracking
 * switch, which writes the shared real_time_track_map and trackingData fields that
 * change_map_center_onmap and TaskParsingKML read.
 */
using ServerPlatform.Cache;
using ServerPlatform.ChildForms;
using ServerPlatform;
using ServerPlatform.Comm;
using ServerPlatform.Models;
using SharedClass;
using SharedClass.Enums;
using SharedClass.Helpers;
using SharedClass.Models;
using SuperSocket.SocketBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Entry point for drawing one or more files on the map. Any failure while building the
        /// sort keys is logged, and the files already collected are still drawn. The method always
        /// ends by calling Abort on import_thread and LoadingClose, even when fileName is blank.
        /// </summary>
        private void TaskParsingKML(string fileName, bool isShowMap, string startDate = "", string endDate = "", string imei = "", Comm.Net_Type net_Type = Comm.Net_Type.Unknown, Comm.EnmSort sort = Comm.EnmSort.Default, Comm.EnmSortAscDesc sortAscDesc = Comm.EnmSortAscDesc.Default)
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                List<ModItem> list = new List<ModItem>();
                try
                {
                    // Each comma-separated entry is treated as one file path; ModItem.Name keeps
                    // the full path and Value keeps the bare file name.
                    string[] arrku = fileName.Split(',');
                    foreach (var v in arrku)
                    {
                        string f = System.IO.Path.GetFileNameWithoutExtension(v);

                        ModItem mod = new ModItem();
                        mod.Name = v;
                        mod.Value = f;
                        // For names containing "_PlatformLog", the sort key is rebuilt from the
                        // underscore segments, and a second segment that is not an integer gets
                        // "0_" put in front of it. For example, "Dev_12_PlatformLog" has the
                        // integer "12" second, so its segments are rejoined as
                        // "Dev_12_PlatformLog_" and trimmed back to "Dev_12_PlatformLog".
                        if (f.Contains("_") && f.Contains("_PlatformLog"))
                        {
                            if (f.Split('_').Length >= 2)
                            {
                                int i = 0;
                                string standby_str = string.Empty;
                                foreach (var item in f.Split('_'))
                                {
                                    i++;
                                    if (i == 2)
                                    {
                                        if (!SharedPublicHelper.IsIntValidation(item))
                                        {
                                            standby_str += "0_" + item;
                                            continue;
                                        }
                                    }
                                    standby_str += item + "_";
                                }
                                if (!string.IsNullOrWhiteSpace(standby_str))
                                {
                                    standby_str = standby_str.TrimEnd('_');
                                }
                                mod.StandbyName = standby_str;
                            }
                            else
                            {
                                mod.StandbyName = f;
                            }
                        }
                        else
                        {
                            // Names that do not contain "_PlatformLog" sort by their bare file
                            // name.
                            mod.StandbyName = f;
                        }
                        list.Add(mod);
                    }

                    if (list != null && list.Count > 0)
                    {
                        // Keys are compared as strings, so "Dev_10" sorts before "Dev_9".
                        list = list.OrderBy(o => o.StandbyName).ToList();
                    }
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }

                if (list == null || list.Count <= 0)
                {
                    // The helper list is used only when no items were collected at all, for
                    // example when building the first item threw.
                    list = SharedClass.Helpers.StringHelper.GetStringListAssistV6(fileName);
                }

                int index = 0;
                foreach (var v in list)
                {
                    // index starts at 1, so only the first file is parsed with isClear true.
                    // Markers from later files are added on top of it instead of replacing it.
                    index++;

                    string keyName = System.IO.Path.GetFileNameWithoutExtension(v.Name);
                    // When isShowMap is false nothing is parsed, and the loop only counts files.
                    if (isShowMap)
                    {
                        try
                        {
                            // Each file is parsed on its own, so one that throws is logged and the
                            // remaining files are still drawn.
                            ParsingKML(v.Name, keyName, true, trackingData, index > 1 ? false : true, startDate, endDate, imei, net_Type, sort, sortAscDesc);
                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                        }
                    }
                }
            }

            // Runs whether or not any file was parsed, so the loading indicator is always closed.
            try
            {
                this.import_thread.Abort();
                LoadingClose();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        #region 解析KML
        /// <summary>
        /// Draws one KML file as a track of markers and then writes a GNSS file from the filtered
        /// and sorted placemarks. If ReadKML returns null or has no placemarks, the map is not
        /// cleared and no GNSS file is generated.
        /// </summary>
        private void ParsingKML(string path, string sourceFileName = "", bool realTimeTrackMap = false, string trackingData = "", bool isClear = true
            , string startDate = "", string endDate = "", string imei = "", Comm.Net_Type net_Type = Comm.Net_Type.Unknown, Comm.EnmSort sort = Comm.EnmSort.Default, Comm.EnmSortAscDesc sortAscDesc = Comm.EnmSortAscDesc.Default)
        {
            KMLModel model = Comm.KMLHelpers.ReadKML(path, realTimeTrackMap, trackingData);
            if (model != null && model.Placemark != null)
            {
                // Clearing uses the imei passed in by the caller, before it can be filled in from
                // the placemarks below.
                if (isClear)
                {
                    //在地图上清掉原来生成的标记
                    set_clear_onmap(imei, net_Type);
                }

                int index = 0;
                // Holds the map coordinates of the last drawn point. If no point is drawn they
                // stay 0,0, and the centering step is skipped.
                double last_lng = 0, last_lat = 0;

                if (!string.IsNullOrWhiteSpace(startDate))
                {
                    // Both date bounds are inclusive. DateTime.Parse runs once per placemark, and
                    // text it cannot parse throws out of this method to the caller's catch.
                    model.Placemark = model.Placemark.Where(w => w.ReportDate >= DateTime.Parse(startDate)).ToList();
                }
                if (!string.IsNullOrWhiteSpace(endDate))
                {
                    model.Placemark = model.Placemark.Where(w => w.ReportDate <= DateTime.Parse(endDate)).ToList();
                }

                // Every branch sorts. Any order other than Desc, including Default, sorts
                // ascending, and any sort other than RecordCountNumber uses CountNumber.
                if (sort == Comm.EnmSort.CountNumber)//数量计数器
                {
                    if (sortAscDesc == Comm.EnmSortAscDesc.Asc)
                    {
                        model.Placemark = model.Placemark.OrderBy(o => o.CountNumber).ToList();
                    }
                    else if (sortAscDesc == Comm.EnmSortAscDesc.Desc)
                    {
                        model.Placemark = model.Placemark.OrderByDescending(o => o.CountNumber).ToList();
                    }
                    else
                    {
                        model.Placemark = model.Placemark.OrderBy(o => o.CountNumber).ToList();
                    }
                }
                else if (sort == Comm.EnmSort.RecordCountNumber)//记录计数器
                {
                    if (sortAscDesc == Comm.EnmSortAscDesc.Asc)
                    {
                        model.Placemark = model.Placemark.OrderBy(o => o.RecordCountNumber).ToList();
                    }
                    else if (sortAscDesc == Comm.EnmSortAscDesc.Desc)
                    {
                        model.Placemark = model.Placemark.OrderByDescending(o => o.RecordCountNumber).ToList();
                    }
                    else
                    {
                        model.Placemark = model.Placemark.OrderBy(o => o.RecordCountNumber).ToList();
                    }
                }
                else
                {
                    if (sortAscDesc == Comm.EnmSortAscDesc.Asc)
                    {
                        model.Placemark = model.Placemark.OrderBy(o => o.CountNumber).ToList();
                    }
                    else if (sortAscDesc == Comm.EnmSortAscDesc.Desc)
                    {
                        model.Placemark = model.Placemark.OrderByDescending(o => o.CountNumber).ToList();
                    }
                    else
                    {
                        model.Placemark = model.Placemark.OrderBy(o => o.CountNumber).ToList();
                    }
                }

                // index counts placemarks, not coordinates. It is compared with the placemark
                // count to find the last one.
                foreach (var v in model.Placemark)
                {
                    string recordID = string.Empty; string dataID = string.Empty;
                    string countNumber = string.Empty;
                    string gent = string.Empty;
                    string fixSta = string.Empty;
                    string fixMod = string.Empty;
                    string utcT = string.Empty;
                    string spd = string.Empty;
                    string hdop = string.Empty;
                    string azm = string.Empty;
                    string satCnt = string.Empty;

                    // When the caller gives no IMEI, the first placemark that has one supplies it.
                    // That value is then used for all later markers and for centering the map.
                    if (string.IsNullOrWhiteSpace(imei) && !string.IsNullOrWhiteSpace(v.IMEI))
                    {
                        imei = v.IMEI;
                    }

                    if (v.description != null && v.description.Count > 0)
                    {
                        // Each field is looked up by its label, either plain or with three leading
                        // tabs. A missing label gives null, which the checks below treat the same
                        // as empty.
                        recordID = v.description.Where(w => w.Name == "Report ID" || w.Name == "\t\t\tReport ID").Select(s => s.Value).FirstOrDefault();
                        dataID = v.description.Where(w => w.Name == "Data ID" || w.Name == "\t\t\tData ID").Select(s => s.Value).FirstOrDefault();
                        countNumber = v.description.Where(w => w.Name == "Count Number" || w.Name == "\t\t\tCount Number").Select(s => s.Value).FirstOrDefault();
                        gent = v.description.Where(w => w.Name == "GenTime" || w.Name == "\t\t\tGenTime").Select(s => s.Value).FirstOrDefault();
                        fixSta = v.description.Where(w => w.Name == "Fix State" || w.Name == "\t\t\tFix State").Select(s => s.Value).FirstOrDefault();
                        fixMod = v.description.Where(w => w.Name == "Fix Mode" || w.Name == "\t\t\tFix Mode").Select(s => s.Value).FirstOrDefault();
                        utcT = v.description.Where(w => w.Name == "UTC Time" || w.Name == "\t\t\tUTC Time").Select(s => s.Value).FirstOrDefault();
                        // Speed accepts both the "Speed(km/h)" and the "Speed" label.
                        spd = v.description.Where(w => w.Name == "Speed(km/h)" || w.Name == "Speed" || w.Name == "\t\t\tSpeed(km/h)" || w.Name == "\t\t\tSpeed").Select(s => s.Value).FirstOrDefault();
                        hdop = v.description.Where(w => w.Name == "HDOP" || w.Name == "\t\t\tHDOP").Select(s => s.Value).FirstOrDefault();
                        azm = v.description.Where(w => w.Name == "Azimuth" || w.Name == "\t\t\tAzimuth").Select(s => s.Value).FirstOrDefault();
                        satCnt = v.description.Where(w => w.Name == "Satellite Count" || w.Name == "\t\t\tSatellite Count").Select(s => s.Value).FirstOrDefault();
                    }

                    if (v.Point != null)
                    {
                        int point_index = 0;
                        foreach (coordinatesModel cm in v.Point.coordinatesList)
                        {
                            // Blank or "NA" becomes 0, which the skip check below filters out. Any
                            // other non-numeric text throws and stops this file.
                            double longitude = double.Parse(string.IsNullOrWhiteSpace(cm.Longitude) || cm.Longitude == "NA" ? "0" : cm.Longitude);
                            double latitude = double.Parse(string.IsNullOrWhiteSpace(cm.Latitude) || cm.Latitude == "NA" ? "0" : cm.Latitude);

                            double bd_lat = 0;
                            double bd_lon = 0;
                            double baidu_Latitude = 0;
                            double baidu_Longitude = 0;
                            // OpenStreetMap gets the raw coordinates. Other maps get transform
                            // first, and its output is then fed into bd_encrypt, so this order
                            // must be kept.
                            if (CurrentMapType == Comm.MapType.OpenStreetMap)
                            {
                                baidu_Longitude = longitude;
                                baidu_Latitude = latitude;
                            }
                            else
                            {
                                transform(latitude, longitude, out bd_lat, out bd_lon);

                                bd_encrypt(bd_lat, bd_lon, out baidu_Latitude, out baidu_Longitude);
                            }

                            #region 填充模型
                            MapInfoModel mod = new MapInfoModel();
                            // The model keeps the raw coordinates, so the popup shows the file's
                            // values while the marker sits at the converted position.
                            mod.Longitude = double.Parse(string.IsNullOrWhiteSpace(cm.Longitude) || cm.Longitude == "NA" ? "0" : cm.Longitude);
                            mod.Latitude = double.Parse(string.IsNullOrWhiteSpace(cm.Latitude) || cm.Latitude == "NA" ? "0" : cm.Latitude);
                            mod.Altitude = double.Parse(string.IsNullOrWhiteSpace(cm.Altitude) || cm.Altitude == "NA" ? "0" : cm.Altitude);

                            mod.RecordID = string.IsNullOrWhiteSpace(recordID) || recordID == "NA" ? "" : recordID;
                            // DataID is parsed as an int; blank or "NA" becomes 0, which
                            // GetMapContent omits.
                            mod.DataID = int.Parse(string.IsNullOrWhiteSpace(dataID) || dataID == "NA" ? "0" : dataID);
                            mod.CountNumber = string.IsNullOrWhiteSpace(countNumber) || countNumber == "NA" ? "" : countNumber;
                            mod.GeneratedTime = string.IsNullOrWhiteSpace(gent) || gent == "NA" ? "" : gent;
                            mod.FixState = string.IsNullOrWhiteSpace(fixSta) || fixSta == "NA" ? "" : fixSta;
                            mod.FixMode = string.IsNullOrWhiteSpace(fixMod) || fixMod == "NA" ? "" : fixMod;

                            // A date-formatted UTC value is turned into a timestamp, and a plain
                            // integer is stored as it is. Any other value, or any exception,
                            // leaves UTCTime at its default.
                            try
                            {
                                if (!string.IsNullOrWhiteSpace(utcT))
                                {
                                    if (SharedPublicHelper.IsDateTimeValidation(utcT))
                                    {
                                        mod.UTCTime = Comm.StaticPublicHelpers.ConvertStringToTimestamp(utcT);

                                        var dateStr = Comm.StaticPublicHelpers.ConvertIntDatetime(mod.UTCTime).ToString("yyyyMMddHHmmss");
                                    }
                                    else if (SharedPublicHelper.IsInt64Validation(utcT))
                                    {
                                        mod.UTCTime = long.Parse(utcT);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                            mod.Speed = double.Parse(string.IsNullOrWhiteSpace(spd) || spd == "NA" ? "0" : spd);
                            mod.HDOP = double.Parse(string.IsNullOrWhiteSpace(hdop) || hdop == "NA" ? "0" : hdop);
                            mod.Azimuth = double.Parse(string.IsNullOrWhiteSpace(azm) || azm == "NA" ? "0" : azm);
                            // Satellite count is parsed as a long, with blank or "NA" treated as
                            // 0.
                            mod.SatelliteCount = long.Parse(string.IsNullOrWhiteSpace(satCnt) || satCnt == "NA" ? "0" : satCnt);
                            #endregion

                            //由于经纬度0,0发送百度地图后会报错，故过滤这种情况
                            if (!new SharedPublicHelper().SkipLongitudeLatitude(longitude, latitude))
                            {

                                // Points skipped by the check above get no marker at all. A
                                // skipped first or last point therefore leaves the track without
                                // that START or END label.
                                if (index == 0)//第一个点
                                {
                                    add_mark_onmap(baidu_Longitude, baidu_Latitude, GetMapContent(mod, "Start point"), "START", mod.CountNumber, imei, net_Type);//地图上端创建坐标                               
                                }
                                else if (index == model.Placemark.Count - 1 && point_index == v.Point.coordinatesList.Count - 1)//最后一个点
                                {
                                    // END needs both the last placemark and the last coordinate in
                                    // it. With a single placemark the START branch is taken first.
                                    add_mark_onmap(baidu_Longitude, baidu_Latitude, GetMapContent(mod, "End point"), "END", mod.CountNumber, imei, net_Type);//地图上端创建坐标
                                }
                                else
                                {
                                    add_mark_onmap(baidu_Longitude, baidu_Latitude, GetMapContent(mod, ""), "RUN", mod.CountNumber, imei, net_Type);//地图上端创建坐标
                                }
                                // Stores the converted coordinates, because set_center_onmap takes
                                // map coordinates.
                                last_lng = baidu_Longitude;
                                last_lat = baidu_Latitude;
                            }

                            // Counts skipped points too, so the END test compares against the full
                            // coordinate count.
                            point_index += 1;
                        }
                    }

                    index++;
                }

                //将地图中心点移到最后一个点，也就是最后一个定位点
                if (!new SharedPublicHelper().SkipLongitudeLatitude(last_lng, last_lat))
                {
                    // Centers on the last drawn point in sorted order, not on the latest one by
                    // time.
                    set_center_onmap(last_lng, last_lat, imei, net_Type);
                }

                //生成gnss文件
                Comm.KMLHelpers.GenerateGNSS(model.Placemark, sourceFileName, true, "", true);
            }
        }
        #endregion

        //选择文件
        private void BTN_SOURCE_FILE_Click(object sender, EventArgs e)
        {
            // Lets the user pick the .gnss source used by BTN_GENERATE_Click.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "*.gnss|*.gnss";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrWhiteSpace(ofd.FileName))
                {
                    MyMessageBox myMessageBox = new MyMessageBox(this, Comm.OperationType.Fail, "Please select file");
                    myMessageBox.ShowDialog();
                    return;
                }

                TB_SOURCE_FILE.Text = ofd.FileName;
                // Clears the result text of any earlier generation.
                LAB_GENERATE_TIPS.Text = "";
            }
        }

        //生成文件
        private void BTN_GENERATE_Click(object sender, EventArgs e)
        {
            // Nothing happens when no source file has been chosen.
            LAB_GENERATE_TIPS.Text = "";
            if (string.IsNullOrWhiteSpace(TB_SOURCE_FILE.Text.Trim()))
            {
                return;
            }
            string keyName = Path.GetFileNameWithoutExtension(TB_SOURCE_FILE.Text);
            LAB_GENERATE_TIPS.Text = "Generationg...";
            LAB_GENERATE_TIPS.Visible = true;
            // The label shows whatever text GenerateKML returns, replacing the progress text.
            LAB_GENERATE_TIPS.Text = Comm.KMLHelpers.GenerateKML(TB_SOURCE_FILE.Text, keyName, true, "");//生成文件
        }

        #region 开始日期
        private void LAB_StartDate_CheckedChanged(object sender, EventArgs e)
        {
            // Clicking the label flips the checkbox, and that fires
            // CHECK_StartDate_CheckedChanged.
            CHECK_StartDate.Checked = !CHECK_StartDate.Checked;
        }

        //开始日期check事件
        private void CHECK_StartDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is usable only while its checkbox is ticked.
            // CHECK_SHOW_KML_TRACK_CheckedChanged reads the date only in that state.
            if (CHECK_StartDate.Checked)
            {
                DTP_StartDate.Enabled = true;
            }
            else
            {
                DTP_StartDate.Enabled = false;
            }
        }
        #endregion

        #region 结束日期
        //结束日期check事件
        private void LAB_EndDate_CheckedChanged(object sender, EventArgs e)
        {
            // Clicking the label flips the end-date checkbox, and that fires
            // CHECK_EndDate_CheckedChanged.
            CHECK_EndDate.Checked = !CHECK_EndDate.Checked;
        }

        //结束日期check事件
        private void CHECK_EndDate_CheckedChanged(object sender, EventArgs e)
        {
            // The end-date picker is usable only while its checkbox is ticked.
            if (CHECK_EndDate.Checked)
            {
                DTP_EndDate.Enabled = true;
            }
            else
            {
                DTP_EndDate.Enabled = false;
            }
        }
        #endregion

        #region 实时监控
        //实时监控
        private void CB_TRACKING_TRACK_TextChanged(object sender, EventArgs e)
        {
            // trackingData is the field that TaskParsingKML passes to ReadKML.
            trackingData = CB_TRACKING_TRACK.Text;
        }

        private void CHECK_REAL_TIME_TRACK_CheckedChanged(object sender, EventArgs e)
        {
            // This flag gates change_map_center_onmap. Turning it off also deletes the "MAP" cache
            // entry for unique_id.
            real_time_track_map = CHECK_REAL_TIME_TRACK.Checked;

            if (!real_time_track_map)
            {
                //清除缓存
                TxtCache.deleteCache("MAP", unique_id);
            }
        }
        #endregion

        //读取KML
        private void CHECK_SHOW_KML_TRACK_CheckedChanged(object sender, EventArgs e)
        {
            // The dates are taken as the pickers' display text, and only when their checkboxes are
            // ticked; otherwise they stay empty and no date filter is applied.
            string file = TB_KML_FILE.Text;
            string startTime = string.Empty;
            string endTime = string.Empty;
            if (CHECK_StartDate.Checked)
            {
                startTime = DTP_StartDate.Text;
            }
            if (CHECK_EndDate.Checked)
            {
                endTime = DTP_EndDate.Text;
            }

            // Both sort combo boxes need a selected item, because SelectedItem is converted to
            // text directly.
            Comm.EnmSort enm_sort = SharedClass.Helpers.EnmHelper.ConvertToEnm<Comm.EnmSort>(CB_Sort.SelectedItem.ToString());
            Comm.EnmSortAscDesc enm_sortAscDesc = SharedClass.Helpers.EnmHelper.ConvertToEnm<Comm.EnmSortAscDesc>(this.CB_Sort_AscDesc.SelectedItem.ToString());

            // When checked, the file is analysed with the chosen dates and sort order. When
            // unchecked, the markers are cleared. With no file path set, nothing happens.
            if (!string.IsNullOrWhiteSpace(file) && CHECK_SHOW_KML_TRACK.Checked)
            {
                AnalyzeFileData(file, CHECK_SHOW_KML_TRACK.Checked, startTime, endTime, enm_sort, enm_sortAscDesc);
            }
            else if (!string.IsNullOrWhiteSpace(file) && !CHECK_SHOW_KML_TRACK.Checked)
            {
                //在地图上清掉原来生成的标记
                set_clear_onmap(this.unique_id, Comm.Net_Type.Unknown);
            }
        }

        /// <summary>
        /// 获取地图内容
        /// </summary>
        /// <param name="model"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public string GetMapContent(MapInfoModel model, string msg = "")
        {
            // Builds marker popup text, one line per field. Longitude, latitude and altitude
            // always appear; the other fields appear only when non-empty, non-"0" or above zero.
            string str = string.Empty;
            // The line break depends on the map, as set in getLineBreak.
            string nextline = getLineBreak();
            if (!string.IsNullOrWhiteSpace(msg))
            {
                str += msg + nextline;
            }
            if (!string.IsNullOrWhiteSpace(model.RecordID))
            {
                str += "Report ID: " + model.RecordID + nextline;
            }
            // A DataID of 0, which is also what "NA" or blank becomes, is left out.
            if (model.DataID > 0)
            {
                str += "Data ID: " + model.DataID.ToString() + nextline;
            }
            if (!string.IsNullOrWhiteSpace(model.CountNumber))
            {
                str += "Count Number: " + model.CountNumber + nextline;
            }
            // Text fields equal to "0" are left out, like empty ones.
            if (!string.IsNullOrWhiteSpace(model.GeneratedTime) && model.GeneratedTime != "0")
            {
                str += "GenTime: " + model.GeneratedTime + nextline;
            }
            if (!string.IsNullOrWhiteSpace(model.FixState) && model.FixState != "0")
            {
                str += "Fix State: " + model.FixState + nextline;
            }
            if (!string.IsNullOrWhiteSpace(model.FixMode) && model.FixMode != "0")
            {
                str += "Fix Mode: " + model.FixMode + nextline;
            }

            str += "Longitude: " + model.Longitude.ToString() + nextline;
            str += "Latitude: " + model.Latitude.ToString() + nextline;

            // Falls back to the model's UTC value and writes it into UTCTime, which changes the
            // caller's model.
            if (model.UTCTime == 0 && model.UTC > 0)
            {
                model.UTCTime = model.UTC;
            }

            if (model.UTCTime > 0)
            {
                var dateStr = model.UTCTime.ToString();
                // Only values whose first two digits are 16, 17 or 18 are turned into "yyyy-MM-dd
                // HH:mm:ss" text; any other value is shown as raw digits.
                if (dateStr.Substring(0, 2) == "16" || dateStr.Substring(0, 2) == "17" || dateStr.Substring(0, 2) == "18")
                {
                    dateStr = Comm.StaticPublicHelpers.ConvertIntDatetime(Convert.ToDouble(dateStr)).ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss");
                }
                str += "UTC Time: " + dateStr + nextline;
            }
            // Zero speed, HDOP, azimuth and satellite counts are left out, so a stationary point
            // shows no speed line.
            if (model.Speed > 0)
            {
                str += "Speed(km/h): " + model.Speed.ToString() + nextline;
            }
            if (model.HDOP > 0)
            {
                str += "HDOP: " + model.HDOP.ToString() + nextline;
            }
            if (model.Azimuth > 0)
            {
                str += "Azimuth: " + model.Azimuth.ToString() + nextline;
            }
            str += "Altitude: " + model.Altitude.ToString() + nextline;
            if (model.SatelliteCount > 0)
            {
                str += "Satellite Count: " + model.SatelliteCount.ToString() + nextline;
            }
            return str;
        }

        /// <summary>
        /// Picks the popup line break for the current map: "&lt;br/&gt;" for OpenStreetMap and for
        /// maptype other than 1, and "\n" when maptype is 1.
        /// </summary>
        public string getLineBreak()
        {
            string nextline = string.Empty;
            if (CurrentMapType == Comm.MapType.OpenStreetMap)
            {
                //OpenStreetMap中换行是<br/>                            
                nextline = "<br/>";
            }
            else
            {
                if (maptype == 1)
                {
                    //QQ地图中换行是\n                            
                    nextline = "\n";
                }
                else
                {
                    //百度地图中换行是<br/>                            
                    nextline = "<br/>";
                }
            }
            return nextline;
        }

        //实时跟踪时的地图标记
        private void change_map_center_onmap(string messages, string longitude, string latitude, string imei = "", Comm.Net_Type net_Type = Comm.Net_Type.Unknown)
        {
            // Runs only while real-time tracking is on, the message list is not "[]" and both
            // coordinates are non-blank.
            if (real_time_track_map && messages != "[]" && !string.IsNullOrWhiteSpace(longitude) && !string.IsNullOrWhiteSpace(latitude))
            {
                try
                {
                    // A coordinate that fails to parse is caught below, and the map is left
                    // unmoved.
                    double dbl_longitude = double.Parse(longitude);
                    double dbl_latitude = double.Parse(latitude);

                    //转换坐标参考系
                    double lat = 0;
                    double lon = 0;
                    double new_lat = 0;
                    double new_lon = 0;

                    // Uses the same conversion as ParsingKML, so centered positions match the
                    // drawn markers.
                    if (CurrentMapType == Comm.MapType.OpenStreetMap)
                    {
                        new_lat = dbl_latitude;
                        new_lon = dbl_longitude;
                    }
                    else
                    {
                        transform(dbl_latitude, dbl_longitude, out lat, out lon);

                        bd_encrypt(lat, lon, out new_lat, out new_lon);
                    }

                    // Coordinates are passed longitude first, matching set_center_onmap's order.
                    set_center_onmap(new_lon, new_lat, imei, net_Type);//设置地图中心点
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
