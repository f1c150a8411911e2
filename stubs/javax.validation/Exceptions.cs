// Stand-in for the javax.validation exceptions (validation-api): Java runtime exceptions carrying a message
// and, where the callers give one, a cause.
using System;

namespace javax.validation
{
	/// <summary>
	/// These stubs declare only message and message-plus-cause constructors, whereas the real
	/// validation-api exceptions also have no-argument and cause-only ones.
	/// </summary>
	public class ValidationException : java.lang.RuntimeException
	{
		public ValidationException(string message) : base(message) { }
		public ValidationException(string message, Exception cause) : base(message, cause) { }
	}

	public class ConstraintDeclarationException : ValidationException
	{
		public ConstraintDeclarationException(string message) : base(message) { }
		public ConstraintDeclarationException(string message, Exception cause) : base(message, cause) { }
	}

	public class ConstraintDefinitionException : ValidationException
	{
		public ConstraintDefinitionException(string message) : base(message) { }
	}

	public class GroupDefinitionException : ValidationException
	{
		public GroupDefinitionException(string message) : base(message) { }
	}

	public class UnexpectedTypeException : ConstraintDeclarationException
	{
		public UnexpectedTypeException(string message) : base(message) { }
	}
}

namespace javax.validation.valueextraction
{
	public class ValueExtractorDefinitionException : ValidationException
	{
		public ValueExtractorDefinitionException(string message) : base(message) { }
	}

	public class ValueExtractorDeclarationException : ValidationException
	{
		public ValueExtractorDeclarationException(string message) : base(message) { }
	}
}
