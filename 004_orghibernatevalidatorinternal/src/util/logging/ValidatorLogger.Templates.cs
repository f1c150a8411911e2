/*
 * Supplies the fixed text of the validator's messages: each constant or method gives one template,
 * led by its HV code, that a caller fills with Java-style format arguments. A plain %s takes the
 * next argument, while %n$s takes the nth, so a template can print its arguments in a different
 * order from the one they are passed in. Nothing here formats a message; these members only hand
 * out the templates and the locale.
 */
namespace org.hibernate.validator.@internal.util.logging
{
	/// <summary>
	/// The members the other parts of ValidatorLogger use and do not hold: the logger class name and locale
	/// the static constructor sets, the locale every message is formatted with, and the message templates
	/// the log and factory methods call. Codes follow the order of the methods that use them.
	/// </summary>
	public partial class ValidatorLogger
	{
		private static readonly string FQCN;

		/// <summary>
		/// Being static readonly, it can only be assigned during type initialisation, so
		/// getLoggingLocale returns the same locale for the life of the process.
		/// </summary>
		private static readonly java.util.Locale LOCALE;

		protected internal const string getNoValueExtractorFoundForTypeException2 = "HV000197: No value extractor found for type parameter '%2$s' of type %1$s.";

		/// <summary>
		/// Arguments (List, "E", ArrayList) give "...runtime type ArrayList of type parameter 'E'
		/// of type List."; the two-argument HV000197 form above leaves out the runtime type.
		/// </summary>
		protected internal const string getNoValueExtractorFoundForTypeException3 = "HV000228: No value extractor found for the runtime type %3$s of type parameter '%2$s' of type %1$s.";

		/// <summary>
		/// Virtual, so a subclass can format messages in another locale without touching the
		/// templates.
		/// </summary>
		protected internal virtual java.util.Locale getLoggingLocale()
		{
			return LOCALE;
		}

		/// <summary>
		/// Each of these virtual methods returns a constant template; overriding one changes only
		/// that message's wording, and its HV code changes too unless the override keeps it.
		/// </summary>
		protected internal virtual string Version()
		{
			return "HV000001: Validator version %s";
		}

		protected internal virtual string IgnoringXmlConfiguration()
		{
			return "HV000002: Ignoring XML configuration.";
		}

		protected internal virtual string UsingConstraintFactory()
		{
			return "HV000003: Using %s as constraint factory.";
		}

		protected internal virtual string UsingMessageInterpolator()
		{
			return "HV000004: Using %s as message interpolator.";
		}

		protected internal virtual string UsingTraversableResolver()
		{
			return "HV000005: Using %s as traversable resolver.";
		}

		protected internal virtual string UsingValidationProvider()
		{
			return "HV000006: Using %s as validation provider.";
		}

		protected internal virtual string ParsingXmlFile()
		{
			return "HV000007: Parsing XML file %s.";
		}

		protected internal virtual string UnableToCloseInputStream()
		{
			return "HV000008: Unable to close input stream.";
		}

		protected internal virtual string UnableToCloseXmlFileInputStream()
		{
			return "HV000009: Unable to close input stream for %s.";
		}

		protected internal virtual string UnableToCreateSchema()
		{
			return "HV000010: Unable to create schema for %1$s: %2$s";
		}

		protected internal virtual string UnableToCreateAnnotationForConfiguredConstraint()
		{
			return "HV000011: Unable to create annotation for configured constraint.";
		}

		/// <summary>
		/// The positions reorder the arguments: (Foo, bar, FIELD) gives "Unable to find property
		/// bar on Foo with access FIELD."
		/// </summary>
		protected internal virtual string UnableToFindPropertyWithAccess()
		{
			return "HV000012: Unable to find property %2$s on %1$s with access %3$s.";
		}

		protected internal virtual string InvalidBigDecimalFormat()
		{
			return "HV000013: %s does not represent a valid BigDecimal format.";
		}

		protected internal virtual string InvalidLengthForIntegerPart()
		{
			return "HV000014: The length of the integer part cannot be negative.";
		}

		protected internal virtual string InvalidLengthForFractionPart()
		{
			return "HV000015: The length of the fraction part cannot be negative.";
		}

		protected internal virtual string ElementTypeHasToBeFieldOrMethod()
		{
			return "HV000089: Element type has to be FIELD or METHOD.";
		}

		protected internal virtual string MemberIsNeitherFieldNorMethod()
		{
			return "HV000090: Member %s is neither a field nor a method.";
		}

		protected internal virtual string UnableToAccessMember()
		{
			return "HV000091: Unable to access %s.";
		}

		protected internal virtual string HasToBeAPrimitiveType()
		{
			return "HV000092: %s has to be a primitive type.";
		}

		protected internal virtual string NullIsInvalidTypeForValidator()
		{
			return "HV000093: null is an invalid type for a constraint validator.";
		}

		protected internal virtual string MissingActualTypeArgument()
		{
			return "HV000094: Missing actual type argument for type parameter: %s.";
		}

		protected internal virtual string InstantiateConstraintFactoryFailed()
		{
			return "HV000095: Unable to instantiate constraint factory class %s.";
		}

		protected internal virtual string UnableToOpenMappingFile()
		{
			return "HV000096: Unable to open input stream for mapping file %s.";
		}
	}
}
