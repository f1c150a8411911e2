/*
 * Builds, without throwing them, the localized exceptions that the validator raises for bad
 * constraint parameters, failing scripts, inconsistent configuration, property paths and group
 * definitions. Every method formats a fixed message that starts with an HV code. It uses
 * java.lang.String.format with the locale from getLoggingLocale(), and wraps the text in the
 * matching javax.validation or java.lang exception, chaining a cause where one is given. It then
 * removes the first frame from the new exception's stack trace and returns the exception. The
 * methods share no state beyond that locale lookup, so they can be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 1591

namespace org.hibernate.validator.@internal.util.logging
{
	public partial class ValidatorLogger : org.jboss.logging.DelegatingBasicLogger, Log, org.jboss.logging.BasicLogger, java.io.Serializable.__Interface
	{
		/// <summary>
		/// Returns an IllegalArgumentException for a negative minimum. The message has no
		/// placeholders, so the empty argument array leaves the text unchanged by the format pass.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 95, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getMinCannotBeNegativeException()
		{
			// The stack trace is captured when the exception is constructed here, so element 0 of
			// that trace is the frame of this factory method itself.
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000151: Min cannot be negative.", new object[0]));
			// Reads the trace through the static Throwable helper because the variable is typed as
			// the Java exception class. The array is only sliced afterwards.
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			// Keeps elements 1 through array.Length - 1 and drops the factory frame. For a
			// four-frame trace [this method, caller, caller's caller, entry], copyOfRange(array,
			// 1, 4) leaves three frames starting at the caller. NoInlining keeps this method as a
			// real frame, so the dropped element is never the caller's.
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			// The exception is returned, not thrown, so the calling code chooses where the throw
			// happens. Its trace already starts at that caller.
			return illegalArgumentException;
		}

		/// <summary>
		/// Same shape as the minimum check, but for a negative maximum.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 106, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getMaxCannotBeNegativeException()
		{
			// The text has no format specifiers, so passing an empty object array is enough for
			// format to return the text as written.
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000027: Max cannot be negative.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			// This is the same one-frame trim used by every factory here. Changing the start index
			// from 1 would either leave this method in the trace or cut off the caller.
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Signals a negative length value. Like its two neighbours it takes no inputs, and each
		/// call constructs a fresh exception instance.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 117, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getLengthCannotBeNegativeException()
		{
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000154: length cannot be negative.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Reports a regular expression that failed to compile. The PatternSyntaxException supplies
		/// both the pattern text and the chained cause.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 128, 126, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getInvalidRegularExpressionException(java.util.regex.PatternSyntaxException e)
		{
			// The pattern is passed as a format argument, not as part of the format string. A
			// pattern such as "100%[" is therefore inserted literally instead of being read as a
			// specifier. e must be non-null, because getPattern() is called on it before the new
			// exception exists.
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000113: The regular expression '%1$s' is invalid.", new object[1] { e.getPattern() }), e);
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Wraps a failure raised while a constraint script ran. The script text appears quoted in
		/// the message, and the original exception becomes the cause, so its trace stays reachable
		/// through getCause().
		/// </summary>
		[LineNumberTable(new byte[] { 160, 139, 127, 3, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ConstraintDeclarationException getErrorDuringScriptExecutionException(string script, java.lang.Exception e)
		{
			// The escaped quotes around %1$s surround the script in the text. For script "x > 1"
			// the message ends with: evaluation of script "x > 1".
			javax.validation.ConstraintDeclarationException constraintDeclarationException = new javax.validation.ConstraintDeclarationException(java.lang.String.format(getLoggingLocale(), "HV000109: An error occurred during the evaluation of script \"%1$s\".", new object[1] { script }), e);
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(constraintDeclarationException);
			// Only the new wrapper's trace is trimmed. The chained cause e keeps its own trace as
			// it was.
			java.lang.Throwable.instancehelper_setStackTrace(constraintDeclarationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return constraintDeclarationException;
		}

		/// <summary>
		/// Single-argument overload that names only the script. It carries no cause and no result
		/// value, unlike the three-argument overload below, which also has a different code.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 150, 127, 2, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ConstraintDeclarationException getScriptMustReturnTrueOrFalseException(string script)
		{
			javax.validation.ConstraintDeclarationException constraintDeclarationException = new javax.validation.ConstraintDeclarationException(java.lang.String.format(getLoggingLocale(), "HV000090: Script \"%1$s\" must return true or false.", new object[1] { script }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(constraintDeclarationException);
			java.lang.Throwable.instancehelper_setStackTrace(constraintDeclarationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return constraintDeclarationException;
		}

		/// <summary>
		/// This overload also names the value the script produced and the expected type. For script
		/// "1", executionResult 1 and type "Boolean", the text begins: Script "1" returned 1 which
		/// cannot be converted to a Boolean (need either true or false).
		/// </summary>
		[LineNumberTable(new byte[] { 160, 161, 127, 10, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ConstraintDeclarationException getScriptMustReturnTrueOrFalseException(string script, object executionResult, string type)
		{
			// The three array entries fill %1$s, %2$s and %3$s by position, so reordering the
			// array would swap them in the text. A null executionResult prints as "null" under the
			// %s conversion.
			javax.validation.ConstraintDeclarationException constraintDeclarationException = new javax.validation.ConstraintDeclarationException(java.lang.String.format(getLoggingLocale(), "HV000091: Script \"%1$s\" returned %2$s which cannot be converted to a %3$s (need either true or false). It is recommended to use a language specific return operator to avoid ambiguities. E.g. in Groovy use \"return true\" instead of simply \"true\".", new object[3] { script, executionResult, type }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(constraintDeclarationException);
			java.lang.Throwable.instancehelper_setStackTrace(constraintDeclarationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return constraintDeclarationException;
		}

		/// <summary>
		/// Reports a conflict between the method-level validation builder and the provider
		/// resolver. It has a fixed message, no arguments and no cause.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 172, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getInconsistentConfigurationException()
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000139: Inconsistent configuration. The method level validation builder must be given as return value of ValidationProviderResolver#getMethodValidationBuilder if any such builder is registered.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// The Signature attribute records the Java generic parameter type Class&lt;*&gt;. The C#
		/// parameter itself is the raw java.lang.Class.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 183, 127, 7, 103, 116 })]
		[Signature("(Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getUnableToFindProviderException(java.lang.Class providerClass)
		{
			// The class is wrapped in ClassObjectFormatter before formatting, so %1$s renders what
			// that wrapper produces rather than the Class object directly.
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000034: Unable to find provider: %1$s.", new object[1] { new org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(providerClass) }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Wraps a RuntimeException raised during an isValid call into a ValidationException. The
		/// message is fixed, and all detail lives in the chained cause.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 194, 126, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getExceptionDuringIsValidCallException(java.lang.RuntimeException e)
		{
			// The second constructor argument attaches e as the cause. The format call itself
			// receives no arguments.
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000025: An exception occurred during isValid call.", new object[0]), e);
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Reports a ConstraintValidatorFactory that returned null for a validator class. The
		/// Signature bounds the class to ConstraintValidator subtypes, but the C# parameter is raw
		/// Class, so C# does not check that bound.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 205, 127, 7, 103, 116 })]
		[Signature("(Ljava/lang/Class<+Ljavax/validation/ConstraintValidator<**>;>;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getConstraintFactoryMustNotReturnNullException(java.lang.Class validatorClass)
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000062: The custom ConstraintValidatorFactory must not return null for %1$s.", new object[1] { new org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(validatorClass) }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Raised when no validator fits a constraint and value type. It returns
		/// UnexpectedTypeException rather than ValidationException.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 216, 127, 15, 103, 116 })]
		[Signature("(Ljava/lang/Class<+Ljava/lang/annotation/Annotation;>;Ljava/lang/String;Ljava/lang/String;)Ljavax/validation/UnexpectedTypeException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.UnexpectedTypeException getNoValidatorFoundForTypeException(java.lang.Class constraintType, string validatedValueType, string path)
		{
			// Three positional arguments fill %1$s, %2$s and %3$s in order. They are the
			// constraint annotation class wrapped in ClassObjectFormatter, then the value type and
			// the annotated element path as plain strings.
			javax.validation.UnexpectedTypeException unexpectedTypeException = new javax.validation.UnexpectedTypeException(java.lang.String.format(getLoggingLocale(), "HV000030: No validator could be found for constraint %1$s validating type %2$s. Check that the appropriate bean validation engine such as Hibernate Validator is in your class path. You specified annotated element %3$s.", new object[3]
			{
				new org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraintType),
				validatedValueType,
				path
			}));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(unexpectedTypeException);
			java.lang.Throwable.instancehelper_setStackTrace(unexpectedTypeException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return unexpectedTypeException;
		}

		/// <summary>
		/// Reports ambiguity when several ConstraintValidator classes match one type. The type is
		/// passed as java.lang.reflect.Type, and the candidates as a raw Collection.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 227, 127, 11, 103, 116 })]
		[Signature("(Ljava/lang/reflect/Type;Ljava/util/Collection<Ljava/lang/reflect/Type;>;)Ljavax/validation/UnexpectedTypeException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.UnexpectedTypeException getMoreThanOneValidatorFoundForTypeException(java.lang.reflect.Type type, java.util.Collection validatorClasses)
		{
			// The type is formatted as it stands. The candidate collection is wrapped in
			// CollectionOfObjectsToStringFormatter, so the list text comes from that wrapper.
			javax.validation.UnexpectedTypeException unexpectedTypeException = new javax.validation.UnexpectedTypeException(java.lang.String.format(getLoggingLocale(), "HV000032: More than one ConstraintValidator found for type: %1$s. Matching validators: %2$s.", new object[2]
			{
				type,
				new org.hibernate.validator.@internal.util.logging.formatter.CollectionOfObjectsToStringFormatter(validatorClasses)
			}));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(unexpectedTypeException);
			java.lang.Throwable.instancehelper_setStackTrace(unexpectedTypeException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return unexpectedTypeException;
		}

		/// <summary>
		/// Wraps the RuntimeException raised while creating a validator, naming the validator class
		/// and chaining the cause.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 238, 127, 8, 103, 116 })]
		[Signature("(Ljava/lang/Class<+Ljavax/validation/ConstraintValidator;>;Ljava/lang/RuntimeException;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getUnableToInitializeConstraintValidatorException(java.lang.Class validatorClass, java.lang.RuntimeException e)
		{
			// Unlike most factories here, this one uses both a formatted class argument and a
			// cause, so the message-and-cause constructor is called.
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000064: Unable to instantiate %1$s.", new object[1] { new org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(validatorClass) }), e);
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Reports that the default error message was disabled without any custom message being
		/// created. It has no arguments and no cause.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 249, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getAtLeastOneCustomMessageMustBeCreatedException()
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000027: At least one custom message must be created if the default error message gets disabled.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Rejects a string that is not a valid Java identifier and echoes it in double quotes. For
		/// "2abc" the text is: "2abc" is not a valid Java identifier.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 4, 127, 2, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getInvalidJavaIdentifierException(string identifier)
		{
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000123: \"%1$s\" is not a valid Java identifier.", new object[1] { identifier }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Reports a property path string that could not be parsed. For "address..street" the text
		/// is: Unable to parse property path "address..street".
		/// </summary>
		[LineNumberTable(new byte[] { 161, 15, 127, 2, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getUnableToParsePropertyPathException(string propertyPath)
		{
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000062: Unable to parse property path \"%1$s\".", new object[1] { propertyPath }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Reports a type that cannot be unwrapped, naming it through ClassObjectFormatter. The
		/// result is a ValidationException rather than an IllegalArgumentException.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 26, 127, 7, 103, 116 })]
		[Signature("(Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getTypeNotSupportedForUnwrappingException(java.lang.Class type)
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000136: Type %1$s is not supported for unwrapping.", new object[1] { new org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(type) }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Reports fail fast being enabled through the programmatic API but disabled through
		/// properties. The text is fixed and has no arguments.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 37, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getInconsistentFailFastConfigurationException()
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000137: Inconsistent fail fast configuration. Fail fast enabled via programmatic API, but explicitly disabled via properties", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Argument-free overload for an invalid property path. The two-argument overload below
		/// names the bean and the property instead, and uses a different code.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 48, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getInvalidPropertyPathException()
		{
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000138: Invalid property path.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		[LineNumberTable(new byte[] { 161, 59, 127, 11, 103, 116 })]
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/String;)Ljava/lang/IllegalArgumentException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getInvalidPropertyPathException(java.lang.Class beanClass, string propertyName)
		{
			// The bean class is wrapped in ClassObjectFormatter, and the property name is passed
			// plainly. For property "zip" the text ends: does not contain the property zip.
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000140: The bean %1$s does not contain the property %2$s.", new object[2]
			{
				new org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(beanClass),
				propertyName
			}));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Reports a property path node that supplies neither an index nor a map key.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 70, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getPropertyPathMustProvideIndexOrMapKeyException()
		{
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000089: Property path must provide an index or a map key.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Wraps a RuntimeException from TraversableResolver#isReachable(). The next method does
		/// the same for isCascadable(); the two differ only in code and text.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 81, 126, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getErrorDuringCallOfTraversableResolverIsReachableException(java.lang.RuntimeException e)
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000145: TraversableResolver#isReachable() raised an exception.", new object[0]), e);
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Counterpart of the isReachable wrapper, with the failing resolver call chained as the
		/// cause.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 92, 126, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getErrorDuringCallOfTraversableResolverIsCascadableException(java.lang.RuntimeException e)
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000146: TraversableResolver#isCascadable() raised an exception.", new object[0]), e);
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Reports that a default group list could not be expanded into a group sequence. Both
		/// lists are raw java.util.List in C# and typed List&lt;*&gt; only in the Signature.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 103, 127, 16, 103, 116 })]
		[Signature("(Ljava/util/List<*>;Ljava/util/List<*>;)Ljavax/validation/GroupDefinitionException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.GroupDefinitionException getUnableToExpandDefaultGroupListException(java.util.List defaultGroupList, java.util.List groupList)
		{
			// Each list gets its own CollectionOfObjectsToStringFormatter. %1$s takes the default
			// group list and %2$s the group sequence, so swapping them would mislabel the two
			// lists in the text.
			javax.validation.GroupDefinitionException groupDefinitionException = new javax.validation.GroupDefinitionException(java.lang.String.format(getLoggingLocale(), "HV000147: Unable to expand default group list %1$s into group sequence: %2$s.", new object[2]
			{
				new org.hibernate.validator.@internal.util.logging.formatter.CollectionOfObjectsToStringFormatter(defaultGroupList),
				new org.hibernate.validator.@internal.util.logging.formatter.CollectionOfObjectsToStringFormatter(groupList)
			}));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(groupDefinitionException);
			java.lang.Throwable.instancehelper_setStackTrace(groupDefinitionException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return groupDefinitionException;
		}

		/// <summary>
		/// Rejects a call that supplied no group, returned as an IllegalArgumentException with a
		/// fixed message.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 114, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public java.lang.IllegalArgumentException getAtLeastOneGroupHasToBeSpecifiedException()
		{
			java.lang.IllegalArgumentException illegalArgumentException = new java.lang.IllegalArgumentException(java.lang.String.format(getLoggingLocale(), "HV000130: You have to specify at least one group.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
			java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return illegalArgumentException;
		}

		/// <summary>
		/// Reports a class used as a group or sequence that is not an interface, naming it through
		/// ClassObjectFormatter.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 125, 127, 7, 103, 116 })]
		[Signature("(Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.ValidationException getGroupHasToBeAnInterfaceException(java.lang.Class clazz)
		{
			javax.validation.ValidationException validationException = new javax.validation.ValidationException(java.lang.String.format(getLoggingLocale(), "HV000171: %1$s is not an interface. Only interfaces are allowed as group or sequence.", new object[1] { new org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(clazz) }));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(validationException);
			java.lang.Throwable.instancehelper_setStackTrace(validationException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return validationException;
		}

		/// <summary>
		/// Reports a group sequence whose parts include another sequence. This method and the next
		/// three all return GroupDefinitionException and take no arguments.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 136, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.GroupDefinitionException getSequenceDefinitionsNotAllowedException()
		{
			javax.validation.GroupDefinitionException groupDefinitionException = new javax.validation.GroupDefinitionException(java.lang.String.format(getLoggingLocale(), "HV000080: Sequences are not allowed as composing parts of a group sequence.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(groupDefinitionException);
			java.lang.Throwable.instancehelper_setStackTrace(groupDefinitionException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return groupDefinitionException;
		}

		/// <summary>
		/// Reports a cycle found among the group definitions.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 147, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.GroupDefinitionException getCyclicDependencyInGroupsDefinitionException()
		{
			javax.validation.GroupDefinitionException groupDefinitionException = new javax.validation.GroupDefinitionException(java.lang.String.format(getLoggingLocale(), "HV000081: Cyclic dependency in groups definition.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(groupDefinitionException);
			java.lang.Throwable.instancehelper_setStackTrace(groupDefinitionException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return groupDefinitionException;
		}

		/// <summary>
		/// Reports a group sequence that could not be expanded. Unlike the default-list variant
		/// above, it names neither list.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 158, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.GroupDefinitionException getUnableToExpandGroupSequenceException()
		{
			javax.validation.GroupDefinitionException groupDefinitionException = new javax.validation.GroupDefinitionException(java.lang.String.format(getLoggingLocale(), "HV000088: Unable to expand group sequence.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(groupDefinitionException);
			java.lang.Throwable.instancehelper_setStackTrace(groupDefinitionException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			return groupDefinitionException;
		}

		/// <summary>
		/// Reports a 'default' group sequence that breaks the rule stated in its message: at least
		/// two groups, one of them being default.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 169, 125, 103, 116 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public javax.validation.GroupDefinitionException getInvalidDefaultGroupSequenceDefinitionException()
		{
			javax.validation.GroupDefinitionException groupDefinitionException = new javax.validation.GroupDefinitionException(java.lang.String.format(getLoggingLocale(), "HV000086: 'default' group sequence must contain at least 2 groups, one of them being default.", new object[0]));
			java.lang.StackTraceElement[] array = java.lang.Throwable.instancehelper_getStackTrace(groupDefinitionException);
			java.lang.Throwable.instancehelper_setStackTrace(groupDefinitionException, (java.lang.StackTraceElement[])(object)java.util.Arrays.copyOfRange((object[])array, 1, array.Length));
			// As in every factory here, the message and cause are fixed at construction, and only
			// the stack trace is changed before the exception is returned.
			return groupDefinitionException;
		}
	}
}
