// Stand-in for the FlowScriptEngine host: the event arguments and handler type that nodes pass on.
namespace FlowScriptEngine
{
	/// <summary>
	/// Handler that the host connects to a node's event.
	/// </summary>
	public delegate void FlowEventHandler(FlowEventArgs e);

	/// <summary>
	/// Arguments handed along a flow when an event fires.
	/// </summary>
	public class FlowEventArgs
	{
	}
}
