/*
 * Fills ActivationState and AdministratorMode through HexUtil.convertIntegerParams. An empty
 * payload leaves both null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.torvanor.parser.entity.data
{
	[Implements(new string[] { "java.io.Serializable" })]
	[SourceFile("Data_21.java")]
	public class Data_21 : Data_ID
	{
		public Integer ActivationState;

		public Integer AdministratorMode;

		[LineNumberTable(new byte[] { 159, 158, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_21(byte[] data)
			: base(data)
		{
		}

		[LineNumberTable(new byte[] { 159, 163, 105, 129, 115, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// Asks for the span from index 1 to 2 here and from 2 to 3 next; parse itself
				// never reads byte 0.
				ActivationState = HexUtil.convertIntegerParams(data, 1, 2);
				AdministratorMode = HexUtil.convertIntegerParams(data, 2, 3);
			}
		}
	}
}
