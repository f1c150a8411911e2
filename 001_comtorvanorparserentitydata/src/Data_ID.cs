/*
 * Base for the payload decoders: it stores the raw bytes, then calls the subclass parse inside its
 * own constructor.
 */
using System.Runtime.CompilerServices;
using java.lang;
using com.alibaba.fastjson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.torvanor.parser.entity.data
{
	public abstract class Data_ID : Object
	{
		protected internal byte[] data;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Data_ID(byte[] data)
		{
			this.data = data;
			try
			{
				// parse runs before the subclass constructor body, so it can rely only on data. A
				// java.lang.Exception is printed and swallowed, which keeps the fields already set
				// and leaves the rest null; other exceptions are rethrown.
				parse();
			}
			catch (System.Exception ex)
			{
				java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (mapped == null)
				{
					throw;
				}
				Throwable.instancehelper_printStackTrace(mapped);
			}
		}

		protected internal abstract void parse();
	}
}
