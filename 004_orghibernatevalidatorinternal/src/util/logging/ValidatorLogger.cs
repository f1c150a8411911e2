/*
 * Holds the text of the validator's numbered messages and turns them into log entries or
 * exceptions. Each protected template method returns a java.util.Formatter pattern that starts
 * with an HV code. Each public method pairs one template with its arguments. Logging methods hand
 * the pattern and arguments to the JBoss Logging Logger given to the constructor, at INFO or WARN.
 * Exception methods format the message themselves with getLoggingLocale(), remove their own stack
 * frame and return the exception for the caller to throw. The logger is the only shared state, and
 * no call order is needed after construction.
 */
using System;
using System.Runtime.CompilerServices;
using org.hibernate.validator.@internal.util.logging.formatter;
using IKVM.Attributes;

namespace org.hibernate.validator.@internal.util.logging
{
	public partial class ValidatorLogger : org.jboss.logging.DelegatingBasicLogger, Log, org.jboss.logging.BasicLogger, java.io.Serializable.__Interface
	{
		/// <summary>
		/// Each template is virtual, so a subclass can reword one message while callers keep
		/// passing the same arguments. A plain %s consumes the next argument in order, here the
		/// class that could not be instantiated.
		/// </summary>
		protected internal virtual string InstantiateMessageInterpolatorFailed()
		{
			return "HV000097: Unable to instantiate message interpolator class %s.";
		}

		protected internal virtual string InstantiateTraversableResolverFailed()
		{
			return "HV000098: Unable to instantiate traversable resolver class %s.";
		}

		protected internal virtual string InstantiateValidationProviderFailed()
		{
			return "HV000099: Unable to instantiate validation provider class %s.";
		}

		/// <summary>
		/// HV000100, HV000121 and HV000190 have the same wording, "Unable to parse %s.", so only
		/// the code shows which path raised the message; keep the codes distinct when editing.
		/// </summary>
		protected internal virtual string UnableToParse()
		{
			return "HV000100: Unable to parse %s.";
		}

		protected internal virtual string NotAnAnnotation()
		{
			return "HV000101: %s is not an annotation.";
		}

		protected internal virtual string NotAConstraintValidatorClass()
		{
			return "HV000102: %s is not a constraint validator class.";
		}

		protected internal virtual string ConfiguredTwiceInXml()
		{
			return "HV000103: %s is configured at least twice in xml.";
		}

		protected internal virtual string BeanDefinedTwiceInMappingXml()
		{
			// %1$s and %2$s pick arguments by position, not by where they sit in the text. For
			// example, ("size", "Order") gives "HV000104: size is defined twice in mapping xml for
			// bean Order."
			return "HV000104: %1$s is defined twice in mapping xml for bean %2$s.";
		}

		protected internal virtual string MissingFieldType()
		{
			return "HV000105: %1$s does not contain the fieldType %2$s.";
		}

		protected internal virtual string MissingProperty()
		{
			return "HV000106: %1$s does not contain the property %2$s.";
		}

		protected internal virtual string MissingAnnotationParameter()
		{
			return "HV000107: Annotation of type %1$s does not contain a parameter %2$s.";
		}

		protected internal virtual string ArrayWhereSingleValueExpected()
		{
			// Has no placeholder, so Formatter ignores any arguments passed with it and the text
			// is always the same.
			return "HV000108: Attempt to specify an array where single value is expected.";
		}

		protected internal virtual string UnexpectedParameterValue()
		{
			return "HV000109: Unexpected parameter value.";
		}

		protected internal virtual string InvalidFormat()
		{
			return "HV000110: Invalid %s format.";
		}

		protected internal virtual string InvalidCharValue()
		{
			return "HV000111: Invalid char value: %s.";
		}

		protected internal virtual string InvalidReturnTypeNotEnum()
		{
			return "HV000112: Invalid return type: %s. Should be a enumeration type.";
		}

		protected internal virtual string ReservedParameterNames()
		{
			// Three sequential %s need at least three arguments. With fewer, java.util.Formatter
			// throws MissingFormatArgumentException instead of producing a message.
			return "HV000113: %s, %s, %s are reserved parameter names.";
		}

		protected internal virtual string PayloadClassNotPayload()
		{
			return "HV000114: Specified payload class %s does not implement javax.validation.Payload";
		}

		protected internal virtual string ErrorParsingMappingFile()
		{
			return "HV000115: Error parsing mapping file.";
		}

		protected internal virtual string GenericMessage()
		{
			// The pattern is only the code and one %s, so all of the wording comes from the
			// argument. A percent sign inside that argument is printed as-is, because arguments
			// are not parsed as patterns.
			return "HV000116: %s";
		}

		protected internal virtual string UnableToCastElementKind()
		{
			// Sequential placeholders take the value, its element kind and the target type, in
			// that order.
			return "HV000118: Unable to cast %s (with element kind %s) to %s";
		}

		protected internal virtual string UsingParameterNameProvider()
		{
			return "HV000119: Using %s as parameter name provider.";
		}

		protected internal virtual string InstantiateParameterNameProviderFailed()
		{
			return "HV000120: Unable to instantiate parameter name provider class %s.";
		}

		protected internal virtual string UnableToParseResource()
		{
			return "HV000121: Unable to parse %s.";
		}

		protected internal virtual string UnsupportedSchemaVersion()
		{
			return "HV000122: Unsupported schema version for %s: %s.";
		}

		protected internal virtual string MultipleGroupConversions()
		{
			return "HV000124: Found multiple group conversions for source group %s: %s.";
		}

		protected internal virtual string GroupConversionOnNonCascadingElement()
		{
			return "HV000125: Found group conversions for non-cascading element at: %s.";
		}

		protected internal virtual string GroupSequenceAsConversionSource()
		{
			return "HV000127: Found group conversion using a group sequence as source at: %s.";
		}

		protected internal virtual string ElExpressionUnknownProperty()
		{
			return "HV000129: EL expression '%s' references an unknown property";
		}

		protected internal virtual string ElExpressionError()
		{
			return "HV000130: Error in EL expression '%s'";
		}

		protected internal virtual string CascadedReturnValueDuplicated()
		{
			// Two sequential %s take the two methods in the order the caller passes them.
			return "HV000131: A method return value must not be marked for cascaded validation more than once in a class hierarchy, but the following two methods are marked as such: %s, %s.";
		}

		protected internal virtual string VoidMethodConstrained()
		{
			return "HV000132: Void methods must not be constrained or marked for cascaded validation, but method %s is.";
		}

		protected internal virtual string MissingConstructorWithParameterTypes()
		{
			return "HV000133: %1$s does not contain a constructor with the parameter types %2$s.";
		}

		protected internal virtual string UnableToLoadParameterType()
		{
			return "HV000134: Unable to load parameter of type '%1$s' in %2$s.";
		}

		protected internal virtual string MissingMethodWithParameterTypes()
		{
			// Needs three arguments: the type, the method name (shown in quotes) and the parameter
			// types.
			return "HV000135: %1$s does not contain a method with the name '%2$s' and parameter types %3$s.";
		}

		protected internal virtual string ConstraintAnnotationNotLoadable()
		{
			return "HV000136: The specified constraint annotation class %1$s cannot be loaded.";
		}

		protected internal virtual string MethodDefinedTwiceInMappingXml()
		{
			return "HV000137: The method '%1$s' is defined twice in the mapping xml for bean %2$s.";
		}

		protected internal virtual string ConstructorDefinedTwiceInMappingXml()
		{
			return "HV000138: The constructor '%1$s' is defined twice in the mapping xml for bean %2$s.";
		}

		protected internal virtual string MultipleCrossParameterValidators()
		{
			return "HV000139: The constraint '%1$s' defines multiple cross parameter validators. Only one is allowed.";
		}

		protected internal virtual string ImplicitTargetNotInferable()
		{
			return "HV000141: The constraint %1$s used ConstraintTarget#IMPLICIT where the target cannot be inferred.";
		}

		protected internal virtual string CrossParameterOnParameterlessMethod()
		{
			return "HV000142: Cross parameter constraint %1$s is illegally placed on a parameterless method or constructor '%2$s'.";
		}

		protected internal virtual string CrossParameterOnClassLevel()
		{
			return "HV000143: Cross parameter constraint %1$s is illegally placed on class level.";
		}

		protected internal virtual string CrossParameterOnField()
		{
			return "HV000144: Cross parameter constraint %1$s is illegally placed on field '%2$s'.";
		}

		protected internal virtual string NoParameterNodesForPath()
		{
			return "HV000146: No parameter nodes may be added since path %s doesn't refer to a cross-parameter constraint.";
		}

		protected internal virtual string ConfiguredMultipleTimes()
		{
			return "HV000147: %1$s is configured multiple times (note, <getter> and <method> nodes for the same method are not allowed)";
		}

		protected internal virtual string ElEvaluationException()
		{
			return "HV000148: An exception occurred during evaluation of EL expression '%s'";
		}

		protected internal virtual string InterpolationException()
		{
			return "HV000149: An exception occurred during message interpolation";
		}

		protected internal virtual string MultipleValidatorsForType()
		{
			return "HV000150: The constraint %1$s defines multiple validators for the type %2$s: %3$s, %4$s. Only one is allowed.";
		}

		protected internal virtual string OverridingMethodRedefinesParameterConstraints()
		{
			// %2$s is printed before %1$s. The first argument is the method whose configuration is
			// redefined, and the second is the overriding method. For example, ("A.m()", "B.m()")
			// gives "...but method B.m() redefines the configuration of A.m()."
			return "HV000151: A method overriding another method must not redefine the parameter constraint configuration, but method %2$s redefines the configuration of %1$s.";
		}

		protected internal virtual string ParallelMethodsDefineParameterConstraints()
		{
			return "HV000152: Two methods defined in parallel types must not declare parameter constraints, if they are overridden by the same method, but methods %s and %s both define parameter constraints.";
		}

		protected internal virtual string ConstraintTargetNotOnExecutable()
		{
			return "HV000153: The constraint %1$s used ConstraintTarget#%2$s but is not specified on a method or constructor.";
		}

		protected internal virtual string CrossParameterConstraintWithoutValidator()
		{
			return "HV000154: Cross parameter constraint %1$s has no cross-parameter validator.";
		}

		protected internal virtual string ComposedConstraintTypeMismatch()
		{
			// The text uses the positions 1, 3, 2, 4, so the arguments are (composed constraint,
			// composing constraint, composed type, composing type). For example, ("X", "Y", "T1",
			// "T2") gives "composed constraint X has type T1, while composing constraint Y has
			// type T2."
			return "HV000155: Composed and composing constraints must have the same constraint type, but composed constraint %1$s has type %3$s, while composing constraint %2$s has type %4$s.";
		}

		protected internal virtual string GenericCrossParameterMissingValidationAppliesTo()
		{
			return "HV000156: Constraints with generic as well as cross-parameter validators must define an attribute validationAppliesTo(), but constraint %s doesn't.";
		}

		protected internal virtual string ValidationAppliesToWrongReturnType()
		{
			return "HV000157: Return type of the attribute validationAppliesTo() of the constraint %s must be javax.validation.ConstraintTarget.";
		}

		protected internal virtual string ValidationAppliesToWrongDefaultValue()
		{
			return "HV000158: Default value of the attribute validationAppliesTo() of the constraint %s must be ConstraintTarget#IMPLICIT.";
		}

		protected internal virtual string ValidationAppliesToNotAllowed()
		{
			return "HV000159: Only constraints with generic as well as cross-parameter validators must define an attribute validationAppliesTo(), but constraint %s does.";
		}

		protected internal virtual string CrossParameterValidatorWrongType()
		{
			return "HV000160: Validator for cross-parameter constraint %s does not validate Object nor Object[].";
		}

		protected internal virtual string ParallelMethodsDefineGroupConversions()
		{
			return "HV000161: Two methods defined in parallel types must not define group conversions for a cascaded method return value, if they are overridden by the same method, but methods %s and %s both define parameter constraints.";
		}

		protected internal virtual string MissingConstructorOrMethod()
		{
			return "HV000162: The validated type %1$s does not specify the constructor/method: %2$s";
		}

		protected internal virtual string ParameterTypeNotAssignable()
		{
			// %3$d needs an integral argument such as Integer or Long. A String in that position
			// makes Formatter throw IllegalFormatConversionException. For example, ("Long", "int",
			// 0, "m") names parameter 0.
			return "HV000163: The actual parameter type '%1$s' is not assignable to the expected one '%2$s' for parameter %3$d of '%4$s'";
		}

		protected internal virtual string MustBeAutoBoxedType()
		{
			return "HV000164: %s has to be a auto-boxed type.";
		}

		protected internal virtual string MixingImplicitWithOtherExecutableTypes()
		{
			return "HV000165: Mixing IMPLICIT and other executable types is not allowed.";
		}

		protected internal virtual string ValidateOnExecutionOnOverriddenMethod()
		{
			return "HV000166: @ValidateOnExecution is not allowed on methods overriding a superclass method or implementing an interface. Check configuration for %1$s";
		}

		protected internal virtual string ConstraintOverriddenInMultipleFiles()
		{
			return "HV000167: A given constraint definition can only be overridden in one mapping file. %1$s is overridden in multiple files";
		}

		protected internal virtual string UnbalancedMetaCharacter()
		{
			// %2$c needs a Character, or an int that is a valid code point. The first argument is
			// the descriptor that is shown in quotes.
			return "HV000168: The message descriptor '%1$s' contains an unbalanced meta character '%2$c' parameter.";
		}

		protected internal virtual string NestedMessageParameters()
		{
			return "HV000169: The message descriptor '%1$s' has nested parameters.";
		}

		protected internal virtual string ScriptEngineNotBootstrapped()
		{
			return "HV000170: No JSR-223 scripting engine could be bootstrapped for language \"%s\".";
		}

		protected internal virtual string TypeConfiguredMoreThanOnce()
		{
			return "HV000171: %s is configured more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string PropertyConfiguredMoreThanOnce()
		{
			// The property (%2$s) is printed before the type (%1$s), but callers still pass the
			// type first, then the property name.
			return "HV000172: Property \"%2$s\" of type %1$s is configured more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string MethodConfiguredMoreThanOnce()
		{
			return "HV000173: Method %2$s of type %1$s is configured more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string ParameterConfiguredMoreThanOnce()
		{
			// Arguments are (type, method or constructor, parameter). The text prints them in the
			// reverse order: 3, 2, 1.
			return "HV000174: Parameter %3$s of method or constructor %2$s of type %1$s is configured more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string ReturnValueConfiguredMoreThanOnce()
		{
			return "HV000175: The return value of method or constructor %2$s of type %1$s is configured more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string ConstructorConfiguredMoreThanOnce()
		{
			return "HV000176: Constructor %2$s of type %1$s is configured more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string CrossParameterConfiguredMoreThanOnce()
		{
			return "HV000177: Cross-parameter constraints for the method or constructor %2$s of type %1$s are declared more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string NegativeMultiplier()
		{
			// %d accepts integral values only. A negative number such as -2 appears as "Multiplier
			// cannot be negative: -2."
			return "HV000178: Multiplier cannot be negative: %d.";
		}

		protected internal virtual string NegativeWeight()
		{
			return "HV000179: Weight cannot be negative: %d.";
		}

		protected internal virtual string NotDigitNorLetter()
		{
			// %c renders a single character, shown here inside quotes.
			return "HV000180: '%c' is not a digit nor a letter.";
		}

		protected internal virtual string WrongParameterCount()
		{
			// Takes the executable, then the expected and actual counts as integers. For example,
			// ("m", 2, 3) gives "expects 2 parameters, but got 3."
			return "HV000181: Wrong number of parameters. Method or constructor %1$s expects %2$d parameters, but got %3$d.";
		}

		protected internal virtual string NoValidationValueUnwrapper()
		{
			return "HV000182: No validation value unwrapper is registered for type '%1$s'.";
		}

		protected internal virtual string ExpressionFactoryInitFailed()
		{
			return "HV000183: Unable to initialize 'javax.el.ExpressionFactory'. Check that you have the EL dependencies on the classpath, or use ParameterMessageInterpolator instead";
		}

		protected internal virtual string ElInterpolationUnsupported()
		{
			return "HV000184: ParameterMessageInterpolator has been chosen, EL interpolation will not be supported";
		}

		protected internal virtual string ElExpressionUnsupportedByInterpolator()
		{
			// %1s is not a positional specifier. The 1 is a minimum width, so it behaves like %s
			// and takes the next argument, with no visible padding unless the value is empty.
			return "HV000185: Message contains EL expression: %1s, which is unsupported with chosen Interpolator";
		}

		protected internal virtual string InconsistentValueUnwrapping()
		{
			return "HV000189: The configuration of value unwrapping for property '%s' of bean '%s' is inconsistent between the field and its getter.";
		}

		protected internal virtual string UnableToParseConfiguration()
		{
			return "HV000190: Unable to parse %s.";
		}

		protected internal virtual string UnrecognizedJavaVersion()
		{
			// %1s again means "%s with minimum width 1", so the single argument is the value that
			// could not be read as a version.
			return "HV000192: Couldn't determine Java version from value %1s; Not enabling features requiring Java 8";
		}

		protected internal virtual string ConstraintDefinedMoreThanOnce()
		{
			return "HV000193: %s is configured more than once via the programmatic constraint definition API.";
		}

		protected internal virtual string EmptyElementOnlyForCharSequence()
		{
			return "HV000194: An empty element is only supported when a CharSequence is expected.";
		}

		protected internal virtual string PropertyPathNullAlongWay()
		{
			return "HV000195: Unable to reach the property to validate for the bean %s and the property path %s. A property is null along the way.";
		}

		protected internal virtual string TypeToClassConversionFailed()
		{
			return "HV000196: Unable to convert the Type %s to a Class.";
		}

		protected internal virtual string NoValueExtractorForTypeParameter()
		{
			// Returns the current value of getNoValueExtractorFoundForTypeException2 instead of a
			// literal, so this message's text and placeholders follow that member.
			return getNoValueExtractorFoundForTypeException2;
		}

		protected internal virtual string NoValueExtractorForType()
		{
			return "HV000198: No suitable value extractor found for type %1$s.";
		}

		protected internal virtual string UsingClockProvider()
		{
			return "HV000200: Using %s as clock provider.";
		}

		protected internal virtual string InstantiateClockProviderFailed()
		{
			return "HV000201: Unable to instantiate clock provider class %s.";
		}

		protected internal virtual string ClockProviderTimeUnavailable()
		{
			return "HV000202: Unable to get the current time from the clock provider";
		}

		protected internal virtual string ValueExtractorMissingExtractedValue()
		{
			// As in HV000185, %1s takes the next argument with a minimum width of 1, here the
			// extractor type.
			return "HV000203: Value extractor type %1s fails to declare the extracted type parameter using @ExtractedValue.";
		}

		protected internal virtual string ValueExtractorMultipleExtractedValue()
		{
			return "HV000204: Only one type parameter must be marked with @ExtractedValue for value extractor type %1s.";
		}

		protected internal virtual string InvalidUnwrappingConfiguration()
		{
			// The constraint (%2$s) is printed before the location (%1$s), but the location is
			// still the first argument.
			return "HV000205: Invalid unwrapping configuration for constraint %2$s on %1$s. You can only define one of 'Unwrapping.Skip' or 'Unwrapping.Unwrap'.";
		}

		protected internal virtual string InstantiateValueExtractorFailed()
		{
			return "HV000206: Unable to instantiate value extractor class %s.";
		}

		protected internal virtual string AddingValueExtractor()
		{
			return "HV000207: Adding value extractor %s.";
		}

		protected internal virtual string ValueExtractorAlreadyGiven()
		{
			// The first argument is the previously given extractor, and the second is the new one
			// that clashes with it. The text prints the second one first.
			return "HV000208: Given value extractor %2$s handles the same type and type use as previously given value extractor %1$s.";
		}

		protected internal virtual string ComposingConstraintOnComposedAndList()
		{
			return "HV000209: A composing constraint (%2$s) must not be given directly on the composed constraint (%1$s) and using the corresponding List annotation at the same time.";
		}

		protected internal virtual string TypeParameterNotFound()
		{
			return "HV000210: Unable to find the type parameter %2$s in class %1$s.";
		}

		protected internal virtual string TypeNotParameterizedOrArray()
		{
			return "HV000211: Given type is neither a parameterized nor an array type: %s.";
		}

		protected internal virtual string TypeArgumentIndexMissing()
		{
			// The index (%2$s) is printed before the type (%1$s). Callers pass the type first.
			return "HV000212: Given type has no type argument with index %2$s: %1$s.";
		}

		protected internal virtual string ArgumentIndexRequired()
		{
			return "HV000213: Given type has more than one type argument, hence an argument index must be specified: %s.";
		}

		protected internal virtual string ContainerElementTypeConfiguredMoreThanOnce()
		{
			return "HV000214: The same container element type of type %1$s is configured more than once via the programmatic constraint declaration API.";
		}

		protected internal virtual string ParameterCallNotAllowed()
		{
			return "HV000215: Calling parameter() is not allowed for the current element.";
		}

		protected internal virtual string ReturnValueCallNotAllowed()
		{
			return "HV000216: Calling returnValue() is not allowed for the current element.";
		}

		protected internal virtual string ContainerElementTypeDuplicateInXml()
		{
			// The first argument is the location, and the second is the duplicated container
			// element type.
			return "HV000217: The same container element type %2$s is configured more than once for location %1$s via the XML mapping configuration.";
		}

		protected internal virtual string ParallelValueExtractorDefinitions()
		{
			return "HV000218: Having parallel definitions of value extractors on a given class is not allowed: %s.";
		}

		protected internal virtual string MostSpecificValueExtractorAmbiguous()
		{
			// The second argument is meant to list the competing extractors. It is printed with
			// %2$s as whatever that argument's string form is.
			return "HV000219: Unable to get the most specific value extractor for type %1$s as several most specific value extractors are declared: %2$s.";
		}

		protected internal virtual string ExtractedValueTypeAttributeNotAllowed()
		{
			return "HV000220: When @ExtractedValue is defined on a type parameter of a container type, the type attribute may not be set: %1$s.";
		}

		protected internal virtual string ValueExtractorExtractionError()
		{
			return "HV000221: An error occurred while extracting values in value extractor %1$s.";
		}

		protected internal virtual string ValueExtractorDuplicateInXml()
		{
			return "HV000222: The same value extractor %s is added more than once via the XML configuration.";
		}

		protected internal virtual string ImplicitUnwrappingAmbiguous()
		{
			return "HV000223: Implicit unwrapping is not allowed for type %1$s as several maximally specific value extractors marked with @UnwrapByDefault are declared: %2$s.";
		}

		protected internal virtual string ConstraintDescriptorUnwrappingUnsupported()
		{
			return "HV000224: Unwrapping of ConstraintDescriptor is not supported yet.";
		}

		protected internal virtual string OnlyUnboundWildcardsSupported()
		{
			return "HV000225: Only unbound wildcard type arguments are supported for the container type of the value extractor: %1$s.";
		}

		protected internal virtual string ContainerElementOnArrayUnsupported()
		{
			return "HV000226: Container element constraints and cascading validation are not supported on arrays: %1$s";
		}

		protected internal virtual string ValidatedTypeMissingProperty()
		{
			return "HV000227: The validated type %1$s does not specify the property: %2$s";
		}

		protected internal virtual string NoValueExtractorForRuntimeType()
		{
			// Like HV000197's method, returns the current value of a member
			// (getNoValueExtractorFoundForTypeException3) instead of a literal.
			return getNoValueExtractorFoundForTypeException3;
		}

		protected internal virtual string UnableToCastToType()
		{
			return "HV000229: Unable to cast %1$s to %2$s.";
		}

		/// <summary>
		/// The base DelegatingBasicLogger keeps this Logger in its inherited log field. Every
		/// logging method below writes through it, and the exception methods do not use it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 12, 105 })]
		public ValidatorLogger(org.jboss.logging.Logger log)
			: base(log)
		{
		}

		/// <summary>
		/// logf gets FQCN so JBoss Logging can skip this class when it finds the caller to report.
		/// The null means no Throwable is attached, and version is the single format argument for
		/// the template from Version().
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 20, 127, 0 })]
		public void version(string version)
		{
			log.logf(FQCN, org.jboss.logging.Logger.Level.INFO, null, Version(), version);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 28, 127, 5 })]
		public void ignoringXmlConfiguration()
		{
			// Passes an empty argument array, so the pattern from IgnoringXmlConfiguration() is
			// expected to have no placeholders.
			log.logf(FQCN, org.jboss.logging.Logger.Level.INFO, null, IgnoringXmlConfiguration(), new object[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Class<+Ljavax/validation/ConstraintValidatorFactory;>;)V")]
		[LineNumberTable(new byte[] { 36, 127, 5 })]
		public void usingConstraintFactory(java.lang.Class constraintFactoryClass)
		{
			// The Class is wrapped in ClassObjectFormatter instead of being passed raw, so the
			// text printed for it comes from that wrapper's string form.
			log.logf(FQCN, org.jboss.logging.Logger.Level.INFO, null, UsingConstraintFactory(), new ClassObjectFormatter(constraintFactoryClass));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Class<+Ljavax/validation/MessageInterpolator;>;)V")]
		[LineNumberTable(new byte[] { 44, 127, 5 })]
		public void usingMessageInterpolator(java.lang.Class messageInterpolatorClass)
		{
			// Same shape as usingConstraintFactory: INFO level, no throwable, with the class
			// wrapped in ClassObjectFormatter.
			log.logf(FQCN, org.jboss.logging.Logger.Level.INFO, null, UsingMessageInterpolator(), new ClassObjectFormatter(messageInterpolatorClass));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Class<+Ljavax/validation/TraversableResolver;>;)V")]
		[LineNumberTable(new byte[] { 52, 127, 5 })]
		public void usingTraversableResolver(java.lang.Class traversableResolverClass)
		{
			log.logf(FQCN, org.jboss.logging.Logger.Level.INFO, null, UsingTraversableResolver(), new ClassObjectFormatter(traversableResolverClass));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Class<+Ljavax/validation/spi/ValidationProvider<*>;>;)V")]
		[LineNumberTable(new byte[] { 60, 127, 5 })]
		public void usingValidationProvider(java.lang.Class validationProviderClass)
		{
			log.logf(FQCN, org.jboss.logging.Logger.Level.INFO, null, UsingValidationProvider(), new ClassObjectFormatter(validationProviderClass));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 68, 127, 0 })]
		public void parsingXMLFile(string fileName)
		{
			// The file name is passed unchanged as the single argument.
			log.logf(FQCN, org.jboss.logging.Logger.Level.INFO, null, ParsingXmlFile(), fileName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 76, 127, 5 })]
		public void unableToCloseInputStream()
		{
			// Logged at WARN with no Throwable, so the entry carries only the fixed text and no
			// stack trace.
			log.logf(FQCN, org.jboss.logging.Logger.Level.WARN, null, UnableToCloseInputStream(), new object[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 84, 127, 0 })]
		public void unableToCloseXMLFileInputStream(string fileName)
		{
			log.logf(FQCN, org.jboss.logging.Logger.Level.WARN, null, UnableToCloseXmlFileInputStream(), fileName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 92, 127, 1 })]
		public void unableToCreateSchema(string fileName, string message)
		{
			// fileName and message fill the template's placeholders in that order.
			log.logf(FQCN, org.jboss.logging.Logger.Level.WARN, null, UnableToCreateSchema(), fileName, message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 104, 126, 103, 116 })]
		public javax.validation.ValidationException getUnableToCreateAnnotationForConfiguredConstraintException(java.lang.RuntimeException e)
		{
			// Formats eagerly with getLoggingLocale(), so locale-sensitive conversions follow that
			// locale. The RuntimeException e is chained as the cause, and no format arguments are
			// used.
			javax.validation.ValidationException val = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), UnableToCreateAnnotationForConfiguredConstraint(), new object[0]), e);
			// Reads the trace captured when val was constructed. Its first element is this
			// method's own frame.
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(val);
			// Drops element 0 so the trace starts at the caller that throws the exception. For
			// example, a 5-frame trace becomes frames 1 through 4, with the caller first.
			java.lang.Throwable.instancehelper_setStackTrace(val, java.util.Arrays.copyOfRange(array, 1, array.Length));
			// Returned, not thrown. The caller throws it, and after the trimming above the trace
			// points at that call site.
			return val;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/String;Ljava/lang/annotation/ElementType;)Ljavax/validation/ValidationException;")]
		[LineNumberTable(new byte[] { 115, 127, 15, 103, 116 })]
		public javax.validation.ValidationException getUnableToFindPropertyWithAccessException(java.lang.Class beanClass, string property, java.lang.annotation.ElementType elementType)
		{
			// The bean class is wrapped in ClassObjectFormatter, and property and elementType are
			// passed as they are, in template order. No cause is attached.
			javax.validation.ValidationException val = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), UnableToFindPropertyWithAccess(), new object[] { new ClassObjectFormatter(beanClass), property, elementType }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(val);
			java.lang.Throwable.instancehelper_setStackTrace(val, java.util.Arrays.copyOfRange(array, 1, array.Length));
			return val;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 126, 127, 3, 103, 116 })]
		public java.lang.IllegalArgumentException getInvalidBigDecimalFormatException(string value, java.lang.NumberFormatException e)
		{
			// The rejected text is the only format argument, and the NumberFormatException is kept
			// as the cause so the parse failure stays visible.
			java.lang.IllegalArgumentException val = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), InvalidBigDecimalFormat(), new object[] { value }), e);
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(val);
			java.lang.Throwable.instancehelper_setStackTrace(val, java.util.Arrays.copyOfRange(array, 1, array.Length));
			return val;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 73, 125, 103, 116 })]
		public java.lang.IllegalArgumentException getInvalidLengthForIntegerPartException()
		{
			// No format arguments and no cause. The message is the template text formatted with
			// the logging locale, and the first stack frame is then removed as above.
			java.lang.IllegalArgumentException val = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), InvalidLengthForIntegerPart(), new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(val);
			java.lang.Throwable.instancehelper_setStackTrace(val, java.util.Arrays.copyOfRange(array, 1, array.Length));
			return val;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 84, 125, 103, 116 })]
		public java.lang.IllegalArgumentException getInvalidLengthForFractionPartException()
		{
			// Same steps as the integer-part method: format with no arguments, create the
			// exception and remove this method's frame from its trace.
			java.lang.IllegalArgumentException val = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), InvalidLengthForFractionPart(), new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(val);
			java.lang.Throwable.instancehelper_setStackTrace(val, java.util.Arrays.copyOfRange(array, 1, array.Length));
			return val;
		}
	}
}
