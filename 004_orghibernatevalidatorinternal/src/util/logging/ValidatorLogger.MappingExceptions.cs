/*
 * Builds, but does not throw, the exceptions the validator raises for reflection, configuration
 * and XML mapping problems, and hands each one back to its caller. Every factory follows one
 * pattern: it takes a message template from a member of this logger, fills it with
 * java.lang.String.format under getLoggingLocale(), puts the text into an
 * IllegalArgumentException, ValidationException or ClassCastException, sometimes chaining a cause,
 * and then removes the top stack trace entry. Class arguments go in wrapped in a
 * ClassObjectFormatter, while other values go in as they are. The factories read only the locale
 * and the template members and need no call order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.lang.reflect;
using java.util;
using javax.validation;
using org.hibernate.validator.@internal.util.logging.formatter;
using org.jboss.logging;
using Object = System.Object;

#pragma warning disable 1591

namespace org.hibernate.validator.@internal.util.logging
{
	public partial class ValidatorLogger : DelegatingBasicLogger, Log
	{
		/// <summary>
		/// Keeping this method from being inlined gives it a stack frame of its own, which the
		/// trace trimming at the end relies on; the same attribute sits on every factory here.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162,
			243,
			125,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IllegalArgumentException getElementTypeHasToBeFieldOrMethodException()
		{
			// The template gets an empty argument array, so nothing is substituted into it, but
			// getLoggingLocale() still decides any locale-sensitive formatting.
			IllegalArgumentException res = new IllegalArgumentException(java.lang.String.format(this.getLoggingLocale(), this.ElementTypeHasToBeFieldOrMethod(), new object[0]));
			// getStackTrace hands back the frames recorded when the exception was constructed
			// inside this method, so its first element is this factory's own frame.
			Object[] array = res.getStackTrace();
			// copyOfRange from index 1 drops that first frame, so the trace starts at the code
			// that asked for the exception. For example, a 5-frame trace becomes the 4 caller
			// frames at indexes 1 to 4. The cast holds because copyOfRange returns an array of the
			// same runtime type as its source. On an empty trace, a start of 1 is past the length
			// and copyOfRange throws ArrayIndexOutOfBoundsException.
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			162,
			254,
			127,
			2,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IllegalArgumentException getMemberIsNeitherAFieldNorAMethodException(global::java.lang.reflect.Member member)
		{
			// The member is passed as the only format argument with no wrapper, unlike the Class
			// arguments further down.
			IllegalArgumentException res = new IllegalArgumentException(java.lang.String.format(this.getLoggingLocale(), this.MemberIsNeitherFieldNorMethod(), new object[] { member }));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			9,
			127,
			3,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getUnableToAccessMemberException(string memberName, java.lang.Exception e)
		{
			// e is chained as the cause, so the underlying access failure stays reachable through
			// getCause while the message names only memberName.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.UnableToAccessMember(), new object[] { memberName }), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			20,
			127,
			7,
			103,
			116
		})]
		[Signature("(Ljava/lang/Class<*>;)Ljava/lang/IllegalArgumentException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IllegalArgumentException getHasToBeAPrimitiveTypeException(Class clazz)
		{
			// clazz is passed wrapped in a ClassObjectFormatter instead of as the raw Class, so
			// the template's single argument is that wrapper object.
			IllegalArgumentException res = new IllegalArgumentException(java.lang.String.format(this.getLoggingLocale(), this.HasToBeAPrimitiveType(), new object[]
			{
				new ClassObjectFormatter(clazz)
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			31,
			125,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getNullIsAnInvalidTypeForAConstraintValidatorException()
		{
			// There are no format arguments and no cause here, so the template text alone makes up
			// the message.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.NullIsInvalidTypeForValidator(), new object[0]));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[Signature("(Ljava/lang/reflect/TypeVariable<*>;)Ljava/lang/IllegalArgumentException;")]
		[LineNumberTable(new byte[]
		{
			163,
			42,
			127,
			2,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IllegalArgumentException getMissingActualTypeArgumentForTypeParameterException(TypeVariable typeParameter)
		{
			// The type variable is the single format argument and is passed as it is.
			IllegalArgumentException res = new IllegalArgumentException(java.lang.String.format(this.getLoggingLocale(), this.MissingActualTypeArgument(), new object[] { typeParameter }));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			53,
			127,
			3,
			103,
			116
		})]
		public ValidationException getUnableToInstantiateConstraintFactoryClassException(string constraintFactoryClassName, ValidationException e)
		{
			// The cause is declared as a ValidationException here, while the sibling instantiation
			// factories accept any java.lang.Exception.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.InstantiateConstraintFactoryFailed(), new object[] { constraintFactoryClassName }), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			64,
			127,
			2,
			103,
			116
		})]
		public ValidationException getUnableToOpenInputStreamForMappingFileException(string mappingFileName)
		{
			// No cause is attached, so the formatted file name is the only detail this exception
			// carries.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.UnableToOpenMappingFile(), new object[] { mappingFileName }));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			75,
			127,
			3,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getUnableToInstantiateMessageInterpolatorClassException(string messageInterpolatorClassName, java.lang.Exception e)
		{
			// The class name fills the message and e becomes the cause, the same shape as the
			// traversable-resolver and provider factories below.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.InstantiateMessageInterpolatorFailed(), new object[] { messageInterpolatorClassName }), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			86,
			127,
			3,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getUnableToInstantiateTraversableResolverClassException(string traversableResolverClassName, java.lang.Exception e)
		{
			// The only difference from the interpolator factory above is the template member this
			// call reads.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.InstantiateTraversableResolverFailed(), new object[] { traversableResolverClassName }), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			97,
			127,
			3,
			103,
			116
		})]
		public ValidationException getUnableToInstantiateValidationProviderClassException(string providerClassName, java.lang.Exception e)
		{
			// The provider class name goes into the message and the instantiation failure is kept
			// as the cause.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.InstantiateValidationProviderFailed(), new object[] { providerClassName }), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			108,
			127,
			3,
			103,
			116
		})]
		public ValidationException getUnableToParseValidationXmlFileException(string file, java.lang.Exception e)
		{
			// The file name appears in the message and the parse failure is chained as the cause,
			// so the parser's own details stay in the cause chain.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.UnableToParse(), new object[] { file }), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[Signature("(Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[LineNumberTable(new byte[]
		{
			163,
			119,
			127,
			7,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getIsNotAnAnnotationException(Class annotationClass)
		{
			// The annotation class is wrapped in a ClassObjectFormatter before formatting.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.NotAnAnnotation(), new object[]
			{
				new ClassObjectFormatter(annotationClass)
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[Signature("(Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[LineNumberTable(new byte[]
		{
			163,
			130,
			127,
			7,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getIsNotAConstraintValidatorClassException(Class validatorClass)
		{
			// The same single wrapped-Class shape as the annotation check above, using a different
			// template.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.NotAConstraintValidatorClass(), new object[]
			{
				new ClassObjectFormatter(validatorClass)
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[Signature("(Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			141,
			127,
			7,
			103,
			116
		})]
		public ValidationException getBeanClassHasAlreadyBeConfiguredInXmlException(Class beanClass)
		{
			// The bean class is wrapped, and no cause is attached.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.ConfiguredTwiceInXml(), new object[]
			{
				new ClassObjectFormatter(beanClass)
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[Signature("(Ljava/lang/String;Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			152,
			127,
			11,
			103,
			116
		})]
		public ValidationException getIsDefinedTwiceInMappingXmlForBeanException(string name, Class beanClass)
		{
			// The argument order is fixed, with the name first and the wrapped bean class second.
			// For a name "age" on a class Person, the array is {"age", wrapper(Person)}, so
			// reordering it would change which value fills each positional placeholder.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.BeanDefinedTwiceInMappingXml(), new object[]
			{
				name,
				new ClassObjectFormatter(beanClass)
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[Signature("(Ljava/lang/Class<*>;Ljava/lang/String;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			163,
			127,
			11,
			103,
			116
		})]
		public ValidationException getBeanDoesNotContainTheFieldException(Class beanClass, string fieldName)
		{
			// This order is the reverse of the method above: the wrapped bean class comes first
			// and the field name second.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.MissingFieldType(), new object[]
			{
				new ClassObjectFormatter(beanClass),
				fieldName
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			174,
			127,
			11,
			103,
			116
		})]
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/String;)Ljavax/validation/ValidationException;")]
		public ValidationException getBeanDoesNotContainThePropertyException(Class beanClass, string getterName)
		{
			// The getter name goes in second, after the wrapped bean class, matching the field
			// variant above.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.MissingProperty(), new object[]
			{
				new ClassObjectFormatter(beanClass),
				getterName
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			185,
			127,
			11,
			103,
			116
		})]
		[Signature("(Ljava/lang/Class<+Ljava/lang/annotation/Annotation;>;Ljava/lang/String;)Ljavax/validation/ValidationException;")]
		public ValidationException getAnnotationDoesNotContainAParameterException(Class annotationClass, string parameterName)
		{
			// The annotation class is wrapped and the parameter name follows it as the second
			// argument.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.MissingAnnotationParameter(), new object[]
			{
				new ClassObjectFormatter(annotationClass),
				parameterName
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			196,
			125,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getAttemptToSpecifyAnArrayWhereSingleValueIsExpectedException()
		{
			// A template with no arguments and no cause.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.ArrayWhereSingleValueExpected(), new object[0]));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			207,
			125,
			103,
			116
		})]
		public ValidationException getUnexpectedParameterValueException()
		{
			// This shares the UnexpectedParameterValue template with the overload below. The two
			// overloads differ only in whether a cause is chained.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.UnexpectedParameterValue(), new object[0]));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			214,
			126,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getUnexpectedParameterValueException(ClassCastException e)
		{
			// The ClassCastException becomes the cause, while the message matches the no-argument
			// overload.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.UnexpectedParameterValue(), new object[0]), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			225,
			127,
			3,
			103,
			116
		})]
		public ValidationException getInvalidNumberFormatException(string formatName, NumberFormatException e)
		{
			// The format name fills the message and the NumberFormatException is kept as the
			// cause.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.InvalidFormat(), new object[] { formatName }), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			163,
			236,
			127,
			2,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getInvalidCharValueException(string value)
		{
			// The rejected value is passed in as the single format argument.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.InvalidCharValue(), new object[] { value }));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/Class<*>;Ljava/lang/ClassCastException;)Ljavax/validation/ValidationException;")]
		[LineNumberTable(new byte[]
		{
			163,
			247,
			127,
			8,
			103,
			116
		})]
		public ValidationException getInvalidReturnTypeException(Class returnType, ClassCastException e)
		{
			// The return type is wrapped, and the ClassCastException is chained as the cause.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.InvalidReturnTypeNotEnum(), new object[]
			{
				new ClassObjectFormatter(returnType)
			}), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			164,
			2,
			127,
			10,
			103,
			116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getReservedParameterNamesException(string messageParameterName, string groupsParameterName, string payloadParameterName)
		{
			// The three names fill the template in a fixed order, message first, then groups, then
			// payload.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.ReservedParameterNames(), new object[] { messageParameterName, groupsParameterName, payloadParameterName }));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[LineNumberTable(new byte[]
		{
			164,
			13,
			127,
			7,
			103,
			116
		})]
		[Signature("(Ljava/lang/Class<*>;)Ljavax/validation/ValidationException;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationException getWrongPayloadClassException(Class payloadClass)
		{
			// The payload class is wrapped before formatting.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.PayloadClassNotPayload(), new object[]
			{
				new ClassObjectFormatter(payloadClass)
			}));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			164,
			24,
			126,
			103,
			116
		})]
		public ValidationException getErrorParsingMappingFileException(java.lang.Exception e)
		{
			// The array is empty, so the message adds no values and every detail comes from the
			// chained cause.
			ValidationException res = new ValidationException(java.lang.String.format(this.getLoggingLocale(), this.ErrorParsingMappingFile(), new object[0]), e);
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			164,
			35,
			127,
			2,
			103,
			116
		})]
		public IllegalArgumentException getIllegalArgumentException(string message)
		{
			// The caller's text goes in as a format argument, not as the template. Because of
			// that, any '%' in it is copied literally and is never read as a format specifier.
			IllegalArgumentException res = new IllegalArgumentException(java.lang.String.format(this.getLoggingLocale(), this.GenericMessage(), new object[] { message }));
			Object[] array = res.getStackTrace();
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			164,
			46,
			127,
			20,
			103,
			116
		})]
		[Signature("(Ljava/lang/Class<*>;Ljavax/validation/ElementKind;Ljava/lang/Class<*>;)Ljava/lang/ClassCastException;")]
		public ClassCastException getUnableToNarrowNodeTypeException(Class actualDescriptorType, ElementKind kind, Class expectedDescriptorType)
		{
			// There are three positional arguments: the wrapped actual type, the element kind as
			// it is, and the wrapped expected type. Unlike every other factory here, the result is
			// a ClassCastException.
			ClassCastException res = new ClassCastException(java.lang.String.format(this.getLoggingLocale(), this.UnableToCastElementKind(), new object[]
			{
				new ClassObjectFormatter(actualDescriptorType),
				kind,
				new ClassObjectFormatter(expectedDescriptorType)
			}));
			Object[] array = res.getStackTrace();
			// The same first-frame trim as in every factory, so this exception's trace starts at
			// its requester.
			res.setStackTrace((StackTraceElement[])Arrays.copyOfRange(array, 1, array.Length));
			return res;
		}
	}
}
