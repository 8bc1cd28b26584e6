/*
 * Base for flow nodes that run on In but have no outgoing events; the default In does nothing, so
 * subclasses override it.
 */
using FlowScriptEngine;
using FlowScriptEngineData.Properties;

namespace FlowScriptEngineData.FlowSourceObjects
{
	public abstract class ExecuteOnlyFlowSourceObject : FlowSourceObjectBase
	{
		/// <summary>
		/// 処理本体
		/// </summary>
		/// <param name="e"></param>
		[ToolTipText("Execute_In")]
		public virtual void In(FlowEventArgs e)
		{

		}
	}
}
