/*
 * Static, stateless helpers for moving between a byte and its eight bits, between binary text and
 * a byte, between an int and four little-endian bytes, and between bytes and hex text.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591, 0169, 1634, 0162, 0219

namespace com.torvanor.parser {
  [SourceFile("ByteBitUtils.java")]
  public class ByteBitUtils : java.lang.Object {
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(7)]
    public ByteBitUtils() {
    }

    [LineNumberTable(new byte[] {159, 140, 131, 103, 102, 103, 5, 198})]
    public static byte[] byteToBitArray(byte b) {
      int value;
      byte[] array;
      int i;
      value = (sbyte)b;
      array = new byte[8];
      i = 7;
      while (i >= 0) {
        array[i] = (byte)(value & 1);
        value = (sbyte)(value >> 1);
        --i;
      }
      return array;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(20)]
    public static string byteToBitString(byte b) {
      int value = (sbyte)b;
      // Writes the bits most significant first; e.g. 0x05 gives "00000101". The empty string start
      // makes each bit append as text.
      return new java.lang.StringBuilder().append("").append(value >> 7 & 1).append(value >> 6 & 1).append(value >> 5 & 1).append(value >> 4 & 1).append(value >> 3 & 1).append(value >> 2 & 1).append(value >> 1 & 1).append(value >> 0 & 1).toString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {159, 172, 100, 130, 103, 104, 130, 100, 107, 138, 176, 136})]
    public static byte decodeBinaryString(string byteStr) {
      int length;
      int value;
      if (null == byteStr) {
        return 0;
      }
      length = java.lang.String.instancehelper_length(byteStr);
      switch (length) {
        case 4:
        case 8:
          // An 8-character string with a leading 1 has 256 subtracted as two's complement; e.g.
          // "11111111" gives 255 - 256 = -1, the byte 0xFF. A 4-character string such as "1010"
          // gives 10.
          value = length != 8 ? java.lang.Integer.parseInt(byteStr, 2) : (java.lang.String.instancehelper_charAt(byteStr, 0) != '0' ? java.lang.Integer.parseInt(byteStr, 2) - 256 : java.lang.Integer.parseInt(byteStr, 2));
          return (byte)value;
        default:
          return 0;
      }
    }

    public static bool isBitEnable(long value, int bit) {
      // Bit 0 is the least significant bit; e.g. value 4 with bit 2 returns true.
      return (value & 1L << bit) != 0L;
    }

    [LineNumberTable(new byte[] {1, 103, 107, 109, 110, 110})]
    public static byte[] intToBytes(int value) {
      byte[] result = new byte[4];
      result[0] = (byte)value;
      result[1] = (byte)(value >> 8);
      result[2] = (byte)(value >> 16);
      result[3] = (byte)(value >> 24);
      return result;
    }

    [LineNumberTable(new byte[] {11, 216})]
    public static int bytesToInt(byte[] src) {
      // The inverse of intToBytes. Bytes are unsigned in C#, so none of them sign-extends; src
      // needs at least four bytes.
      return src[0] | src[1] << 8 | src[2] << 16 | src[3] << 24;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {22, 102, 104, 162, 103, 110, 105, 136, 232, 59, 230, 72})]
    public static string bytesToHexString(byte[] src) {
      java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
      // Null or empty input returns null rather than an empty string.
      if (src == null || src.Length <= 0)
        return null;
      for (int index = 0; index < src.Length; ++index) {
        string upperCase = java.lang.String.instancehelper_toUpperCase(java.lang.Integer.toHexString(src[index]));
        // Pads single-digit values, so 0x0A becomes "0A".
        if (java.lang.String.instancehelper_length(upperCase) < 2)
          stringBuilder.append(0);
        stringBuilder.append(upperCase);
      }
      return stringBuilder.toString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] {39, 107, 130, 104, 110, 98, 110, 107, 130, 118, 121, 106, 228, 57, 233, 73})]
    public static byte[] hexStringToBytes(string hexString) {
      int charIndex;
      int byteIndex;
      int high;
      int low;
      if (hexString == null || java.lang.String.instancehelper_length(hexString) == 0)
        return null;
      string lowerCase = java.lang.String.instancehelper_toLowerCase(hexString);
      byte[] result = new byte[java.lang.String.instancehelper_length(lowerCase) / 2];
      charIndex = 0;
      for (byteIndex = 0; byteIndex < java.lang.String.instancehelper_length(lowerCase); ++byteIndex) {
        if (charIndex > java.lang.String.instancehelper_length(lowerCase) - 1)
          break;
        // Each pair of characters becomes one byte, high digit first; e.g. "1a" gives 0x1A. The
        // loop stops once charIndex passes the end of the string.
        high = (sbyte) (java.lang.Character.digit(java.lang.String.instancehelper_charAt(lowerCase, charIndex), 16) & byte.MaxValue);
        low = (sbyte) (java.lang.Character.digit(java.lang.String.instancehelper_charAt(lowerCase, charIndex + 1), 16) & byte.MaxValue);
        result[byteIndex] = (byte) (high << 4 | low);
        charIndex += 2;
      }
      return result;
    }
  }
}
