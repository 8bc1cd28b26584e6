/*
 * Two flow nodes convert between JSON text and plain object graphs. Json.Dump reads its Data
 * input, builds a JToken tree with Convert and serializes that tree. Json.Parse reads its Json
 * input, deserializes it and turns the resulting tokens back into Dictionary<object, object>,
 * List<object> and scalar values. Both nodes set their output property and then fire Success, and
 * an exception fires Failed instead. The dictionaries and lists that Parse produces are the same
 * shapes that Dump's Convert recurses into.
 */
using FlowScriptEngine;
using FlowScriptEngineData.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace FlowScriptEngineData.FlowSourceObjects.Json
{
	/// <summary>
	/// objectをJSONに変換します。
	/// </summary>
	[ToolTipText("Json_Dump_Summary")]
	public class DumpFlowSourceObject : ExecutableFlowSourceObject
	{
		public override string Name
		{
			get
			{
				return "Json.Dump";
			}
		}

		/// <summary>
		/// 変換するobject
		/// </summary>
		[ToolTipText("Json_Dump_Data")]
		public object Data { private get; set; }

		/// <summary>
		/// 変換した結果のjson文字列
		/// </summary>
		[ToolTipText("Json_Dump_Json")]
		public string Json { get; private set; }

		public override void In(FlowEventArgs e)
		{
			// The try also covers OnSuccess, so an exception thrown by a Success handler also ends
			// in OnFailed.
			try
			{
				// SetValue("Data") is called before Data is read; SetPropertyValue below is the
				// override that stores an incoming "Data" value.
				this.SetValue("Data");

				this.Json = JsonConvert.SerializeObject(Convert(this.Data));

				this.OnSuccess();
			}
			catch
			{
				this.OnFailed();
			}
		}

		/// <summary>
		/// Recurses only into IDictionary&lt;object, object&gt; and IEnumerable&lt;object&gt;. Each
		/// listed scalar type becomes a typed JValue and null becomes a JSON null. Any other value
		/// becomes its ToString text, so a short 5 or an enum value is written as a string. For
		/// example, a List&lt;object&gt; holding 1 and "a" gives the array [1,"a"].
		/// </summary>
		public JToken Convert(object obj)
		{
			if(obj is IDictionary<object, object>)
			{
				var jobject = new JObject();
				foreach(var kvp in (IDictionary<object, object>)obj)
				{
					// Keys are turned into strings, so two keys with the same text make
					// JObject.Add throw, and In reports that as Failed.
					jobject.Add(kvp.Key.ToString(), Convert(kvp.Value));
				}
				return jobject;
			}
			else if(obj is IEnumerable<object>)
			{
				var jarray = new JArray();
				foreach(var elem in (IEnumerable<object>)obj)
				{
					jarray.Add(Convert(elem));
				}
				return jarray;
			}
			else if(obj is Boolean)
				return new JValue((Boolean)obj);
			else if(obj is Char)
				return new JValue((Char)obj);
			else if(obj is DateTime)
				return new JValue((DateTime)obj);
			else if(obj is DateTimeOffset)
				return new JValue((DateTimeOffset)obj);
			else if(obj is Decimal)
				return new JValue((Decimal)obj);
			else if(obj is Double)
				return new JValue((Double)obj);
			else if(obj is Single)
				return new JValue((Single)obj);
			else if(obj is Guid)
				return new JValue((Guid)obj);
			else if(obj is Int64)
				return new JValue((Int64)obj);
			else if(obj is Int32)
				return new JValue((Int32)obj);
			else if(obj is String)
				return new JValue((String)obj);
			else if(obj is TimeSpan)
				return new JValue((TimeSpan)obj);
			else if(obj is UInt64)
				return new JValue((UInt64)obj);
			else if(obj is UInt32)
				return new JValue((UInt32)obj);
			else if(obj is Uri)
				return new JValue((Uri)obj);
			else if(obj == null)
				return new JValue((object)null);
			// Only non-null values of unlisted types reach this line: every is test above fails
			// for null, and null is handled just before.
			return new JValue(obj.ToString());
		}

		/// <summary>
		/// Only the Json output can be read back; any other name gives null.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			if(propertyName == "Json")
			{
				return this.Json;
			}
			return null;
		}

		protected override void SetPropertyValue(string propertyName, object value)
		{
			if(propertyName == "Data")
			{
				this.Data = value;
			}
		}

		public override void ConnectEvent(string eventName, FlowEventHandler eventHandler)
		{
			switch(eventName)
			{
				case "Failed":
					this.Failed += eventHandler.Invoke;
					break;

				case "Success":
					this.Success += eventHandler.Invoke;
					break;
			}
		}
	}

	/// <summary>
	/// JSONをobjectに変換します。
	/// </summary>
	[ToolTipText("Json_Parse_Summary")]
	public class ParseFlowSourceOjbect : ExecutableFlowSourceObject
	{
		public override string Name
		{
			get
			{
				return "Json.Parse";
			}
		}

		/// <summary>
		/// 変換するjson文字列
		/// </summary>
		[ToolTipText("Json_Parse_Json")]
		public string Json { private get; set; }

		/// <summary>
		/// 変換した結果のobject
		/// </summary>
		[ToolTipText("Json_Parse_Data")]
		public object Data { get; private set; }

		public override void In(FlowEventArgs e)
		{
			try
			{
				this.SetValue("Json");

				// Non-generic deserialization yields a JToken tree, which Convert rewrites into
				// plain collections and values.
				this.Data = Convert(JsonConvert.DeserializeObject(this.Json));

				this.OnSuccess();
			}
			catch
			{
				this.OnFailed();
			}
		}

		/// <summary>
		/// Object keys stay strings in a Dictionary&lt;object, object&gt; and arrays become
		/// List&lt;object&gt;. Numbers are narrowed only when no value is lost: 42 arrives as Int64
		/// and returns as Int32, while 3000000000 stays Int64. A double of 0.5 becomes Single
		/// because casting it back gives the same value, but 0.1 stays Double. Other JValues return
		/// their underlying value, and anything that is not a JToken is returned unchanged.
		/// </summary>
		private object Convert(object obj)
		{
			if (obj is JObject)
			{
				var dictionary = new Dictionary<object, object>();
				foreach (var kvp in (JObject)obj)
				{
					dictionary[kvp.Key] = Convert(kvp.Value);
				}
				return dictionary;
			}
			else if (obj is JArray)
			{
				var list = new List<object>();
				foreach (var elem in (JArray)obj)
				{
					list.Add(Convert(elem));
				}
				return list;
			}
			else if (obj is JValue)
			{
				var jvalue = (JValue)obj;
				if (jvalue.Value is Int64)
				{
					var jint64 = (Int64)jvalue.Value;
					if (jint64 >= Int32.MinValue && jint64 <= Int32.MaxValue)
					{
						return (Int32)jint64;
					}
				}
				else if (jvalue.Value is UInt64)
				{
					var juint64 = (UInt64)jvalue.Value;
					// Only the upper bound is checked, because an unsigned value cannot be
					// negative.
					if (juint64 <= Int32.MaxValue)
					{
						return (Int32)juint64;
					}
				}
				else if (jvalue.Value is Double)
				{
					var jdouble = (Double)jvalue.Value;
					if ((Single)jdouble == jdouble)
					{
						return (Single)jdouble;
					}
				}
				return jvalue.Value;
			}
			return obj;
		}

		public override object GetPropertyValue(string propertyName)
		{
			if (propertyName == "Data")
			{
				return this.Data;
			}
			return null;
		}

		protected override void SetPropertyValue(string propertyName, object value)
		{
			if (propertyName == "Json")
			{
				this.Json = (string)value;
			}
		}

		public override void ConnectEvent(string eventName, FlowEventHandler eventHandler)
		{
			switch (eventName)
			{
				case "Failed":
					this.Failed += eventHandler.Invoke;
					break;

				case "Success":
					this.Success += eventHandler.Invoke;
					break;
			}
		}
	}
}
