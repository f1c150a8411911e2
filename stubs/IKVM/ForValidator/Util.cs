// Stand-in for the java.util members 004_orghibernatevalidatorinternal names beyond those of the other parts
// (IKVM class library): Collection (which List is), Locale.ROOT and regex.PatternSyntaxException.
namespace java.util
{
	public partial interface Collection
	{
		Iterator iterator();
	}

	public partial interface List : Collection { }

	/// <summary>Only the locale-neutral ROOT is used; the formatter writes the same text for it.</summary>
	public sealed partial class Locale : java.lang.Object
	{
		public static readonly Locale ROOT = new Locale();

		private Locale() { }
	}
}

namespace java.util.regex
{
	/// <summary>A regular expression that does not parse: the description, the pattern and the error's index.</summary>
	public partial class PatternSyntaxException : java.lang.IllegalArgumentException
	{
		private readonly string pattern;

		public PatternSyntaxException(string desc, string regex, int index) : base(desc) { pattern = regex; }

		public virtual string getPattern() => pattern;
	}
}
