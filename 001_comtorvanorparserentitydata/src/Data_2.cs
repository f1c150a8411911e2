/*
 * Turns the whole payload into the text DeviceName; an empty payload leaves it null.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_2.java")]
	public class Data_2 : Data_ID
	{
		public string DeviceName;

		[LineNumberTable(new byte[] { 159, 155, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_2(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 160, 105, 129, 113 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Every byte is used, so any padding or terminator bytes in the payload end up in
				// the name.
				DeviceName = String.newhelper(data);
			}
		}
	}
}
