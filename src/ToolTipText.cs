/*
 * Builds tool tip text from resource keys. Each constructor looks up the summary text, and
 * optionally a remark, in the assembly's resources and joins the two with a newline. TextKey
 * returns the summary key itself, not the looked-up text.
 */
using FlowScriptEngine;
using FlowScriptEngineData.Properties;
using System.Text;

namespace FlowScriptEngineData
{
	public class ToolTipText : IToolTipText
	{
		private string toolTipText;
		private string summary;
		private string remark;
		private string key;

		public ToolTipText(string summary)
		{
			this.key = summary;

			// GetString returns null when no resource matches the key, which leaves Summary and
			// Text null.
			this.summary = Resources.ResourceManager.GetString(summary);

			this.toolTipText = this.summary;
		}

		public ToolTipText(string summary, string remark)
		{
			this.key = summary;

			this.summary = Resources.ResourceManager.GetString(summary);
			this.remark = Resources.ResourceManager.GetString(remark);

			this.toolTipText = this.summary + "\n" + this.remark;
		}

		public override string Text
		{
			get
			{
				return this.toolTipText;
			}
		}

		public override string Summary
		{
			get
			{
				return this.summary;
			}
		}

		public override string TextKey
		{
			get
			{
				return this.key;
			}
		}
	}
}
