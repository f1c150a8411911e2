// Stand-in for fastjson's com.alibaba.fastjson.annotation.JSONField: the JSON key, the place in the output and
// whether the member is written at all.
using System;

namespace com.alibaba.fastjson.annotation
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class JSONFieldAttribute : Attribute
	{
		public JSONFieldAttribute() { }

		/// <summary>IKVM's form: the annotation tag and type, then name/value pairs such as "name", "Des".</summary>
		public JSONFieldAttribute(object[] definition)
		{
			for (int i = 2; i + 1 < definition.Length; i += 2)
			{
				switch ((string)definition[i])
				{
					case "name": name = (string)definition[i + 1]; break;
					case "ordinal": ordinal = Convert.ToInt32(definition[i + 1]); break;
					case "serialize": serialize = Convert.ToBoolean(definition[i + 1]); break;
				}
			}
		}

		/// <summary>Place in the output; members without one follow those with one.</summary>
		public int ordinal { get; set; }

		/// <summary>The JSON key, when it differs from the member's name.</summary>
		public string name { get; set; }

		public bool serialize { get; set; } = true;
	}
}
