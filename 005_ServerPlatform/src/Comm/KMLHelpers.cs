/*
 * Turns log and KML input into lists of placemarks, and writes those lists back out as plain-text
 * GNSS blocks and as KML documents. ReadKML chooses a parser from the file extension. JSON and
 * text logs are split into entries and decoded one at a time by fileAnalyse, which builds
 * placemarks only from data items 81 and 82 when a tracking mode is given. Any other file is
 * loaded as KML XML, and its Style, StyleMap and Placemark elements are copied into string-valued
 * models. GenerateGNSS writes placemarks as blocks of Label:value lines, GenerateKML turns such a
 * file into one Placemark per block, and both name their output through getFilePath under a dated
 * KML_Logs folder.
 */
using ServerPlatform.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using static SharedClass.Helpers.SharedPublicHelper;

namespace ServerPlatform.Comm
{
    /// <summary>
    /// Has only static members and no fields, so each call works from its arguments, the process's
    /// current directory and the clock. The only state shared between calls is the set of files
    /// under KML_Logs: GenerateGNSS adds to them and GenerateKML writes over them.
    /// </summary>
    public class KMLHelpers
    {
        /// <summary>
        /// 读取KML文件信息
        /// </summary>
        /// <returns></returns>
        public static KMLModel ReadKML(string path, bool realTimeTrackMap = false, string trackingData = "")
        {
            // path must not be null: Path.GetExtension returns null for a null path, and ToLower
            // then throws. realTimeTrackMap and trackingData are passed unchanged to fileAnalyse
            // for every log entry. With their default values, the JSON and text branches return no
            // placemarks at all, because fileAnalyse builds a placemark only inside its tracking
            // switch.
            KMLModel kmlModel = new KMLModel();

            #region 数据初始化 
            // The three lists exist before any parsing, so callers can enumerate them even when a
            // branch adds nothing. The JSON and text branches only append to Placemark, which
            // leaves Style and StyleMap empty for those inputs.
            kmlModel.Style = new List<StyleModel>();
            kmlModel.StyleMap = new List<StyleMapModel>();
            kmlModel.Placemark = new List<PlacemarkModel>();
            #endregion

            // The extension is compared in lower case, so .JSON and .Txt count as JSON and text. A
            // file with no extension gets an empty string here and goes to the XML branch at the
            // end, like any other extension.
            string fileFormat = System.IO.Path.GetExtension(path).ToLower();

            if (fileFormat == ".json")//200829-添加支持Json文件读取
            {
                // The whole file is read as one string. StreamReader uses a byte order mark when
                // one is present and reads UTF-8 otherwise.
                using (StreamReader sr = new StreamReader(path))
                {
                    string rJson = sr.ReadToEnd();

                    if (!string.IsNullOrWhiteSpace(rJson))
                    {
                        // A plain, case-sensitive substring test chooses the format. Any
                        // occurrence of Info or Logs anywhere in the text, even inside a logged
                        // value, sends the content to the structured LogModel path. Content
                        // without either word is split into blank-line-separated raw entries.
                        if (rJson.Contains("Info") || rJson.Contains("Logs"))
                        {
                            // The content goes through ReplacesMessageJsonCharacters before it is
                            // deserialized, so the text Newtonsoft parses can differ from the file
                            // text.
                            rJson = SharedClass.Helpers.SharedPublicHelper.ReplacesMessageJsonCharacters(rJson);

                            SharedClass.Models.LogModel rLogModel = Newtonsoft.Json.JsonConvert.DeserializeObject<SharedClass.Models.LogModel>(rJson);

                            if (rLogModel != null)
                            {
                                // Logs must be a list whenever the object deserializes, because
                                // this loop reads it without a null check.
                                foreach (SharedClass.Models.LogsInfoModel item in rLogModel.Logs)
                                {
                                    // An entry is used only if it has a non-blank Raw string or a
                                    // Parsed value whose ToString is non-blank. Entries with
                                    // neither are passed over without a placemark.
                                    if (!string.IsNullOrWhiteSpace(item.Raw) || (item.Parsed != null && !string.IsNullOrWhiteSpace(item.Parsed.ToString())))
                                    {
                                        // A Raw string that contains a plus sign, or starts with
                                        // AT@, T@QRC or Failed, is skipped before decoding. The
                                        // test looks only at Raw, so an entry with a blank Raw and
                                        // a usable Parsed value always reaches fileAnalyse.
                                        if (!string.IsNullOrEmpty(item.Raw) && (item.Raw.Contains("+") || item.Raw.StartsWith("AT@") || item.Raw.StartsWith("T@QRC") || item.Raw.StartsWith("Failed")))
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            // Raw is passed as it is, and fileAnalyse decodes it
                                            // whenever it is non-blank, so Parsed is used only
                                            // when Raw is blank. A null or blank Parsed is turned
                                            // into an empty string.
                                            List<PlacemarkModel> rPlacemarkModelList = fileAnalyse(item.Raw, item.Parsed == null || string.IsNullOrWhiteSpace(item.Parsed.ToString()) ? "" : item.Parsed.ToString(), realTimeTrackMap, trackingData);

                                            // Placemarks from each entry are appended in log
                                            // order, so the result keeps the sequence in which the
                                            // entries appear in the file.
                                            if (rPlacemarkModelList != null) kmlModel.Placemark.AddRange(rPlacemarkModelList);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Entries are separated by an empty line written as CRLF CRLF. A file
                            // that uses bare LF line endings stays a single entry and is decoded
                            // as one raw string.
                            var rlogs = rJson.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None);

                            foreach (var item in rlogs)
                            {
                                // A block is dropped whole if it contains an asterisk, a plus sign
                                // or an opening square bracket, so a JSON array block never
                                // reaches fileAnalyse from this path.
                                if (!string.IsNullOrWhiteSpace(item) && !item.Contains("*") && !item.Contains("+") && !item.Contains("["))
                                {
                                    var rPlacemarkModelList = fileAnalyse(item, "", realTimeTrackMap, trackingData);

                                    if (rPlacemarkModelList != null) kmlModel.Placemark.AddRange(rPlacemarkModelList);
                                }
                            }
                        }
                    }
                }
            }
            else if (fileFormat == ".txt")
            {
                //200829-读取txt格式文件
                var rLogs = File.ReadAllLines(path, System.Text.Encoding.UTF8);
                // Each line of the UTF-8 file is one entry. It gets the same filter as the JSON
                // text blocks: blank lines and lines containing *, + or [ are skipped.
                foreach (var item in rLogs)
                {
                    //过滤数据
                    if (!string.IsNullOrWhiteSpace(item) && !item.Contains("*") && !item.Contains("+") && !item.Contains("["))
                    {
                        // A text line is always passed as raw input with an empty parsed string,
                        // so it is decoded through the byte-conversion path in fileAnalyse.
                        var rPlacemarkModelList = fileAnalyse(item, "", realTimeTrackMap, trackingData);

                        if (rPlacemarkModelList != null) kmlModel.Placemark.AddRange(rPlacemarkModelList);
                    }
                }
            }
            else
            {
                XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, XmlDocument does not fetch external DTDs or
                // entities that the file refers to while it loads.
                doc.XmlResolver = null;
                // Load throws XmlException on malformed content. Nothing in this method catches
                // it, so the exception reaches the caller.
                doc.Load(path);

                XmlElement xmlElement = doc.DocumentElement;
                // GetElementsByTagName searches all descendants. The XmlNodeList indexer returns
                // null instead of throwing when the list is empty, which is the case the null test
                // below handles.
                XmlNode documentNode = xmlElement.GetElementsByTagName("Document")[0];

                XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(doc.NameTable);
                // XPath matches elements in a default namespace only through a prefix. "ns" is
                // therefore bound to the xmlns of Document, or to the root's namespace when there
                // is no Document or it has no xmlns, and every lookup below uses it.
                if (documentNode == null || documentNode.Attributes["xmlns"] == null)
                {
                    xmlNamespaceManager.AddNamespace("ns", xmlElement.NamespaceURI);
                }
                else
                {
                    xmlNamespaceManager.AddNamespace("ns", documentNode.Attributes["xmlns"].Value);
                }

                #region 样式
                // Style elements are gathered from the whole tree. Styles inside Folders, and
                // inline styles inside StyleMap Pairs, are collected together with those directly
                // under Document, in document order.
                XmlNodeList styleListXmlModel = xmlElement.GetElementsByTagName("Style");
                List<StyleModel> styleModels = new List<StyleModel>();

                for (int i = 0; i < styleListXmlModel.Count; i++)
                {
                    StyleModel styleXmlModel = new StyleModel();
                    //id
                    if (styleListXmlModel[i].Attributes["id"] != null)
                    {
                        // A Style without an id attribute keeps a null id but is still added to
                        // the list.
                        styleXmlModel.id = styleListXmlModel[i].Attributes["id"].Value;
                    }

                    //图标样式集合
                    XmlNode iconStyleListNode = styleListXmlModel[i].SelectSingleNode("ns:IconStyle", xmlNamespaceManager);
                    // Child lookups use the ns prefix and select only direct children, so an
                    // IconStyle in another namespace or nested deeper is not found, and IconStyle
                    // stays null.
                    if (iconStyleListNode != null)
                    {
                        IconStyleModel iconStyleModel = new IconStyleModel();

                        XmlNode scaleNode = iconStyleListNode.SelectSingleNode("ns:scale", xmlNamespaceManager);
                        if (scaleNode != null)
                        {
                            // Values are kept as the raw InnerText strings. scale, color and width
                            // are never parsed into numbers here, so text that is not a valid
                            // number passes through unchanged.
                            iconStyleModel.scale = scaleNode.InnerText;
                        }

                        XmlNode iconNode = iconStyleListNode.SelectSingleNode("ns:Icon", xmlNamespaceManager);
                        if (iconNode != null)
                        {
                            // An IconModel is attached whenever an Icon element exists, even one
                            // without an href, in which case href stays null.
                            IconModel iconModel = new IconModel();

                            XmlNode hrefNode = iconNode.SelectSingleNode("ns:href", xmlNamespaceManager);
                            if (hrefNode != null)
                            {
                                iconModel.href = hrefNode.InnerText;
                            }

                            iconStyleModel.Icon = iconModel;
                        }

                        XmlNode hotSpotNode = iconStyleListNode.SelectSingleNode("ns:hotSpot", xmlNamespaceManager);
                        if (hotSpotNode != null)
                        {
                            // Each hotSpot attribute is copied on its own as a string, and any
                            // missing attribute stays null. Consumers cannot assume that x, y and
                            // the unit attributes arrive together.
                            hotSpotModel hotSpotModel = new hotSpotModel();
                            if (hotSpotNode.Attributes["x"] != null)
                            {
                                hotSpotModel.x = hotSpotNode.Attributes["x"].Value;
                            }
                            if (hotSpotNode.Attributes["y"] != null)
                            {
                                hotSpotModel.y = hotSpotNode.Attributes["y"].Value;
                            }
                            if (hotSpotNode.Attributes["xunits"] != null)
                            {
                                hotSpotModel.xunits = hotSpotNode.Attributes["xunits"].Value;
                            }
                            if (hotSpotNode.Attributes["yunits"] != null)
                            {
                                hotSpotModel.yunits = hotSpotNode.Attributes["yunits"].Value;
                            }

                            iconStyleModel.hotSpot = hotSpotModel;
                        }

                        styleXmlModel.IconStyle = iconStyleModel;
                    }

                    XmlNode listStyleListNode = styleListXmlModel[i].SelectSingleNode("ns:ListStyle", xmlNamespaceManager);
                    if (listStyleListNode != null)
                    {
                        // Only the ItemIcon href is read from a ListStyle. Other ListStyle
                        // children are not copied, but an empty ListStyleModel is still attached.
                        ListStyleModel listStyleModel = new ListStyleModel();

                        XmlNode itemIconNode = listStyleListNode.SelectSingleNode("ns:ItemIcon", xmlNamespaceManager);
                        if (itemIconNode != null)
                        {
                            ItemModel itemModel = new ItemModel();

                            XmlNode hrefNode = itemIconNode.SelectSingleNode("ns:href", xmlNamespaceManager);
                            if (hrefNode != null)
                            {
                                itemModel.href = hrefNode.InnerText;
                            }

                            listStyleModel.ItemIcon = itemModel;
                        }

                        styleXmlModel.ListStyle = listStyleModel;
                    }

                    XmlNode lineStyleListNode = styleListXmlModel[i].SelectSingleNode("ns:LineStyle", xmlNamespaceManager);
                    if (lineStyleListNode != null)
                    {
                        // color and width are stored exactly as written, with no check on their
                        // format.
                        LineStyleModel lineStyleModel = new LineStyleModel();

                        XmlNode colorNode = lineStyleListNode.SelectSingleNode("ns:color", xmlNamespaceManager);
                        if (colorNode != null)
                        {
                            lineStyleModel.color = colorNode.InnerText;
                        }

                        XmlNode widthNode = lineStyleListNode.SelectSingleNode("ns:width", xmlNamespaceManager);
                        if (widthNode != null)
                        {
                            lineStyleModel.width = widthNode.InnerText;
                        }

                        styleXmlModel.LineStyle = lineStyleModel;
                    }

                    XmlNode polyStyleListNode = styleListXmlModel[i].SelectSingleNode("ns:PolyStyle", xmlNamespaceManager);
                    if (polyStyleListNode != null)
                    {
                        // Only the PolyStyle color is read. Other PolyStyle children are not
                        // copied.
                        PolyStyleModel PolyStyleModel = new PolyStyleModel();

                        XmlNode colorNode = polyStyleListNode.SelectSingleNode("ns:color", xmlNamespaceManager);
                        if (colorNode != null)
                        {
                            PolyStyleModel.color = colorNode.InnerText;
                        }

                        styleXmlModel.PolyStyle = PolyStyleModel;
                    }

                    // Every Style element is added, even one with no IconStyle, ListStyle,
                    // LineStyle or PolyStyle, so the list has one entry per Style element found.
                    styleModels.Add(styleXmlModel);
                }

                // This replaces the empty list created at the start. A KML file with no Style
                // elements therefore still gives an empty, non-null list.
                kmlModel.Style = styleModels;
                #endregion

                #region 样式映射 
                // StyleMap elements are also matched at any depth in the tree, in document order.
                XmlNodeList styleMapList = xmlElement.GetElementsByTagName("StyleMap");
                List<StyleMapModel> listStyleMapModel = new List<StyleMapModel>();

                for (int i = 0; i < styleMapList.Count; i++)
                {
                    StyleMapModel styleMapModel = new StyleMapModel();

                    if (styleMapList[i].Attributes["id"] != null)
                    {
                        styleMapModel.id = styleMapList[i].Attributes["id"].Value;
                    }

                    List<PairModel> pairList = new List<PairModel>();

                    // Pairs are read in document order. A StyleMap with no Pair still gets an
                    // empty Pair list, because pairList is assigned to it either way.
                    XmlNodeList pairListNode = styleMapList[i].SelectNodes("ns:Pair", xmlNamespaceManager);
                    if (pairListNode != null)
                    {
                        for (int j = 0; j < pairListNode.Count; j++)
                        {
                            PairModel pairModel = new PairModel();

                            // A Pair missing key or styleUrl keeps that field null but is still
                            // added, so the Pair count equals the number of Pair children.
                            XmlNode keyNode = pairListNode[j].SelectSingleNode("ns:key", xmlNamespaceManager);
                            if (keyNode != null)
                            {
                                pairModel.key = keyNode.InnerText;
                            }

                            XmlNode styleUrlNode = pairListNode[j].SelectSingleNode("ns:styleUrl", xmlNamespaceManager);
                            if (styleUrlNode != null)
                            {
                                pairModel.styleUrl = styleUrlNode.InnerText;
                            }

                            pairList.Add(pairModel);
                        }
                    }

                    styleMapModel.Pair = pairList;

                    listStyleMapModel.Add(styleMapModel);
                }

                kmlModel.StyleMap = listStyleMapModel;
                #endregion

                #region 地图标志
                // Placemarks are gathered from the whole tree, including those inside Folders, and
                // appended in document order to the list created at the start.
                XmlNodeList placemarkListNode = xmlElement.GetElementsByTagName("Placemark");
                for (int i = 0; i < placemarkListNode.Count; i++)
                {
                    PlacemarkModel placemarkModel = new PlacemarkModel();

                    // Each Placemark child is read independently, and a missing child leaves the
                    // matching property null. One Placemark can carry both a Point and a
                    // LineString.
                    XmlNode nameNode = placemarkListNode[i].SelectSingleNode("ns:name", xmlNamespaceManager);
                    if (nameNode != null)
                    {
                        placemarkModel.name = nameNode.InnerText;
                    }

                    XmlNode descNode = placemarkListNode[i].SelectSingleNode("ns:description", xmlNamespaceManager);
                    if (descNode != null)
                    {
                        string descStr = descNode.InnerText;

                        if (!string.IsNullOrWhiteSpace(descStr))
                        {
                            // The three values start empty and are overwritten by each matching
                            // line, so when a name appears more than once the last line wins.
                            string countNumberStr = string.Empty;
                            string recordCountNumberStr = string.Empty;
                            string genTimeStr = string.Empty;
                            List<SharedClass.Models.ModItem> ModItemList = new List<SharedClass.Models.ModItem>();

                            // Only CRLF splits description lines. A description that uses bare LF
                            // becomes a single line, which is then split at its first colon.
                            foreach (var itemStr in descStr.Split(new string[] { "\r\n" }, StringSplitOptions.None))
                            {
                                if (!string.IsNullOrWhiteSpace(itemStr))
                                {
                                    SharedClass.Models.ModItem model = new SharedClass.Models.ModItem();

                                    try
                                    {
                                        // The name ends at the first colon and the value takes
                                        // everything after it. UTC Time:12:30:00 therefore gives
                                        // the name UTC Time and the value 12:30:00. In a line with
                                        // no colon, IndexOf returns -1, Substring throws, and the
                                        // empty catch drops that line.
                                        model.Name = SharedClass.Helpers.StringHelper.TrimSpace(itemStr.Substring(0, itemStr.IndexOf(":")));
                                        model.Value = SharedClass.Helpers.StringHelper.TrimSpace(itemStr.Substring(itemStr.IndexOf(":") + 1));

                                        ModItemList.Add(model);

                                        // Names are compared in lower case in three forms: without
                                        // spaces, with spaces, and with three leading tabs. The
                                        // tab form matches the three-tab indent that GenerateKML
                                        // writes before each description line.
                                        if (!string.IsNullOrWhiteSpace(model.Name) && (model.Name.ToLower() == "countnumber" || model.Name.ToLower() == "count number" || model.Name.ToLower() == "\t\t\tcount number"))
                                        {
                                            countNumberStr = model.Value;
                                        }

                                        if (!string.IsNullOrWhiteSpace(model.Name) && (model.Name.ToLower() == "recordcountnumber" || model.Name.ToLower() == "record count number" || model.Name.ToLower() == "\t\t\trecord count number"))
                                        {
                                            recordCountNumberStr = model.Value;
                                        }

                                        if (!string.IsNullOrWhiteSpace(model.Name) && (model.Name.ToLower() == "gentime" || model.Name.ToLower() == "\t\t\tgentime"))
                                        {
                                            // T becomes a space and Z is removed, so
                                            // yyyy-MM-ddTHH:mm:ssZ becomes yyyy-MM-dd HH:mm:ss.
                                            // Without the Z marker, Convert.ToDateTime reads the
                                            // result with DateTimeKind.Unspecified.
                                            genTimeStr = model.Value.Replace("T", " ").Replace("Z", "");
                                        }
                                    }
                                    catch (Exception) { }
                                }
                            }

                            // description holds every line that had a colon, in the order the
                            // lines appeared, not only the three values picked out above.
                            placemarkModel.description = ModItemList;
                            placemarkModel.CountNumber = countNumberStr;
                            placemarkModel.RecordCountNumber = recordCountNumberStr;
                            try
                            {
                                // ReportDate is set only when GenTime is non-blank and passes
                                // IsDateTimeValidation. Otherwise it keeps its default, and a
                                // conversion exception is swallowed.
                                if (!string.IsNullOrWhiteSpace(genTimeStr) && SharedClass.Helpers.SharedPublicHelper.IsDateTimeValidation(genTimeStr))
                                {
                                    placemarkModel.ReportDate = Convert.ToDateTime(genTimeStr);
                                }
                            }
                            catch (Exception) { }
                        }
                    }

                    XmlNode styleUrlNode = placemarkListNode[i].SelectSingleNode("ns:styleUrl", xmlNamespaceManager);
                    if (styleUrlNode != null)
                    {
                        placemarkModel.styleUrl = styleUrlNode.InnerText;
                    }

                    XmlNode pointNode = placemarkListNode[i].SelectSingleNode("ns:Point", xmlNamespaceManager);
                    if (pointNode != null)
                    {
                        // A Point element always gives a CoordinatesModel. Its two lists stay
                        // unset when coordinates is missing or blank.
                        CoordinatesModel coordinatesModel = new CoordinatesModel();

                        XmlNode coordinatesNode = pointNode.SelectSingleNode("ns:coordinates", xmlNamespaceManager);
                        if (coordinatesNode != null)
                        {
                            string coordinatesStr = coordinatesNode.InnerText;

                            if (!string.IsNullOrWhiteSpace(coordinatesStr))
                            {
                                List<string> coordinatesStrList = new List<string>();
                                List<coordinatesModel> coordinatesListModel = new List<coordinatesModel>();

                                // Only CRLF separates tuples here. A single-line coordinates
                                // value, such as the one GenerateKML writes for one point,
                                // therefore gives exactly one tuple.
                                foreach (var itemStr in coordinatesStr.Split(new string[] { "\r\n" }, StringSplitOptions.None))
                                {
                                    if (!string.IsNullOrWhiteSpace(itemStr))
                                    {
                                        // coordinatesStrList keeps each raw tuple line, with any
                                        // indentation, next to the parsed list. Both lists have
                                        // the same count and order.
                                        coordinatesStrList.Add(itemStr);

                                        coordinatesModel coordinatesModelItem = new coordinatesModel();

                                        int n = 0;
                                        // Fields are assigned by position: Longitude first,
                                        // Latitude second, Altitude third, and any further fields
                                        // are ignored. For 113.9,22.5 the Altitude stays null.
                                        // Fields are not trimmed, so leading tabs stay in
                                        // Longitude.
                                        foreach (var itemS in itemStr.Split(new char[] { ',' }))
                                        {
                                            n++;

                                            if (n == 1)
                                            {
                                                coordinatesModelItem.Longitude = itemS;
                                            }
                                            else if (n == 2)
                                            {
                                                coordinatesModelItem.Latitude = itemS;
                                            }
                                            else if (n == 3)
                                            {
                                                coordinatesModelItem.Altitude = itemS;
                                            }
                                        }

                                        coordinatesListModel.Add(coordinatesModelItem);
                                    }
                                }

                                coordinatesModel.coordinates = coordinatesStrList;
                                coordinatesModel.coordinatesList = coordinatesListModel;
                            }
                        }

                        placemarkModel.Point = coordinatesModel;
                    }

                    XmlNode TimeStampNode = placemarkListNode[i].SelectSingleNode("ns:TimeStamp", xmlNamespaceManager);
                    if (TimeStampNode != null)
                    {
                        // when is kept as text and not parsed, so ReportDate comes only from a
                        // GenTime line in the description.
                        TimeStampModel timeStampModel = new TimeStampModel();

                        XmlNode whenNode = TimeStampNode.SelectSingleNode("ns:when", xmlNamespaceManager);
                        if (whenNode != null)
                        {
                            timeStampModel.when = whenNode.InnerText;
                        }

                        placemarkModel.TimeStamp = timeStampModel;
                    }

                    XmlNode lineStringNode = placemarkListNode[i].SelectSingleNode("ns:LineString", xmlNamespaceManager);
                    if (lineStringNode != null)
                    {
                        // extrude, tessellate and altitudeMode are copied as text. The coordinates
                        // are parsed exactly as for Point: one tuple per CRLF line, with up to
                        // three positional fields.
                        LineStringModel lineStringModel = new LineStringModel();

                        XmlNode extrudeNode = lineStringNode.SelectSingleNode("ns:extrude", xmlNamespaceManager);
                        if (extrudeNode != null)
                        {
                            lineStringModel.extrude = extrudeNode.InnerText;
                        }

                        XmlNode tessellateNode = lineStringNode.SelectSingleNode("ns:tessellate", xmlNamespaceManager);
                        if (tessellateNode != null)
                        {
                            lineStringModel.tessellate = tessellateNode.InnerText;
                        }

                        XmlNode altitudeModeNode = lineStringNode.SelectSingleNode("ns:altitudeMode", xmlNamespaceManager);
                        if (altitudeModeNode != null)
                        {
                            lineStringModel.altitudeMode = altitudeModeNode.InnerText;
                        }

                        XmlNode coordinatesNode = lineStringNode.SelectSingleNode("ns:coordinates", xmlNamespaceManager);
                        if (coordinatesNode != null)
                        {
                            string coordinatesStr = coordinatesNode.InnerText;

                            if (!string.IsNullOrWhiteSpace(coordinatesStr))
                            {
                                List<string> coordinatesStrList = new List<string>();
                                List<coordinatesModel> coordinatesListModel = new List<coordinatesModel>();

                                foreach (var itemStr in coordinatesStr.Split(new string[] { "\r\n" }, StringSplitOptions.None))
                                {
                                    if (!string.IsNullOrWhiteSpace(itemStr))
                                    {
                                        coordinatesStrList.Add(itemStr);

                                        coordinatesModel coordinatesModelItem = new coordinatesModel();

                                        int n = 0;
                                        foreach (var itemS in itemStr.Split(new char[] { ',' }))
                                        {
                                            n++;

                                            if (n == 1)
                                            {
                                                coordinatesModelItem.Longitude = itemS;
                                            }
                                            else if (n == 2)
                                            {
                                                coordinatesModelItem.Latitude = itemS;
                                            }
                                            else if (n == 3)
                                            {
                                                coordinatesModelItem.Altitude = itemS;
                                            }
                                        }

                                        coordinatesListModel.Add(coordinatesModelItem);
                                    }
                                }

                                lineStringModel.coordinates = coordinatesStrList;
                                lineStringModel.coordinatesList = coordinatesListModel;
                            }
                        }

                        placemarkModel.LineString = lineStringModel;
                    }

                    // Every Placemark element is added, even one with no name, description or
                    // geometry.
                    kmlModel.Placemark.Add(placemarkModel);
                }
            }
            #endregion 

            // All three input kinds return the same KMLModel shape, but only the XML branch fills
            // Style and StyleMap.
            return kmlModel;
        }

        /// <summary>
        /// 日志分析
        /// </summary>
        /// <param name="raw"></param>
        /// <param name="parsed"></param>
        /// <returns></returns>
        private static List<PlacemarkModel> fileAnalyse(string raw, string parsed, bool realTimeTrackMap = false, string trackingData = "")
        {
            // Decodes one log entry into zero or more placemarks. Only the first string of
            // List_ascii_data is used, and it is read as JSON ReportModel objects. A placemark is
            // made only when realTimeTrackMap is true and trackingData equals one of the two case
            // labels. Any other combination returns an empty list; the method never returns null.
            List<PlacemarkModel> placemarkModels = new List<PlacemarkModel>();

            Report_Group report_Group = null;
            string data = string.Empty;

            if (!string.IsNullOrWhiteSpace(raw))
            {
                // raw takes precedence: when both raw and parsed are present, parsed is ignored.
                // StringArraylistToByteArray converts the raw text into the byte array that
                // Analyse.analyse receives inside a Received_Group tagged Net_Type.TCP, with a new
                // MySession for every entry.
                byte[] numArray = StaticPublicHelpers.StringArraylistToByteArray(raw);

                report_Group = Analyse.analyse(new Received_Group(Net_Type.TCP, new MySession(), numArray), false);

                if (report_Group != null)
                {
                    // FirstOrDefault gives null when List_ascii_data is empty, and the blank check
                    // below then skips everything. Later strings in that list are not read.
                    data = report_Group.List_ascii_data.FirstOrDefault();
                }
            }
            else
            {
                report_Group = Analyse.analyse(parsed);

                if (report_Group != null)
                {
                    data = report_Group.List_ascii_data.FirstOrDefault();
                }
            }

            if (!string.IsNullOrWhiteSpace(data))
            {
                List<SharedClass.Models.ReportModel> dataList = new List<SharedClass.Models.ReportModel>();

                try
                {
                    // The first attempt expects a JSON array. On failure the exception is
                    // swallowed and dataList keeps its initial empty list, because the assignment
                    // never happens.
                    dataList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SharedClass.Models.ReportModel>>(data);
                }
                catch (Exception)
                {

                }

                if (dataList == null || dataList.Count <= 0)
                {
                    try
                    {
                        // When the array parse fails or gives nothing, the missing brackets are
                        // added. A single object {…} becomes [{…}], and two objects joined by a
                        // comma become a two-item array. Text that already starts with [ and ends
                        // with ] is parsed unchanged a second time.
                        if (!data.StartsWith("[")) data = "[" + data;
                        if (!data.EndsWith("]")) data += "]";

                        dataList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SharedClass.Models.ReportModel>>(data);
                    }
                    catch (Exception)
                    {

                    }
                }

                // When both attempts fail, nothing more is done and the empty list is returned.
                if (dataList != null && dataList.Count > 0)
                {
                    foreach (var report in dataList)
                    {
                        // All the fallbacks share one try. An exception stops the remaining
                        // fallbacks for this report, but the report itself is still processed
                        // below.
                        try
                        {
                            
                            // Top-level fields that are blank, or numeric fields that are zero or
                            // negative, are filled from Head, so later code reads one flat set of
                            // values whatever shape the report came in. GeneratedTime tries Head
                            // first and then Tail, and CountNumber comes only from Tail.
                            if (string.IsNullOrWhiteSpace(report.IMEI) && report.Head != null) report.IMEI = report.Head.IMEI;
                            if (string.IsNullOrWhiteSpace(report.DeviceType) && report.Head != null) report.DeviceType = report.Head.DeviceType;
                            if (report.ProtocolVersion <= 0 && report.Head != null) report.ProtocolVersion = report.Head.ProtocolVersion;
                            if (report.CustomVersion <= 0 && report.Head != null) report.CustomVersion = report.Head.CustomVersion;
                            if (string.IsNullOrWhiteSpace(report.IMEI) && report.Head != null) report.IMEI = report.Head.IMEI;
                            if (string.IsNullOrWhiteSpace(report.CommandWord) && report.Head != null) report.CommandWord = report.Head.CommandWord;
                            if (report.MultiPacketFlag <= 0 && report.Head != null) report.MultiPacketFlag = report.Head.MultiPacketFlag;
                            if (string.IsNullOrWhiteSpace(report.SubCommand) && report.Head != null) report.SubCommand = report.Head.SubCommand;
                            if (string.IsNullOrWhiteSpace(report.Cause) && report.Head != null) report.Cause = report.Head.Cause;
                            if (report.SerialNumber <= 0 && report.Head != null) report.SerialNumber = report.Head.SerialNumber;
                            if (string.IsNullOrWhiteSpace(report.GeneratedTime) && report.Head != null) report.GeneratedTime = report.Head.GeneratedTime;
                            if (string.IsNullOrWhiteSpace(report.GeneratedTime) && report.Tail != null) report.GeneratedTime = report.Tail.GeneratedTime;
                            if (string.IsNullOrWhiteSpace(report.CountNumber) && report.Tail != null) report.CountNumber = report.Tail.CountNumber;
                        }
                        catch (Exception)
                        {

                        }  

                        if (!string.IsNullOrWhiteSpace(report.GeneratedTime))
                        {
                            if (report.GeneratedTime.Substring(0, 2) == "16" || report.GeneratedTime.Substring(0, 2) == "17" || report.GeneratedTime.Substring(0, 2) == "18")
                            {
                                report.GeneratedTime = SharedClass.Helpers.SharedPublicHelperExt.ToChangeDateTimeFormat(SharedClass.Helpers.SharedPublicHelperExt.ConvertIntDatetime(Convert.ToDouble(report.GeneratedTime)), "yyyy-MM-dd HH:mm:ss");
                            }
                        }

                        if (report.Records == null || report.Records.Count <= 0)
                        {
                            // Records come from Body only when the top level has none. A report
                            // with neither keeps Records null and gives no placemarks.
                            if (report.Body != null) report.Records = report.Body.Records;
                        }

                        if (report.Records != null)
                        {
                            foreach (var record in report.Records)
                            {
                                // RecordLength falls back to the lower-case recordLength and
                                // RecordID falls back to ID, so records in either naming shape are
                                // handled the same way below.
                                if (record.RecordLength <= 0) record.RecordLength = record.recordLength;
                                if (string.IsNullOrWhiteSpace(record.RecordID)) record.RecordID = record.ID;

                                if (!string.IsNullOrWhiteSpace(record.GeneratedTime))
                                {
                                    // The same numeric time rule is applied to each record. A
                                    // record time and its report time can end up in different
                                    // forms when only one of them was numeric.
                                    if (record.GeneratedTime.Substring(0, 2) == "16" || record.GeneratedTime.Substring(0, 2) == "17" || record.GeneratedTime.Substring(0, 2) == "18")
                                    {
                                        record.GeneratedTime = SharedClass.Helpers.SharedPublicHelperExt.ToChangeDateTimeFormat(SharedClass.Helpers.SharedPublicHelperExt.ConvertIntDatetime(Convert.ToDouble(record.GeneratedTime)), "yyyy-MM-dd HH:mm:ss");
                                    }
                                }

                                // DataIDs must not be null. The loop throws for null, and that
                                // exception is not caught inside fileAnalyse.
                                foreach (var dataIdEntry in record.DataIDs)
                                {
                                    #region 地图信息

                                    // The entry is flattened into one compact line by removing
                                    // CRLF and double spaces. The same string is used for the
                                    // DataID lookup and for the MapInfoModel parse in each case
                                    // below.
                                    string rStr = dataIdEntry.ToString().Replace("\r\n", "").Replace("  ", "").Replace("  \"", "\"");
                                    string dataID = string.Empty;

                                    if (!string.IsNullOrWhiteSpace(rStr))
                                    {
                                        //获取dataID
                                        try
                                        {
                                            SharedClass.Models.DataIDInfoModel rDataIDInfoModel = new SharedClass.Models.DataIDInfoModel();

                                            // A parse failure is logged through SaveErrorLog with
                                            // the Platform server type. dataID stays empty, so
                                            // neither case below matches that entry.
                                            rDataIDInfoModel = Newtonsoft.Json.JsonConvert.DeserializeObject<SharedClass.Models.DataIDInfoModel>(rStr);

                                            if (rDataIDInfoModel != null)
                                            {
                                                // DataID falls back to ID when it is zero or
                                                // negative, and is padded to at least two digits: 5
                                                // becomes 05, and 81 stays 81.
                                                if (rDataIDInfoModel.DataID <= 0) rDataIDInfoModel.DataID = rDataIDInfoModel.ID;

                                                dataID = rDataIDInfoModel.DataID.ToString().PadLeft(2, '0');
                                            }
                                        }
                                        catch (Exception ex) { PublicHelpers.SaveErrorLog(ex.ToString(), SharedClass.Models.EnmServerType.Platform.ToString()); }

                                        // Everything above runs for every entry, but placemarks
                                        // are built only in this block. trackingData must match a
                                        // case label exactly, including letter case and spacing.
                                        if (realTimeTrackMap && !string.IsNullOrWhiteSpace(trackingData))
                                        {
                                            #region 实时/历史轨迹
                                            switch (trackingData)
                                            {
                                                // This mode keeps only records whose RecordID is the
                                                // string 50, and only data items 81 and 82. Each
                                                // continue moves on to the next DataIDs entry of the
                                                // same record.
                                                case "Data 81/82 in 50H reports":
                                                    {
                                                        if (record.RecordID != "50") continue;
                                                        if (dataID != "81" && dataID != "82") continue;

                                                        // The entry is parsed a second time, as a
                                                        // MapInfoModel. An exception from this parse is not
                                                        // caught inside fileAnalyse.
                                                        SharedClass.Models.MapInfoModel MapInfoModel = Newtonsoft.Json.JsonConvert.DeserializeObject<SharedClass.Models.MapInfoModel>(rStr);

                                                        if (MapInfoModel == null) continue;

                                                        int oldID = MapInfoModel.ID;
                                                        int oldDataID = MapInfoModel.DataID;

                                                        // When the values sit in a nested Data object,
                                                        // ObjectHelper.CloneTo is called with Data first and
                                                        // the outer model second. Data is saved beforehand
                                                        // and put back afterwards, so the outer model still
                                                        // refers to it.
                                                        if (MapInfoModel.Data != null)
                                                        {
                                                            SharedClass.Models.MapInfoModel tempMapInfoModel = MapInfoModel.Data;
                                                            SharedClass.Helpers.ObjectHelper.CloneTo(MapInfoModel.Data, MapInfoModel);
                                                            MapInfoModel.Data = tempMapInfoModel;
                                                        }
                                                        // ID and DataID keep their outer values when the
                                                        // call left them zero, and DataID falls back to ID
                                                        // last. With ID 81 and DataID 0 on both levels,
                                                        // DataID becomes 81.
                                                        MapInfoModel.ID = MapInfoModel.ID == 0 ? oldID : MapInfoModel.ID;
                                                        MapInfoModel.DataID = MapInfoModel.DataID == 0 ? oldDataID : MapInfoModel.DataID;
                                                        if (MapInfoModel.DataID == 0 && MapInfoModel.ID > 0) MapInfoModel.DataID = MapInfoModel.ID;

                                                        try
                                                        {
                                                            // A decimal CountNumber is shown as four upper-case
                                                            // hex digits, so 80 gives 0050. Text that is not a
                                                            // decimal number, such as 0A, throws and is kept as
                                                            // it is. A null CountNumber converts to 0 and gives
                                                            // 0000.
                                                            MapInfoModel.CountNumber = Convert.ToUInt32(report.CountNumber).ToString("X4");
                                                        }
                                                        catch (Exception)
                                                        {
                                                            MapInfoModel.CountNumber = report.CountNumber;
                                                        }
                                                        // RecordCountNumber is numeric and always gets the
                                                        // same X4 format, so 26 becomes 001A. Values above
                                                        // FFFF produce more than four digits.
                                                        MapInfoModel.RecordCountNumber = record.RecordCountNumber.ToString("X4");
                                                        MapInfoModel.RecordID = record.RecordID;
                                                        MapInfoModel.IMEI = report.IMEI;

                                                        PlacemarkModel placemarkModelItem = new PlacemarkModel();

                                                        // UTC fills UTCTime only when UTCTime is zero, so a
                                                        // model that carries both uses UTCTime.
                                                        if (MapInfoModel.UTCTime == 0 && MapInfoModel.UTC > 0) MapInfoModel.UTCTime = MapInfoModel.UTC;

                                                        #region 信息描述
                                                        // The description names match the labels that
                                                        // GenerateGNSS looks up, so these placemarks can be
                                                        // written to a GNSS file directly. There is no
                                                        // Altitude entry, so GenerateGNSS writes Altitude as
                                                        // NA for them even though the Point carries the
                                                        // altitude.
                                                        List<SharedClass.Models.ModItem> ModItemList = new List<SharedClass.Models.ModItem>();

                                                        SharedClass.Models.ModItem modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Report ID";
                                                        modelItem.Value = MapInfoModel.RecordID;
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Data ID";
                                                        modelItem.Value = MapInfoModel.DataID.ToString();
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Count Number";
                                                        modelItem.Value = MapInfoModel.CountNumber;
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Record Count Number";
                                                        modelItem.Value = MapInfoModel.RecordCountNumber;
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "GenTime";
                                                        modelItem.Value = MapInfoModel.GeneratedTime;
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Fix State";
                                                        modelItem.Value = MapInfoModel.FixState;
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Fix Mode";
                                                        modelItem.Value = MapInfoModel.FixMode;
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "UTC Time";
                                                        // A zero UTCTime is shown as 0. Any other value goes
                                                        // through StaticPublicHelpers.ConvertIntDatetime and
                                                        // is formatted as yyyy-MM-dd HH:mm:ss.
                                                        modelItem.Value = MapInfoModel.UTCTime == 0 ? MapInfoModel.UTCTime.ToString() : SharedClass.Helpers.SharedPublicHelperExt.ToChangeDateTimeFormat(StaticPublicHelpers.ConvertIntDatetime(Convert.ToDouble(MapInfoModel.UTCTime)), "yyyy-MM-dd HH:mm:ss");
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Speed(km/h)";
                                                        modelItem.Value = MapInfoModel.Speed.ToString();
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "HDOP";
                                                        modelItem.Value = MapInfoModel.HDOP.ToString();
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Azimuth";
                                                        modelItem.Value = MapInfoModel.Azimuth.ToString();
                                                        ModItemList.Add(modelItem);

                                                        modelItem = new SharedClass.Models.ModItem();
                                                        modelItem.Name = "Satellite Count";
                                                        modelItem.Value = MapInfoModel.SatelliteCount.ToString();
                                                        ModItemList.Add(modelItem);

                                                        placemarkModelItem.description = ModItemList;
                                                        #endregion

                                                        placemarkModelItem.CountNumber = MapInfoModel.CountNumber;
                                                        placemarkModelItem.RecordCountNumber = MapInfoModel.RecordCountNumber;

                                                        // The Point holds a single tuple, both as the joined
                                                        // string lon,lat,alt and as the parsed model, the
                                                        // same two forms the XML branch of ReadKML fills.
                                                        CoordinatesModel coordinatesModel = new CoordinatesModel();

                                                        List<string> coordinatesStrList = new List<string>();
                                                        List<coordinatesModel> coordinatesListModel = new List<coordinatesModel>();

                                                        coordinatesModel coordinatesModelItem = new coordinatesModel();

                                                        coordinatesModelItem.Longitude = MapInfoModel.Longitude.ToString();
                                                        coordinatesModelItem.Latitude = MapInfoModel.Latitude.ToString();
                                                        coordinatesModelItem.Altitude = MapInfoModel.Altitude.ToString();

                                                        coordinatesListModel.Add(coordinatesModelItem);

                                                        coordinatesStrList.Add(MapInfoModel.Longitude.ToString() + "," + MapInfoModel.Latitude.ToString() + "," + MapInfoModel.Altitude.ToString());
                                                        coordinatesModel.coordinates = coordinatesStrList;
                                                        coordinatesModel.coordinatesList = coordinatesListModel;

                                                        placemarkModelItem.Point = coordinatesModel;

                                                        try
                                                        {
                                                            // ReportDate takes the first non-blank time,
                                                            // checking the data item, then the record, then the
                                                            // report. Only that first one is tried: if it fails
                                                            // to parse, the catch leaves ReportDate at its
                                                            // default instead of trying the next.
                                                            if (!string.IsNullOrWhiteSpace(MapInfoModel.GeneratedTime))
                                                            {
                                                                placemarkModelItem.ReportDate = DateTime.Parse(MapInfoModel.GeneratedTime);
                                                            }
                                                            else if (!string.IsNullOrWhiteSpace(record.GeneratedTime))
                                                            {
                                                                placemarkModelItem.ReportDate = DateTime.Parse(record.GeneratedTime);
                                                            }
                                                            else if (!string.IsNullOrWhiteSpace(report.GeneratedTime))
                                                            {
                                                                placemarkModelItem.ReportDate = DateTime.Parse(report.GeneratedTime);
                                                            }
                                                        }
                                                        catch (Exception) { }

                                                        placemarkModels.Add(placemarkModelItem);

                                                        // The placemark has already been added, so continue
                                                        // goes straight to the next DataIDs entry.
                                                        continue;
                                                    }
                                                // This mode keeps items 81 and 82 from every record,
                                                // whatever its RecordID. Apart from that filter it
                                                // builds the same placemark as the 50H case, and it
                                                // also copies IMEI onto the placemark.
                                                case "Data 81/82 in All reports":
                                                    {
                                                        if (dataID == "81" || dataID == "82")
                                                        {
                                                            #region 值赋值
                                                            SharedClass.Models.MapInfoModel MapInfoModel = Newtonsoft.Json.JsonConvert.DeserializeObject<SharedClass.Models.MapInfoModel>(rStr);

                                                            if (MapInfoModel == null) continue;

                                                            int oldID = MapInfoModel.ID;
                                                            int oldDataID = MapInfoModel.DataID;

                                                            if (MapInfoModel.Data != null)
                                                            {
                                                                SharedClass.Models.MapInfoModel tempMapInfoModel = MapInfoModel.Data;
                                                                SharedClass.Helpers.ObjectHelper.CloneTo(MapInfoModel.Data, MapInfoModel);
                                                                MapInfoModel.Data = tempMapInfoModel;
                                                            }
                                                            MapInfoModel.ID = MapInfoModel.ID == 0 ? oldID : MapInfoModel.ID;
                                                            MapInfoModel.DataID = MapInfoModel.DataID == 0 ? oldDataID : MapInfoModel.DataID;
                                                            if (MapInfoModel.DataID == 0 && MapInfoModel.ID > 0) MapInfoModel.DataID = MapInfoModel.ID;

                                                            try
                                                            {
                                                                MapInfoModel.CountNumber = Convert.ToUInt32(report.CountNumber).ToString("X4");
                                                            }
                                                            catch (Exception)
                                                            {
                                                                MapInfoModel.CountNumber = report.CountNumber;
                                                            }
                                                            MapInfoModel.RecordCountNumber = record.RecordCountNumber.ToString("X4");
                                                            MapInfoModel.RecordID = record.RecordID;
                                                            MapInfoModel.IMEI = report.IMEI;

                                                            PlacemarkModel placemarkModelItem = new PlacemarkModel();

                                                            if (MapInfoModel.UTCTime == 0 && MapInfoModel.UTC > 0) MapInfoModel.UTCTime = MapInfoModel.UTC;

                                                            #region 信息描述
                                                            List<SharedClass.Models.ModItem> ModItemList = new List<SharedClass.Models.ModItem>();

                                                            SharedClass.Models.ModItem modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Report ID";
                                                            modelItem.Value = MapInfoModel.RecordID;
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Data ID";
                                                            modelItem.Value = MapInfoModel.DataID.ToString();
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Count Number";
                                                            modelItem.Value = MapInfoModel.CountNumber;
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Record Count Number";
                                                            modelItem.Value = MapInfoModel.RecordCountNumber;
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "GenTime";
                                                            modelItem.Value = MapInfoModel.GeneratedTime;
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Fix State";
                                                            modelItem.Value = MapInfoModel.FixState;
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Fix Mode";
                                                            modelItem.Value = MapInfoModel.FixMode;
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "UTC Time";
                                                            modelItem.Value = MapInfoModel.UTCTime == 0 ? MapInfoModel.UTCTime.ToString() : SharedClass.Helpers.SharedPublicHelperExt.ToChangeDateTimeFormat(StaticPublicHelpers.ConvertIntDatetime(Convert.ToDouble(MapInfoModel.UTCTime)), "yyyy-MM-dd HH:mm:ss");
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Speed(km/h)";
                                                            modelItem.Value = MapInfoModel.Speed.ToString();
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "HDOP";
                                                            modelItem.Value = MapInfoModel.HDOP.ToString();
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Azimuth";
                                                            modelItem.Value = MapInfoModel.Azimuth.ToString();
                                                            ModItemList.Add(modelItem);

                                                            modelItem = new SharedClass.Models.ModItem();
                                                            modelItem.Name = "Satellite Count";
                                                            modelItem.Value = MapInfoModel.SatelliteCount.ToString();
                                                            ModItemList.Add(modelItem);

                                                            placemarkModelItem.description = ModItemList;
                                                            #endregion

                                                            placemarkModelItem.CountNumber = MapInfoModel.CountNumber;
                                                            placemarkModelItem.RecordCountNumber = MapInfoModel.RecordCountNumber;

                                                            CoordinatesModel coordinatesModel = new CoordinatesModel();

                                                            List<string> coordinatesStrList = new List<string>();
                                                            List<coordinatesModel> coordinatesListModel = new List<coordinatesModel>();

                                                            coordinatesModel coordinatesModelItem = new coordinatesModel();

                                                            coordinatesModelItem.Longitude = MapInfoModel.Longitude.ToString();
                                                            coordinatesModelItem.Latitude = MapInfoModel.Latitude.ToString();
                                                            coordinatesModelItem.Altitude = MapInfoModel.Altitude.ToString();

                                                            coordinatesListModel.Add(coordinatesModelItem);

                                                            coordinatesStrList.Add(MapInfoModel.Longitude.ToString() + "," + MapInfoModel.Latitude.ToString() + "," + MapInfoModel.Altitude.ToString());
                                                            coordinatesModel.coordinates = coordinatesStrList;
                                                            coordinatesModel.coordinatesList = coordinatesListModel;

                                                            placemarkModelItem.Point = coordinatesModel;

                                                            try
                                                            {
                                                                if (!string.IsNullOrWhiteSpace(MapInfoModel.GeneratedTime))
                                                                {
                                                                    placemarkModelItem.ReportDate = DateTime.Parse(MapInfoModel.GeneratedTime);
                                                                }
                                                                else if (!string.IsNullOrWhiteSpace(record.GeneratedTime))
                                                                {
                                                                    placemarkModelItem.ReportDate = DateTime.Parse(record.GeneratedTime);
                                                                }
                                                                else if (!string.IsNullOrWhiteSpace(report.GeneratedTime))
                                                                {
                                                                    placemarkModelItem.ReportDate = DateTime.Parse(report.GeneratedTime);
                                                                }
                                                            }
                                                            catch (Exception) { }

                                                            placemarkModelItem.IMEI = MapInfoModel.IMEI;

                                                            placemarkModels.Add(placemarkModelItem);
                                                            #endregion
                                                        } 
                                                        // break leaves the switch, and the loop moves to the
                                                        // next DataIDs entry. Entries that do not match add
                                                        // nothing.
                                                        break;
                                                    }
                                            }
                                            #endregion
                                        } 
                                    }
                                    #endregion
                                }
                            }
                        }
                    }
                }
            }

            // The list holds placemarks in report, record and data-item order. It is empty, not
            // null, when nothing matched.
            return placemarkModels;
        }

        /// <summary>
        /// 根据地图标志生成GNSS文件，跳过经纬度无效的数据。
        /// </summary>
        /// <param name="list"></param>
        public static string GenerateGNSS(List<PlacemarkModel> list, string sourceFileName = "", bool append = true, string imei = "", bool isNewFile = false)
        {
            // Appends one text block per placemark to the GNSS file chosen by getFilePath. With
            // append true, calls that resolve to the same name add to one file; with append false,
            // the file is overwritten. A null list writes nothing and creates no file.
            string isSuccess = string.Empty;

            if (list != null)
            {
                // isNewFile adds a millisecond timestamp, so each such call gets its own file.
                // Otherwise the name depends only on sourceFileName, imei and today's date.
                string dataFilePath = getFilePath(EnmOperationFileType.GNSS, "", sourceFileName, imei, isNewFile);

                try
                {
                    string basepath = Path.GetDirectoryName(dataFilePath);
                    if (!Directory.Exists(basepath)) Directory.CreateDirectory(basepath);
                }
                catch (Exception) { }

                // StreamWriter creates the file when it is missing. The using block flushes and
                // closes it even if a write throws.
                using (StreamWriter writer = new StreamWriter(dataFilePath, append))
                {
                    foreach (var item in list)
                    {
                        string reportID = string.Empty;
                        string dataID = string.Empty;
                        string countNumber = string.Empty;
                        string recordCountNumber = string.Empty;
                        string generatedTime = string.Empty;
                        string fixstate = string.Empty;
                        string fiximode = string.Empty;
                        string longitude = string.Empty;
                        string latitude = string.Empty;
                        string utcTime = string.Empty;
                        string speed = string.Empty;
                        string HDOP = string.Empty;
                        string Azimuth = string.Empty;
                        string altitude = string.Empty;
                        string satellitecount = string.Empty;

                        // Only the first tuple of the Point is written. LineString geometry is
                        // ignored, so a placemark without a Point gets blank coordinates.
                        if (item.Point != null && item.Point.coordinatesList != null && item.Point.coordinatesList.Count > 0)
                        {
                            longitude = item.Point.coordinatesList[0].Longitude;
                            latitude = item.Point.coordinatesList[0].Latitude;
                        }

                        if (item.description != null && item.description.Count > 0)
                        {
                            // Each field is found by its exact description Name, and the first
                            // match is used. Speed also accepts the plain name Speed. A missing
                            // name gives null, which is written as NA.
                            reportID = item.description.Where(w => w.Name == "Report ID").Select(s => s.Value).FirstOrDefault();
                            dataID = item.description.Where(w => w.Name == "Data ID").Select(s => s.Value).FirstOrDefault();
                            countNumber = item.description.Where(w => w.Name == "Count Number").Select(s => s.Value).FirstOrDefault();
                            recordCountNumber = item.description.Where(w => w.Name == "Record Count Number").Select(s => s.Value).FirstOrDefault();
                            generatedTime = item.description.Where(w => w.Name == "GenTime").Select(s => s.Value).FirstOrDefault();
                            fixstate = item.description.Where(w => w.Name == "Fix State").Select(s => s.Value).FirstOrDefault();
                            fiximode = item.description.Where(w => w.Name == "Fix Mode").Select(s => s.Value).FirstOrDefault();
                            utcTime = item.description.Where(w => w.Name == "UTC Time").Select(s => s.Value).FirstOrDefault();
                            speed = item.description.Where(w => w.Name == "Speed(km/h)" || w.Name == "Speed").Select(s => s.Value).FirstOrDefault();
                            HDOP = item.description.Where(w => w.Name == "HDOP").Select(s => s.Value).FirstOrDefault();
                            Azimuth = item.description.Where(w => w.Name == "Azimuth").Select(s => s.Value).FirstOrDefault();
                            altitude = item.description.Where(w => w.Name == "Altitude").Select(s => s.Value).FirstOrDefault();
                            satellitecount = item.description.Where(w => w.Name == "Satellite Count").Select(s => s.Value).FirstOrDefault();
                        }

                        // A block is written only when SkipLongitudeLatitude returns false for the
                        // longitude and latitude strings of the first tuple; these strings can be
                        // blank here.
                        if (new SharedClass.Helpers.SharedPublicHelper().SkipLongitudeLatitude(longitude, latitude) == false)
                        {
                            // Block format: a --- line, fifteen Label:value lines, then an empty
                            // line. GenerateKML relies on the empty line to close each placemark
                            // and splits each line at its first colon. The padding before the
                            // colons only changes the description text it copies.
                            writer.WriteLine("---");
                            writer.WriteLine(string.Format("Report ID   :{0}", string.IsNullOrWhiteSpace(reportID) ? "NA" : reportID));
                            writer.WriteLine(string.Format("Data ID     :{0}", string.IsNullOrWhiteSpace(dataID) ? "NA" : dataID));
                            writer.WriteLine(string.Format("Count Number:{0}", string.IsNullOrWhiteSpace(countNumber) ? "NA" : countNumber));
                            writer.WriteLine(string.Format("Record Count Number:{0}", string.IsNullOrWhiteSpace(recordCountNumber) ? "NA" : recordCountNumber));
                            writer.WriteLine(string.Format("GenTime  :{0}", string.IsNullOrWhiteSpace(generatedTime) ? "NA" : generatedTime));
                            writer.WriteLine(string.Format("Fix State  :{0}", string.IsNullOrWhiteSpace(fixstate) ? "NA" : fixstate));
                            writer.WriteLine(string.Format("Fix Mode   :{0}", string.IsNullOrWhiteSpace(fiximode) ? "NA" : fiximode));
                            writer.WriteLine(string.Format("Longitude  :{0}", string.IsNullOrWhiteSpace(longitude) ? "NA" : longitude));
                            writer.WriteLine(string.Format("Latitude   :{0}", string.IsNullOrWhiteSpace(latitude) ? "NA" : latitude));
                            writer.WriteLine(string.Format("UTC Time   :{0}", string.IsNullOrWhiteSpace(utcTime) ? "NA" : utcTime));
                            writer.WriteLine(string.Format("Speed(km/h):{0}", string.IsNullOrWhiteSpace(speed) ? "NA" : speed));
                            writer.WriteLine(string.Format("HDOP     :{0}", string.IsNullOrWhiteSpace(HDOP) ? "NA" : HDOP));
                            writer.WriteLine(string.Format("Azimuth  :{0}", string.IsNullOrWhiteSpace(Azimuth) ? "NA" : Azimuth));
                            writer.WriteLine(string.Format("Altitude :{0}", string.IsNullOrWhiteSpace(altitude) ? "NA" : altitude));
                            writer.WriteLine(string.Format("Satellite Count:{0}", string.IsNullOrWhiteSpace(satellitecount) ? "NA" : satellitecount));
                            writer.WriteLine("");
                        }
                    }
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// 根据单条地图信息生成GNSS文件。
        /// </summary>
        /// <param name="model"></param>
        public static string GenerateGNSS(SharedClass.Models.MapInfoModel model, string sourceFileName = "", bool append = true)
        {
            // Wraps one MapInfoModel in a single placemark that has the same description labels as
            // fileAnalyse plus an Altitude entry, and writes it through the list overload. model
            // must not be null. isNewFile is not passed, so calls on the same day with the same
            // names append to one file.
            List<PlacemarkModel> placemarkModels = new List<PlacemarkModel>();

            PlacemarkModel placemarkModel = new PlacemarkModel();
            List<SharedClass.Models.ModItem> ModItemList = new List<SharedClass.Models.ModItem>();

            SharedClass.Models.ModItem modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Report ID";
            modelItem.Value = model.RecordID;
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Data ID";
            modelItem.Value = model.DataID.ToString();
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Count Number";
            modelItem.Value = model.CountNumber;
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Record Count Number";
            modelItem.Value = model.RecordCountNumber;
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "GenTime";
            modelItem.Value = model.GeneratedTime;
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Fix State";
            modelItem.Value = model.FixState;
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Fix Mode";
            modelItem.Value = model.FixMode;
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "UTC Time";

            bool isContainsYear = false;

            // This is the same UTC fallback as in fileAnalyse, and it writes the value back into
            // the caller's model.
            if (model.UTCTime == 0 && model.UTC > 0) model.UTCTime = model.UTC;

            // A zero time leaves the UTC Time value null, which the list overload writes as NA.
            if (!string.IsNullOrWhiteSpace(model.UTCTime.ToString()) && model.UTCTime != 0)
            {
                try
                {
                    if (model.UTCTime.ToString() != "0")
                    {
                        if (model.UTCTime.ToString().Length > 0)
                        {
                            // A value whose decimal digits begin with 20 is treated as already
                            // holding a year and goes to KMLTime unchanged. Any other value is
                            // converted by ConvertIntDatetime and formatted as yyyyMMddHHmmss
                            // first. A single digit such as 5 makes Substring throw; the error is
                            // logged and 5 takes the conversion path.
                            if (model.UTCTime.ToString().Substring(0, 2) == "20") isContainsYear = true;
                        }
                    }
                }
                catch (Exception ex) { PublicHelpers.SaveErrorLog(ex.ToString(), "Platform"); }

                modelItem.Value = isContainsYear ? StaticPublicHelpers.KMLTime(model.UTCTime.ToString()) : StaticPublicHelpers.KMLTime(StaticPublicHelpers.ConvertIntDatetime(model.UTCTime).ToString("yyyyMMddHHmmss"));
            }
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Speed(km/h)";
            modelItem.Value = model.Speed.ToString();
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "HDOP";
            modelItem.Value = model.HDOP.ToString();
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Azimuth";
            modelItem.Value = model.Azimuth.ToString();
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            // Only this overload adds an Altitude entry, so its GNSS block shows the altitude
            // instead of NA.
            modelItem.Name = "Altitude";
            modelItem.Value = model.Altitude.ToString();
            ModItemList.Add(modelItem);

            modelItem = new SharedClass.Models.ModItem();
            modelItem.Name = "Satellite Count";
            modelItem.Value = model.SatelliteCount.ToString();
            ModItemList.Add(modelItem);

            CoordinatesModel coordinatesModel = new CoordinatesModel();
            List<string> coordinatesStrList = new List<string>();
            // The Point holds one tuple, both as the lon,lat,alt string and as the parsed model.
            // The list overload reads only the Longitude and Latitude of the parsed model.
            coordinatesStrList.Add(model.Longitude.ToString() + "," + model.Latitude.ToString() + "," + model.Altitude.ToString());
            coordinatesModel.coordinates = coordinatesStrList;

            List<coordinatesModel> coordinatesListModel = new List<coordinatesModel>();

            coordinatesModel coordinatesModelItem = new coordinatesModel();

            coordinatesModelItem.Longitude = model.Longitude.ToString();
            coordinatesModelItem.Latitude = model.Latitude.ToString();
            coordinatesModelItem.Altitude = model.Altitude.ToString();

            coordinatesListModel.Add(coordinatesModelItem);
            coordinatesModel.coordinatesList = coordinatesListModel;


            placemarkModel.Point = coordinatesModel;
            placemarkModel.description = ModItemList;
            placemarkModels.Add(placemarkModel);

            // model.IMEI is passed on, so without a sourceFileName the file is named GNSS_
            // followed by the IMEI, an underscore, today's yyyyMMdd and .gnss.
            return GenerateGNSS(placemarkModels, sourceFileName, append, model.IMEI);
        }

        /// <summary>
        /// 生成KML文件
        /// </summary>
        /// <param name="gnssPath"></param>
        /// <param name="sourceFileName">指定生成的Kml源工程文件名称</param>
        /// <param name="isSourceFileDelete">当源文件存在时是否先删除，默认不删除；文件内容总是重新生成</param>
        /// <returns></returns>
        public static string GenerateKML(string gnssPath, string sourceFileName = "", bool isSourceFileDelete = false, string imei = "")
        {
            string result = string.Empty;

            // Converts a GNSS text file into a KML document. Each block closed by an empty line
            // becomes one Placemark, with its lines as the description, a style chosen by Fix
            // State, a Point built from Longitude, Latitude and Altitude, and a TimeStamp from UTC
            // Time. Returns Success, or the longer message after logging any exception.
            result = "Success";
            try
            {
                // isNewFile is not passed, so the name is sourceFileName.kml, or KML_ followed by
                // an optional IMEI and today's yyyyMMdd. A later call with the same names writes
                // over this file.
                string kmlPath = getFilePath(EnmOperationFileType.KML, "", sourceFileName, imei);

                // The file is opened in Create mode below, so the new document replaces whatever
                // the file already holds, with or without this deletion.
                if (isSourceFileDelete)
                {
                    try
                    {
                        if (File.Exists(kmlPath))
                        {
                            File.Delete(kmlPath);
                        }
                    }
                    catch (Exception) { }
                }

                // The output file is opened, and truncated, before the input file is opened. If
                // gnssPath is missing, FileMode.Open throws, the catch logs it, and the KML file
                // is left empty.
                StreamWriter kmlWriter = new StreamWriter(new FileStream(kmlPath, FileMode.Create));
                // The whole document is built in memory and written only at the end, so a failure
                // while reading writes none of it to the file.
                StringBuilder kmlStrBuilder = new StringBuilder();
                kmlStrBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                kmlStrBuilder.AppendLine("<kml xmlns=\"http://earth.google.com/kml/2.2\">");
                kmlStrBuilder.AppendLine("<Document>");
                // Three styles are declared, one for each Fix State value 0, 1 and 2. The styleUrl
                // values chosen below refer to their ids with a leading #.
                kmlStrBuilder.AppendLine("<Style id=\"sn_ltblu-blank\">");
                kmlStrBuilder.AppendLine("<IconStyle>");
                kmlStrBuilder.AppendLine("<scale>1.1</scale>");
                kmlStrBuilder.AppendLine("<Icon>");
                kmlStrBuilder.AppendLine("<href>http://maps.google.com/mapfiles/kml/paddle/ltblu-blank.png</href>");
                kmlStrBuilder.AppendLine("</Icon>");
                kmlStrBuilder.AppendLine("<hotSpot x=\"32\" y=\"1\" xunits=\"pixels\" yunits=\"pixels\"/>");
                kmlStrBuilder.AppendLine("</IconStyle>");
                kmlStrBuilder.AppendLine("<ListStyle>");
                kmlStrBuilder.AppendLine("<ItemIcon>");
                kmlStrBuilder.AppendLine("<href>http://maps.google.com/mapfiles/kml/paddle/ltblu-blank.png</href>");
                kmlStrBuilder.AppendLine("</ItemIcon>");
                kmlStrBuilder.AppendLine("</ListStyle>");
                kmlStrBuilder.AppendLine("</Style>");
                kmlStrBuilder.AppendLine("<Style id=\"sn_grn-blank\">");
                kmlStrBuilder.AppendLine("<IconStyle>");
                kmlStrBuilder.AppendLine("<scale>1.1</scale>");
                kmlStrBuilder.AppendLine("<Icon>");
                kmlStrBuilder.AppendLine("<href>http://maps.google.com/mapfiles/kml/paddle/grn-blank.png</href>");
                kmlStrBuilder.AppendLine("</Icon>");
                kmlStrBuilder.AppendLine("<hotSpot x=\"32\" y=\"1\" xunits=\"pixels\" yunits=\"pixels\"/>");
                kmlStrBuilder.AppendLine("</IconStyle>");
                kmlStrBuilder.AppendLine("<ListStyle>");
                kmlStrBuilder.AppendLine("<ItemIcon>");
                kmlStrBuilder.AppendLine("<href>http://maps.google.com/mapfiles/kml/paddle/grn-blank-lv.png</href>");
                kmlStrBuilder.AppendLine("</ItemIcon>");
                kmlStrBuilder.AppendLine("</ListStyle>");
                kmlStrBuilder.AppendLine("</Style>");
                kmlStrBuilder.AppendLine("<Style id=\"sn_blu-blank\">");
                kmlStrBuilder.AppendLine("<IconStyle>");
                kmlStrBuilder.AppendLine("<scale>1.1</scale>");
                kmlStrBuilder.AppendLine("<Icon>");
                kmlStrBuilder.AppendLine("<href>http://maps.google.com/mapfiles/kml/paddle/blu-blank.png</href>");
                kmlStrBuilder.AppendLine("</Icon>");
                kmlStrBuilder.AppendLine("<hotSpot x=\"32\" y=\"1\" xunits=\"pixels\" yunits=\"pixels\"/>");
                kmlStrBuilder.AppendLine("</IconStyle>");
                kmlStrBuilder.AppendLine("<ListStyle>");
                kmlStrBuilder.AppendLine("<ItemIcon>");
                kmlStrBuilder.AppendLine("<href>http://maps.google.com/mapfiles/kml/paddle/blu-blank-lv.png</href>");
                kmlStrBuilder.AppendLine("</ItemIcon>");
                kmlStrBuilder.AppendLine("</ListStyle>");
                kmlStrBuilder.AppendLine("</Style>");

                // gnssPath is read line by line from the start. Any file in the block format can
                // be used, but only lines with the labels tested below shape the Placemark beyond
                // its description.
                StreamReader reader = new StreamReader(new FileStream(gnssPath, FileMode.Open));

                // These variables collect one block and are reset after its Placemark is written.
                // styleColor is not reset, so a block without a Fix State line keeps the previous
                // block's style.
                string tp = "\t";
                string placename = string.Empty;
                List<string> descriptionList = new List<string>();
                List<string> coordinatesList = new List<string>();
                string gentime = string.Empty;
                string posStr = string.Empty;
                string styleColor = "#sn_pink-blank";
                while (!reader.EndOfStream)
                {
                    string line = SharedClass.Helpers.StringHelper.TrimSpace(reader.ReadLine());
                    string name = line;
                    string tagName = line;
                    string value = line;

                    // The label ends at the first colon, so a value such as HH:mm:ss keeps its own
                    // colons. tagName keeps the padding before the colon, so the description line
                    // keeps the GNSS alignment, while name is trimmed for matching. A line without
                    // a colon, such as ---, is its own name and value.
                    if (line.Contains(":"))
                    {
                        name = SharedClass.Helpers.StringHelper.TrimSpace(line.Substring(0, line.IndexOf(":")));
                        tagName = line.Substring(0, line.IndexOf(":"));
                        value = SharedClass.Helpers.StringHelper.TrimSpace(line.Substring(line.IndexOf(":") + 1));
                    }

                    // Every non-empty line except --- goes into the description, Longitude and
                    // Latitude included. Only UTC Time is changed, through KMLTime, and only when
                    // it is not NA.
                    if (value != "---" && !string.IsNullOrWhiteSpace(value))
                    {
                        if (name == "UTC Time" && value != "NA")
                        {
                            descriptionList.Add(tagName + ":" + StaticPublicHelpers.KMLTime(value));
                        }
                        else
                        {
                            descriptionList.Add(tagName + ":" + value);
                        }
                    }

                    // A name label sets the Placemark name. GenerateGNSS writes no such line, so
                    // Placemarks from its files have no name element.
                    if (name == "name")
                    {
                        placename = value;
                    }
                    else if (name == "Longitude")
                    {
                        // Longitude, Latitude and Altitude are joined in that order into one
                        // tuple, which is stored only when the Altitude line arrives. 113.9, 22.5
                        // and NA give 113.9,22.5,NA. Blocks from GenerateGNSS always list the
                        // three in that order.
                        posStr += value + ",";
                    }
                    else if (name == "Latitude")
                    {
                        posStr += value + ",";
                    }
                    else if (name == "Altitude")
                    {
                        posStr += value;

                        coordinatesList.Add(posStr);
                    }
                    else if (name == "UTC Time")
                    {
                        // gentime keeps the raw UTC Time value. It is passed through KMLTime only
                        // when it is written into when below.
                        gentime = value;
                    }
                    else if (name == "Fix State")
                    {
                        // Fix State 0, 1 and 2 select the three declared styles. Any other value,
                        // NA included, selects #sn_pink-blank.
                        if (value == "0")
                        {
                            styleColor = "#sn_ltblu-blank";
                        }
                        else if (value == "1")
                        {
                            styleColor = "#sn_grn-blank";
                        }
                        else if (value == "2")
                        {
                            styleColor = "#sn_blu-blank";
                        }
                        else//3 or something else
                        {
                            styleColor = "#sn_pink-blank";
                        }
                    }

                    // An empty line closes the block and writes its Placemark. A second empty line
                    // in a row writes a Placemark with an empty description and empty coordinates.
                    // A final block with no empty line after it is not written.
                    if (string.IsNullOrEmpty(line))
                    {
                        kmlStrBuilder.AppendLine(tp + "<Placemark>");
                        if (!string.IsNullOrWhiteSpace(placename)) kmlStrBuilder.AppendLine(tp + tp + string.Format("<name>{0}</name>", placename));
                        kmlStrBuilder.AppendLine(tp + tp + "<description>");
                        foreach (string des in descriptionList)
                        {
                            kmlStrBuilder.AppendLine(tp + tp + tp + des);
                        }
                        kmlStrBuilder.AppendLine(tp + tp + "</description>");
                        kmlStrBuilder.AppendLine(tp + tp + "<styleUrl>" + styleColor + "</styleUrl>");
                        kmlStrBuilder.AppendLine(tp + tp + "<Point>");
                        // A single tuple is written inline. Several tuples occur only when a block
                        // has more than one Altitude line, and they are written one per line
                        // between the tags.
                        if (coordinatesList.Count <= 1)
                        {
                            kmlStrBuilder.AppendLine(tp + tp + tp + string.Format("<coordinates>{0}</coordinates>", coordinatesList.Count == 0 ? "" : coordinatesList[0]));
                        }
                        else
                        {
                            kmlStrBuilder.AppendLine(tp + tp + tp + "<coordinates>");
                            foreach (string pos in coordinatesList)
                            {
                                kmlStrBuilder.AppendLine(tp + tp + tp + tp + pos);
                            }
                            kmlStrBuilder.AppendLine(tp + tp + tp + "</coordinates>");
                        }
                        kmlStrBuilder.AppendLine(tp + tp + "</Point>");
                        kmlStrBuilder.AppendLine(tp + tp + "<TimeStamp>");
                        // An empty or NA time gives an empty when element.
                        kmlStrBuilder.AppendLine(tp + tp + tp + string.Format("<when>{0}</when>", string.IsNullOrWhiteSpace(gentime) || gentime == "NA" ? "" : StaticPublicHelpers.KMLTime(gentime)));
                        kmlStrBuilder.AppendLine(tp + tp + "</TimeStamp>");
                        kmlStrBuilder.AppendLine(tp + "</Placemark>");

                        placename = string.Empty;
                        descriptionList = new List<string>();
                        coordinatesList = new List<string>();
                        gentime = string.Empty;
                        posStr = string.Empty;
                    }
                }
                kmlStrBuilder.AppendLine("</Document>");
                kmlStrBuilder.AppendLine("</kml>");
                // The built text is written in one call, and Close flushes it to the file.
                kmlWriter.Write(kmlStrBuilder);
                kmlWriter.Close();
                reader.Close();
            }
            catch (Exception ex)
            {
                // Any exception, including a missing gnssPath, gives this message. The details go
                // only to the error log.
                result = "Success,but some Datas are Error!";
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            return result;
        }

        /// <summary>
        /// 获取文件路径
        /// </summary>
        /// <param name="fileType"></param>
        /// <param name="dateTime"></param>
        /// <param name="isNewFile"></param>
        /// <returns></returns>
        private static string getFilePath(EnmOperationFileType fileType = EnmOperationFileType.Unknown, string dateTime = "", string sourceFileName = "", string imei = "", bool isNewFile = false)
        {
            // Builds CurrentDirectory\KML_Logs\ followed by today's yyyyMMdd, a backslash and the
            // name. The folder depends on the process's current directory and on the clock at the
            // time of the call, so calls on either side of midnight use different folders. The
            // dateTime argument affects only the file name, not the folder.
            string basePath = System.Environment.CurrentDirectory;

            basePath = basePath + "\\" + @"KML_Logs" + "\\" + DateTime.Now.ToString("yyyyMMdd");

            if (!Directory.Exists(basePath))
            {
                // CreateDirectory also creates KML_Logs when it is missing, and an existing folder
                // is not an error.
                Directory.CreateDirectory(basePath);
            }

            // An Unknown file type gives an empty name, so the result is just the folder path
            // followed by a backslash.
            return string.Format(@"{0}\{1}", basePath, getFileName(fileType, dateTime, sourceFileName, imei, isNewFile));
        }

        /// <summary>
        /// 获取文件名称
        /// </summary>
        /// <param name="fileType"></param>
        /// <param name="dateTime"></param>
        /// <param name="isNewFile"></param>
        /// <returns></returns>
        private static string getFileName(EnmOperationFileType fileType = EnmOperationFileType.Unknown, string dateTime = "", string sourceFileName = "", string imei = "", bool isNewFile = false)
        {
            // A blank dateTime means today's date as yyyyMMdd. Both calls to getFilePath in this
            // class pass an empty dateTime.
            string date = dateTime;
            if (string.IsNullOrWhiteSpace(date))
            {
                date = DateTime.Now.ToString("yyyyMMdd");
            }

            if (isNewFile)
            {
                // isNewFile appends a timestamp down to milliseconds to the date and to a
                // non-blank sourceFileName, so SRC becomes SRC_ followed by yyyyMMddHHmmssfff.
                date = date + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");

                if (!string.IsNullOrWhiteSpace(sourceFileName)) sourceFileName = sourceFileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            }

            string fileName = string.Empty;

            if (fileType == EnmOperationFileType.GNSS)
            {
                // A non-blank sourceFileName becomes the whole base name, without the GNSS_
                // prefix, the IMEI or the date. For example, imei 123 with no source name gives
                // GNSS_123_ followed by today's yyyyMMdd and .gnss.
                if (!string.IsNullOrWhiteSpace(sourceFileName))
                {
                    fileName = string.Format("{0}.gnss", sourceFileName);
                }
                else
                {
                    fileName = string.Format("GNSS_{0}.gnss", (string.IsNullOrWhiteSpace(imei) ? "" : imei + "_") + date);
                }
            }
            // The KML name follows the same rule with a KML_ prefix and a .kml extension. Calls
            // with the same sourceFileName and imei on the same day give a GNSS file and a KML
            // file with the same base name.
            if (fileType == EnmOperationFileType.KML)
            {
                if (!string.IsNullOrWhiteSpace(sourceFileName))
                {
                    fileName = string.Format("{0}.kml", sourceFileName);
                }
                else
                {
                    fileName = string.Format("KML_{0}.kml", (string.IsNullOrWhiteSpace(imei) ? "" : imei + "_") + date);
                }
            }

            // No other file type sets a name, so the result is empty for anything except GNSS and
            // KML.
            return fileName;
        }
    }
}
