/*
 * Builds the validator's exceptions for type-argument, container-element and value-extractor
 * errors, and routes the trace- and debug-level calls of the BasicLogger interface to this
 * logger's own members. Each factory method fills a message template, read from a same-class
 * template method, using String.format with getLoggingLocale(). Any Type or Class argument is
 * wrapped in a formatter object before formatting. The factory then creates the exception and
 * drops the first stack frame, so the trace begins at the code that asked for the exception; it
 * returns the exception without throwing or logging it. A static constructor sets the FQCN and
 * LOCALE fields, and the explicit interface members forward each call, arguments unchanged, to the
 * same-named member callable on this class.
 */
#pragma warning disable 1591

namespace org.hibernate.validator.@internal.util.logging {
    public partial class ValidatorLogger  : global::org.jboss.logging.DelegatingBasicLogger, global::org.hibernate.validator.@internal.util.logging.Log {
        
        /// <summary>
        /// NoInlining keeps this factory as a real frame of its own, so the element at index 0 of
        /// the new exception's trace is this method. If the method were inlined into its caller,
        /// the trim below would remove the caller's frame instead. Every factory in this file
        /// carries the same attribute for the same reason.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 175, 127, 16, 103, 116})]
        public global::javax.validation.ValidationException getInvalidTypeArgumentIndexException(global::java.lang.reflect.Type type, int index) {
            // The locale comes from getLoggingLocale() rather than the default locale. The Type is
            // wrapped in a TypeFormatter, so the inserted text comes from that wrapper's string
            // form. Integer.valueOf boxes the index into a Java Integer for the object array; for
            // example, index 3 is inserted as 3 at its placeholder. No range check is made on
            // index here.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), TypeArgumentIndexMissing(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.TypeFormatter(type), global::java.lang.Integer.valueOf(index)}));
            // Reads the trace captured when the exception was constructed, which at this point
            // starts with this factory method.
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Copies elements 1 through Length-1 and installs them as the new trace, removing only
            // this factory's frame so the reported origin is the caller. For a trace of 6 frames,
            // copyOfRange(stackTrace, 1, 6) keeps 5. The exception's message is untouched.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            // The exception is handed back, not thrown; throwing it is left to the caller.
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 186, 127, 7, 103, 116})]
        public global::javax.validation.ValidationException getNoTypeArgumentIndexIsGivenForTypeWithMultipleTypeArgumentsException(global::java.lang.reflect.Type type) {
            // Only the wrapped type is supplied, so the template from ArgumentIndexRequired() must
            // have a single argument position to fill. A second placeholder with no matching
            // argument would make String.format fail with a missing-argument error.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ArgumentIndexRequired(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.TypeFormatter(type)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Same one-frame trim as the first factory; the trace ends up starting at whichever
            // method called this one.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 197, 127, 7, 103, 116})]
        public global::javax.validation.ValidationException getContainerElementTypeHasAlreadyBeenConfiguredViaProgrammaticApiException(global::java.lang.reflect.Type type) {
            // The message comes from ContainerElementTypeConfiguredMoreThanOnce() filled with the
            // wrapped type. The XML-mapping factory further down builds the same exception type
            // from a different template and different arguments.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ContainerElementTypeConfiguredMoreThanOnce(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.TypeFormatter(type)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Index 0 is this factory's frame, kept distinct by NoInlining, so skipping it leaves
            // the caller on top.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 208, 125, 103, 116})]
        public global::javax.validation.ValidationException getParameterIsNotAValidCallException() {
            // No arguments are passed, yet the template still goes through String.format. Any %%
            // or %n in it is therefore turned into its literal text, just as in the factories that
            // take arguments.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ParameterCallNotAllowed(), new object[] {}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Trimmed like the others, so the trace starts at the method that requested this
            // exception.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 219, 125, 103, 116})]
        public global::javax.validation.ValidationException getReturnValueIsNotAValidCallException() {
            // Like the parameter variant above, this uses an empty argument array; the two differ
            // only in which template method is read.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ReturnValueCallNotAllowed(), new object[] {}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // One frame removed from the front; all remaining frames keep their order.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 230, 127, 6, 103, 116})]
        public global::javax.validation.ValidationException getContainerElementTypeHasAlreadyBeenConfiguredViaXmlMappingConfigurationException(global::org.hibernate.validator.@internal.metadata.location.ConstraintLocation rootConstraintLocation, global::org.hibernate.validator.@internal.xml.ContainerElementTypePath path) {
            // Both arguments are passed as they are, with no formatter wrapper, so String.format
            // inserts their own string forms. The ConstraintLocation comes first and the path
            // second, and the template's placeholders must follow that order.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ContainerElementTypeDuplicateInXml(), new object[] {rootConstraintLocation, path}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Same front-frame trim as the Type-based factories above.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Class<*>;)Ljavax/validation/valueextraction/ValueExtractorDefinitionExcep" +
            "tion;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 241, 127, 7, 103, 116})]
        public global::javax.validation.valueextraction.ValueExtractorDefinitionException getParallelDefinitionsOfValueExtractorsException(global::java.lang.Class extractorImplementationType) {
            // Across this file, Class arguments go through ClassObjectFormatter and Type arguments
            // through TypeFormatter. This factory returns a ValueExtractorDefinitionException
            // instead of a ValidationException, but builds its message the same way.
            global::javax.validation.valueextraction.ValueExtractorDefinitionException exception = new global::javax.validation.valueextraction.ValueExtractorDefinitionException(global::java.lang.String.format(getLoggingLocale(), ParallelValueExtractorDefinitions(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(extractorImplementationType)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // The trimmed trace belongs to the ValueExtractorDefinitionException, so its top frame
            // is the caller of this factory.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Class<*>;Ljava/util/Collection<Ljava/lang/Class<+Ljavax/validation/valu" +
            "eextraction/ValueExtractor;>;>;)Ljavax/validation/ConstraintDeclarationException" +
            ";")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {167, 252, 127, 16, 103, 116})]
        public global::javax.validation.ConstraintDeclarationException getUnableToGetMostSpecificValueExtractorDueToSeveralMaximallySpecificValueExtractorsDeclaredException(global::java.lang.Class valueType, global::java.util.Collection valueExtractors) {
            // Two values fill the template: the value type through ClassObjectFormatter, and the
            // whole collection of extractor classes through CollectionOfClassesObjectFormatter.
            // The collection is therefore rendered by that wrapper and not by its own toString.
            // Nothing here checks the collection's size, so an empty one is still passed on.
            global::javax.validation.ConstraintDeclarationException exception = new global::javax.validation.ConstraintDeclarationException(global::java.lang.String.format(getLoggingLocale(), MostSpecificValueExtractorAmbiguous(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(valueType), new global::org.hibernate.validator.@internal.util.logging.formatter.CollectionOfClassesObjectFormatter(valueExtractors)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Frame removal is independent of the exception type; ConstraintDeclarationException
            // is trimmed exactly like ValidationException.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Class<+Ljavax/validation/valueextraction/ValueExtractor;>;)Ljavax/validatio" +
            "n/valueextraction/ValueExtractorDefinitionException;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 7, 127, 7, 103, 116})]
        public global::javax.validation.valueextraction.ValueExtractorDefinitionException getExtractedValueOnTypeParameterOfContainerTypeMayNotDefineTypeAttributeException(global::java.lang.Class extractorImplementationType) {
            // The single extractor class argument is wrapped before formatting, and the template
            // comes from ExtractedValueTypeAttributeNotAllowed().
            global::javax.validation.valueextraction.ValueExtractorDefinitionException exception = new global::javax.validation.valueextraction.ValueExtractorDefinitionException(global::java.lang.String.format(getLoggingLocale(), ExtractedValueTypeAttributeNotAllowed(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(extractorImplementationType)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Drops this factory's frame and keeps the rest.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Class<+Ljavax/validation/valueextraction/ValueExtractor;>;Ljava/lang/Ex" +
            "ception;)Ljavax/validation/ValidationException;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 18, 127, 8, 103, 116})]
        public global::javax.validation.ValidationException getErrorWhileExtractingValuesInValueExtractorException(global::java.lang.Class extractorImplementationType, global::java.lang.Exception e) {
            // The caught exception e is given to the constructor as the cause, so the original
            // failure stays reachable through getCause(). Only the new wrapper's trace is trimmed
            // below; e keeps its full trace.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ValueExtractorExtractionError(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(extractorImplementationType)}), e);
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // setStackTrace changes only this wrapper's frames; the chained cause is not touched.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 29, 127, 2, 103, 116})]
        public global::javax.validation.valueextraction.ValueExtractorDeclarationException getDuplicateDefinitionsOfValueExtractorException(string className) {
            // className is a plain string and goes into the template unwrapped. Unlike the
            // factories that take a Class, no formatter is applied to it.
            global::javax.validation.valueextraction.ValueExtractorDeclarationException exception = new global::javax.validation.valueextraction.ValueExtractorDeclarationException(global::java.lang.String.format(getLoggingLocale(), ValueExtractorDuplicateInXml(), new object[] {className}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // The ValueExtractorDeclarationException is trimmed by one frame like the other
            // factories.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Class<*>;Ljava/util/Collection<Ljava/lang/Class<+Ljavax/validation/valu" +
            "eextraction/ValueExtractor;>;>;)Ljavax/validation/ConstraintDeclarationException" +
            ";")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 40, 127, 16, 103, 116})]
        public global::javax.validation.ConstraintDeclarationException getImplicitUnwrappingNotAllowedWhenSeveralMaximallySpecificValueExtractorsMarkedWithUnwrapByDefaultDeclaredException(global::java.lang.Class valueType, global::java.util.Collection valueExtractors) {
            // Takes the same argument pair and wrappers as the most-specific-extractor factory
            // above, but reads the ImplicitUnwrappingAmbiguous() template. The two messages
            // therefore differ, while the argument order stays valueType first and the collection
            // second.
            global::javax.validation.ConstraintDeclarationException exception = new global::javax.validation.ConstraintDeclarationException(global::java.lang.String.format(getLoggingLocale(), ImplicitUnwrappingAmbiguous(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(valueType), new global::org.hibernate.validator.@internal.util.logging.formatter.CollectionOfClassesObjectFormatter(valueExtractors)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Same trim; the caller of this factory becomes the first frame.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 51, 125, 103, 116})]
        public global::javax.validation.ValidationException getUnwrappingOfConstraintDescriptorNotSupportedYetException() {
            // Empty argument list, as in the parameter and return-value call factories; only the
            // template method differs.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ConstraintDescriptorUnwrappingUnsupported(), new object[] {}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Only this factory's frame is removed.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Class<+Ljavax/validation/valueextraction/ValueExtractor;>;)Ljavax/validatio" +
            "n/valueextraction/ValueExtractorDefinitionException;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 62, 127, 7, 103, 116})]
        public global::javax.validation.valueextraction.ValueExtractorDefinitionException getOnlyUnboundWildcardTypeArgumentsSupportedForContainerTypeOfValueExtractorException(global::java.lang.Class valueExtractorClass) {
            // valueExtractorClass is the only argument and is wrapped like every other Class value
            // in this file.
            global::javax.validation.valueextraction.ValueExtractorDefinitionException exception = new global::javax.validation.valueextraction.ValueExtractorDefinitionException(global::java.lang.String.format(getLoggingLocale(), OnlyUnboundWildcardsSupported(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(valueExtractorClass)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Trimmed so the definition exception points at the caller.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 73, 127, 7, 103, 116})]
        public global::javax.validation.ValidationException getContainerElementConstraintsAndCascadedValidationNotSupportedOnArraysException(global::java.lang.reflect.Type type) {
            // The array-related message is filled with the wrapped Type. The result is a plain
            // ValidationException, not one of the value-extraction exception types.
            global::javax.validation.ValidationException exception = new global::javax.validation.ValidationException(global::java.lang.String.format(getLoggingLocale(), ContainerElementOnArrayUnsupported(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.TypeFormatter(type)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Same front-frame removal as the other Type-based factories.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Class<*>;Ljava/lang/String;)Ljava/lang/IllegalArgumentException;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 84, 127, 11, 103, 116})]
        public global::java.lang.IllegalArgumentException getPropertyNotDefinedByValidatedTypeException(global::java.lang.Class validatedType, string propertyName) {
            // Builds a java.lang.IllegalArgumentException, which is not a ValidationException
            // subtype, so a catch for ValidationException alone will not see it. The validated
            // type is wrapped, while propertyName goes in as given.
            global::java.lang.IllegalArgumentException exception = new global::java.lang.IllegalArgumentException(global::java.lang.String.format(getLoggingLocale(), ValidatedTypeMissingProperty(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(validatedType), propertyName}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Trimmed like the validation exceptions, even though the exception type here is a
            // general Java one.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/reflect/Type;Ljava/lang/reflect/TypeVariable<*>;Ljava/lang/Class<*>;)Ljava" +
            "x/validation/ConstraintDeclarationException;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 95, 127, 20, 103, 116})]
        public global::javax.validation.ConstraintDeclarationException getNoValueExtractorFoundForTypeException(global::java.lang.reflect.Type declaredType, global::java.lang.reflect.TypeVariable declaredTypeParameter, global::java.lang.Class valueType) {
            // Three arguments in template order: the declared type through TypeFormatter, the type
            // parameter unwrapped so its own toString is used, and the runtime value type through
            // ClassObjectFormatter. Reordering them would shift what lands in every placeholder.
            global::javax.validation.ConstraintDeclarationException exception = new global::javax.validation.ConstraintDeclarationException(global::java.lang.String.format(getLoggingLocale(), NoValueExtractorForRuntimeType(), new object[] {new global::org.hibernate.validator.@internal.util.logging.formatter.TypeFormatter(declaredType), declaredTypeParameter, new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(valueType)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Removes this factory's frame from the ConstraintDeclarationException.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            return exception;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Object;Ljava/lang/Class<*>;)Ljava/lang/ClassCastException;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {168, 106, 127, 11, 103, 116})]
        public global::java.lang.ClassCastException getUnableToCastException(object @object, global::java.lang.Class clazz) {
            // The object that could not be cast is inserted as is, and the target class through
            // ClassObjectFormatter. The message is built by this class's template,
            // UnableToCastToType().
            global::java.lang.ClassCastException exception = new global::java.lang.ClassCastException(global::java.lang.String.format(getLoggingLocale(), UnableToCastToType(), new object[] {@object, new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(clazz)}));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(exception);
            // Last factory; it uses the same one-frame trim as all the others.
            global::java.lang.Throwable.instancehelper_setStackTrace(exception, global::java.util.Arrays.copyOfRange(stackTrace, 1, stackTrace.Length));
            // Returned unthrown, like every factory above.
            return exception;
        }
        
        /// <summary>
        /// The static constructor runs once, before the class is first used, and fills the two
        /// static fields that the rest of this partial class refers to.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 127, 69, 207})]
        static ValidatorLogger() {
            // FQCN receives the Java name string of ValidatorLogger, read from its class literal,
            // so it matches the name the Java side reports for this class.
            FQCN = global::ikvm.@internal.ClassLiteral<global::org.hibernate.validator.@internal.util.logging.ValidatorLogger>.Value.getName();
            // LOCALE is set to Locale.ROOT, the language- and region-neutral root locale, so it
            // does not follow the machine's default locale.
            LOCALE = global::java.util.Locale.ROOT;
        }
        
        /// <summary>
        /// Explicit BasicLogger members like this one are reachable only through an interface
        /// reference. Inside the member, the simple name isEnabled cannot bind to the explicit
        /// member itself, so the call goes to the class's own or inherited isEnabled and does not
        /// recurse.
        /// </summary>
        bool global::org.jboss.logging.BasicLogger.isEnabled(global::org.jboss.logging.Logger.Level arg1) {
            return isEnabled(arg1);
        }
        
        /// <summary>
        /// Same forwarding for the trace-level check; the result is whatever the class member
        /// returns, and nothing is cached here.
        /// </summary>
        bool global::org.jboss.logging.BasicLogger.isTraceEnabled() {
            return isTraceEnabled();
        }
        
        /// <summary>
        /// The trace overloads pass the message object and, where given, the exception straight
        /// through in their original order.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.trace(object arg1) {
            trace(arg1);
        }
        
        void global::org.jboss.logging.BasicLogger.trace(object arg1, global::System.Exception arg2) {
            trace(arg1, arg2);
        }
        
        /// <summary>
        /// The string parameter comes first here and is passed first again; the forwarder neither
        /// reorders nor inspects any value.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.trace(string arg1, object arg2, global::System.Exception arg3) {
            trace(arg1, arg2, arg3);
        }
        
        /// <summary>
        /// In this four-argument form, the object array is passed on as one reference, not expanded
        /// into separate arguments.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.trace(string arg1, object arg2, object[] arg3, global::System.Exception arg4) {
            trace(arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        /// The tracev forwarders cover an object array and one to three separate objects, with and
        /// without a leading exception. Each shape maps to the member with the same parameter list.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.tracev(string arg1, object[] arg2) {
            tracev(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.tracev(string arg1, object arg2) {
            tracev(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.tracev(string arg1, object arg2, object arg3) {
            tracev(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracev(string arg1, object arg2, object arg3, object arg4) {
            tracev(arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        /// When an exception is given to tracev, it is the first parameter, unlike trace where it
        /// comes last, and the forwarder keeps that position.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.tracev(global::System.Exception arg1, string arg2, object[] arg3) {
            tracev(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracev(global::System.Exception arg1, string arg2, object arg3) {
            tracev(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracev(global::System.Exception arg1, string arg2, object arg3, object arg4) {
            tracev(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracev(global::System.Exception arg1, string arg2, object arg3, object arg4, object arg5) {
            tracev(arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        /// The tracef forwarders follow the same pattern as tracev, passing the format string and
        /// its arguments unchanged.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, object[] arg2) {
            tracef(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, object arg2) {
            tracef(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, object arg2, object arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, object arg2, object arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, object[] arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, object arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, object arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, object arg3, object arg4, object arg5) {
            tracef(arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        /// The int values are passed as int. Which class member receives them is fixed at compile
        /// time by C# overload resolution on these parameter types.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, int arg2) {
            tracef(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, int arg2, int arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, int arg2, object arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, int arg2, int arg3, int arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, int arg2, int arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, int arg2, object arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        /// These are the exception-first variants of the int overloads, taking one to three int or
        /// object arguments after the format string.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, int arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, int arg3, int arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, int arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, int arg3, int arg4, int arg5) {
            tracef(arg1, arg2, arg3, arg4, arg5);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, int arg3, int arg4, object arg5) {
            tracef(arg1, arg2, arg3, arg4, arg5);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, int arg3, object arg4, object arg5) {
            tracef(arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        /// The long counterparts of the int forwarders use the same shapes and argument order.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, long arg2) {
            tracef(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, long arg2, long arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, long arg2, object arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, long arg2, long arg3, long arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, long arg2, long arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(string arg1, long arg2, object arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        /// Exception-first long variants, forwarded unchanged like the int ones.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, long arg3) {
            tracef(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, long arg3, long arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, long arg3, object arg4) {
            tracef(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, long arg3, long arg4, long arg5) {
            tracef(arg1, arg2, arg3, arg4, arg5);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, long arg3, long arg4, object arg5) {
            tracef(arg1, arg2, arg3, arg4, arg5);
        }
        
        void global::org.jboss.logging.BasicLogger.tracef(global::System.Exception arg1, string arg2, long arg3, object arg4, object arg5) {
            tracef(arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        /// The debug level starts here. isDebugEnabled and the debug, debugv and debugf members
        /// mirror the trace ones, each forwarding to the same-named member with the same arguments.
        /// </summary>
        bool global::org.jboss.logging.BasicLogger.isDebugEnabled() {
            return isDebugEnabled();
        }
        
        void global::org.jboss.logging.BasicLogger.debug(object arg1) {
            debug(arg1);
        }
        
        /// <summary>
        /// Message object plus exception, passed in the order received.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debug(object arg1, global::System.Exception arg2) {
            debug(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.debug(string arg1, object arg2, global::System.Exception arg3) {
            debug(arg1, arg2, arg3);
        }
        
        /// <summary>
        /// Four-argument debug form; the array is forwarded as a single reference.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debug(string arg1, object arg2, object[] arg3, global::System.Exception arg4) {
            debug(arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        /// The debugv forwarders cover an object array and one to three objects, matching the
        /// tracev set.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debugv(string arg1, object[] arg2) {
            debugv(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.debugv(string arg1, object arg2) {
            debugv(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.debugv(string arg1, object arg2, object arg3) {
            debugv(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugv(string arg1, object arg2, object arg3, object arg4) {
            debugv(arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        /// Exception-first debugv forms keep the exception in the leading position.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debugv(global::System.Exception arg1, string arg2, object[] arg3) {
            debugv(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugv(global::System.Exception arg1, string arg2, object arg3) {
            debugv(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugv(global::System.Exception arg1, string arg2, object arg3, object arg4) {
            debugv(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.debugv(global::System.Exception arg1, string arg2, object arg3, object arg4, object arg5) {
            debugv(arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        /// The debugf forwarders mirror tracef and hand the format string and arguments to the
        /// class member untouched.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, object[] arg2) {
            debugf(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, object arg2) {
            debugf(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, object arg2, object arg3) {
            debugf(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, object arg2, object arg3, object arg4) {
            debugf(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(global::System.Exception arg1, string arg2, object[] arg3) {
            debugf(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(global::System.Exception arg1, string arg2, object arg3) {
            debugf(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(global::System.Exception arg1, string arg2, object arg3, object arg4) {
            debugf(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(global::System.Exception arg1, string arg2, object arg3, object arg4, object arg5) {
            debugf(arg1, arg2, arg3, arg4, arg5);
        }
        
        /// <summary>
        /// The int debugf overloads keep the int static type when forwarding, as in the trace-level
        /// int forwarders.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, int arg2) {
            debugf(arg1, arg2);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, int arg2, int arg3) {
            debugf(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, int arg2, object arg3) {
            debugf(arg1, arg2, arg3);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, int arg2, int arg3, int arg4) {
            debugf(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, int arg2, int arg3, object arg4) {
            debugf(arg1, arg2, arg3, arg4);
        }
        
        void global::org.jboss.logging.BasicLogger.debugf(string arg1, int arg2, object arg3, object arg4) {
            debugf(arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        /// These exception-first int forms of debugf follow the tracef pattern.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debugf(global::System.Exception arg1, string arg2, int arg3) {
            debugf(arg1, arg2, arg3);
        }
        
        /// <summary>
        /// In this last forwarder, the exception, the format string and two ints are passed through
        /// in the same order they arrive.
        /// </summary>
        void global::org.jboss.logging.BasicLogger.debugf(global::System.Exception arg1, string arg2, int arg3, int arg4) {
            debugf(arg1, arg2, arg3, arg4);
        }
    }
}
