using FlowScriptEngine;
using FlowScriptEngineData.FlowSourceObjects;
using System;
using System.Linq;
using JsonNodes = FlowScriptEngineData.FlowSourceObjects.Json;
using YamlNodes = FlowScriptEngineData.FlowSourceObjects.Yaml;

namespace FlowScriptEngineData.Example
{
	/// <summary>
	/// Does the host's part: creates a parse node and a dump node, links them and runs the flow on
	/// standard input.
	/// </summary>
	public static class Program
	{
		private static int exitCode;

		public static int Main(string[] args)
		{
			var mode = args.Length > 0 ? args[0] : null;
			if (mode == "json")
			{
				var parse = new JsonNodes.ParseFlowSourceOjbect();
				parse.Json = Console.In.ReadToEnd();
				Run(parse, new YamlNodes.DumpFlowSourceObject(), "Yaml");
			}
			else if (mode == "yaml")
			{
				var parse = new YamlNodes.ParseFlowSourceObject();
				parse.Yaml = Console.In.ReadToEnd();
				Run(parse, new JsonNodes.DumpFlowSourceObject(), "Json");
			}
			else
			{
				Console.WriteLine("usage: example json|yaml < input  (json prints YAML, yaml prints JSON)");
				var nodes = new FlowSourceObjectBase[]
				{
					new JsonNodes.DumpFlowSourceObject(),
					new JsonNodes.ParseFlowSourceOjbect(),
					new YamlNodes.DumpFlowSourceObject(),
					new YamlNodes.ParseFlowSourceObject(),
				};
				foreach (var node in nodes)
				{
					var toolTip = node.GetType().GetCustomAttributes(true).OfType<IToolTipText>().First();
					Console.WriteLine(node.Name + ": " + toolTip.Summary);
				}
			}
			return exitCode;
		}

		/// <summary>
		/// Links the dump node's Data input to the parse node's Data output, runs the dump node on the
		/// parse node's Success and prints the dump node's output property on its own Success.
		/// </summary>
		private static void Run(ExecutableFlowSourceObject parse, ExecutableFlowSourceObject dump, string output)
		{
			dump.ConnectProperty("Data", parse, "Data");
			parse.ConnectEvent("Success", dump.In);
			parse.ConnectEvent("Failed", e => Fail(parse));
			dump.ConnectEvent("Success", e => Console.WriteLine(((string)dump.GetPropertyValue(output)).TrimEnd()));
			dump.ConnectEvent("Failed", e => Fail(dump));
			parse.In(new FlowEventArgs());
		}

		private static void Fail(FlowSourceObjectBase node)
		{
			Console.Error.WriteLine(node.Name + " failed");
			exitCode = 1;
		}
	}
}
