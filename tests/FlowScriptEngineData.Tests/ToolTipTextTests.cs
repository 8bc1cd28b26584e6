/*
 * Checks that ToolTipText looks its keys up in resources. The node attribute found by reflection
 * gives the summary, an unknown key gives a null Summary, and a second key is joined on as a
 * remark.
 */
using FlowScriptEngine;
using FlowScriptEngineData.FlowSourceObjects.Json;
using System.Linq;
using Xunit;

namespace FlowScriptEngineData.Tests
{
	public class ToolTipTextTests
	{
		[Fact]
		public void NodeAttributeGivesSummaryFromResources()
		{
			// Single also checks that the node type carries exactly one IToolTipText attribute.
			var toolTip = typeof(DumpFlowSourceObject).GetCustomAttributes(true).OfType<IToolTipText>().Single();

			Assert.Equal("オブジェクトをJSONに変換します。", toolTip.Summary);
			Assert.Equal("Json_Dump_Summary", toolTip.TextKey);
		}

		[Fact]
		public void UnknownKeyKeepsTextKeyWithNullSummary()
		{
			var toolTip = new ToolTipText("No_Such_Key");

			Assert.Equal("No_Such_Key", toolTip.TextKey);
			Assert.Null(toolTip.Summary);
		}

		[Fact]
		public void RemarkIsJoinedOnItsOwnLine()
		{
			var toolTip = new ToolTipText("Execute_In", "Execute_Success");

			Assert.Equal("処理本体\n成功時イベントを発火\n\n動詞でありイベント名ではないので注意で！", toolTip.Text);
		}
	}
}
