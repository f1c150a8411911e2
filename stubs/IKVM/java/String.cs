// Stand-in for java.lang.String's helpers, StringBuilder, CharSequence and System (IKVM class library). As in
// IKVM, a Java String is a .NET string; the Java instance methods are static instancehelper_* methods with
// Java rules (regex split dropping trailing empty strings, Java replacement syntax, trim of chars <= ' ').
using System.Globalization;
using System.Text.RegularExpressions;
using SysList = System.Collections.Generic.List<string>;

namespace java.lang
{
	public sealed partial class String
	{
		private String() { }

		/// <summary>new String(bytes): decoded with the platform charset.</summary>
		public static string newhelper(byte[] bytes) => global::System.Text.Encoding.Default.GetString(bytes);
		public static string newhelper(char[] chars) => new string(chars);

		public static string[] instancehelper_split(string s, string regex) => instancehelper_split(s, regex, 0);

		/// <summary>Java's split: a zero-width match at the start adds no leading empty string; limit &gt; 0
		/// caps the pieces, limit 0 drops trailing empty strings; no match gives { s }.</summary>
		public static string[] instancehelper_split(string s, string regex, int limit)
		{
			var pieces = new SysList();
			int index = 0;
			// The pattern runs as a .NET regular expression, so Java-only syntax such as the
			// possessive a++ or \p{Alpha} throws or matches differently.
			for (Match m = Regex.Match(s, regex); m.Success; m = m.NextMatch())
			{
				if (limit > 0 && pieces.Count >= limit - 1) break;
				if (m.Length == 0 && m.Index == 0) continue;
				pieces.Add(s.Substring(index, m.Index - index));
				index = m.Index + m.Length;
			}
			if (index == 0 && pieces.Count == 0) return new[] { s };
			pieces.Add(s.Substring(index));
			if (limit == 0)
				while (pieces.Count > 0 && pieces[pieces.Count - 1].Length == 0) pieces.RemoveAt(pieces.Count - 1);
			return pieces.ToArray();
		}

		/// <summary>Java's replaceAll: in the replacement, $n is a group and \x is the literal x.</summary>
		public static string instancehelper_replaceAll(string s, string regex, string replacement)
		{
			var net = new global::System.Text.StringBuilder();
			for (int i = 0; i < replacement.Length; i++)
			{
				char c = replacement[i];
				if (c == '\\' && i + 1 < replacement.Length) { c = replacement[++i]; net.Append(c == '$' ? "$$" : c.ToString()); }
				else net.Append(c);
			}
			// .NET substitutions such as $& or $_ stay live, and a trailing lone backslash is
			// kept, where Java's replaceAll throws for both.
			return Regex.Replace(s, regex, net.ToString());
		}

		public static string instancehelper_replace(string s, CharSequence target, CharSequence replacement)
		{
			string t = target.ToString();
			// An empty target leaves s unchanged, while in Java "ab".replace("", "-") gives
			// "-a-b-".
			return t.Length == 0 ? s : s.Replace(t, replacement.ToString());
		}

		public static string instancehelper_trim(string s)
		{
			int start = 0, end = s.Length;
			while (start < end && s[start] <= ' ') start++;
			while (end > start && s[end - 1] <= ' ') end--;
			return s.Substring(start, end - start);
		}

		public static string instancehelper_substring(string s, int beginIndex) => instancehelper_substring(s, beginIndex, s.Length);

		public static string instancehelper_substring(string s, int beginIndex, int endIndex)
		{
			if (beginIndex < 0 || endIndex > s.Length || beginIndex > endIndex)
				throw new StringIndexOutOfBoundsException("begin " + beginIndex + ", end " + endIndex + ", length " + s.Length);
			return s.Substring(beginIndex, endIndex - beginIndex);
		}

		public static char instancehelper_charAt(string s, int index)
		{
			if (index < 0 || index >= s.Length) throw new StringIndexOutOfBoundsException("index " + index + ", length " + s.Length);
			return s[index];
		}

		public static int instancehelper_length(string s) => s.Length;
		/// <summary>
		/// Invariant casing keeps ß, while Java's toUpperCase gives SS and follows the default
		/// locale.
		/// </summary>
		public static string instancehelper_toUpperCase(string s) => s.ToUpperInvariant();
		public static string instancehelper_toLowerCase(string s) => s.ToLowerInvariant();
		public static bool instancehelper_equals(string s, object other) => other is string o && string.Equals(s, o);

		public static int instancehelper_indexOf(string s, string str, int fromIndex)
		{
			if (fromIndex < 0) fromIndex = 0;
			if (fromIndex > s.Length) return str.Length == 0 ? s.Length : -1;
			return s.IndexOf(str, fromIndex, global::System.StringComparison.Ordinal);
		}

		public static string valueOf(object obj) => toJavaString(obj);
		public static string valueOf(int i) => i.ToString(CultureInfo.InvariantCulture);
		public static string valueOf(long l) => l.ToString(CultureInfo.InvariantCulture);
		public static string valueOf(char c) => c.ToString();
		public static string valueOf(bool b) => b ? "true" : "false";
		public static string valueOf(float f) => Float.toString(f);
		public static string valueOf(double d) => Double.toString(d);

		/// <summary>String.valueOf(Object): "null", Java's forms of booleans and floating-point values,
		/// else the object's own text.</summary>
		internal static string toJavaString(object obj)
		{
			switch (obj)
			{
				case null: return "null";
				case bool b: return valueOf(b);
				case float f: return valueOf(f);
				case double d: return valueOf(d);
				case global::System.IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
				default: return obj.ToString();
			}
		}

		public static string format(string format, object[] args) => formatCore(format, args);

		/// <summary>java.util.Formatter for the conversions %s %S %d %x %X %f %c %b %n %% with flags '-' and
		/// '0', a width and a precision; %f rounds half up.</summary>
		internal static string formatCore(string format, object[] args)
		{
			int next = 0;
			return Regex.Replace(format, @"%(\d+\$)?([-#+ 0,(]*)(\d+)?(\.\d+)?([a-zA-Z%])", m =>
			{
				char conversion = m.Groups[5].Value[0];
				if (conversion == '%') return "%";
				if (conversion == 'n') return global::System.Environment.NewLine;
				object arg = m.Groups[1].Success ? args[int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1] : args[next++];
				// Only the '-' and '0' flags take effect; '+', ' ', ',', '(' and '#' are matched
				// and ignored, unlike Java.
				string flags = m.Groups[2].Value;
				int precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value.Substring(1)) : -1;
				string text;
				switch (char.ToLowerInvariant(conversion))
				{
					case 'd': text = toJavaString(arg is Number nd ? nd.longValue() : arg); break;
					case 'x': text = arg is Number nx ? (arg is Long ? nx.longValue().ToString("x") : nx.intValue().ToString("x")) : global::System.Convert.ToInt64(arg).ToString("x"); break;
					case 'f':
						double value = arg is Number nf ? nf.doubleValue() : global::System.Convert.ToDouble(arg);
						text = new math.BigDecimal(Double.toString(value)).setScale(precision < 0 ? 6 : precision, math.RoundingMode.HALF_UP).toPlainString();
						break;
					// For a non-null argument that is not a Boolean, its text is printed here,
					// where Java prints true.
					case 'b': text = arg == null ? "false" : toJavaString(arg); break;
					// Unlisted conversions such as %e or %g land here and print the plain text cut
					// to the precision.
					default: text = toJavaString(arg); if (precision >= 0 && text.Length > precision) text = text.Substring(0, precision); break;
				}
				if (char.IsUpper(conversion)) text = text.ToUpperInvariant();
				int width = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
				if (text.Length < width)
					text = flags.Contains("-") ? text.PadRight(width) : flags.Contains("0") ? (text.StartsWith("-") ? "-" + text.Substring(1).PadLeft(width - 1, '0') : text.PadLeft(width, '0')) : text.PadLeft(width);
				return text;
			});
		}
	}

	public sealed partial class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder builder;

		public StringBuilder() { builder = new global::System.Text.StringBuilder(); }
		public StringBuilder(string str) { builder = new global::System.Text.StringBuilder(str); }

		public StringBuilder append(string str) { builder.Append(str ?? "null"); return this; }
		public StringBuilder append(object obj) { builder.Append(String.toJavaString(obj)); return this; }
		public StringBuilder append(int i) { builder.Append(String.valueOf(i)); return this; }
		public StringBuilder append(long l) { builder.Append(String.valueOf(l)); return this; }
		public StringBuilder append(char c) { builder.Append(c); return this; }
		public StringBuilder append(bool b) { builder.Append(String.valueOf(b)); return this; }
		public StringBuilder append(float f) { builder.Append(String.valueOf(f)); return this; }
		public StringBuilder append(double d) { builder.Append(String.valueOf(d)); return this; }
		public int length() => builder.Length;

		public string toString() => builder.ToString();
		public override string ToString() => builder.ToString();
	}

	/// <summary>IKVM's ghost-interface form of CharSequence: a struct around a string or other value.</summary>
	public partial struct CharSequence
	{
		private object value;

		public static CharSequence Cast(object obj) => new CharSequence { value = obj };
		public object ToObject() => value;
		public override string ToString() => String.toJavaString(value);
	}

	public static partial class System
	{
		/// <summary>Java's arraycopy: bounds are checked before anything is copied.</summary>
		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			if (src == null || dest == null) throw new NullPointerException();
			var s = src as global::System.Array;
			var d = dest as global::System.Array;
			if (s == null || d == null) throw new ArrayStoreException("arraycopy: argument type mismatch");
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > s.Length || destPos + length > d.Length)
				throw new ArrayIndexOutOfBoundsException("arraycopy: last source index " + (srcPos + length) + " out of bounds for length " + s.Length);
			// Array.Copy widens primitives, so an int[] copies into a long[], where Java throws
			// ArrayStoreException.
			global::System.Array.Copy(s, srcPos, d, destPos, length);
		}
	}
}
