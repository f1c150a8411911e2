/*
 * Decodes a lock record: three single bytes for lock type, current status and previous status,
 * then a four-byte duration of the previous status.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.data
{
	public class Data_99 : com.torvanor.parser.entity.data.Data_ID
	{
		[JSONField(ordinal = 1)]
		public Integer LockType;

		[JSONField(ordinal = 2)]
		public Integer CurrentStatus;

		[JSONField(ordinal = 3)]
		public Integer PreviousStatus;

		[JSONField(ordinal = 4)]
		public Long PreviousStatusDuration;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_99(byte[] data)
			: base(data)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (data.Length != 0)
			{
				// These are C# bytes, so each value is 0 to 255 with no sign.
				LockType = Integer.valueOf(data[0]);
				CurrentStatus = Integer.valueOf(data[1]);
				PreviousStatus = Integer.valueOf(data[2]);
				// Parsed with parseLong, so all four bytes fit unsigned, up to 4294967295.
				PreviousStatusDuration = Long.valueOf(Long.parseLong(HexUtil.formatHexString(Arrays.copyOfRange(data, 3, 7)), 16));
			}
		}
	}
}
