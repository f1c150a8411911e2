// Stand-in for the java.lang boxes (Number, Integer, Long, Short, Float, Double, Boolean), Character and Math
// (IKVM class library), with Java parsing, printing and rounding rules.
using System.Globalization;
using BigInt = System.Numerics.BigInteger;

namespace java.lang
{
	public abstract partial class Number : Object, global::System.IComparable
	{
		public abstract int intValue();
		public abstract long longValue();
		public abstract float floatValue();
		public abstract double doubleValue();
		public virtual short shortValue() => (short)intValue();

		/// <summary>
		/// Compares any two boxes through doubleValue, so longs that differ only beyond 2^53
		/// compare equal. Java's Number has no compareTo, and each box compares exactly.
		/// </summary>
		public int CompareTo(object other) => doubleValue().CompareTo(((Number)other).doubleValue());

		/// <summary>Java's Integer.parseInt/Long.parseLong: optional sign, digits of the radix, no spaces,
		/// in range, else NumberFormatException.</summary>
		internal static long parse(string s, int radix, long min, long max)
		{
			if (s == null) throw new NumberFormatException("null");
			if (radix < 2 || radix > 36) throw new NumberFormatException("radix " + radix + " out of range");
			int i = 0;
			bool negative = false;
			if (s.Length > 0 && (s[0] == '-' || s[0] == '+')) { negative = s[0] == '-'; i = 1; }
			if (i >= s.Length) throw NumberFormatException.forInputString(s);
			BigInt value = BigInt.Zero;
			for (; i < s.Length; i++)
			{
				int digit = Character.digit(s[i], radix);
				if (digit < 0) throw NumberFormatException.forInputString(s);
				value = value * radix + digit;
				if (value > (BigInt)max + 1) throw NumberFormatException.forInputString(s);
			}
			if (negative) value = -value;
			if (value < min || value > max) throw NumberFormatException.forInputString(s);
			return (long)value;
		}

		/// <summary>Java's Double.toString/Float.toString: shortest digits, plain between 10^-3 and 10^7,
		/// otherwise d.dddE±n, always with a fraction digit.</summary>
		internal static string toJavaString(double d, bool isFloat)
		{
			if (double.IsNaN(d)) return "NaN";
			if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
			if (d == 0) return 1 / d < 0 ? "-0.0" : "0.0";
			string r = isFloat ? ((float)d).ToString("R", CultureInfo.InvariantCulture) : d.ToString("R", CultureInfo.InvariantCulture);
			if (!isFloat && double.Parse(r, CultureInfo.InvariantCulture) != d) r = d.ToString("G17", CultureInfo.InvariantCulture);
			string sign = r.StartsWith("-") ? "-" : "";
			r = r.TrimStart('-');
			int e = r.IndexOfAny(new[] { 'E', 'e' });
			int exponent = e < 0 ? 0 : int.Parse(r.Substring(e + 1), CultureInfo.InvariantCulture);
			string mantissa = e < 0 ? r : r.Substring(0, e);
			int point = mantissa.IndexOf('.');
			string digits = mantissa.Replace(".", "");
			int pointPos = (point < 0 ? mantissa.Length : point) + exponent;
			int lead = 0;
			while (lead < digits.Length - 1 && digits[lead] == '0') { lead++; pointPos--; }
			digits = digits.Substring(lead).TrimEnd('0');
			if (digits.Length == 0) digits = "0";
			double abs = global::System.Math.Abs(d);
			if (abs >= 1e-3 && abs < 1e7)
			{
				string intPart = pointPos <= 0 ? "0" : digits.Substring(0, global::System.Math.Min(pointPos, digits.Length)).PadRight(pointPos, '0');
				string frac = pointPos <= 0 ? new string('0', -pointPos) + digits : (pointPos < digits.Length ? digits.Substring(pointPos) : "");
				return sign + intPart + "." + (frac.Length == 0 ? "0" : frac);
			}
			return sign + digits[0] + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + (pointPos - 1);
		}

		public override string ToString() => toString();
		public virtual string toString() => intValue().ToString(CultureInfo.InvariantCulture);
	}

	public sealed partial class Integer : Number
	{
		public const int MIN_VALUE = int.MinValue;
		public const int MAX_VALUE = int.MaxValue;
		private readonly int value;

		public Integer(int value) { this.value = value; }

		/// <summary>
		/// Each call makes a new box. Java returns cached instances for -128 to 127, so reference
		/// equality of small boxed values differs.
		/// </summary>
		public static Integer valueOf(int i) => new Integer(i);
		public static int parseInt(string s) => parseInt(s, 10);
		public static int parseInt(string s, int radix) => (int)parse(s, radix, int.MinValue, int.MaxValue);
		public static string toHexString(int i) => ((uint)i).ToString("x");
		public static string toBinaryString(int i) => global::System.Convert.ToString(i, 2);
		public static int compare(int x, int y) => x < y ? -1 : (x == y ? 0 : 1);

		public override int intValue() => value;
		public override long longValue() => value;
		public override float floatValue() => value;
		public override double doubleValue() => value;
		public override bool Equals(object obj) => obj is Integer other && other.value == value;
		public override int GetHashCode() => value;
	}

	public sealed partial class Long : Number
	{
		public const long MIN_VALUE = long.MinValue;
		public const long MAX_VALUE = long.MaxValue;
		private readonly long value;

		public Long(long value) { this.value = value; }

		public static Long valueOf(long l) => new Long(l);
		public static long parseLong(string s) => parse(s, 10, long.MinValue, long.MaxValue);
		public static long parseLong(string s, int radix) => parse(s, radix, long.MinValue, long.MaxValue);

		public override int intValue() => (int)value;
		public override long longValue() => value;
		public override float floatValue() => value;
		public override double doubleValue() => value;
		public override string toString() => value.ToString(CultureInfo.InvariantCulture);
		public override bool Equals(object obj) => obj is Long other && other.value == value;
		public override int GetHashCode() => value.GetHashCode();
	}

	public sealed partial class Short : Number
	{
		private readonly short value;

		public Short(short value) { this.value = value; }

		public static Short valueOf(short s) => new Short(s);

		public override int intValue() => value;
		public override long longValue() => value;
		public override float floatValue() => value;
		public override double doubleValue() => value;
		public override short shortValue() => value;
		public override bool Equals(object obj) => obj is Short other && other.value == value;
		public override int GetHashCode() => value;
	}

	public sealed partial class Float : Number
	{
		private readonly float value;

		public Float(float value) { this.value = value; }

		public static Float valueOf(float f) => new Float(f);
		public static string toString(float f) => toJavaString(f, true);

		/// <summary>
		/// This is a C# cast, so NaN or an out-of-range value need not give Java's 0 or saturated
		/// result.
		/// </summary>
		public override int intValue() => (int)value;
		public override long longValue() => (long)value;
		public override float floatValue() => value;
		public override double doubleValue() => value;
		public override string toString() => toString(value);
		/// <summary>
		/// float.Equals counts 0.0f and -0.0f as equal, while Java's Float.equals compares bit
		/// patterns; NaN equals NaN in both.
		/// </summary>
		public override bool Equals(object obj) => obj is Float other && other.value.Equals(value);
		public override int GetHashCode() => value.GetHashCode();
	}

	public sealed partial class Double : Number
	{
		private readonly double value;

		public Double(double value) { this.value = value; }

		public static Double valueOf(double d) => new Double(d);
		public static Double valueOf(string s) => new Double(parseDouble(s));

		public static double parseDouble(string s)
		{
			if (s == null) throw new NullPointerException();
			// TrimEnd strips every trailing d, D, f or F, so 1dd parses here though Java rejects
			// it. Java's hexadecimal forms such as 0x1p3 fail here.
			string t = String.instancehelper_trim(s).TrimEnd('d', 'D', 'f', 'F');
			if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
			if (t == "NaN") return double.NaN;
			if (t.EndsWith("Infinity")) return t.StartsWith("-") ? double.NegativeInfinity : double.PositiveInfinity;
			throw NumberFormatException.forInputString(s);
		}

		public static string toString(double d) => toJavaString(d, false);

		public override int intValue() => (int)value;
		public override long longValue() => (long)value;
		public override float floatValue() => (float)value;
		public override double doubleValue() => value;
		public override string toString() => toString(value);
		public override bool Equals(object obj) => obj is Double other && other.value.Equals(value);
		public override int GetHashCode() => value.GetHashCode();
	}

	public sealed partial class Boolean : Object
	{
		private readonly bool value;

		public Boolean(bool value) { this.value = value; }

		public static Boolean valueOf(bool b) => new Boolean(b);
		public bool booleanValue() => value;
		public override string ToString() => value ? "true" : "false";
		public override bool Equals(object obj) => obj is Boolean other && other.value == value;
		public override int GetHashCode() => value ? 1231 : 1237;
	}

	public static partial class Character
	{
		/// <summary>The value of ch as a digit of the radix (0-9, then a/A = 10 ...), or -1.</summary>
		public static int digit(char ch, int radix)
		{
			// Only ASCII letters, ASCII digits and fullwidth digits count here. Java also takes
			// other Unicode decimal digits and fullwidth Latin letters.
			int value = ch >= '0' && ch <= '9' ? ch - '0'
				: ch >= 'a' && ch <= 'z' ? ch - 'a' + 10
				: ch >= 'A' && ch <= 'Z' ? ch - 'A' + 10
				: ch >= '\uFF10' && ch <= '\uFF19' ? ch - '\uFF10' : -1;
			return radix >= 2 && radix <= 36 && value < radix ? value : -1;
		}
	}

	public static partial class Math
	{
		/// <summary>Java rounding: floor(a + 1/2), NaN gives 0, saturating at the int range.</summary>
		public static int round(float a)
		{
			if (float.IsNaN(a)) return 0;
			double r = global::System.Math.Floor((double)a + 0.5);
			return r <= int.MinValue ? int.MinValue : r >= int.MaxValue ? int.MaxValue : (int)r;
		}

		public static long round(double a)
		{
			if (double.IsNaN(a)) return 0;
			// Adding 0.5 can round up first: 0.49999999999999994 + 0.5 becomes 1.0, so this gives
			// 1 where Java gives 0. The float overload's sum is exact.
			double r = global::System.Math.Floor(a + 0.5);
			return r <= long.MinValue ? long.MinValue : r >= long.MaxValue ? long.MaxValue : (long)r;
		}

		public static int min(int a, int b) => a <= b ? a : b;
		public static double pow(double a, double b) => global::System.Math.Pow(a, b);
	}
}
