/*
 * Decodes a tachograph record whose first four bytes form a hex bitmask that says which of eight
 * optional fields follow. parse reads those fields in mask-bit order from one running offset, so
 * each present field moves the start of the next one and an absent field takes no bytes. Bits 0 to
 * 3 select texts ended by a zero byte, bits 4 to 6 select single bytes, and bit 7 selects a
 * four-byte block that is split into packed state values held in a nested object. Each read first
 * checks that the offset is still inside the data, so once the offset passes the end, all later
 * fields stay null.
 */
namespace com.torvanor.parser.entity.data
{
	using JSONFieldAttribute = com.alibaba.fastjson.annotation.JSONFieldAttribute;
	using IKVM.Runtime;
	using java.lang;
	using java.util;
	
	
	public class Data_25 : Data_ID
	{
		[JSONField(ordinal = 1)]
		public string DataMask;

		[JSONField(ordinal = 2)]
		public string TachographDriver1Name;

		[JSONField(ordinal = 3)]
		public string TachographDriver1CardNumber;

		[JSONField(ordinal = 4)]
		public string TachographDriver2Name;

		[JSONField(ordinal = 5)]
		public string TachographDriver2CardNumber;

		[JSONField(ordinal = 6)]
		public Integer TachographDrivingDirection;

		[JSONField(ordinal = 7)]
		public Integer TachographVehicleMotionSignal;

		[JSONField(ordinal = 8)]
		public Integer TachographOverspeedSignal;

		/// <summary>
		/// Set only when mask bit 7 is present, and exposed through the object-typed
		/// TachographInformation property.
		/// </summary>
		[JSONField(ordinal = 9)]
		internal Data_25.TachoInformationInfo tachographInformation;

		public Data_25(byte[] data) : base(data)
		{
		}

		protected internal override void parse()
		{
			byte[] field;
			string hex;
			// Empty input leaves every field null.
			if (this.data.Length == 0)
			{
				return;
			}
			// Bytes 0-3 are read as one hex number, so 00 00 00 81 gives 0x81. The optional fields
			// start at offset 4.
			this.DataMask = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 0, 4));
			long mask = Long.parseLong(this.DataMask, 16);
			int index = 4;
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 0))
			{
				// Takes the whole tail after the offset, because the text's length is known only
				// from where its terminator lies.
				field = Arrays.copyOfRange(this.data, index, this.data.Length);
				hex = "";
				try
				{
					// The hex text before the first "00" becomes the field, with spaces removed.
					// For example, bytes 41 42 00 07 give "4142", which is the two bytes 41 42.
					hex = String.instancehelper_replaceAll(String.instancehelper_split(HexUtil.formatHexString(field, true), "00", -1)[0], " ", "");
				}
				catch (global::System.Exception ex)
				{
					// Only exceptions that map to java.lang.Exception are printed, and parsing
					// goes on with empty hex. Any other exception is rethrown.
					java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (mapped == null)
					{
						throw;
					}
					Throwable.instancehelper_printStackTrace(mapped);
				}
				byte[] text = HexUtil.hexStringToBytes(hex);
				if (text != null)
				{
					this.TachographDriver1Name = String.newhelper(text);
					// Skips the text plus its one terminator byte, so the example above moves the
					// offset by 3. If no "00" follows, the whole tail is taken and the offset
					// passes the end, so no later field is read.
					index += text.Length + 1;
				}
				else
				{
					this.TachographDriver1Name = "";
					// With no decoded bytes, only the terminator byte is skipped.
					index++;
				}
			}
			// Driver 1 card number, read the same way as the name, starting where the name left
			// the offset.
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 1))
			{
				field = Arrays.copyOfRange(this.data, index, this.data.Length);
				hex = "";
				try
				{
					hex = String.instancehelper_replaceAll(String.instancehelper_split(HexUtil.formatHexString(field, true), "00", -1)[0], " ", "");
				}
				catch (global::System.Exception ex)
				{
					java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (mapped == null)
					{
						throw;
					}
					Throwable.instancehelper_printStackTrace(mapped);
				}
				byte[] text = HexUtil.hexStringToBytes(hex);
				if (text != null)
				{
					this.TachographDriver1CardNumber = String.newhelper(text);
					index += text.Length + 1;
				}
				else
				{
					this.TachographDriver1CardNumber = "";
					index++;
				}
			}
			// The second driver's name and card number follow the same pattern under bits 2 and 3.
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 2))
			{
				field = Arrays.copyOfRange(this.data, index, this.data.Length);
				hex = "";
				try
				{
					hex = String.instancehelper_replaceAll(String.instancehelper_split(HexUtil.formatHexString(field, true), "00", -1)[0], " ", "");
				}
				catch (global::System.Exception ex)
				{
					java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (mapped == null)
					{
						throw;
					}
					Throwable.instancehelper_printStackTrace(mapped);
				}
				byte[] text = HexUtil.hexStringToBytes(hex);
				if (text != null)
				{
					this.TachographDriver2Name = String.newhelper(text);
					index += text.Length + 1;
				}
				else
				{
					this.TachographDriver2Name = "";
					index++;
				}
			}
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 3))
			{
				field = Arrays.copyOfRange(this.data, index, this.data.Length);
				hex = "";
				try
				{
					hex = String.instancehelper_replaceAll(String.instancehelper_split(HexUtil.formatHexString(field, true), "00", -1)[0], " ", "");
				}
				catch (global::System.Exception ex)
				{
					java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (mapped == null)
					{
						throw;
					}
					Throwable.instancehelper_printStackTrace(mapped);
				}
				byte[] text = HexUtil.hexStringToBytes(hex);
				if (text != null)
				{
					this.TachographDriver2CardNumber = String.newhelper(text);
					index += text.Length + 1;
				}
				else
				{
					this.TachographDriver2CardNumber = "";
					index++;
				}
			}
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 4))
			{
				// Bits 4 to 6 each take one byte, parsed from its hex form, so the value is 0 to
				// 255.
				this.TachographDrivingDirection = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, index, index + 1)), 16));
				index++;
			}
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 5))
			{
				this.TachographVehicleMotionSignal = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, index, index + 1)), 16));
				index++;
			}
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 6))
			{
				this.TachographOverspeedSignal = Integer.valueOf(Integer.parseInt(HexUtil.formatHexString(Arrays.copyOfRange(this.data, index, index + 1)), 16));
				index++;
			}
			if (index < this.data.Length && ByteBitUtils.isBitEnable(mask, 7))
			{
				this.tachographInformation = new Data_25.TachoInformationInfo();
				// Java's copyOfRange pads with zero bytes when fewer than four remain, so the
				// block always has four entries.
				field = Arrays.copyOfRange(this.data, index, index + 4);
				this.tachographInformation.RawData = HexUtil.formatHexString(Arrays.copyOfRange(this.data, index, index + 4));
				// Byte 0 holds driver 1's working state in bits 0-2 and driver 2's in bits 3-5.
				// For example, 0x1A (0001 1010) gives 2 and 3. The masks drop any sign bits that
				// the sbyte cast brings in.
				this.tachographInformation.Driver1WorkingState = Integer.valueOf((sbyte)field[0] & 7);
				this.tachographInformation.Driver2WorkingState = Integer.valueOf((sbyte)field[0] >> 3 & 7);
				// Bytes 1 and 2 hold the card state in bits 4-5 and the time state in bits 0-3,
				// byte 1 for driver 1 and byte 2 for driver 2.
				this.tachographInformation.Driver1CardState = Integer.valueOf((sbyte)field[1] >> 4 & 3);
				this.tachographInformation.Driver2CardState = Integer.valueOf((sbyte)field[2] >> 4 & 3);
				this.tachographInformation.Driver1TimeState = Integer.valueOf((sbyte)field[1] & 15);
				this.tachographInformation.Driver2TimeState = Integer.valueOf((sbyte)field[2] & 15);
				// Byte 3 packs overspeed in bits 4-5, direction in bits 2-3 and motion in bits
				// 0-1.
				this.tachographInformation.VehicleOverspeed = Integer.valueOf((sbyte)field[3] >> 4 & 3);
				this.tachographInformation.DirectionIndicator = Integer.valueOf((sbyte)field[3] >> 2 & 3);
				this.tachographInformation.VehicleMotion = Integer.valueOf((sbyte)field[3] & 3);
				index += 4;
			}
		}

		/// <summary>
		/// Object-typed access to the information block. The setter casts, so assigning any other
		/// type throws InvalidCastException.
		/// </summary>
		public object TachographInformation
		{
			get
			{
				return this.tachographInformation;
			}
			set
			{
				this.tachographInformation = (Data_25.TachoInformationInfo)value;
			}
		}

		/// <summary>
		/// Holds the raw four-byte block as hex together with the state values cut from it.
		/// </summary>
		internal class TachoInformationInfo : Object
		{
			public string RawData;

			public Integer Driver1WorkingState;

			public Integer Driver2WorkingState;

			public Integer Driver1CardState;

			public Integer Driver2CardState;

			public Integer Driver1TimeState;

			public Integer Driver2TimeState;

			public Integer VehicleOverspeed;

			public Integer DirectionIndicator;

			public Integer VehicleMotion;

			internal TachoInformationInfo()
			{
			}
		}
	}
}
