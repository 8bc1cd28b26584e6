/*
 * Base for flow nodes that do their work when In is triggered and then signal the result through
 * the Success or Failed event. Subclasses override In and call OnSuccess or OnFailed, which pass
 * the matching event to FireEvent.
 */
using FlowScriptEngine;
using FlowScriptEngineData.Properties;

namespace FlowScriptEngineData.FlowSourceObjects
{
	public abstract class ExecutableFlowSourceObject : FlowSourceObjectBase
	{
		/// <summary>
		/// 成功時イベント
		/// <para>動詞でありイベント名ではないので注意で！</para>
		/// </summary>
		[ToolTipText("Execute_Success")]
		public event FlowEventHandler Success;

		/// <summary>
		/// 失敗時イベント
		/// <para>動詞でありイベント名ではないので注意で！</para>
		/// </summary>
		[ToolTipText("Execute_Failed")]
		public event FlowEventHandler Failed;

		/// <summary>
		/// 処理本体
		/// </summary>
		/// <param name="e"></param>
		[ToolTipText("Execute_In")]
		public virtual void In(FlowEventArgs e)
		{
			// The default body does no work and only reports success.
			this.OnSuccess();
		}

		protected void OnSuccess()
		{
			this.FireEvent(this.Success);
		}

		protected void OnFailed()
		{
			this.FireEvent(this.Failed);
		}
	}
}
