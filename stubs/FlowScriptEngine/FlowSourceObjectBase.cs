// Stand-in for the FlowScriptEngine host: the node base class, with the host's property links and events.
using System.Collections.Generic;

namespace FlowScriptEngine
{
	/// <summary>
	/// Base of every node; an input property linked with ConnectProperty is pulled from its source by SetValue.
	/// </summary>
	public abstract class FlowSourceObjectBase
	{
		private Dictionary<string, KeyValuePair<FlowSourceObjectBase, string>> connections = new Dictionary<string, KeyValuePair<FlowSourceObjectBase, string>>();

		public abstract string Name { get; }

		public virtual object GetPropertyValue(string propertyName)
		{
			return null;
		}

		protected virtual void SetPropertyValue(string propertyName, object value)
		{
		}

		public virtual void ConnectEvent(string eventName, FlowEventHandler eventHandler)
		{
		}

		/// <summary>
		/// Links the source node's output property to this node's input property.
		/// </summary>
		public void ConnectProperty(string propertyName, FlowSourceObjectBase source, string sourcePropertyName)
		{
			this.connections[propertyName] = new KeyValuePair<FlowSourceObjectBase, string>(source, sourcePropertyName);
		}

		/// <summary>
		/// Pulls a linked input from its source; an input that is not linked keeps its value.
		/// </summary>
		protected void SetValue(string propertyName)
		{
			KeyValuePair<FlowSourceObjectBase, string> connection;
			if (this.connections.TryGetValue(propertyName, out connection))
			{
				this.SetPropertyValue(propertyName, connection.Key.GetPropertyValue(connection.Value));
			}
		}

		protected void FireEvent(FlowEventHandler eventHandler)
		{
			if (eventHandler != null)
			{
				eventHandler(new FlowEventArgs());
			}
		}
	}
}
