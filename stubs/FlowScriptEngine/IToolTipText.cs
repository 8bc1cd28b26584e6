// Stand-in for the FlowScriptEngine host: the attribute type the host reads tooltips through.
using System;

namespace FlowScriptEngine
{
	/// <summary>
	/// Tooltip of a node, property, method or event, read by the host from the member's attributes.
	/// </summary>
	public abstract class IToolTipText : Attribute
	{
		public abstract string Text { get; }

		public abstract string Summary { get; }

		public abstract string TextKey { get; }
	}
}
