// Stand-in for IKVM.Attributes (IKVM.Runtime): the metadata attributes IKVM puts on converted Java classes.
// They carry no behaviour here.
using System;

namespace IKVM.Attributes
{
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001, Private = 0x0002, Protected = 0x0004, Static = 0x0008, Final = 0x0010, Super = 0x0020,
		Synchronized = 0x0020, Volatile = 0x0040, Bridge = 0x0040, Transient = 0x0080, VarArgs = 0x0080,
		Native = 0x0100, Interface = 0x0200, Abstract = 0x0400, Strictfp = 0x0800, Synthetic = 0x1000,
		Annotation = 0x2000, Enum = 0x4000
	}

	[Flags]
	public enum HideFromJavaFlags
	{
		All = -1, Code = 1, Reflection = 2, StackWalk = 4, StackTrace = 8
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed partial class LineNumberTableAttribute : Attribute
	{
		/// <summary>
		/// The table or line given is dropped in this stub, unlike IKVM's attribute, which keeps it
		/// for reading back.
		/// </summary>
		public LineNumberTableAttribute(byte[] table) { }
		public LineNumberTableAttribute(ushort line) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed partial class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed partial class SourceFileAttribute : Attribute
	{
		public SourceFileAttribute(string file) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed partial class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed partial class InnerClassAttribute : Attribute
	{
		public InnerClassAttribute(string innerClass, Modifiers modifiers) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed partial class EnclosingMethodAttribute : Attribute
	{
		public EnclosingMethodAttribute(string className, string methodName, string signature) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed partial class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed partial class HideFromJavaAttribute : Attribute
	{
		public HideFromJavaAttribute() { }
		public HideFromJavaAttribute(HideFromJavaFlags flags) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed partial class ThrowsAttribute : Attribute
	{
		public ThrowsAttribute(string[] classes) { }
	}
}
