/*
 * Decodes a point count followed by a run of packed location points into LocationsInfo entries.
 * The first point is always a full 15-byte record with a time field. For each later point, the top
 * two bits of its attribute byte choose one of four forms: a 1-byte skip, an 11-byte full record,
 * a 5-byte delta or a 1-byte repeat. loc holds the most recent full or delta point, so deltas and
 * repeats build on it. Parsing stops as soon as a record would run past the end of the data.
 */
using System.Collections.Generic;

using com.alibaba.fastjson.annotation;
using java.lang;
using java.nio.charset;

namespace com.torvanor.parser.entity.data {
	public class Data_83 : global::com.torvanor.parser.entity.data.Data_ID
	{
		[global::com.alibaba.fastjson.annotation.JSONField(ordinal=1)]
		public java.lang.Integer Number;
		[global::com.alibaba.fastjson.annotation.JSONField(ordinal=2)]
		public global::java.util.List Locations;
		public Data_83(byte[] data) : base(data)
		{
		}

         protected internal override void parse()
        {
            if (data.Length == 0)
			{
				return;
			}
			LocationsInfo loc = new LocationsInfo();
			// Points start at offset 2. Locations stays null when Number is not positive.
			// Otherwise Number only caps the loop: skipped points and an early stop mean Locations
			// can hold fewer entries than Number.
			Number = HexUtil.convertIntegerParams(data, 0, 2);
			int i = 2;
			if (Number.intValue() > 0)
			{
				Locations = new java.util.ArrayList();
				for (int x = 0; x < Number.intValue(); x++)
				{
					if (i >= data.Length)
					{
						break;
					}
					LocationsInfo info = new LocationsInfo();
					// Attribute byte layout: bits 7 to 6 are PointAttribute, bit 5 is Accuracy,
					// and bits 4 to 0 are the high part of a value that continues in the next
					// byte.
					int attr = (sbyte) data[i];
					info.PointAttribute = java.lang.Integer.valueOf(attr >> 6 & 0x03);
					if (x == 0)
					{
						if (i + 15 > data.Length)
						{
							break;
						}
						// Speed is 12 bits (the five low attribute bits above bits 7 to 1 of byte
						// i+1) times 0.1. Heading is 9 bits (bit 0 of byte i+1 above byte i+2).
						// Bytes 0x41, 0x2C, 0x5A give 150 × 0.1 = 15.0 and heading 90.
						info.Accuracy = java.lang.Integer.valueOf(attr >> 5 & 0x01);
						int speedb = (sbyte) data[i + 1];
						info.Speed = HexUtil.toFloat((float) (((attr & 0x1F) << 7 | speedb >> 1 & 0x7F) * 0.1f));
						int azb = (sbyte) data[i + 2];
						info.Heading = java.lang.Integer.valueOf(((speedb & 0x01) << 8) | (azb & 0xFF));
						// Longitude and latitude are 4-byte fields at i+3 and i+7, scaled by
						// 0.000001 to six places. Only this first record carries UTCTime, read
						// from bytes i+11 to i+14.
						info.Longitude = HexUtil.toDouble(HexUtil.convertLongParams(data, i + 3, i + 7).longValue() * 0.000001, 6);
						info.Latitude = HexUtil.toDouble(HexUtil.convertLongParams(data, i + 7, i + 11).longValue() * 0.000001, 6);
						info.UTCTime = HexUtil.convertLongParams(data, i + 11, i + 15);
						loc = info;
						Locations.add(info);
						i += 15;
					}
					else
					{
						// Attribute 0 consumes one byte and adds no entry, but it still counts
						// toward Number.
						if (info.PointAttribute.intValue() == 0)
						{
							// Rsd //don't parse
							i++;
						}
						else if (info.PointAttribute.intValue() == 1)
						{
							// Data
							if (i + 11 > data.Length)
							{
								break;
							}
							// Same layout as the first record minus the time field, so it takes 11
							// bytes and becomes the new base for later deltas.
							info.Accuracy = java.lang.Integer.valueOf(attr >> 5 & 0x01);
							int speedi = (sbyte) data[i + 1];
							info.Speed = HexUtil.toFloat((float) (((attr & 0x1F) << 7 | speedi >> 1 & 0x7F) * 0.1f));
							int azi = (sbyte) data[i + 2];
							info.Heading = java.lang.Integer.valueOf(((speedi & 0x01) << 8) | (azi & 0xFF));
							info.Longitude = HexUtil.toDouble(HexUtil.convertLongParams(data, i + 3, i + 7).longValue() * 0.000001, 6);
							info.Latitude = HexUtil.toDouble(HexUtil.convertLongParams(data, i + 7, i + 11).longValue() * 0.000001, 6);
							loc = info;
							Locations.add(info);
							//两点间间隔11个字节
							i += 11;
						}
						else if (info.PointAttribute.intValue() == 2)
						{
							// Data Diff
							if (i + 5 > data.Length)
							{
								break;
							}
							// Every delta field is masked and so never negative: speed and heading
							// are 7 bits, longitude 12 bits and latitude 11 bits, each combined
							// with loc. With azd 0x01, lo 0x10 and la 0x20, longitude gains 34 ×
							// 0.000001 and latitude 32 × 0.000001.
							info.Accuracy = java.lang.Integer.valueOf(attr >> 5 & 0x01);
							int speedd = (sbyte) data[i + 1];
							info.Speed =
								java.lang.Float.valueOf(
									HexUtil.toFloat((attr & 0x1F) << 2 | speedd >> 6 & 0x3).floatValue() + loc.Speed.floatValue());
							int azd = (sbyte) data[i + 2];
							info.Heading = java.lang.Integer.valueOf(((speedd & 0x3F) << 1 | azd >> 7 & 0x1) + loc.Heading.intValue());
							int lo = (sbyte) data[i + 3];
							info.Longitude = java.lang.Double.valueOf(
								HexUtil.add(HexUtil.toDouble(((azd & 0x7F) << 5 | lo >> 3 & 0x1F) * 0.000001, 6).doubleValue(),
									loc.Longitude.doubleValue()));
							int la = (sbyte) data[i + 4];
							info.Latitude =
								java.lang.Double.valueOf(HexUtil.add(HexUtil.toDouble(((lo & 0x7) << 8 | la & 0xFF) * 0.000001, 6).doubleValue(),
									loc.Latitude.doubleValue()));
							// Moving loc to this point makes the next delta relative to it, so
							// consecutive deltas accumulate.
							loc = info;
							Locations.add(info);
							i += 5;
						}
						else
						{
							// repeat
							info.Accuracy = loc.Accuracy;
							// A repeat copies loc's values except UTCTime and does not move loc.
							info.Speed = loc.Speed;
							info.Heading = loc.Heading;
							info.Longitude = loc.Longitude;
							info.Latitude = loc.Latitude;
							Locations.add(info);
							i += 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// One decoded point. UTCTime is set only for the first point, so later entries leave it
		/// null.
		/// </summary>
		internal class LocationsInfo : java.lang.Object
		{
			[global::com.alibaba.fastjson.annotation.JSONField(ordinal=1)]
			public java.lang.Integer PointAttribute;
			[global::com.alibaba.fastjson.annotation.JSONField(ordinal=2)]
			public java.lang.Integer Accuracy;
			[global::com.alibaba.fastjson.annotation.JSONField(ordinal=3)]
			public java.lang.Float Speed;
			[global::com.alibaba.fastjson.annotation.JSONField(ordinal=4)]
			public java.lang.Integer Heading;
			[global::com.alibaba.fastjson.annotation.JSONField(ordinal=5)]
			public java.lang.Double Longitude;
			[global::com.alibaba.fastjson.annotation.JSONField(ordinal=6)]
			public java.lang.Double Latitude;
			[global::com.alibaba.fastjson.annotation.JSONField(ordinal=7)]
			public java.lang.Long UTCTime;
			internal LocationsInfo()
			{
			}
		}

    }
}
