/*
 * Builds ready-made exceptions for the validation engine's method, constraint-definition,
 * message-descriptor and programmatic-configuration errors, returning them for the caller to
 * throw. Each factory formats a message with String.format under this logger's locale, using the
 * pattern returned by the paired message method and arguments in the order that pattern expects.
 * Class and executable arguments are wrapped in ClassObjectFormatter or ExecutableFormatter, while
 * strings, enums and boxed numbers are passed as they are. Each factory then drops the first stack
 * frame, so the trace starts at the code that asked for the exception, not inside this logger.
 */
namespace org.hibernate.validator.@internal.util.logging {
    public partial class ValidatorLogger : org.jboss.logging.DelegatingBasicLogger, Log, org.jboss.logging.BasicLogger, java.io.Serializable.__Interface {
        /// <summary>
        /// NoInlining keeps this factory as a separate stack frame, so removing element 0 of the
        /// trace below removes this method and not the caller it would otherwise be merged into.
        /// The other factories carry the same attribute for the same reason.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDeclarationException getParameterConstraintsDefinedInMethodsFromParallelTypesException(global::java.lang.reflect.Executable method1, global::java.lang.reflect.Executable method2) {
            // The two executables go to the pattern in order, method1 then method2, each wrapped
            // in ExecutableFormatter. Swapping the arguments swaps which method appears at each
            // placeholder.
            global::javax.validation.ConstraintDeclarationException constraintDeclarationException = new global::javax.validation.ConstraintDeclarationException(global::java.lang.String.format(this.getLoggingLocale(), ParallelMethodsDefineParameterConstraints(), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(method1), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(method2)));
            // A Java Throwable records its stack trace when it is constructed, so element 0 here
            // is this factory method itself.
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDeclarationException);
            // copyOfRange(trace, 1, length) keeps frames 1 to length-1; with 5 frames it returns
            // frames 1 to 4, so the trace now starts with the caller. It needs at least one frame:
            // with an empty trace the start index 1 exceeds the length and copyOfRange throws.
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDeclarationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            // The exception is returned unthrown, so the caller decides where to throw it. The
            // trimmed trace already points at that caller.
            return constraintDeclarationException;
        }
        
        /// <summary>
        /// Builds the exception for a constraint whose target names parameters or return value on
        /// an element that is not an executable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDeclarationException getParametersOrReturnValueConstraintTargetGivenAtNonExecutableException(global::java.lang.Class constraint, global::javax.validation.ConstraintTarget target) {
            // The constraint class is wrapped in ClassObjectFormatter, but the ConstraintTarget
            // value goes in unwrapped, so the formatter renders the enum object itself at its
            // placeholder.
            global::javax.validation.ConstraintDeclarationException constraintDeclarationException = new global::javax.validation.ConstraintDeclarationException(global::java.lang.String.format(this.getLoggingLocale(), ConstraintTargetNotOnExecutable(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraint), target));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDeclarationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDeclarationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDeclarationException;
        }
        
        /// <summary>
        /// Returns a ConstraintDefinitionException rather than a declaration exception. The
        /// reported problem is a cross-parameter constraint type that has no validator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDefinitionException getCrossParameterConstraintHasNoValidatorException(global::java.lang.Class constraint) {
            // The constraint class is the only format argument, so the pattern must have exactly
            // one placeholder to fill.
            global::javax.validation.ConstraintDefinitionException constraintDefinitionException = new global::javax.validation.ConstraintDefinitionException(global::java.lang.String.format(this.getLoggingLocale(), CrossParameterConstraintWithoutValidator(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraint)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDefinitionException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDefinitionException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDefinitionException;
        }
        
        /// <summary>
        /// Reports a composed constraint whose composing constraint has a different ConstraintType.
        /// It takes both classes and both types so the message can show each side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDefinitionException getComposedAndComposingConstraintsHaveDifferentTypesException(global::java.lang.Class composedConstraintClass, global::java.lang.Class composingConstraintClass, global::org.hibernate.validator.@internal.metadata.descriptor.ConstraintDescriptorImpl.ConstraintType composedConstraintType, global::org.hibernate.validator.@internal.metadata.descriptor.ConstraintDescriptorImpl.ConstraintType composingConstraintType) {
            // Arguments are ordered composed class, composing class, composed type, composing
            // type. The two classes are wrapped and the two ConstraintType values go in unwrapped,
            // so the pattern's placeholders must follow this same order.
            global::javax.validation.ConstraintDefinitionException constraintDefinitionException = new global::javax.validation.ConstraintDefinitionException(global::java.lang.String.format(this.getLoggingLocale(), ComposedConstraintTypeMismatch(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(composedConstraintClass), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(composingConstraintClass), composedConstraintType, composingConstraintType));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDefinitionException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDefinitionException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDefinitionException;
        }
        
        /// <summary>
        /// Reports a constraint that is both generic and cross-parameter but lacks the
        /// validationAppliesTo parameter. It uses the same one-class message shape as the
        /// neighbouring validationAppliesTo factories.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDefinitionException getGenericAndCrossParameterConstraintDoesNotDefineValidationAppliesToParameterException(global::java.lang.Class constraint) {
            // ClassObjectFormatter supplies the constraint class to the pattern's single
            // placeholder.
            global::javax.validation.ConstraintDefinitionException constraintDefinitionException = new global::javax.validation.ConstraintDefinitionException(global::java.lang.String.format(this.getLoggingLocale(), GenericCrossParameterMissingValidationAppliesTo(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraint)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDefinitionException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDefinitionException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDefinitionException;
        }
        
        /// <summary>
        /// Reports a validationAppliesTo parameter whose declared return type is not
        /// ConstraintTarget. Only the constraint class is reported, not the offending type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDefinitionException getValidationAppliesToParameterMustHaveReturnTypeConstraintTargetException(global::java.lang.Class constraint) {
            // As in the factories around it, the pattern gets one wrapped class argument.
            global::javax.validation.ConstraintDefinitionException constraintDefinitionException = new global::javax.validation.ConstraintDefinitionException(global::java.lang.String.format(this.getLoggingLocale(), ValidationAppliesToWrongReturnType(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraint)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDefinitionException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDefinitionException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDefinitionException;
        }
        
        /// <summary>
        /// Reports a validationAppliesTo parameter whose default value is not the implicit target.
        /// The message names only the constraint class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDefinitionException getValidationAppliesToParameterMustHaveDefaultValueImplicitException(global::java.lang.Class constraint) {
            // The single wrapped class argument fills the ValidationAppliesToWrongDefaultValue
            // pattern.
            global::javax.validation.ConstraintDefinitionException constraintDefinitionException = new global::javax.validation.ConstraintDefinitionException(global::java.lang.String.format(this.getLoggingLocale(), ValidationAppliesToWrongDefaultValue(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraint)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDefinitionException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDefinitionException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDefinitionException;
        }
        
        /// <summary>
        /// Reports validationAppliesTo declared on a constraint that is not both generic and
        /// cross-parameter, the reverse case of the earlier missing-parameter factory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDefinitionException getValidationAppliesToParameterMustNotBeDefinedForNonGenericAndCrossParameterConstraintException(global::java.lang.Class constraint) {
            // The message names the constraint class through ClassObjectFormatter. The frame
            // trimming that follows is the same as in every factory here.
            global::javax.validation.ConstraintDefinitionException constraintDefinitionException = new global::javax.validation.ConstraintDefinitionException(global::java.lang.String.format(this.getLoggingLocale(), ValidationAppliesToNotAllowed(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraint)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDefinitionException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDefinitionException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDefinitionException;
        }
        
        /// <summary>
        /// Reports a cross-parameter validator whose validated type is neither Object nor Object[].
        /// It is raised as a definition problem of the constraint class passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDefinitionException getValidatorForCrossParameterConstraintMustEitherValidateObjectOrObjectArrayException(global::java.lang.Class constraint) {
            // The constraint class, not the validator class, is what the message names.
            global::javax.validation.ConstraintDefinitionException constraintDefinitionException = new global::javax.validation.ConstraintDefinitionException(global::java.lang.String.format(this.getLoggingLocale(), CrossParameterValidatorWrongType(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(constraint)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDefinitionException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDefinitionException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDefinitionException;
        }
        
        /// <summary>
        /// Reports group conversions for a cascaded return value defined by methods from parallel
        /// types. It takes two executables like the parallel-parameter factory at the top.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDeclarationException getMethodsFromParallelTypesMustNotDefineGroupConversionsForCascadedReturnValueException(global::java.lang.reflect.Executable method1, global::java.lang.reflect.Executable method2) {
            // method1 and method2 are wrapped in ExecutableFormatter and passed in that order, as
            // in the first factory.
            global::javax.validation.ConstraintDeclarationException constraintDeclarationException = new global::javax.validation.ConstraintDeclarationException(global::java.lang.String.format(this.getLoggingLocale(), ParallelMethodsDefineGroupConversions(), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(method1), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(method2)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDeclarationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDeclarationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDeclarationException;
        }
        
        /// <summary>
        /// Returns a plain java.lang.IllegalArgumentException instead of a validation API
        /// exception. The error is an executable that the validated type does not define.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::java.lang.IllegalArgumentException getMethodOrConstructorNotDefinedByValidatedTypeException(global::java.lang.Class validatedType, global::java.lang.reflect.Executable executable) {
            // Arguments are ordered validated type then executable, each wrapped in its formatter.
            global::java.lang.IllegalArgumentException illegalArgumentException = new global::java.lang.IllegalArgumentException(global::java.lang.String.format(this.getLoggingLocale(), MissingConstructorOrMethod(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(validatedType), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(executable)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
            global::java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return illegalArgumentException;
        }
        
        /// <summary>
        /// Reports a parameter whose actual class is not assignable to the expected type at a given
        /// index of an executable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::java.lang.IllegalArgumentException getParameterTypesDoNotMatchException(global::java.lang.Class actualType, global::java.lang.reflect.Type expectedType, int index, global::java.lang.reflect.Executable executable) {
            // expectedType is a java.lang.reflect.Type that may not be a Class, so it goes in
            // unwrapped. The int index is boxed with Integer.valueOf because the varargs take
            // objects. Since the format call uses the logging locale, a numeric placeholder for
            // the index is rendered by that locale's number rules.
            global::java.lang.IllegalArgumentException illegalArgumentException = new global::java.lang.IllegalArgumentException(global::java.lang.String.format(this.getLoggingLocale(), ParameterTypeNotAssignable(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(actualType), expectedType, global::java.lang.Integer.valueOf(index), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(executable)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
            global::java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return illegalArgumentException;
        }
        
        /// <summary>
        /// Reports a class that had to be a boxed type, for example where a primitive class was
        /// supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::java.lang.IllegalArgumentException getHasToBeABoxedTypeException(global::java.lang.Class clazz) {
            // The offending class is the only argument, wrapped in ClassObjectFormatter.
            global::java.lang.IllegalArgumentException illegalArgumentException = new global::java.lang.IllegalArgumentException(global::java.lang.String.format(this.getLoggingLocale(), MustBeAutoBoxedType(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(clazz)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
            global::java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return illegalArgumentException;
        }
        
        /// <summary>
        /// Unlike the other factories, it takes no parameters. The message is fixed apart from the
        /// locale used to format it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::java.lang.IllegalArgumentException getMixingImplicitWithOtherExecutableTypesException() {
            // The empty argument array means the MixingImplicitWithOtherExecutableTypes pattern must hold no
            // placeholders. Otherwise Java's formatter throws for a missing argument instead of
            // returning a message.
            global::java.lang.IllegalArgumentException illegalArgumentException = new global::java.lang.IllegalArgumentException(global::java.lang.String.format(this.getLoggingLocale(), MixingImplicitWithOtherExecutableTypes(), new object[0]));
            // The trace trimming is unchanged, so the returned exception still starts at the
            // caller even though the message has no variable parts.
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(illegalArgumentException);
            global::java.lang.Throwable.instancehelper_setStackTrace(illegalArgumentException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return illegalArgumentException;
        }
        
        /// <summary>
        /// Returns a ValidationException naming the executable on which the annotation was found,
        /// whether an overriding method or one declared in an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getValidateOnExecutionOnOverriddenOrInterfaceMethodException(global::java.lang.reflect.Executable executable) {
            // The executable is rendered through ExecutableFormatter rather than its own string
            // form, matching how the other factories print methods and constructors.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), ValidateOnExecutionOnOverriddenMethod(), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(executable)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
        
        /// <summary>
        /// Takes the constraint class as a name string, not a Class, so a constraint overridden in
        /// several mapping files can be reported by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getOverridingConstraintDefinitionsInMultipleMappingFilesException(string constraintClassName) {
            // The name goes into an explicit one-element object array, which String.format treats
            // as its varargs, so the string fills the first placeholder as is.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), ConstraintOverriddenInMultipleFiles(), new object[] {
                        constraintClassName
                    }));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
        
        /// <summary>
        /// Returns the parser's MessageDescriptorFormatException for a message descriptor with an
        /// unbalanced meta character.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::org.hibernate.validator.@internal.engine.messageinterpolation.parser.MessageDescriptorFormatException getNonTerminatedParameterException(string messageDescriptor, char character) {
            // The descriptor is followed by the character, which is boxed to java.lang.Character
            // so the formatter receives an object. The pattern's placeholders must follow this
            // order.
            global::org.hibernate.validator.@internal.engine.messageinterpolation.parser.MessageDescriptorFormatException messageDescriptorFormatException = new global::org.hibernate.validator.@internal.engine.messageinterpolation.parser.MessageDescriptorFormatException(global::java.lang.String.format(this.getLoggingLocale(), UnbalancedMetaCharacter(), new object[] {
                            messageDescriptor, 
                            global::java.lang.Character.valueOf(character)
                        }));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(messageDescriptorFormatException);
            global::java.lang.Throwable.instancehelper_setStackTrace(messageDescriptorFormatException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return messageDescriptorFormatException;
        }
        
        /// <summary>
        /// Reports a message descriptor containing nested parameters. Only the descriptor text is
        /// passed to the message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::org.hibernate.validator.@internal.engine.messageinterpolation.parser.MessageDescriptorFormatException getNestedParameterException(string messageDescriptor) {
            // The descriptor string is the single element of the argument array, so the pattern
            // holds one placeholder.
            global::org.hibernate.validator.@internal.engine.messageinterpolation.parser.MessageDescriptorFormatException messageDescriptorFormatException = new global::org.hibernate.validator.@internal.engine.messageinterpolation.parser.MessageDescriptorFormatException(global::java.lang.String.format(this.getLoggingLocale(), NestedMessageParameters(), new object[] {
                        messageDescriptor
                    }));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(messageDescriptorFormatException);
            global::java.lang.Throwable.instancehelper_setStackTrace(messageDescriptorFormatException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return messageDescriptorFormatException;
        }
        
        /// <summary>
        /// Reports a script executor that could not be created for a language. Unlike the other
        /// factories, it takes the underlying exception and keeps it as the cause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ConstraintDeclarationException getCreationOfScriptExecutorFailedException(string languageName, global::java.lang.Exception e) {
            // The language name is the only format argument. e is passed to the constructor as the
            // cause, so the original failure stays reachable through getCause.
            global::javax.validation.ConstraintDeclarationException constraintDeclarationException = new global::javax.validation.ConstraintDeclarationException(global::java.lang.String.format(this.getLoggingLocale(), ScriptEngineNotBootstrapped(), new object[] {
                        languageName
                    }), e);
            // Only this new exception's frames are captured and trimmed. The cause e keeps its own
            // trace untouched.
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(constraintDeclarationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(constraintDeclarationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return constraintDeclarationException;
        }
        
        /// <summary>
        /// Starts the group of factories for elements configured more than once through the
        /// programmatic API. Each takes the bean class first, and this one reports the type itself
        /// being configured twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getBeanClassHasAlreadyBeConfiguredViaProgrammaticApiException(global::java.lang.Class beanClass) {
            // The bean class is the only argument, wrapped in ClassObjectFormatter.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), TypeConfiguredMoreThanOnce(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(beanClass)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
        
        /// <summary>
        /// Reports a property configured twice for the bean class. The property is given by name as
        /// a plain string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getPropertyHasAlreadyBeConfiguredViaProgrammaticApiException(global::java.lang.Class beanClass, string propertyName) {
            // Arguments are ordered bean class, wrapped, then the property name as is.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), PropertyConfiguredMoreThanOnce(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(beanClass), propertyName));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
        
        /// <summary>
        /// Reports a method configured twice. The method arrives as a string, not as an Executable,
        /// so no ExecutableFormatter is applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getMethodHasAlreadyBeConfiguredViaProgrammaticApiException(global::java.lang.Class beanClass, string method) {
            // The bean class comes first, then the method text unchanged.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), MethodConfiguredMoreThanOnce(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(beanClass), method));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
        
        /// <summary>
        /// Reports a parameter configured twice, identified by bean class, executable and parameter
        /// index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getParameterHasAlreadyBeConfiguredViaProgrammaticApiException(global::java.lang.Class beanClass, global::java.lang.reflect.Executable executable, int parameterIndex) {
            // Three arguments in pattern order: wrapped bean class, wrapped executable, and the
            // index boxed with Integer.valueOf for the object varargs.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), ParameterConfiguredMoreThanOnce(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(beanClass), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(executable), global::java.lang.Integer.valueOf(parameterIndex)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
        
        /// <summary>
        /// Reports a return value configured twice for an executable of the bean class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getReturnValueHasAlreadyBeConfiguredViaProgrammaticApiException(global::java.lang.Class beanClass, global::java.lang.reflect.Executable executable) {
            // The bean class and executable are both wrapped, bean class first.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), ReturnValueConfiguredMoreThanOnce(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(beanClass), new global::org.hibernate.validator.@internal.util.logging.formatter.ExecutableFormatter(executable)));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
        
        /// <summary>
        /// Reports a constructor configured twice. Like the method factory, it receives the
        /// constructor as a string rather than an Executable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::javax.validation.ValidationException getConstructorHasAlreadyBeConfiguredViaProgrammaticApiException(global::java.lang.Class beanClass, string constructor) {
            // The bean class is wrapped and the constructor string is passed unchanged after it.
            global::javax.validation.ValidationException validationException = new global::javax.validation.ValidationException(global::java.lang.String.format(this.getLoggingLocale(), ConstructorConfiguredMoreThanOnce(), new global::org.hibernate.validator.@internal.util.logging.formatter.ClassObjectFormatter(beanClass), constructor));
            global::java.lang.StackTraceElement[] stackTrace = global::java.lang.Throwable.instancehelper_getStackTrace(validationException);
            // This trim also drops only frame 0, leaving the caller of this last factory at the
            // top of the returned exception's trace.
            global::java.lang.Throwable.instancehelper_setStackTrace(validationException, (global::java.lang.StackTraceElement[])global::java.util.Arrays.copyOfRange((object[])stackTrace, 1, stackTrace.Length));
            return validationException;
        }
    }
}
