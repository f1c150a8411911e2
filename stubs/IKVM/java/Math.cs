// Stand-in for java.math (IKVM class library): BigDecimal as an unscaled integer and a scale, exact as in Java
// (new BigDecimal(double) keeps the double's exact binary value), with Java's rounding modes; BigInteger from
// big-endian two's-complement bytes.
using System.Globalization;
using BigInt = System.Numerics.BigInteger;

namespace java.math
{
	public enum RoundingMode { UP, DOWN, CEILING, FLOOR, HALF_UP, HALF_DOWN, HALF_EVEN, UNNECESSARY }

	public partial class BigDecimal : java.lang.Number
	{
		public static readonly BigDecimal ONE = new BigDecimal(1);
		private readonly BigInt unscaled;
		private readonly int scale;

		private BigDecimal(BigInt unscaled, int scale) { this.unscaled = unscaled; this.scale = scale; }

		public BigDecimal(int value) : this(value, 0) { }
		public BigDecimal(long value) : this(value, 0) { }

		/// <summary>The exact value of the double: mantissa * 2^exponent written in decimal.</summary>
		public BigDecimal(double value)
		{
			if (double.IsNaN(value) || double.IsInfinity(value)) throw new java.lang.NumberFormatException("Infinite or NaN");
			long bits = global::System.BitConverter.DoubleToInt64Bits(value);
			int exponent = (int)((bits >> 52) & 0x7FF);
			long mantissa = bits & 0xFFFFFFFFFFFFFL;
			if (exponent == 0) exponent = 1; else mantissa |= 1L << 52;
			exponent -= 1075;
			while (mantissa != 0 && (mantissa & 1) == 0 && exponent < 0) { mantissa >>= 1; exponent++; }
			BigInt m = bits < 0 ? -(BigInt)mantissa : mantissa;
			if (mantissa == 0) { unscaled = 0; scale = 0; }
			else if (exponent >= 0) { unscaled = m << exponent; scale = 0; }
			else { unscaled = m * BigInt.Pow(5, -exponent); scale = -exponent; }
		}

		/// <summary>Java's decimal string form: [sign] digits [. digits] [E [sign] digits].</summary>
		public BigDecimal(string val)
		{
			string s = val ?? throw new java.lang.NullPointerException();
			int e = s.IndexOfAny(new[] { 'e', 'E' });
			int exponent = 0;
			if (e >= 0 && !int.TryParse(s.Substring(e + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out exponent))
				throw new java.lang.NumberFormatException("Character array is missing \"exponent\" mark 'e' or 'E'.");
			string mantissa = e >= 0 ? s.Substring(0, e) : s;
			int point = mantissa.IndexOf('.');
			string digits = point < 0 ? mantissa : mantissa.Remove(point, 1);
			string body = digits.TrimStart('+', '-');
			if (body.Length == 0 || digits.Length - body.Length > 1 || !global::System.Linq.Enumerable.All(body, char.IsDigit))
				throw new java.lang.NumberFormatException("Character " + val + " is neither a decimal digit number, decimal point, nor \"e\" notation exponential mark.");
			unscaled = BigInt.Parse(digits, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
			scale = (point < 0 ? 0 : mantissa.Length - point - 1) - exponent;
		}

		public int getScale() => scale;

		public BigDecimal setScale(int newScale, RoundingMode roundingMode)
		{
			if (newScale >= scale) return new BigDecimal(unscaled * BigInt.Pow(10, newScale - scale), newScale);
			return new BigDecimal(divideRounded(unscaled, BigInt.Pow(10, scale - newScale), roundingMode), newScale);
		}

		public BigDecimal divide(BigDecimal divisor, int newScale, RoundingMode roundingMode)
		{
			if (divisor.unscaled.IsZero) throw new java.lang.ArithmeticException(unscaled.IsZero ? "Division undefined" : "Division by zero");
			// this / divisor * 10^newScale = unscaled * 10^(divisor.scale + newScale - scale) / divisor.unscaled
			int shift = divisor.scale + newScale - scale;
			BigInt numerator = shift >= 0 ? unscaled * BigInt.Pow(10, shift) : unscaled;
			BigInt denominator = shift >= 0 ? divisor.unscaled : divisor.unscaled * BigInt.Pow(10, -shift);
			return new BigDecimal(divideRounded(numerator, denominator, roundingMode), newScale);
		}

		public BigDecimal add(BigDecimal augend)
		{
			int s = global::System.Math.Max(scale, augend.scale);
			return new BigDecimal(unscaled * BigInt.Pow(10, s - scale) + augend.unscaled * BigInt.Pow(10, s - augend.scale), s);
		}

		public BigDecimal multiply(BigDecimal multiplicand) => new BigDecimal(unscaled * multiplicand.unscaled, scale + multiplicand.scale);

		/// <summary>n / d rounded to an integer by the Java rounding mode.</summary>
		internal static BigInt divideRounded(BigInt n, BigInt d, RoundingMode mode)
		{
			BigInt q = BigInt.DivRem(n, d, out BigInt r);
			if (r.IsZero) return q;
			int sign = (n.Sign < 0) != (d.Sign < 0) ? -1 : 1;
			int half = (BigInt.Abs(r) * 2).CompareTo(BigInt.Abs(d));
			bool up;
			switch (mode)
			{
				case RoundingMode.UP: up = true; break;
				case RoundingMode.DOWN: up = false; break;
				case RoundingMode.CEILING: up = sign > 0; break;
				case RoundingMode.FLOOR: up = sign < 0; break;
				case RoundingMode.HALF_UP: up = half >= 0; break;
				case RoundingMode.HALF_DOWN: up = half > 0; break;
				case RoundingMode.HALF_EVEN: up = half > 0 || (half == 0 && !q.IsEven); break;
				default: throw new java.lang.ArithmeticException("Rounding necessary");
			}
			return up ? q + sign : q;
		}

		public override double doubleValue() => double.Parse(unscaled.ToString(CultureInfo.InvariantCulture) + "E" + (-scale).ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		public override float floatValue() => (float)doubleValue();
		public override long longValue() => (long)(BigInt.Divide(unscaled, BigInt.Pow(10, global::System.Math.Max(scale, 0))) * BigInt.Pow(10, global::System.Math.Max(-scale, 0)) & ulong.MaxValue);
		public override int intValue() => (int)longValue();

		/// <summary>The value without an exponent, with exactly scale fraction digits.</summary>
		public string toPlainString()
		{
			if (scale <= 0) return (unscaled * BigInt.Pow(10, -scale)).ToString(CultureInfo.InvariantCulture);
			string digits = BigInt.Abs(unscaled).ToString(CultureInfo.InvariantCulture).PadLeft(scale + 1, '0');
			return (unscaled.Sign < 0 ? "-" : "") + digits.Substring(0, digits.Length - scale) + "." + digits.Substring(digits.Length - scale);
		}

		/// <summary>
		/// Always the plain form here, unlike Java's BigDecimal.toString, which uses E notation
		/// when the scale is negative or the adjusted exponent is below -6. For example, new
		/// BigDecimal("1E+3") has unscaled 1 and scale -3: it prints 1000 here but 1E+3 in Java.
		/// </summary>
		public override string toString() => toPlainString();
		public override bool Equals(object obj) => obj is BigDecimal other && other.unscaled == unscaled && other.scale == scale;
		public override int GetHashCode() => unscaled.GetHashCode() * 31 + scale;
	}

	public partial class BigInteger : java.lang.Number
	{
		private readonly BigInt value;

		/// <summary>A big-endian two's-complement number, as Java reads it.</summary>
		public BigInteger(byte[] val)
		{
			if (val.Length == 0) throw new java.lang.NumberFormatException("Zero length BigInteger");
			byte[] little = (byte[])val.Clone();
			global::System.Array.Reverse(little);
			value = new BigInt(little);
		}

		public override int intValue() => (int)(uint)(value & uint.MaxValue);
		public override long longValue() => (long)(ulong)(value & ulong.MaxValue);
		public override float floatValue() => (float)value;
		public override double doubleValue() => (double)value;
		public override string toString() => value.ToString(CultureInfo.InvariantCulture);
		public override bool Equals(object obj) => obj is BigInteger other && other.value == value;
		public override int GetHashCode() => value.GetHashCode();
	}
}
