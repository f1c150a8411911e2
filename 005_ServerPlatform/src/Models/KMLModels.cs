/*
 * Shapes for reading and writing KML with XmlSerializer. KMLModel holds the repeated Style,
 * StyleMap and Placemark elements. Placemarks point at styles through styleUrl, and style maps
 * pair a key with a styleUrl. Coordinates arrive as raw text lists beside lists of
 * coordinatesModel entries, and most values, including colours and sizes, are kept as strings, so
 * deserializing checks no format.
 */
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ServerPlatform.Models
{
    public class KMLModel
    {
        /// <summary>
        /// XmlElement on a List reads each repeated &lt;Style&gt; sibling as one item, with no
        /// wrapper element.
        /// </summary>
        [XmlElement(ElementName = "Style")]
        public List<StyleModel> Style { get; set; }

        [XmlElement(ElementName = "StyleMap")]
        public List<StyleMapModel> StyleMap { get; set; }

        [XmlElement(ElementName = "Placemark")]
        public List<PlacemarkModel> Placemark { get; set; }
    }

    public class PlacemarkModel
    {
        //文件名称
        [XmlElement(ElementName = "name")]
        public string name { get; set; }

        [XmlElement(ElementName = "description")]
        public List<ModItem> description { get; set; }

        [XmlElement(ElementName = "styleUrl")]
        public string styleUrl { get; set; }

        [XmlElement(ElementName = "Point")]
        public CoordinatesModel Point { get; set; }

        [XmlElement(ElementName = "TimeStamp")]
        public TimeStampModel TimeStamp { get; set; }

        [XmlElement(ElementName = "LineString")]
        public LineStringModel LineString { get; set; }

        /// <summary>
        /// Properties with no Xml attribute are still serialized, as elements named after the
        /// property; standard KML has no such elements, so these stay unset on read.
        /// </summary>
        public string CountNumber { get; set; }

        public string RecordCountNumber { get; set; }

        public DateTime? ReportDate { get; set; }


        public string IMEI { get; set; }
    }

    public class CoordinatesModel
    {
        /// <summary>
        /// Per KML, each coordinates text holds longitude,latitude[,altitude] tuples separated by
        /// whitespace; here the text is kept unparsed.
        /// </summary>
        [XmlElement(ElementName = "coordinates")]
        public List<string> coordinates { get; set; }


        /// <summary>
        /// Having no attribute, this list is serialized as a &lt;coordinatesList&gt; element that
        /// wraps coordinatesModel items.
        /// </summary>
        public List<coordinatesModel> coordinatesList { get; set; }
    }

    /// <summary>
    /// One point, with fields in KML tuple order: longitude, then latitude, then altitude, all as
    /// text.
    /// </summary>
    public class coordinatesModel
    {
        //经度
        public string Longitude { get; set; }

        //纬度
        public string Latitude { get; set; }

        //高度
        public string Altitude { get; set; }
    }


    public class TimeStampModel
    {
        /// <summary>
        /// KML puts an XML Schema date-time here; it is kept as text and not parsed into a date.
        /// </summary>
        [XmlElement(ElementName = "when")]
        public string when { get; set; }
    }

    public class LineStringModel
    {
        /// <summary>
        /// extrude and tessellate hold KML's 0/1 flags and altitudeMode holds a mode name, all as
        /// unchecked strings.
        /// </summary>
        [XmlElement(ElementName = "extrude")]
        public string extrude { get; set; }

        [XmlElement(ElementName = "tessellate")]
        public string tessellate { get; set; }

        [XmlElement(ElementName = "altitudeMode")]
        public string altitudeMode { get; set; }

        [XmlElement(ElementName = "coordinates")]
        public List<string> coordinates { get; set; }

        public List<coordinatesModel> coordinatesList { get; set; }
    }

    /// <summary>
    /// Found by id: a styleUrl of "#id" in a placemark or a pair refers to this style.
    /// </summary>
    public class StyleModel
    {
        //style URL
        [XmlAttribute(AttributeName = "id")]
        public string id { get; set; }

        [XmlElement(ElementName = "IconStyle")]
        public IconStyleModel IconStyle { get; set; }

        [XmlElement(ElementName = "ListStyle")]
        public ListStyleModel ListStyle { get; set; }

        [XmlElement(ElementName = "LineStyle")]
        public LineStyleModel LineStyle { get; set; }

        [XmlElement(ElementName = "PolyStyle")]
        public PolyStyleModel PolyStyle { get; set; }
    }

    public class IconStyleModel
    {
        [XmlElement(ElementName = "scale")]
        public string scale { get; set; }

        [XmlElement(ElementName = "Icon")]
        public IconModel Icon { get; set; }

        /// <summary>
        /// hotSpot sets which point of the icon sits on the placemark position, given as x and y
        /// with their units.
        /// </summary>
        [XmlElement(ElementName = "hotSpot")]
        public hotSpotModel hotSpot { get; set; }
    }

    public class IconModel
    {
        /// <summary>
        /// 图片地址
        /// </summary>
        [XmlElement(ElementName = "href")]
        public string href { get; set; }
    }

    public class hotSpotModel
    {
        /// <summary>
        /// 左右偏移
        /// </summary>
        [XmlAttribute(AttributeName = "x")]
        public string x { get; set; }

        /// <summary>
        /// 上下偏移
        /// </summary>
        [XmlAttribute(AttributeName = "y")]
        public string y { get; set; }

        /// <summary>
        /// 左右偏移类型
        /// </summary>
        [XmlAttribute(AttributeName = "xunits")]
        public string xunits { get; set; }

        /// <summary>
        /// 上下偏移类型
        /// </summary>
        [XmlAttribute(AttributeName = "yunits")]
        public string yunits { get; set; }
    }

    public class ListStyleModel
    {
        [XmlElement(ElementName = "ItemIcon")]
        public ItemModel ItemIcon { get; set; }
    }

    public class ItemModel
    {
        [XmlElement(ElementName = "href")]
        public string href { get; set; }
    }

    public class LineStyleModel
    {
        /// <summary>
        /// KML colours are hex in aabbggrr order, alpha first and red last; the value is kept as
        /// the raw string.
        /// </summary>
        [XmlElement(ElementName = "color")]
        public string color { get; set; }

        [XmlElement(ElementName = "width")]
        public string width { get; set; }
    }

    public class PolyStyleModel
    {
        [XmlElement(ElementName = "color")]
        public string color { get; set; }
    }

    /// <summary>
    /// Per KML, a style map usually has two pairs keyed normal and highlight, each naming a style
    /// through styleUrl.
    /// </summary>
    public class StyleMapModel
    {
        [XmlAttribute(AttributeName = "id")]
        public string id { get; set; }

        [XmlElement(ElementName = "Pair")]
        public List<PairModel> Pair { get; set; }
    }

    public class PairModel
    {
        [XmlElement(ElementName = "key")]
        public string key { get; set; }

        [XmlElement(ElementName = "styleUrl")]
        public string styleUrl { get; set; }
    }
}
