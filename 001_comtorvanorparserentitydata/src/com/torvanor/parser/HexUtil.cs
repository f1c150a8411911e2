/*
 * Static helpers for byte, hex and binary conversion, two table- and shift-based checksums,
 * decimal rounding, merging JSON objects and joining arrays. Several helpers funnel through
 * formatHexString: the convert*Params family copies a byte range, renders it as uppercase hex, and
 * parses that text in base 16, so the bytes are read big-endian and unsigned before being narrowed
 * or scaled. Array joining goes through realAddArr, which relies on realCopy, realSubArray and
 * getLength to work on any array type by reflection. The only shared state is the two digit
 * tables, filled once by the static constructor, and a per-instance copy of the 16-entry CRC
 * table.
 */
using com.alibaba.fastjson;
using java.lang;
using Object = java.lang.Object;

namespace com.torvanor.parser
{
	public class HexUtil : Object
	{
		/// <summary>
		/// Digit lookup tables indexed by a nibble value 0..15; encodeHex picks one of them to set
		/// the output letter case.
		/// </summary>
		private static char[] DIGITS_LOWER;
		private static char[] DIGITS_UPPER;
		/// <summary>
		/// Holds the same 16 values as the local table in checkCrc16 and is exposed through
		/// CRC_TABLE.
		/// </summary>
		internal short[] crcTable;
		
		/// <summary>
		/// Used by crc8_calc; only its low eight bits can reach the returned byte, because the CRC
		/// register is shifted left and then cast to byte.
		/// </summary>
		public const int CRC_POLYNOMIAL = 305;
		
		public static char[] encodeHex(byte[] data) {
			return encodeHex(data, true);
		}
		
		public static char[] encodeHex(byte[] data, bool toLowerCase) {
			int num = toLowerCase ? 1 : 0;
			return encodeHex(data, num == 0 ? DIGITS_UPPER : DIGITS_LOWER);
		}
		
		/// <summary>
		/// Each byte becomes two characters, high nibble first, so the output is twice as long as
		/// the input; for example 0x3C gives '3','c' with the lower-case table.
		/// </summary>
		protected internal static char[] encodeHex(byte[] data, char[] toDigits) {
			if (data == null) {
				return null;
			}
			int length = data.Length;
			char[] hexChars = new char[length << 1];
			int i = 0;
			int nextIndex = 0;
			for (; i < length; i++) {
				char[] target = hexChars;
				int index = nextIndex;
				nextIndex = index + 1;
				target[index] = toDigits[(240 & data[i]) >> 4];
				target = hexChars;
				index = nextIndex;
				nextIndex = index + 1;
				target[index] = toDigits[15 & data[i]];
			}
			return hexChars;
		}
		
		public static string encodeHexStr(byte[] data) {
			return encodeHexStr(data, true);
		}
		
		public static string encodeHexStr(byte[] data, bool toLowerCase) {
			int num = toLowerCase ? 1 : 0;
			return encodeHexStr(data, num == 0 ? DIGITS_UPPER : DIGITS_LOWER);
		}
		
		protected internal static string encodeHexStr(byte[] data, char[] toDigits) {
			return java.lang.String.newhelper(encodeHex(data, toDigits));
		}
		
		/// <summary>
		/// Inverse of encodeHex: every two characters make one byte, so "1F" yields 31, and an odd
		/// count throws before any work is done.
		/// </summary>
		public static byte[] decodeHex(char[] data) {
			int length = data.Length;
			if ((length & 1) != 0) {
				string text = "Odd number of characters.";
				throw new RuntimeException(text);
			}
			byte[] array = new byte[length >> 1];
			int i = 0;
			int byteIndex = 0;
			while (i < length) {
				// The first character of each pair supplies the high nibble and the second the low
				// nibble.
				int value = toDigit(data[i], i) << 4;
				i++;
				value |= toDigit(data[i], i);
				i++;
				array[byteIndex] = unchecked((byte) (value & 255));
				byteIndex++;
			}
			return array;
		}
		
		protected internal static int toDigit(char ch, int index) {
			int charCode = ch;
			// Character.digit with radix 16 accepts both cases and returns -1 for anything that is
			// not a hex digit.
			int digitValue = java.lang.Character.digit((char) charCode, 16);
			if (digitValue == -1) {
				string text = new StringBuilder().append("Illegal hexadecimal character ").append((char) charCode).
					append(
					" at index ").append(index).toString();
				throw new RuntimeException(text);
			}
			return digitValue;
		}
		
		/// <summary>
		/// Formats the one byte at position as two uppercase hex digits, e.g. 0x0A gives "0A".
		/// </summary>
		public static string extractData(byte[] data, int position) {
			return formatHexString(new[] {data[position]});
		}
		
		/// <summary>
		/// Sums the lengths of the first times pieces of the split and adds times - 1 separators,
		/// which for a one-character separator is the index of its times-th occurrence: "ab,cd,ef"
		/// with "," and 2 gives 2 + 2 + 1 = 5. Java split treats c as a regular expression.
		/// </summary>
		public static int getIndex(string str, string c, int times) {
			int index = 0;
			string[] array = java.lang.String.instancehelper_split(str, c);
			int pieceCount = array.Length <= times ? array.Length : times;
			for (int i = 0; i < pieceCount; i++) {
				index += array[i].Length;
			}
			return index + times - 1;
		}
		
		/// <summary>
		/// Reads eight bytes starting at offset, so the array must hold at least offset + 8 bytes;
		/// ByteBuffer is big-endian unless littleEndian switches the order.
		/// </summary>
		public static long bytesToLong(byte[] input, int offset, bool littleEndian) {
			global::java.nio.ByteBuffer byteBuffer = global::java.nio.ByteBuffer.wrap(input, offset, 8);
			if (littleEndian) {
				byteBuffer.order(global::java.nio.ByteOrder.LITTLE_ENDIAN);
			}
			return byteBuffer.getLong();
		}
		
		/// <summary>
		/// Builds a big-endian int from the first four bytes, e.g. {0,0,1,2} gives 258; a C# byte
		/// is unsigned, so no sign bits spread into the sum.
		/// </summary>
		public static int byteArrayToInt(byte[] bytes) {
			int result = 0;
			for (int i = 0; i < 4; i++) {
				int shift = (3 - i) * 8;
				result += bytes[i] << shift;
			}
			return result;
		}
		
		/// <summary>
		/// Big-endian split: the shift is 8 for the first byte and 0 for the second, so 0x1234
		/// gives {0x12, 0x34}.
		/// </summary>
		public static byte[] short2byte(short s) {
			int value = s;
			byte[] array = new byte[2];
			for (int i = 0; i < 2; i++) {
				int shift = 16 - (i + 1) * 8;
				array[i] = unchecked((byte) (value >> shift & 255));
			}
			return array;
		}
		
		/// <summary>
		/// Inverse of short2byte: {0x12, 0x34} shifts and ORs back to 0x1234.
		/// </summary>
		public static short byte2short(byte[] b) {
			int num = 0;
			for (int i = 0; i < 2; i++) {
				num = (short) (num << 8);
				num = (short) (num | b[i]);
			}
			return (short) num;
		}
		
		/// <summary>
		/// Eight characters, most significant bit first; 5 gives "00000101".
		/// </summary>
		public static string byteToBit(byte b) {
			int num = b;
			return new StringBuilder().append("").append(num >> 7 & 1).append(num >> 6 & 1).append(
				num >> 5 & 1).append(num >> 4 & 1).append(num >> 3 & 1).append(num >> 2 &
																											  1).append(
				num >> 1 & 1).append(num >> 0 & 1).toString();
		}
		
		/// <summary>
		/// Copies count bytes from src starting at begin; the caller must keep begin + count within
		/// src.
		/// </summary>
		public static byte[] subBytes(byte[] src, int begin, int count) {
			byte[] array = new byte[count];
			for (int i = begin; i < begin + count; i++) {
				array[i - begin] = unchecked(src[i]);
			}
			return array;
		}
		
		/// <summary>
		/// Maps 1..26 to 'a'..'z' and returns '\0' for anything outside that range.
		/// </summary>
		public static char convertToLetter(int number) {
			if (number < 1 || number > 26) {
				return '\0';
			}
			return (char) ('a' + number - 1);
		}
		
		/// <summary>
		/// Counts non-overlapping matches, because the search resumes after the whole match: "aaaa"
		/// with "aa" gives 2. Null or whitespace-only arguments give 0.
		/// </summary>
		public static int getCount(string str, string key) {
			if (str == null || key == null || java.lang.String.instancehelper_trim(str).Length == 0 ||
				java.lang.String.instancehelper_trim(key).Length == 0) {
				return 0;
			}
			int count = 0;
			int fromIndex = 0;
			while ((fromIndex = java.lang.String.instancehelper_indexOf(str, key, fromIndex)) != -1) {
				fromIndex += key.Length;
				count++;
			}
			return count;
		}
		
		static HexUtil() {
			DIGITS_LOWER = new char[]
							   {
								   '0', '1', '2', '3', '4', '5', '6', '7', 
								   '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'
							   };
			DIGITS_UPPER = new char[]
							   {
								   '0', '1', '2', '3', '4', '5', '6', '7', 
								   '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
							   };
		}
		
		/// <summary>
		/// The register starts with all bits set and each of the first n bytes is XORed in and
		/// shifted out bit by bit; a set bit 7 before a shift brings in the polynomial.
		/// </summary>
		public static byte crc8_calc(byte[] data, int n) {
			int num = - 1;
			for (int i = 0; i < n; i++) {
				num ^= data[i];
				for (int j = 8; j > 0; j--) {
					if ((num & 128) != 0) {
						num = num << 1 ^ CRC_POLYNOMIAL;
					}
					else {
						num <<= 1;
					}
				}
			}
			return (byte) num;
		}
		
		/// <summary>
		/// Only uppercase digits are found in the lookup string, which is why hexStringToBytes
		/// uppercases its input first.
		/// </summary>
		public static byte charToByte(char c) {
			return (byte) "0123456789ABCDEF".IndexOf(c);
		}
		
		/// <summary>
		/// Null or empty input gives null. Spaces are removed and letters uppercased, so "1a 2B"
		/// gives {0x1A, 0x2B}; with an odd count the final character is ignored.
		/// </summary>
		public static byte[] hexStringToBytes(string hexString) {
			if (hexString == null || hexString == "") {
				return null;
			}
			hexString = java.lang.String.instancehelper_replaceAll(java.lang.String.instancehelper_trim(hexString), " ", "");
			hexString = java.lang.String.instancehelper_toUpperCase(hexString);
			int length = hexString.Length / 2;
			char[] hexChars = hexString.ToCharArray();
			byte[] array = new byte[length];
			for (int i = 0; i < length; i++) {
				int pos = i * 2;
				array[i] = (byte) (charToByte(hexChars[pos]) << 4 | charToByte(hexChars[pos + 1]));
			}
			return array;
		}
		
		/// <summary>
		/// Parses base 16 and keeps the low eight bits, so "FF" gives 0xFF.
		/// </summary>
		public static byte hexToByte(string inHex) {
			return (byte) java.lang.Integer.parseInt(inHex, 16);
		}
		
		/// <summary>
		/// Each two hex characters become one character code, so "4142" gives "AB"; the input needs
		/// an even length or substring runs past its end.
		/// </summary>
		public static string hexToASCII(string hexString) {
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < hexString.Length; i += 2) {
				string part = java.lang.String.instancehelper_substring(hexString, i, i + 2);
				stringBuilder.append((char) java.lang.Integer.parseInt(part, 16));
			}
			return stringBuilder.toString();
		}
		
		/// <summary>
		/// Puts a colon between each pair of characters: "AABBCC" gives "AA:BB:CC".
		/// </summary>
		public static string getMacAddress(string formatHexString) {
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < formatHexString.Length; i += 2) {
				if (i > 0) {
					stringBuilder.append(":");
				}
				string part = java.lang.String.instancehelper_substring(formatHexString, i, i + 2);
				stringBuilder.append(part);
			}
			return stringBuilder.toString();
		}
		
		/// <summary>
		/// Adds a single leading zero when the length is odd, so "ABC" becomes "0ABC".
		/// </summary>
		public static string supplementHex0(string hex) {
			StringBuilder stringBuilder = new StringBuilder();
			if (hex.Length % 2 != 0) {
				stringBuilder.append("0").append(hex);
			}
			else {
				stringBuilder.append(hex);
			}
			return stringBuilder.toString();
		}
		
		/// <summary>
		/// Splits into space-separated pairs; Math.min keeps a trailing single character rather
		/// than reading past the end.
		/// </summary>
		private static string convertToSpacedHex(string hex) {
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < hex.Length; i += 2) {
				if (i > 0) {
					stringBuilder.append(" ");
				}
				int end = java.lang.Math.min(i + 2, hex.Length);
				stringBuilder.append(java.lang.String.instancehelper_substring(hex, i, end));
			}
			return stringBuilder.toString();
		}
		
		/// <summary>
		/// Runs a table-driven 16-bit CRC over the first available bytes, starting from 0 and
		/// feeding in each byte's high nibble, then its low nibble. Each step takes the register's
		/// top four bits, XORs them with the data nibble, and uses the result to pick one of the 16
		/// table entries.
		/// </summary>
		public static short checkCrc16(byte[] file_data, int available) {
			short[] array = new short[]
								{
									0, 4129, 8258, 12387, 16516, 20645, 24774, 28903, -32504, 
									-28375, -24246, -20117, -15988, -11859, -7730, -3601
								};
			int crc = 0;
			int position = 0;
			while (available > 0) {
				available += - 1;
				uint topNibble = (uint) ((short) crc >> 12);
				crc = (short) ((short) crc << 4);
				// Shift binds tighter than ^, so the high data nibble is XORed with the register's
				// top nibble; the & 15 masks away sign-extended bits from the arithmetic shift.
				crc = (short) ((short) crc ^ array[(((int) topNibble ^ file_data[position] >> 4) & 15)]);
				topNibble = (uint) ((short) crc >> 12);
				crc = (short) ((short) crc << 4);
				crc = (short) ((short) crc ^ array[(((int) topNibble ^ file_data[position] & 15) & 15)]);
				position++;
			}
			return (short) crc;
		}
		
		public static string formatHexString(byte[] data) {
			return formatHexString(data, false);
		}
		
		public static void print(object print) {
		}
		
		/// <summary>
		/// A C# byte converts to an int from 0 to 255, so toHexString gives one or two digits and
		/// single digits are zero-padded. Null or empty input gives null; with addSpace, {0x0A,
		/// 0xFF} gives "0A FF", and trim removes the trailing space.
		/// </summary>
		public static string formatHexString(byte[] data, bool addSpace) {
			int num = addSpace ? 1 : 0;
			if (data == null || data.Length < 1) {
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < data.Length; i++) {
				string text = java.lang.Integer.toHexString(data[i]);
				if (text.Length == 1) {
					text = new StringBuilder().append('0').append(text).toString();
				}
				stringBuilder.append(text);
				if (num != 0) {
					stringBuilder.append(" ");
				}
			}
			return java.lang.String.instancehelper_toUpperCase(java.lang.String.instancehelper_trim(stringBuilder.toString()));
		}
		
		public HexUtil() {
			crcTable = new short[]
						   {
							   0, 4129, 8258, 12387, 16516, 20645, 24774, 28903, -32504, 
							   -28375, -24246, -20117, -15988, -11859, -7730, -3601
						   };
		}
		
		/// <summary>
		/// Leading zeros are stripped first; an all-zero string keeps only its last character, so
		/// "000" becomes "0".
		/// </summary>
		public static int binaryToInt(string binary) {
			if (binary == null || binary.Length == 0) {
				return 0;
			}
			int _Length = binary.Length;
			if (_Length >= 2 && binary[0] == '0') {
				int firstNonZero = 0;
				for (int i = 0; i < binary.Length; i++) {
					if (binary[i] != '0') {
						firstNonZero = i;
						break;
					}
				}
				binary = firstNonZero == 0
							 ? java.lang.String.instancehelper_substring(binary, _Length - 1, _Length)
							 : java.lang.String.instancehelper_substring(binary, firstNonZero, _Length);
			}
			int bitCount = binary.Length;
			long result = 0L;
			// Strings shorter than 32 bits are summed as plain place values: "101" gives 4 + 0 + 1
			// = 5. Strings longer than 32 characters after stripping add nothing and give 0.
			if (bitCount < 32) {
				for (int j = bitCount; j > 0; j--) {
					int bitValue = binary[j - 1] - 48;
					result += (long) (Math.pow(2, bitCount - j) * bitValue);
				}
			}
			else if (bitCount == 32) {
				// A 32-character string starts with a non-zero character after stripping, so the
				// loop sums only the lower 31 bits and the leading bit is applied as -2^31, giving
				// two's complement: a 1 followed by 31 zeros gives -2147483648.
				for (int j = bitCount; j > 1; j--) {
					int bitValue = binary[j - 1] - 48;
					result += (long) (Math.pow(2, bitCount - j) * bitValue);
				}
				result += - 2147483648L;
			}
			return java.lang.Long.valueOf(result).intValue();
		}
		
		/// <summary>
		/// All whitespace is removed and Character.digit accepts either case, so "0a 1b" gives
		/// {0x0A, 0x1B}.
		/// </summary>
		public static byte[] hexStringToByteArray(string hexString) {
			hexString = java.lang.String.instancehelper_replaceAll(hexString, "\\s+", "");
			int _Length = hexString.Length;
			byte[] array = new byte[_Length / 2];
			for (int i = 0; i < _Length; i += 2) {
				array[i / 2] = (byte) (
									  (java.lang.Character.digit(hexString[i], 16) << 4) +
									  java.lang.Character.digit(hexString[i + 1], 16));
			}
			return array;
		}
		
		/// <summary>
		/// Each group of four binary digits becomes one uppercase hex digit, so "10101111" gives
		/// "AF"; bits left over past a multiple of four are dropped.
		/// </summary>
		public static string bin2hex(string input) {
			StringBuilder stringBuilder = new StringBuilder();
			int length = input.Length;
			for (int i = 0; i < length / 4; i++) {
				string nibble = java.lang.String.instancehelper_substring(input, i * 4, (i + 1) * 4);
				int value = java.lang.Integer.parseInt(nibble, 2);
				string hex = java.lang.String.instancehelper_toUpperCase(java.lang.Integer.toHexString(value));
				stringBuilder.append(hex);
			}
			return stringBuilder.toString();
		}
		
		/// <summary>
		/// The bytes are read as a base-16 int and rendered in binary, left-padded with zeros to 16
		/// characters, and the answer is whether the first character is '1'. For {0x80, 0x00} that
		/// gives "1000000000000000" and true. Any exception from parsing or formatting gives false.
		/// </summary>
		public static bool isNeedNegation(byte[] bytes) {
			try {
				string binary = java.lang.String.format("%16s", new object[]
																	{
																		java.lang.Integer.toBinaryString(
																			java.lang.Integer.parseInt(formatHexString(bytes), 16))
																	}).Replace(" ", "0");
				return binary[0] == '1';
			}
			catch (Exception e) {
				e.printStackTrace();
				return false;
			}
		}
		
		/// <summary>
		/// Looks at the JVM's start-up arguments for the usual remote-debugging options.
		/// </summary>
		public static bool isDebugMode() {
			java.util.List arguments = java.lang.management.ManagementFactory.getRuntimeMXBean().getInputArguments();
			java.util.Iterator iterator = arguments.iterator();
			while (iterator.hasNext()) {
				string argument = (string) iterator.next();
				if (argument.Contains("-agentlib:jdwp") || argument.Contains("-Xdebug")) {
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Yields the integer with scale 2, e.g. 5 becomes 5.00.
		/// </summary>
		public static java.math.BigDecimal toBigDecimal(java.lang.Integer i) {
			return new java.math.BigDecimal(i.intValue()).setScale(2, java.math.RoundingMode.HALF_UP).divide(
				java.math.BigDecimal.ONE, 2, java.math.RoundingMode.HALF_UP);
		}
		
		public static java.lang.Double toDouble(double i) {
			return toDouble(i, 2);
		}
		
		/// <summary>
		/// BigDecimal(double) keeps the exact binary value, so 2.675, stored as slightly less than
		/// that, rounds to 2.67 and not 2.68.
		/// </summary>
		public static java.lang.Double toDouble(double i, int newScale) {
			java.math.BigDecimal bigDecimal = new java.math.BigDecimal(i);
			return java.lang.Double.valueOf(bigDecimal.setScale(newScale, java.math.RoundingMode.HALF_UP).doubleValue());
		}
		
		public static java.lang.Float toFloat(float i) {
			java.math.BigDecimal bigDecimal = new java.math.BigDecimal((double) i);
			return java.lang.Float.valueOf(bigDecimal.setScale(1, java.math.RoundingMode.HALF_UP).floatValue());
		}
		
		public static java.lang.Double toDouble2(double i) {
			// The ROOT locale makes '.' the decimal separator so Double.valueOf can parse the text
			// back; 3.14159 gives 3.14.
			java.text.DecimalFormat decimalFormat = new java.text.DecimalFormat("#.00", new java.text.DecimalFormatSymbols(java.util.Locale.ROOT));
			string text = decimalFormat.format(i);
			return java.lang.Double.valueOf(text);
		}
		
		public static string formatDouble(double i) {
			return java.lang.String.format("%.2f", new object[] {java.lang.Double.valueOf(i)});
		}
		
		/// <summary>
		/// Each string is parsed and copied into one object with putAll, so for a repeated key the
		/// later string's value replaces the earlier one; an empty list gives "{}".
		/// </summary>
		public static string mergeJson(java.util.List jsonStrings) {
			JSONObject merged = new JSONObject();
			java.util.Iterator iterator = jsonStrings.iterator();
			while (iterator.hasNext()) {
				string jsonString = (string) iterator.next();
				JSONObject json = JSON.parseObject(jsonString);
				merged.putAll(json);
			}
			return merged.toJSONString();
		}
		
		/// <summary>
		/// If either argument is null, the result is a copy of the other. Otherwise a new array
		/// with array1's component type is created and both arrays are copied into it in order.
		/// </summary>
		private static object realAddArr(object array1, object array2) {
			if (array1 == null && array2 == null) {
				return null;
			}
			if (array1 == null) {
				return realCopy(array2);
			}
			if (array2 == null) {
				return realCopy(array1);
			}
			int length1 = getLength(array1);
			int length2 = getLength(array2);
			object joined = java.lang.reflect.Array.newInstance(
				Object.instancehelper_getClass(array1).getComponentType(), length1 + length2);
			java.lang.System.arraycopy(array1, 0, joined, 0, length1);
			java.lang.System.arraycopy(array2, 0, joined, length1, length2);
			return joined;
		}
		
		private static object realCopy(object array) {
			if (array == null) {
				return null;
			}
			return realSubArray(array, 0, getLength(array));
		}
		
		public static int getLength(object array) {
			if (array == null) {
				return 0;
			}
			return java.lang.reflect.Array.getLength(array);
		}
		
		/// <summary>
		/// startIndex is clamped to 0 and endIndex, which is exclusive, to the length; an empty or
		/// inverted range returns a zero-length array of the same component type.
		/// </summary>
		private static object realSubArray(object array, int startIndex, int endIndex) {
			if (array == null) {
				return null;
			}
			if (startIndex < 0) {
				startIndex = 0;
			}
			int length = getLength(array);
			if (endIndex > length) {
				endIndex = length;
			}
			int newSize = endIndex - startIndex;
			java.lang.Class componentType = Object.instancehelper_getClass(array).getComponentType();
			if (newSize <= 0) {
				return java.lang.reflect.Array.newInstance(componentType, 0);
			}
			object subArray = java.lang.reflect.Array.newInstance(componentType, newSize);
			java.lang.System.arraycopy(array, startIndex, subArray, 0, newSize);
			return subArray;
		}
		
		public static byte[] @add(byte[] array1, byte[] array2) {
			return (byte[]) realAddArr(array1, array2);
		}
		
		/// <summary>
		/// Going through Double.toString adds the shortest decimal forms, so 0.1 + 0.2 gives 0.3
		/// rather than 0.30000000000000004.
		/// </summary>
		public static double @add(double v1, double v2) {
			java.math.BigDecimal bigDecimal = new java.math.BigDecimal(java.lang.Double.toString(v1));
			java.math.BigDecimal augend = new java.math.BigDecimal(java.lang.Double.toString(v2));
			return bigDecimal.add(augend).doubleValue();
		}
		
		public static double @add(string v1, string v2) {
			java.math.BigDecimal bigDecimal = new java.math.BigDecimal(v1);
			java.math.BigDecimal augend = new java.math.BigDecimal(v2);
			return bigDecimal.add(augend).doubleValue();
		}
		
		public static float @add(float v1, float v2) {
			java.math.BigDecimal bigDecimal = new java.math.BigDecimal(java.lang.Float.toString(v1));
			java.math.BigDecimal augend = new java.math.BigDecimal(java.lang.Float.toString(v2));
			return bigDecimal.add(augend).floatValue();
		}
		
		public static java.lang.Float convertFloatParams(byte[] data, int from, int to) {
			return convertFloatParams(data, from, to, 0.1f);
		}
		
		/// <summary>
		/// Bytes from index from up to, but not including, to are read as an unsigned big-endian
		/// number, scaled and rounded to one decimal: {0x01, 0x2C} is 300, times 0.1 gives 30.0.
		/// parseInt needs the hex value to fit an int, so at most four bytes, with the top bit
		/// clear when all four are used.
		/// </summary>
		public static java.lang.Float convertFloatParams(byte[] data, int from, int to, float multiple) {
			float num = java.lang.Integer.parseInt(formatHexString(java.util.Arrays.copyOfRange(data, from, to)), 16) *
						multiple;
			return toFloat(num);
		}
		
		public static java.lang.Integer convertIntegerParams(byte[] data, int from, int to) {
			return java.lang.Integer.valueOf(
							 java.lang.Integer.parseInt(
							 formatHexString(java.util.Arrays.copyOfRange(data, from, to)), 16));
		}
		
		/// <summary>
		/// The parsed value is narrowed to short, so {0xFF, 0xFE} (65534) becomes -2.
		/// </summary>
		public static java.lang.Short convertShortParams(byte[] data, int from, int to) {
			return java.lang.Short.valueOf(
							 (short) java.lang.Integer.parseInt(
							 formatHexString(java.util.Arrays.copyOfRange(data, from, to)), 16));
		}
		
		/// <summary>
		/// parseLong permits up to eight bytes, as long as the top bit is clear when all eight are
		/// used.
		/// </summary>
		public static java.lang.Long convertLongParams(byte[] data, int from, int to) {
			return java.lang.Long.valueOf(
							java.lang.Long.parseLong(formatHexString(java.util.Arrays.copyOfRange(data, from, to)), 16)
							);
		}
		
		/// <summary>
		/// An empty range gives null, because formatHexString returns null for empty input.
		/// </summary>
		public static string convertStringParams(byte[] data, int from, int to) {
			return formatHexString(java.util.Arrays.copyOfRange(data, from, to));
		}
		
		public static java.lang.Double convertDoubleParams(byte[] data, int from, int to) {
			return convertDoubleParams(data, from, to, 0.01);
		}
		
		/// <summary>
		/// The default multiple of 0.01 with two-decimal rounding turns {0x04, 0xD2} (1234) into
		/// 12.34.
		/// </summary>
		public static java.lang.Double convertDoubleParams(byte[] data, int from, int to, double multiple) {
			return toDouble(
				java.lang.Integer.parseInt(formatHexString(java.util.Arrays.copyOfRange(data, from, to)), 16) * multiple);
		}

		public short[] CRC_TABLE {
			get {
				return crcTable;
			}
			private set {
				crcTable = value;
			}
		}
	}
}
