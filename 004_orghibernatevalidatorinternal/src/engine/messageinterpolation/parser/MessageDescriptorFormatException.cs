namespace org.hibernate.validator.@internal.engine.messageinterpolation.parser
{
	/// <summary>
	/// Reports a message descriptor that cannot be parsed, such as an unbalanced meta character or nested
	/// parameters.
	/// </summary>
	public class MessageDescriptorFormatException : javax.validation.ValidationException
	{
		public MessageDescriptorFormatException(string message)
			: base(message)
		{
		}
	}
}
