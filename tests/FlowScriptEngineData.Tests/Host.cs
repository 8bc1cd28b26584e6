using FlowScriptEngine;
using FlowScriptEngineData.FlowSourceObjects;

namespace FlowScriptEngineData.Tests
{
	/// <summary>
	/// Does the host's part in the tests.
	/// </summary>
	internal static class Host
	{
		/// <summary>
		/// Connects the node's Success and Failed as the host does, calls In on the first node of the
		/// flow (the node itself by default) and tells which of the node's events fired.
		/// </summary>
		internal static string Run(ExecutableFlowSourceObject node, ExecutableFlowSourceObject first = null)
		{
			string fired = null;
			node.ConnectEvent("Success", e => fired += "Success");
			node.ConnectEvent("Failed", e => fired += "Failed");
			(first ?? node).In(new FlowEventArgs());
			return fired;
		}
	}
}
