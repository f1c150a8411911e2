/*
 * Decodes a count byte followed by variable-length file records into Number and a list of FileItem
 * entries. Each record holds 4 bytes that are skipped, a 4-byte size and a name prefixed by a
 * one-byte length, so every record's end is known only after its name length is read.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.alibaba.fastjson.annotation;

namespace com.torvanor.parser.entity.data
{
	public class Data_104 : com.torvanor.parser.entity.data.Data_ID
	{
		internal class FileItem : java.lang.Object
		{
			public long FileSize;

			public string FileName;

			[LineNumberTable(49), MethodImpl(MethodImplOptions.NoInlining)]
			internal FileItem()
			{
			}
		}

		[JSONField(ordinal=1)]
		public java.lang.Integer Number;

		[Signature("Ljava/util/List<Lcom/torvanor/parser/entity/data/Data_104$FileItem;>;")]
		[JSONField(ordinal=2)]
		public java.util.List Files;

		[LineNumberTable(new byte[]
		{
			159, 166, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public Data_104(byte[] data) : base(data)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105, 129, 115, 113, 107, 98, 115, 100,
			102, 127, 2, 100, 105, 126, 109, 230, 56, 233,
			75
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void parse()
		{
			if (this.data.Length == 0)
			{
				return;
			}
			this.Number = java.lang.Integer.valueOf(this.data[0]);
			if (this.Number.intValue() <= 0)
			{
				return;
			}
			this.Files = new java.util.ArrayList();
			int offset = 1;
			// The guard checks that the 9 fixed bytes before a name exist; e.g. the first record
			// at offset 1 skips bytes 1 to 4, reads the size from 5 to 8 and the name length n at
			// 9, with the name from 10, so the next record starts at 10 + n.
			for (int i = 0; i < this.Number.intValue() && offset + 9 <= this.data.Length; i++)
			{
				offset += 4;
				com.torvanor.parser.entity.data.Data_104.FileItem fileItem = new com.torvanor.parser.entity.data.Data_104.FileItem();
				// Four bytes parsed in base 16 into a long peak at 4294967295, so the size never
				// overflows.
				fileItem.FileSize = java.lang.Long.parseLong(HexUtil.formatHexString(java.util.Arrays.copyOfRange(this.data, offset, offset + 4)), 16);
				offset += 4;
				int nameLength = this.data[offset];
				// A name length running past the payload end makes Arrays.copyOfRange pad the name
				// with zero bytes instead of failing.
				fileItem.FileName = java.lang.String.newhelper(java.util.Arrays.copyOfRange(this.data, offset + 1, offset + 1 + nameLength));
				this.Files.add(fileItem);
				offset += nameLength + 1;
			}
		}
	}
}
