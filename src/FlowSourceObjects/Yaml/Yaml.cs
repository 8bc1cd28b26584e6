/*
 * Two flow nodes convert between YAML text and object graphs using YamlDotNet. Yaml.Dump passes
 * its Data input straight to a default Serializer and stores the written text in Yaml. Yaml.Parse
 * feeds Yaml through a StringReader into a default Deserializer and stores the result in Data.
 * Unlike the JSON nodes, neither side converts the object graph. Each node fills its input with
 * SetValue, sets its output and fires Success, and an exception anywhere in that sequence fires
 * Failed.
 */
using FlowScriptEngine;
using FlowScriptEngineData.Properties;
using System.IO;
using YamlDotNet.Serialization;

namespace FlowScriptEngineData.FlowSourceObjects.Yaml
{
	/// <summary>
	/// objectをYAMLに変換します。
	/// </summary>
	[ToolTipText("Yaml_Dump_Summary")]
	public class DumpFlowSourceObject : ExecutableFlowSourceObject
	{
		public override string Name
		{
			get
			{
				return "Yaml.Dump";
			}
		}

		/// <summary>
		/// 変換するobject
		/// </summary>
		[ToolTipText("Yaml_Dump_Data")]
		public object Data { private get; set; }

		/// <summary>
		/// 変換した結果のYMAL文字列
		/// </summary>
		[ToolTipText("Yaml_Dump_Yaml")]
		public string Yaml { get; private set; }

		public override void In(FlowEventArgs e)
		{
			try
			{
				this.SetValue("Data");

				// A new serializer is created on every call, so no serializer state carries over
				// between runs.
				var serializer = new Serializer();

				using (var writer = new StringWriter())
				{
					serializer.Serialize(writer, this.Data);
					this.Yaml = writer.ToString();
				}

				this.OnSuccess();
			}
			catch
			{
				this.OnFailed();
			}
		}

		/// <summary>
		/// Only the Yaml output can be read back; other names give null.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			if (propertyName == "Yaml")
			{
				return this.Yaml;
			}
			return null;
		}

		protected override void SetPropertyValue(string propertyName, object value)
		{
			if (propertyName == "Data")
			{
				this.Data = value;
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

	/// <summary>
	/// YAMLをobjectに変換します。
	/// </summary>
	[ToolTipText("Yaml_Parse_Summary")]
	public class ParseFlowSourceObject : ExecutableFlowSourceObject
	{
		public override string Name
		{
			get
			{
				return "Yaml.Parse";
			}
		}

		/// <summary>
		/// 変換するYamlの文字列
		/// </summary>
		[ToolTipText("Yaml_Parse_Yaml")]
		public string Yaml { private get; set; }

		/// <summary>
		/// 変換した結果のobject
		/// </summary>
		[ToolTipText("Yaml_Parse_Data")]
		public object Data { get; private set; }

		public override void In(FlowEventArgs e)
		{
			try
			{
				this.SetValue("Yaml");

				var deserializer = new Deserializer();

				// A null Yaml input makes the StringReader constructor throw, and this is reported
				// as Failed.
				using (var reader = new StringReader(this.Yaml))
				{
					this.Data = deserializer.Deserialize(reader);
				}

				this.OnSuccess();
			}
			catch
			{
				this.OnFailed();
			}
		}

		public override object GetPropertyValue(string propertyName)
		{
			if (propertyName == "Data")
			{
				return this.Data;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when a non-string value arrives for "Yaml".
		/// </summary>
		protected override void SetPropertyValue(string propertyName, object value)
		{
			if (propertyName == "Yaml")
			{
				this.Yaml = (string)value;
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
