/*
 * Reads a length byte at index 1 and keeps that many following bytes as hex text in UID; byte 0 is
 * not read.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.runtime;
using com.torvanor.parser;
using java.io;
using java.lang;
using java.math;
using java.util;

namespace com.torvanor.parser.entity.data
{
	public class Data_124 : Data_ID
	{
		[LineNumberTable(new byte[]
		{
			159, 159, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_124(byte[] data) : base(data)
		{
		}

		public string UID;

		[LineNumberTable(new byte[]
		{
			159, 164, 105, 161, 105, 100, 154
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			int length = this.data[1];
			// A zero length leaves UID null; a length of 4 takes bytes 2 to 5.
			if (length > 0)
			{
				this.UID = HexUtil.formatHexString(Arrays.copyOfRange(this.data, 2, 2 + length));
			}
		}
	}
}
