/*
 * Exercises the validator's message logger and XML binding helpers as run on .NET through IKVM.
 * Exception factories must produce HV-coded messages with their arguments filled in, and stack
 * traces that begin at the caller. Log methods must write level-tagged lines to standard error.
 * The binding ObjectFactory and Adapter1 must build elements and convert executable types both
 * ways. One static logger is shared by all the tests.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using javax.validation;
using javax.validation.executable;
using javax.xml.bind;
using javax.xml.bind.annotation.adapters;
using org.hibernate.validator.@internal.util.logging;
using org.hibernate.validator.@internal.xml.binding;
using Xunit;

namespace Program.Tests
{
    public class ValidatorTests
    {
        /// <summary>
        /// The category name given here appears in brackets in every logged line checked below.
        /// </summary>
        static readonly ValidatorLogger Log = new ValidatorLogger(org.jboss.logging.Logger.getLogger("validator"));

        [Fact]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Factory_ReturnsFormattedExceptionWhoseTraceStartsAtTheCaller()
        {
            UnexpectedTypeException e = Log.getNoValidatorFoundForTypeException(ClassLiteral<ValidatorTests>.Value, "String", "Bean.name");

            Assert.StartsWith("HV000030: No validator could be found for constraint Program.Tests.ValidatorTests validating type String.", e.getMessage());
            Assert.EndsWith("You specified annotated element Bean.name.", e.getMessage());
            // Only the factory's own frame is cut: the trace is the caller's, as long as one made here.
            java.lang.StackTraceElement[] trace = e.getStackTrace();
            Assert.Equal(nameof(Factory_ReturnsFormattedExceptionWhoseTraceStartsAtTheCaller), trace[0].getMethodName());
            Assert.Equal(new java.lang.RuntimeException().getStackTrace().Length, trace.Length);
            // A factory taking only a string also cuts its own frame.
            Assert.Equal(nameof(Factory_ReturnsFormattedExceptionWhoseTraceStartsAtTheCaller), Log.getIllegalArgumentException("x").getStackTrace()[0].getMethodName());
        }

        [Fact]
        public void Messages_FillPositionalCharCollectionAndPercentArguments()
        {
            // The class argument prints as its full name, and the property name is quoted in
            // place.
            Assert.Equal("HV000172: Property \"age\" of type Program.Tests.ValidatorTests is configured more than once via the programmatic constraint declaration API.",
                Log.getPropertyHasAlreadyBeConfiguredViaProgrammaticApiException(ClassLiteral<ValidatorTests>.Value, "age").getMessage());
            // A char argument prints as the character itself, not as a number.
            Assert.Equal("HV000168: The message descriptor 'a{b' contains an unbalanced meta character '{' parameter.", Log.getNonTerminatedParameterException("a{b", '{').getMessage());
            var groups = new java.util.ArrayList();
            groups.add("Default");
            groups.add("Extended");
            // A collection argument is joined with ", " and has no brackets; the same list fills
            // both places.
            Assert.Equal("HV000147: Unable to expand default group list Default, Extended into group sequence: Default, Extended.", Log.getUnableToExpandDefaultGroupListException(groups, groups).getMessage());
            // A percent sign inside an argument is copied as text, not read as a format directive.
            Assert.Equal("HV000116: 100% sure", Log.getIllegalArgumentException("100% sure").getMessage());
            // The message uses the pattern held by the exception, not its description or index.
            Assert.Equal("HV000113: The regular expression '(a' is invalid.", Log.getInvalidRegularExpressionException(new java.util.regex.PatternSyntaxException("Unclosed group", "(a", 2)).getMessage());
        }

        [Fact]
        public void LogMethods_WriteThroughTheLoggerAtTheirLevel()
        {
            // Console.Error is swapped only for the two calls and restored in finally, so a
            // throwing log call cannot leave it redirected for later tests.
            TextWriter original = Console.Error;
            var output = new StringWriter();
            Console.SetError(output);
            try
            {
                Log.unableToCreateSchema("mapping.xsd", "no such file");
                Log.version("6.0");
            }
            finally
            {
                Console.SetError(original);
            }

            // Each line is the level, the bracketed category, then the coded message:
            // unableToCreateSchema logs at WARN and version at INFO.
            Assert.Equal("WARN [validator] HV000010: Unable to create schema for mapping.xsd: no such file" + Environment.NewLine
                + "INFO [validator] HV000001: Validator version 6.0" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void ObjectFactory_CreatesBindingTypesAndElements()
        {
            var factory = new ObjectFactory();
            ConstraintMappingsType mappings = factory.createConstraintMappingsType();

            JAXBElement root = factory.createConstraintMappings(mappings);
            // The root element carries the mapping namespace and the mappings class as declared
            // type, and its scope is null as for a global element; its value is the very instance
            // passed in.
            Assert.Equal(new javax.xml.@namespace.QName("http://xmlns.jcp.org/xml/ns/validation/mapping", "constraint-mappings"), root.getName());
            Assert.Same(ClassLiteral<ConstraintMappingsType>.Value, root.getDeclaredType());
            Assert.Null(root.getScope());
            Assert.Same(mappings, root.getValue());
            // This element is local: it is named value and scoped to ElementType.
            JAXBElement value = factory.createElementTypeValue("javax.validation.constraints");
            Assert.Equal("value", value.getName().getLocalPart());
            Assert.Same(ClassLiteral<ElementType>.Value, value.getScope());
            Assert.IsType<BeanType>(factory.createBeanType());
        }

        [Fact]
        public void Adapter1_MarshalsAndUnmarshalsExecutableTypes()
        {
            XmlAdapter adapter = new Adapter1();

            // Marshal gives the constant's name, and unmarshal returns the same constant instance.
            Assert.Equal("GETTER_METHODS", adapter.marshal(ExecutableType.GETTER_METHODS));
            Assert.Same(ExecutableType.ALL, adapter.unmarshal("ALL"));
            Assert.Null(new Adapter1().marshal(null));
            // Unmarshalling is case-sensitive: a lowercase name throws rather than matching ALL.
            Assert.Throws<java.lang.IllegalArgumentException>(() => adapter.unmarshal("all"));
        }
    }
}
