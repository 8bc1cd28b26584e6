/*
 * Checks the JSON dump and parse nodes through Host.Run, which calls In and reports whether
 * Success or Failed fired. Dump tests set Data directly and read Json. Parse tests set Json and
 * cast Data to the dictionaries and lists the node produces.
 */
using FlowScriptEngineData.FlowSourceObjects.Json;
using System;
using System.Collections.Generic;
using Xunit;

namespace FlowScriptEngineData.Tests
{
	public class JsonTests
	{
		[Fact]
		public void DumpWritesJson()
		{
			var dump = new DumpFlowSourceObject();
			dump.Data = new Dictionary<object, object>
			{
				{ "list", new List<object> { 1, "x" } },
				{ "int", 42 },
				{ "bool", true },
				{ "string", "s" },
				{ "null", null },
				{ "short", (short)7 },
			};

			Assert.Equal("Success", Host.Run(dump));
			// Entries keep their insertion order, and the short is written as the string "7" while
			// the int stays a number.
			Assert.Equal("{\"list\":[1,\"x\"],\"int\":42,\"bool\":true,\"string\":\"s\",\"null\":null,\"short\":\"7\"}", dump.Json);
		}

		[Fact]
		public void DumpFailsOnKeysWithTheSameText()
		{
			var dump = new DumpFlowSourceObject();
			// Both keys give the same text "1" as JSON object names, so the dump is expected to
			// fail.
			dump.Data = new Dictionary<object, object> { { 1, "a" }, { "1", "b" } };

			Assert.Equal("Failed", Host.Run(dump));
		}

		[Fact]
		public void ParseGivesDictionariesAndLists()
		{
			var parse = new ParseFlowSourceOjbect();
			parse.Json = "{\"a\": [1, \"x\", {\"b\": null}]}";

			Assert.Equal("Success", Host.Run(parse));
			var a = (List<object>)((Dictionary<object, object>)parse.Data)["a"];
			Assert.Equal("x", a[1]);
			Assert.Null(((Dictionary<object, object>)a[2])["b"]);
		}

		/// <summary>
		/// 3000000000 is above Int32.MaxValue (2147483647), so it needs Int64. 0.5 is exact in
		/// Single while 0.1 is not.
		/// </summary>
		[Theory]
		[InlineData("42", typeof(Int32))]
		[InlineData("3000000000", typeof(Int64))]
		[InlineData("0.5", typeof(Single))]
		[InlineData("0.1", typeof(Double))]
		public void ParseNarrowsNumbers(string number, Type type)
		{
			var parse = new ParseFlowSourceOjbect();
			parse.Json = "[" + number + "]";

			Assert.Equal("Success", Host.Run(parse));
			Assert.IsType(type, ((List<object>)parse.Data)[0]);
		}

		[Fact]
		public void ParseFailsOnMalformedJson()
		{
			var parse = new ParseFlowSourceOjbect();
			parse.Json = "{\"a\":";

			Assert.Equal("Failed", Host.Run(parse));
		}
	}
}
