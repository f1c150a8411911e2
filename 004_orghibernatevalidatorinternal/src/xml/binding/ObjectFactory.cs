/*
 * Serves as the JAXB registry for this binding package: each create method returns a new, empty
 * instance of one bound type, and the four element methods wrap a value in a JAXBElement tagged
 * with a fixed qualified name. The qualified names are built once in the static constructor before
 * any instance can exist, and each element method reads one of them. The two root elements,
 * validation-config and constraint-mappings, sit in separate configuration and mapping namespaces,
 * while value and annotation are declared only inside ElementType. The factory holds no instance
 * state, so any instance behaves like any other.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;

namespace org.hibernate.validator.@internal.xml.binding
{
	
	
	[XmlRegistry]
	public class ObjectFactory : java.lang.Object
	{
		
		/// <summary>
		/// Name of the root element of a validation configuration; assigned once in the static
		/// constructor and read by createValidationConfig.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _ValidationConfig_QNAME;
		
		/// <summary>
		/// Name of the root element of a constraint mapping document; read by
		/// createConstraintMappings.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _ConstraintMappings_QNAME;
		
		/// <summary>
		/// Name of the value element allowed inside ElementType; read by createElementTypeValue.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _ElementTypeValue_QNAME;
		
		/// <summary>
		/// Name of the annotation element allowed inside ElementType; read by
		/// createElementTypeAnnotation.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::javax.xml.@namespace.QName _ElementTypeAnnotation_QNAME;

		/// <summary>
		/// Nothing to set up here; the static names already exist because the static constructor
		/// runs before the first instance is created.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			187,
			104
		})]
		public ObjectFactory()
		{
		}

		/// <summary>
		/// Each call returns a distinct object, so two callers never share state through this
		/// factory; the same holds for every create method below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(53)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ValidationConfigType createValidationConfigType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ValidationConfigType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(61)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ExecutableValidationType createExecutableValidationType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ExecutableValidationType();
		}

		/// <summary>
		/// The returned object has no executable types yet; its list comes back empty on the first
		/// getExecutableType call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(69)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.DefaultValidatedExecutableTypesType createDefaultValidatedExecutableTypesType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.DefaultValidatedExecutableTypesType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(77)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.PropertyType createPropertyType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.PropertyType();
		}

		/// <summary>
		/// Until setVersion is called, the new object's getVersion reports "2.0", and its bean and
		/// constraint-definition lists come back empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(85)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ConstraintMappingsType createConstraintMappingsType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ConstraintMappingsType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(93)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.PayloadType createPayloadType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.PayloadType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(101)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.GroupsType createGroupsType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.GroupsType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(109)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.GroupSequenceType createGroupSequenceType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.GroupSequenceType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(117)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.GroupConversionType createGroupConversionType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.GroupConversionType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(125)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ValidatedByType createValidatedByType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ValidatedByType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(133)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ConstraintType createConstraintType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ConstraintType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(141)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ElementType createElementType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ElementType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(149)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ContainerElementTypeType createContainerElementTypeType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ContainerElementTypeType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(157)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ClassType createClassType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ClassType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(165)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.BeanType createBeanType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.BeanType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(173)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.AnnotationType createAnnotationType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.AnnotationType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(181)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.GetterType createGetterType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.GetterType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(189)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.MethodType createMethodType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.MethodType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(197)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ConstructorType createConstructorType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ConstructorType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(205)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ParameterType createParameterType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ParameterType();
		}

		/// <summary>
		/// On the new object, valid and ignoreAnnotations start null, and all three lists come back
		/// empty through their getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(213)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ReturnValueType createReturnValueType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ReturnValueType();
		}

		/// <summary>
		/// The new object's ignoreAnnotations is null, meaning unset rather than false, until it is
		/// assigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(221)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.CrossParameterType createCrossParameterType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.CrossParameterType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(229)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.ConstraintDefinitionType createConstraintDefinitionType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.ConstraintDefinitionType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(237)]
		public virtual global::org.hibernate.validator.@internal.xml.binding.FieldType createFieldType()
		{
			return new global::org.hibernate.validator.@internal.xml.binding.FieldType();
		}

		/// <summary>
		/// The null scope passed below marks validation-config as a global element that can stand
		/// as a document root; ValidationConfigType is the declared type JAXB binds its content to.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lorg/hibernate/validator/internal/xml/binding/ValidationConfigType;)Ljavax/xml/bind/JA" +
			"XBElement<Lorg/hibernate/validator/internal/xml/binding/ValidationConfigType" +
			";>;")]
		[LineNumberTable(246)]
		[XmlElementDecl(Namespace = "http://xmlns.jcp.org/xml/ns/validation/configuration", Name = "validation-config")]
		public virtual global::javax.xml.bind.JAXBElement createValidationConfig(global::org.hibernate.validator.@internal.xml.binding.ValidationConfigType value)
		{
			// The JAXBElement carries the shared static name, so every wrapper made here reports
			// the same qualified name as the declaration above.
			return new global::javax.xml.bind.JAXBElement(_ValidationConfig_QNAME, global::ikvm.@internal.ClassLiteral<global::org.hibernate.validator.@internal.xml.binding.ValidationConfigType>.Value, null, value);
		}

		/// <summary>
		/// Like createValidationConfig but for the mapping root: null scope makes
		/// constraint-mappings global, with ConstraintMappingsType as its content type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lorg/hibernate/validator/internal/xml/binding/ConstraintMappingsType;)Ljavax/xml/b" +
			"ind/JAXBElement<Lorg/hibernate/validator/internal/xml/binding/ConstraintMap" +
			"pingsType;>;")]
		[LineNumberTable(255)]
		[XmlElementDecl(Namespace = "http://xmlns.jcp.org/xml/ns/validation/mapping", Name = "constraint-mappings")]
		public virtual global::javax.xml.bind.JAXBElement createConstraintMappings(global::org.hibernate.validator.@internal.xml.binding.ConstraintMappingsType value)
		{
			return new global::javax.xml.bind.JAXBElement(_ConstraintMappings_QNAME, global::ikvm.@internal.ClassLiteral<global::org.hibernate.validator.@internal.xml.binding.ConstraintMappingsType>.Value, null, value);
		}

		/// <summary>
		/// The Scope restricts this declaration to value elements nested in ElementType, so a value
		/// element elsewhere does not bind through it; its text has whitespace collapsed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Ljavax/xml/bind/JAXBElement<Ljava/lang/String;>;")]
		[LineNumberTable(265)]
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::javax.xml.bind.annotation.adapters.CollapsedStringAdapter))]
		[XmlElementDecl(Namespace = "http://xmlns.jcp.org/xml/ns/validation/mapping", Name = "value", Scope = typeof(global::org.hibernate.validator.@internal.xml.binding.ElementType))]
		public virtual global::javax.xml.bind.JAXBElement createElementTypeValue(global::System.String value)
		{
			// Declared type String and scope ElementType are both passed, so the wrapper records
			// it is text content belonging to an ElementType parent.
			return new global::javax.xml.bind.JAXBElement(_ElementTypeValue_QNAME, global::ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, global::ikvm.@internal.ClassLiteral<global::org.hibernate.validator.@internal.xml.binding.ElementType>.Value, value);
		}

		/// <summary>
		/// Scoped to ElementType like the value declaration, but its content binds to
		/// AnnotationType instead of plain text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lorg/hibernate/validator/internal/xml/binding/AnnotationType;)Ljavax/xml/bind/JA" +
			"XBElement<Lorg/hibernate/validator/internal/xml/binding/AnnotationType;>;")]
		[LineNumberTable(274)]
		[XmlElementDecl(Namespace = "http://xmlns.jcp.org/xml/ns/validation/mapping", Name = "annotation", Scope = typeof(global::org.hibernate.validator.@internal.xml.binding.ElementType))]
		public virtual global::javax.xml.bind.JAXBElement createElementTypeAnnotation(global::org.hibernate.validator.@internal.xml.binding.AnnotationType value)
		{
			return new global::javax.xml.bind.JAXBElement(_ElementTypeAnnotation_QNAME, global::ikvm.@internal.ClassLiteral<global::org.hibernate.validator.@internal.xml.binding.AnnotationType>.Value, global::ikvm.@internal.ClassLiteral<global::org.hibernate.validator.@internal.xml.binding.ElementType>.Value, value);
		}

		[LineNumberTable(new byte[]
		{
			159,
			178,
			116,
			116,
			116
		})]
		static ObjectFactory()
		{
			// The names are built once, so all wrappers of one kind share one QName instance. Each
			// must match the namespace and name in its create method's XmlElementDecl, since the
			// JAXBElement carries this name while the declaration is what JAXB registers.
			_ValidationConfig_QNAME = new global::javax.xml.@namespace.QName("http://xmlns.jcp.org/xml/ns/validation/configuration", "validation-config");
			_ConstraintMappings_QNAME = new global::javax.xml.@namespace.QName("http://xmlns.jcp.org/xml/ns/validation/mapping", "constraint-mappings");
			// value and annotation share the mapping namespace with constraint-mappings; only
			// their Scope on the declarations sets them apart as ElementType children.
			_ElementTypeValue_QNAME = new global::javax.xml.@namespace.QName("http://xmlns.jcp.org/xml/ns/validation/mapping", "value");
			_ElementTypeAnnotation_QNAME = new global::javax.xml.@namespace.QName("http://xmlns.jcp.org/xml/ns/validation/mapping", "annotation");
		}
	}
}
