/*
 * Checks the YAML dump and parse nodes, partly with a JSON parse node linked in front of them as
 * the host would link it. Data is linked with ConnectProperty, and the JSON node's Success calls
 * the YAML node's In. Host.Run then starts at the JSON node but reports the YAML node's events.
 */
using FlowScriptEngineData.FlowSourceObjects.Yaml;
using System.Collections.Generic;
using Xunit;
using JsonParse = FlowScriptEngineData.FlowSourceObjects.Json.ParseFlowSourceOjbect;

namespace FlowScriptEngineData.Tests
{
	public class YamlTests
	{
		[Fact]
		public void DumpWritesDataLinkedFromJsonParse()
		{
			var parse = new JsonParse();
			parse.Json = "{\"a\": {\"b\": [1, \"x\"]}}";
			var dump = new DumpFlowSourceObject();
			dump.ConnectProperty("Data", parse, "Data");
			parse.ConnectEvent("Success", dump.In);

			Assert.Equal("Success", Host.Run(dump, parse));
			// Nested mappings indent by two spaces, while sequence items stay at their key's
			// indentation.
			Assert.Equal("a:\n  b:\n  - 1\n  - x\n", dump.Yaml);
		}

		[Fact]
		public void ParseGivesDictionariesListsAndStrings()
		{
			var parse = new ParseFlowSourceObject();
			parse.Yaml = "a:\n- 1\n- x\nb:\n  c: true\n";

			Assert.Equal("Success", Host.Run(parse));
			var data = (Dictionary<object, object>)parse.Data;
			// Scalars come back as strings; they are not narrowed to numbers or bools as the JSON
			// parse does.
			Assert.Equal(new List<object> { "1", "x" }, data["a"]);
			Assert.Equal("true", ((Dictionary<object, object>)data["b"])["c"]);
		}

		[Fact]
		public void ParseFailsOnMalformedYaml()
		{
			var parse = new ParseFlowSourceObject();
			parse.Yaml = "a: [1, 2\n";

			Assert.Equal("Failed", Host.Run(parse));
		}

		[Fact]
		public void ParseFailsOnNonStringLinkedIntoYaml()
		{
			var json = new JsonParse();
			json.Json = "{\"a\": 1}";
			var parse = new ParseFlowSourceObject();
			parse.Yaml = "a: 1\n";
			// The linked value is the JSON node's dictionary, not a string, so the valid preset
			// text does not keep the parse from failing.
			parse.ConnectProperty("Yaml", json, "Data");
			json.ConnectEvent("Success", parse.In);

			Assert.Equal("Failed", Host.Run(parse, json));
		}
	}
}
