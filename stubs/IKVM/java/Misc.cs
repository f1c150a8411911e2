// Stand-in for java.nio (ByteBuffer, ByteOrder), java.text.DecimalFormat, java.lang.management and the
// java.io / java.nio.charset types (IKVM class library): the members the converted parts call.
using java.math;

namespace java.nio
{
	public sealed partial class ByteOrder
	{
		public static readonly ByteOrder BIG_ENDIAN = new ByteOrder();
		public static readonly ByteOrder LITTLE_ENDIAN = new ByteOrder();

		private ByteOrder() { }
	}

	/// <summary>A window on a byte array, read big-endian unless ordered otherwise.</summary>
	public partial class ByteBuffer
	{
		private readonly byte[] array;
		private readonly int limit;
		private int position;
		private ByteOrder byteOrder = ByteOrder.BIG_ENDIAN;

		private ByteBuffer(byte[] array, int position, int limit) { this.array = array; this.position = position; this.limit = limit; }

		public static ByteBuffer wrap(byte[] array, int offset, int length)
		{
			if (offset < 0 || length < 0 || offset + length > array.Length) throw new java.lang.IndexOutOfBoundsException();
			return new ByteBuffer(array, offset, offset + length);
		}

		public ByteBuffer order(ByteOrder bo) { byteOrder = bo; return this; }

		public long getLong()
		{
			if (limit - position < 8) throw new BufferUnderflowException();
			long result = 0;
			for (int i = 0; i < 8; i++)
				result |= (long)array[position + i] << (byteOrder == ByteOrder.BIG_ENDIAN ? 56 - 8 * i : 8 * i);
			position += 8;
			return result;
		}
	}

	public partial class BufferUnderflowException : java.lang.RuntimeException { }
}

namespace java.nio.charset
{
	/// <summary>Placeholder: converted files import this namespace.</summary>
	public abstract partial class Charset { }
}

namespace java.io
{
	/// <summary>IKVM's ghost-interface form of java.io.Serializable.</summary>
	public partial struct Serializable
	{
		public partial interface __Interface { }
	}
}

namespace java.text
{
	/// <summary>DecimalFormat for plain patterns such as "#.00" or "0.##": the exact value of the double,
	/// rounded HALF_EVEN to the most fraction digits, keeping the least integer and fraction digits.</summary>
	public partial class DecimalFormat
	{
		private readonly int minInt, minFrac, maxFrac;

		public DecimalFormat(string pattern)
		{
			int point = pattern.IndexOf('.');
			string integer = point < 0 ? pattern : pattern.Substring(0, point);
			string fraction = point < 0 ? "" : pattern.Substring(point + 1);
			minInt = integer.Split('0').Length - 1;
			minFrac = fraction.Split('0').Length - 1;
			maxFrac = minFrac + fraction.Split('#').Length - 1;
		}

		/// <summary>Only Locale.ROOT's symbols are asked for: the point and the minus that format writes.</summary>
		public DecimalFormat(string pattern, DecimalFormatSymbols symbols) : this(pattern) { }

		public string format(double number)
		{
			string plain = new BigDecimal(number).setScale(maxFrac, RoundingMode.HALF_EVEN).toPlainString();
			string sign = plain.StartsWith("-") ? "-" : "";
			plain = plain.TrimStart('-');
			int point = plain.IndexOf('.');
			string intPart = (point < 0 ? plain : plain.Substring(0, point)).TrimStart('0').PadLeft(minInt, '0');
			string fracPart = point < 0 ? "" : plain.Substring(point + 1);
			while (fracPart.Length > minFrac && fracPart.EndsWith("0")) fracPart = fracPart.Substring(0, fracPart.Length - 1);
			return sign + intPart + (fracPart.Length > 0 ? "." + fracPart : "");
		}
	}

	public partial class DecimalFormatSymbols
	{
		public DecimalFormatSymbols(java.util.Locale locale) { }
	}
}

namespace java.lang.management
{
	public partial interface RuntimeMXBean
	{
		java.util.List getInputArguments();
	}

	public static partial class ManagementFactory
	{
		public static RuntimeMXBean getRuntimeMXBean() => new Runtime();

		/// <summary>The CLR hands no virtual-machine arguments to the program, so the list is empty.</summary>
		private sealed class Runtime : RuntimeMXBean
		{
			public java.util.List getInputArguments() => new java.util.ArrayList();
		}
	}
}
