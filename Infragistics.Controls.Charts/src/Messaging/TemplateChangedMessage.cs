/*
 * A rendering message that carries a template's name and the DataTemplate that goes with it.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class TemplateChangedMessage : RenderingMessage
	{
		private string _templateName;
		private DataTemplate _template;

		public string TemplateName
		{
			get { return _templateName; }
			set { _templateName = value; }
		}
		public DataTemplate Template
		{
			get { return _template; }
			set { _template = value; }
		}

		/// <summary>
		/// Both TemplateName and Template must be non-null or this throws.
		/// </summary>
		public override string ToString()
		{
            return "TemplateChangedMessage[" + this.TemplateName.ToString() + ", " + this.Template.ToString() + "]";
		}
	}
}
