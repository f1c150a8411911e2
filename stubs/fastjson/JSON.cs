// Stand-in for fastjson's com.alibaba.fastjson.JSON and JSONObject: writes an object's public fields, bean
// getters (getX/isX) and properties as JSON through Newtonsoft.Json, honouring JSONField (key name, ordinal
// order, serialize=false), leaving out nulls, writing java.lang number boxes as numbers and java.util.List as
// arrays.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.alibaba.fastjson.annotation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.alibaba.fastjson
{
	public abstract class JSON
	{
		public static string toJSONString(object obj)
		{
			var text = new StringWriter();
			using (var writer = new JsonTextWriter(text) { Formatting = Formatting.None })
				write(writer, obj);
			return text.ToString();
		}

		public static JSONObject parseObject(string text) => text == null ? null : new JSONObject(JObject.Parse(text));

		private static void write(JsonWriter writer, object value)
		{
			switch (value)
			{
				case null: writer.WriteNull(); return;
				case string s: writer.WriteValue(s); return;
				case char c: writer.WriteValue(c.ToString()); return;
				case bool b: writer.WriteValue(b); return;
				case java.lang.Boolean jb: writer.WriteValue(jb.booleanValue()); return;
				case float f: writer.WriteRawValue(float.IsNaN(f) || float.IsInfinity(f) ? "null" : java.lang.Float.toString(f)); return;
				case double d: writer.WriteRawValue(double.IsNaN(d) || double.IsInfinity(d) ? "null" : java.lang.Double.toString(d)); return;
				case java.lang.Float jf: write(writer, jf.floatValue()); return;
				case java.lang.Double jd: write(writer, jd.doubleValue()); return;
				case java.math.BigDecimal bd: writer.WriteRawValue(bd.toString()); return;
				// Every other java.lang.Number, BigInteger included, is written through longValue
				// here, so digits past 64 bits are lost, whereas fastjson writes a BigInteger's
				// full value.
				case java.lang.Number n: writer.WriteValue(n.longValue()); return;
				case Enum e: writer.WriteValue(e.ToString()); return;
				case byte[] bytes: writer.WriteValue(bytes); return;
				case JSONObject o: o.Value.WriteTo(writer); return;
				case java.util.List list:
					writer.WriteStartArray();
					for (java.util.Iterator it = list.iterator(); it.hasNext();) write(writer, it.next());
					writer.WriteEndArray();
					return;
				case IEnumerable items when !(value is java.lang.Object):
					writer.WriteStartArray();
					foreach (object item in items) write(writer, item);
					writer.WriteEndArray();
					return;
			}
			if (value.GetType().IsPrimitive || value is decimal) { writer.WriteValue(value); return; }
			writer.WriteStartObject();
			foreach (Member member in members(value.GetType()))
			{
				object memberValue = member.Get(value);
				if (memberValue == null) continue;
				writer.WritePropertyName(member.Key);
				write(writer, memberValue);
			}
			writer.WriteEndObject();
		}

		private sealed class Member
		{
			public string Key;
			public int Ordinal;
			public Func<object, object> Get;
		}

		private static readonly Dictionary<Type, List<Member>> cache = new Dictionary<Type, List<Member>>();

		/// <summary>The members written for a type, by ordinal and then by key; members with no ordinal come
		/// after the numbered ones.</summary>
		private static List<Member> members(Type type)
		{
			lock (cache)
			{
				if (cache.TryGetValue(type, out List<Member> cached)) return cached;
			}
			const BindingFlags instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			var found = new Dictionary<string, Member>();
			var fields = new Dictionary<string, FieldInfo>();
			for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(instance | BindingFlags.DeclaredOnly))
					if (!fields.ContainsKey(field.Name)) fields[field.Name] = field;
			foreach (FieldInfo field in fields.Values.Where(f => f.IsPublic))
				add(found, field.Name, field, field.GetValue);
			foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
				if (property.GetIndexParameters().Length == 0 && property.GetGetMethod() != null)
					add(found, property.Name, property, property.GetValue);
			foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public))
			{
				int prefix = method.Name.StartsWith("get") ? 3 : method.Name.StartsWith("is") && method.ReturnType == typeof(bool) ? 2 : 0;
				if (prefix == 0 || method.Name.Length == prefix || !char.IsUpper(method.Name[prefix]) || method.GetParameters().Length > 0
					|| method.ReturnType == typeof(void) || method.IsSpecialName || method.DeclaringType == typeof(object)) continue;
				string suffix = method.Name.Substring(prefix);
				string name = char.ToLowerInvariant(suffix[0]) + suffix.Substring(1);
				if (!fields.TryGetValue(name, out FieldInfo field) && fields.TryGetValue(suffix, out field)) name = suffix;
				if (found.ContainsKey(name) || (field != null && field.IsPublic)) continue;
				JSONFieldAttribute annotation = method.GetCustomAttribute<JSONFieldAttribute>() ?? field?.GetCustomAttribute<JSONFieldAttribute>();
				add(found, name, annotation, target => method.Invoke(target, null));
			}
			List<Member> result = found.Values.Where(m => m != null).OrderBy(m => m.Ordinal == 0 ? int.MaxValue : m.Ordinal).ThenBy(m => m.Key, StringComparer.Ordinal).ToList();
			lock (cache) cache[type] = result;
			return result;
		}

		private static void add(Dictionary<string, Member> found, string name, MemberInfo member, Func<object, object> get)
			=> add(found, name, member.GetCustomAttribute<JSONFieldAttribute>(), get);

		private static void add(Dictionary<string, Member> found, string name, JSONFieldAttribute annotation, Func<object, object> get)
		{
			if (found.ContainsKey(name)) return;
			found[name] = annotation != null && !annotation.serialize ? null : new Member { Key = annotation?.name ?? name, Ordinal = annotation?.ordinal ?? 0, Get = get };
		}
	}

	/// <summary>A JSON object of keys and values.</summary>
	public class JSONObject : JSON
	{
		internal readonly JObject Value;

		public JSONObject() : this(new JObject()) { }

		internal JSONObject(JObject value) { Value = value; }

		/// <summary>Copies every top-level key of m, replacing keys already present.</summary>
		public void putAll(JSONObject m)
		{
			// Each value is deep-cloned, so later changes inside m don't reach this object,
			// whereas fastjson's JSONObject.putAll shares the same value objects.
			foreach (KeyValuePair<string, JToken> pair in m.Value) Value[pair.Key] = pair.Value.DeepClone();
		}

		public string toJSONString() => Value.ToString(Formatting.None);
	}
}
