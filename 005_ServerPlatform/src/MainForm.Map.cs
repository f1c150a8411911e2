/*
 * Drives the map page hosted in the form's Chromium browser and keeps the per-device state behind
 * it, along with a few unrelated form handlers. Each map method can be called from any thread: it
 * re-enters itself on the UI thread through Invoke, then posts a page script call such as
 * mapclear, setCenter or setLocation with BeginInvoke. Before a mark is drawn, GetLineInfo gives
 * the device a line id and colour, stored in lineList and keyed by GetImeiNameMap's "imei_TCP" or
 * "imei_UDP" name. setIsClear asks the page whether it was cleared, then either drops the device's
 * cached points or replays them through add_mark_onmap and set_center_onmap. Static helpers
 * convert coordinates between WGS-84, GCJ-02 and BD-09.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;
using ServerPlatform.Models;
using Newtonsoft.Json;
using CefSharp;
using System.Linq;
using System.Threading.Tasks;
using ServerPlatform.Cache;
using DataTable = System.Data.DataTable;
using Timer = System.Threading.Timer;
using System.Data;
using SharedClass.Models;
using Newtonsoft.Json.Linq;
using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;
using MessageBox = System.Windows.Forms.MessageBox;
using Control = System.Windows.Forms.Control;
using FontStyle = System.Drawing.FontStyle;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        #region 发送指定吧控件抛在主线程下
        /// <summary>
        /// Clears the map page by calling its mapclear script; imei and type are only passed along
        /// so the delegate signature matches, and the script call does not use them.
        /// </summary>
        private void set_clear_onmap(string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                // Off the UI thread, Invoke blocks until this same method runs again on the
                // browser's thread with the same arguments, where InvokeRequired is false and the
                // else branch runs.
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapClear dwmc = new DelegateWbMapClear(set_clear_onmap);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmc, imei, type);
                }
                else
                {
                    // Even on the UI thread, the script call is posted with BeginInvoke, so it
                    // runs after the current message finishes; an exception thrown inside the
                    // posted delegate surfaces then, outside this try.
                    this.BeginInvoke(new System.Action(delegate
                    {
                        ChromiumWB_MAP_MAINFORM.ExecuteScriptAsync("mapclear");
                    }));
                }
            }
            catch (Exception ex)
            {
                // Any failure while marshalling is logged under "Platform" and swallowed, so
                // callers never see it.
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        /// <summary>
        /// Uses the same marshalling as set_clear_onmap and calls the page's refresh_map script
        /// with no arguments.
        /// </summary>
        private void refresh_map(string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapRefreshMap dwmr = new DelegateWbMapRefreshMap(refresh_map);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmr, imei, type);
                }
                else
                {
                    this.BeginInvoke(new System.Action(delegate
                    {
                        ChromiumWB_MAP_MAINFORM.ExecuteScriptAsync("refresh_map");
                    }));
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }


        /// <summary>
        /// Recentres the map by passing longitude first, then latitude, to the page's setCenter;
        /// imei and type only complete the delegate signature.
        /// </summary>
        private void set_center_onmap(double longitude, double latitude, string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapCenter dwmc = new DelegateWbMapCenter(set_center_onmap);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmc, longitude, latitude, imei, type);
                }
                else
                {
                    this.BeginInvoke(new System.Action(delegate
                    {
                        ChromiumWB_MAP_MAINFORM.ExecuteScriptAsync("setCenter", longitude, latitude);
                    }));
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        /// <summary>
        /// Draws a mark for one device point; the line id and colour are resolved before posting,
        /// so every point of the same device joins the same line.
        /// </summary>
        private void add_mark_onmap(double longitude, double latitude, string context, string turn, string countNumber, string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapAddMark dwmc = new DelegateWbMapAddMark(add_mark_onmap);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmc, longitude, latitude, context, turn, countNumber, imei, type);
                }
                else
                {
                    // color starts empty so GetLineInfo picks one from dic_line_color for a new
                    // device; lineIndex's initial 1 is always overwritten by the returned Id.
                    string color = string.Empty; int lineIndex = 1;
                    // For a device already in lineList, the stored entry's Id and Value are
                    // returned and the color argument is ignored.
                    var lineInfo = GetLineInfo(imei, type, color);
                    lineIndex = lineInfo.Id;
                    color = lineInfo.Value;

                    // The page gets a label such as "123_TCP", built from imei and transport, not
                    // the raw imei.
                    var name = GetImeiNameMap(imei, type);
                    this.BeginInvoke(new System.Action(delegate
                    {
                        // setLocation receives these eight arguments in this order, with lineIndex
                        // sent as a string; turn and countNumber are forwarded unchanged.
                        ChromiumWB_MAP_MAINFORM.ExecuteScriptAsync("setLocation", longitude, latitude, context, turn, countNumber, name, color, lineIndex.ToString());
                    }));
                }


            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        /// <summary>
        /// 实时角标的展示
        /// </summary>
        /// <param name="longitude"></param>
        /// <param name="latitude"></param>
        /// <param name="context"></param>
        /// <param name="imei"></param>
        /// <param name="type"></param>
        private void add_mark_onmap_realtime(double longitude, double latitude, string context, string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapAddMarkRealtime dwmc = new DelegateWbMapAddMarkRealtime(add_mark_onmap_realtime);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmc, longitude, latitude, context, imei, type);
                }
                else
                {
                    // Unlike add_mark_onmap, no line information is looked up here: the realtime
                    // mark gets only position, text and the device label through setLocationReal.
                    this.BeginInvoke(new System.Action(delegate
                    {
                        string name = GetImeiNameMap(imei, type);
                        ChromiumWB_MAP_MAINFORM.ExecuteScriptAsync("setLocationReal", longitude, latitude, context, name);
                    }));

                }


            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        /// <summary>
        /// 带坐标系
        /// </summary>
        /// <param name="longitude"></param>
        /// <param name="latitude"></param>
        /// <param name="imei"></param>
        /// <param name="type"></param>
        private void set_mark_onmap(double longitude, double latitude, string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapSetMarker dwmc = new DelegateWbMapSetMarker(set_mark_onmap);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmc, longitude, latitude,imei,type);
                }
                else
                {
                    this.BeginInvoke(new System.Action(delegate
                    {
                        // setMarker gets only the coordinates; imei and type are not forwarded to
                        // the page.
                        ChromiumWB_MAP_MAINFORM.ExecuteScriptAsync("setMarker", longitude, latitude);
                    }));
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        /// <summary>
        /// Decides whether one device's cached points are discarded or redrawn, based on a flag the
        /// map page keeps.
        /// </summary>
        private void setIsClear(string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapSetIsClear dwmc = new DelegateWbMapSetIsClear(setIsClear);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmc, imei, type);
                }
                else
                {
                    this.BeginInvoke(new System.Action(delegate
                    {
                        string IsClearState = string.Empty;
                        // EvaluateScriptAsync reads the page's getIsClearState() value, and Wait
                        // blocks the UI thread until the browser answers, so the branch below uses
                        // the page's current state.
                        Task<CefSharp.JavascriptResponse> task = ChromiumWB_MAP_MAINFORM.EvaluateScriptAsync("getIsClearState()");
                        task.Wait();
                        // A null script result leaves IsClearState empty, which falls through to
                        // the replay branch below.
                        if (task.Result.Result != null)
                        {
                            IsClearState = task.Result.Result.ToString();
                        }

                        // Only the exact string "1" counts as cleared: the device's "MAP" cache is
                        // deleted and the page flag is set back to "0", so a later call replays
                        // unless the page sets the flag again.
                        if (IsClearState != null && IsClearState.ToString() == "1")
                        {
                            TxtCache.deleteCache("MAP", imei);//清除该设备的缓存文件
                            setIsClearState(imei, type);
                        }
                        else
                        {
                            // Replays every cached point in stored order; each add_mark_onmap and
                            // set_center_onmap call posts its own script, so the map ends centred
                            // on the last cached point. An empty cache draws nothing.
                            var cacheList = TxtCache.getCache("MAP", imei);
                            //给UC界面抛角标
                            foreach (var item in cacheList)
                            {
                                add_mark_onmap(Convert.ToDouble(item.Longitude), Convert.ToDouble(item.Latitude), item.Content, "", item.CountNumber, imei, type);
                                set_center_onmap(Convert.ToDouble(item.Longitude), Convert.ToDouble(item.Latitude), imei, type);
                            }
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        /// <summary>
        /// Resets the page's clear flag by calling its setIsClearState script with "0".
        /// </summary>
        private void setIsClearState(string imei, ServerPlatform.Comm.Net_Type type)
        {
            try
            {
                if (ChromiumWB_MAP_MAINFORM.InvokeRequired)
                {
                    DelegateWbMapSetIsClearState dwmcs = new DelegateWbMapSetIsClearState(setIsClearState);
                    ChromiumWB_MAP_MAINFORM.Invoke(dwmcs, imei, type);
                }
                else
                {
                    this.BeginInvoke(new System.Action(delegate
                    {
                        ChromiumWB_MAP_MAINFORM.ExecuteScriptAsync("setIsClearState", "0");
                    }));
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }
        #endregion
        #region 拿到只属于该设备的线路信息

        /// <summary>
        /// 查询的数据最后都是没有在头部显示的数据，考滤如果是第一此查询，则需要颜色的问题，在页面里默认已经有一个
        /// </summary>
        /// <param name="imei"></param>
        /// <param name="type"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        private ModItem GetLineInfo(string imei, ServerPlatform.Comm.Net_Type type, string color = "")
        {
            // Returns the line entry for the device named by GetImeiNameMap, creating one with the
            // next id and a colour the first time that name is seen.
            ModItem result = new ModItem();
            // The first call creates lineList and resets the layout counters through MapLineInit
            // with all three flags true.
            if (lineList == null)
            {
                lineList = new List<ModItem>();
                MapLineInit();
            }
            string Name = GetImeiNameMap(imei, type);

            #region 此处用于线的展示
            // Lookup is by the combined name, so the same imei over TCP and over UDP gets two
            // separate lines; the first matching entry is returned.
            if (lineList.Where(c => c.Name == Name).Count() > 0)
            {
                result = lineList.Where(c => c.Name == Name).FirstOrDefault();
            }
            else
            {
                // New ids follow the largest existing id, not the count: with ids 1, 2 and 5 the
                // next is 6, and with an empty list it is 1.
                int id = 1;
                if (lineList != null && lineList.Count > 0)
                {
                    int maxid = lineList.Max(m => m.Id);
                    id = maxid + 1;
                }
                // A non-blank color argument is kept as given. Otherwise the colour keyed by the
                // new id is used, and an id with no key falls back to key 0; for example, id 6
                // with keys 0 to 5 gets dic_line_color[0].
                if (string.IsNullOrWhiteSpace(color))
                {
                    //根据id去到线条的颜色
                    if (dic_line_color.Keys.Where(w => w == id).Count() > 0)
                    {
                        color = dic_line_color[id];
                    }
                    else
                    {
                        color = dic_line_color[0];
                    }
                }
                // The new entry is added to lineList before MapAddLine runs, so later calls for
                // the same name find it.
                result.Id = id;
                result.Name = Name;
                result.Value = color;
                lineList.Add(result);

                MapAddLine(imei, type, color);
            }
            if (lineList != null && lineList.Count > 0)
            {
                // Distinct compares entries with ModItem's equality and rebuilds the list as a new
                // List.
                lineList = lineList.Distinct().ToList();
            }
            #endregion
            // For an existing device, the returned object is the one held in lineList, so changing
            // it changes the stored entry.
            return result;
        }
        #endregion
        /// <summary>
        /// 线的初始化
        /// </summary>
        /// <param name="iscount">是否对个数初始化</param>
        /// <param name="isheight">是否对高度初始化</param>
        /// <param name="iswidth">是否对宽度进行初始化</param>
        private void MapLineInit(bool iscount = true, bool isheight = true, bool iswidth = true)
        {
            // The four position fields are reset on every call; the count, width and height fields
            // are reset only when their flag is true.
            px_map = 4;
            py_map = 2;
            lx_map = 39;
            ly_map = 2;
            if (iscount)
                count_map = 0;
            if (iswidth)
                current_width_map = 0;
            if (isheight)
                lineall_height_map = 18;
        }
        /// <summary>
        /// 地图画线
        /// </summary>
        /// <param name="imei">指定的imei</param>
        /// <param name="type">类型,主要用于页面的选择</param>
        /// <param name="color">线条颜色</param>
        private void MapAddLine(string imei, ServerPlatform.Comm.Net_Type type, string color)
        {
        }
        /// <summary>
        /// 拿到线上地图展示的旁边展示的名称
        /// </summary>
        /// <param name="imei"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private static string GetImeiNameMap(string imei, ServerPlatform.Comm.Net_Type type)
        {
            // Builds the label used both for map marks and as lineList's lookup key.
            string typechar = "";
            switch (type)
            {
                case ServerPlatform.Comm.Net_Type.TCP:
                    typechar = "TCP";
                    break;
                case ServerPlatform.Comm.Net_Type.UDP:
                    typechar = "UDP";
                    break;
                default:
                    typechar = "";
                    break;
            }
            // The suffix is added only for TCP and UDP: imei "123" with TCP gives "123_TCP", and
            // any other type gives "123".
            return imei + (!string.IsNullOrWhiteSpace(typechar) ? "_" + typechar : "");
        }
        /// <summary>
        /// wgs84转gcj02
        /// </summary>
        /// <param name="wgLat"></param>
        /// <param name="wgLon"></param>
        /// <param name="mgLat"></param>
        /// <param name="mgLon"></param>
        public static void transform(double wgLat, double wgLon, out double mgLat, out double mgLon)
        {
            // The raw offsets are computed on the shifted coordinates; transformLat and
            // transformLon both take the longitude part as x and the latitude part as y.
            double dLat = transformLat((wgLon - 105), (wgLat - 35));
            double dLon = transformLon((wgLon - 105), (wgLat - 35));
            // The raw offsets are rescaled using the sine and cosine of the input latitude in
            // radians; dividing by the cosine makes the same raw longitude offset larger at higher
            // latitudes.
            double radLat = wgLat / 180 * pi;
            double magic = Math.Sin(radLat);
            magic = 1 - ee * magic * magic;
            double sqrtMagic = Math.Sqrt(magic);
            dLat = (dLat * 180) / ((a * (1 - ee)) / (magic * sqrtMagic) * pi);
            dLon = (dLon * 180) / (a / sqrtMagic * Math.Cos(radLat) * pi);
            // Latitude comes first in both the inputs and the out values, the reverse of the x
            // then y order used inside.
            mgLat = wgLat + dLat;
            mgLon = wgLon + dLon;
        }

        private static double transformLat(double x, double y)
        {
            // Sums a polynomial in x and y with three groups of sine terms; the result is a raw
            // offset that transform rescales before use.
            double ret = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * pi) + 20.0 * Math.Sin(2.0 * x * pi)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(y * pi) + 40.0 * Math.Sin(y / 3.0 * pi)) * 2.0 / 3.0;
            ret += (160.0 * Math.Sin(y / 12.0 * pi) + 320 * Math.Sin(y * pi / 30.0)) * 2.0 / 3.0;
            return ret;
        }

        private static double transformLon(double x, double y)
        {
            // Has the same shape as transformLat, but with different coefficients, and the second
            // and third sine groups depend on x instead of y.
            double ret = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * pi) + 20.0 * Math.Sin(2.0 * x * pi)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(x * pi) + 40.0 * Math.Sin(x / 3.0 * pi)) * 2.0 / 3.0;
            ret += (150.0 * Math.Sin(x / 12.0 * pi) + 300.0 * Math.Sin(x / 30.0 * pi)) * 2.0 / 3.0;
            return ret;
        }
        /// <summary>
        /// 将 GCJ-02 坐标转换成 BD-09 坐标
        /// </summary>
        /// <param name="gg_lat"></param>
        /// <param name="gg_lon"></param>
        /// <param name="bd_lat"></param>
        /// <param name="bd_lon"></param>
        public static void bd_encrypt(double gg_lat, double gg_lon, out double bd_lat, out double bd_lon)
        {
            // Treats the point as polar coordinates: it applies a small sine-based change to the
            // radius and a cosine-based change to the angle, then a fixed shift of 0.0065 in
            // longitude and 0.006 in latitude.
            double x = gg_lon, y = gg_lat;
            double z = Math.Sqrt(x * x + y * y) + 0.00002 * Math.Sin(y * x_pi);
            double theta = Math.Atan2(y, x) + 0.000003 * Math.Cos(x * x_pi);
            bd_lon = z * Math.Cos(theta) + 0.0065;
            bd_lat = z * Math.Sin(theta) + 0.006;
        }
        /// <summary>
        /// 火星坐标系 (GCJ-02) 与百度坐标系 (BD-09) 的转换算法 将 BD-09 坐标转换成 GCJ-02 坐标
        /// </summary>
        /// <param name="bd_lat"></param>
        /// <param name="bd_lon"></param>
        /// <param name="gg_lat"></param>
        /// <param name="gg_lon"></param>
        public static void bd_decrypt(double bd_lat, double bd_lon, out double gg_lat, out double gg_lon)
        {
            // Removes the fixed shift first, then subtracts the same kind of radius and angle
            // terms. Those terms are evaluated on the shifted point rather than the original one,
            // so a round trip through bd_encrypt and bd_decrypt lands close to the input but not
            // exactly on it.
            double x = bd_lon - 0.0065, y = bd_lat - 0.006;
            double z = Math.Sqrt(x * x + y * y) - 0.00002 * Math.Sin(y * x_pi);
            double theta = Math.Atan2(y, x) - 0.000003 * Math.Cos(x * x_pi);
            gg_lon = z * Math.Cos(theta);
            gg_lat = z * Math.Sin(theta);
        }
        #region 关闭窗体的时候保存操作记录
        /// <summary>
        /// Saves nothing unless unique_id is set; then each user control in the TCP, UDP, bottom
        /// TCP and bottom UDP dictionaries saves its log, in that order.
        /// </summary>
        private void Log_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(unique_id))
            {
                foreach (var uc in dic_button_uc_tcp.Values)
                {
                    uc.Closing_Save_Log();
                }
                foreach (var uc in dic_button_uc_udp.Values)
                {
                    uc.Closing_Save_Log();
                }
                foreach (var uc in dic_button_uc_bottom_tcp.Values)
                {
                    uc.Closing_Save_Log();
                }
                foreach (var uc in dic_button_uc_bottom_udp.Values)
                {
                    uc.Closing_Save_Log();
                }
            }
        }
        #endregion

        /// <summary>
        /// DrawBorder takes colour, width and style for the left, top, right and bottom sides in
        /// that order, and width 0 leaves a side undrawn. This handler draws only the left and
        /// right 1-pixel edges in light gray, using the form's ClientRectangle rather than the
        /// sender's bounds.
        /// </summary>
        public void PAN_SEPARATED_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color myColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws the same left and right edges as PAN_SEPARATED_LINE_Paint, in a darker gray.
        /// </summary>
        public void PAN_SEPARATED_HEAD_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color myColor = Color.FromArgb(170, 170, 170);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws only the left edge.
        /// </summary>
        public void PAN_SEPARATED_LEFT_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color myColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws only the right edge.
        /// </summary>
        public void PAN_SEPARATED_RIGHT_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color myColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws only the top and bottom edges.
        /// </summary>
        public void PAN_SEPARATED_TOP_BOTTOM_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color myColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws only the bottom edge.
        /// </summary>
        public void PAN_SEPARATED_BOTTOM_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color myColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws the right and bottom edges.
        /// </summary>
        public void PAN_SEPARATED_RIGHT_BOTTOM_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color myColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 0, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid,
                myColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Handles the delete item of the button context menu by finding the button the menu was
        /// opened on and removing its navigation entry.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (sender == null) return;
            // SourceControl is the control the menu was opened on; anything other than a Button is
            // ignored.
            var btn = contextMenuStrip1.SourceControl as Button;
            if (btn == null) return;
            if (e.ClickedItem.Name == "deleteToolStripMenuItem")
            {
                try
                {
                    // The button name decides the tree; "_TCP" is checked first, so a name
                    // containing both markers goes to the TCP tree.
                    if (btn.Name.Contains("_TCP"))
                    {
                        foreach (var control in PAN_TCP_TREE.Controls)
                        {
                            var but = control as Button;
                            // Buttons are matched by Name, and only the first match is deleted
                            // before the loop stops.
                            if (but.Name == btn.Name)
                            {
                                Delete_Navigation_Tcp(but);
                                break;
                            }
                        }
                    }
                    else if (btn.Name.Contains("_UDP"))
                    {
                        foreach (var control in PAN_UDP_TREE.Controls)
                        {
                            var but = control as Button;
                            if (but.Name == btn.Name)
                            {
                                Delete_Navigation_Udp(but);
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                }
            }
        }

        /// <summary>
        /// Follows the designer disposal pattern: the components container is disposed only on an
        /// explicit Dispose call, and the base class is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
