/*
 * Describes the detail of a pane close event: the pane the close came from and the content panes
 * being closed. Each setter stores its value and marks the property dirty.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPaneCloseEventArgsDetailDescription : Description
	{
		public virtual System.String Type { get { return "WebPaneCloseEventArgsDetail"; } }
		public WebPaneCloseEventArgsDetailDescription() {}
		#region SourcePane
		private Infragistics.Controls.Description.WebDockManagerPaneDescription _sourcePane;
		[ClientName("sourcePane")]
		public Infragistics.Controls.Description.WebDockManagerPaneDescription SourcePane
		{
			get
			{
				return _sourcePane;
			}
			set
			{
				_sourcePane = value;
				MarkDirty("SourcePane");
			}
		}
		#endregion
		#region Panes
		/// <summary>
		/// The array is kept as given, with no copy; the metadata describes it with a Collection
		/// descriptor rather than as an array.
		/// </summary>
		private Infragistics.Controls.Description.WebContentPaneDescription[] _panes;
		[ClientName("panes")]
		public Infragistics.Controls.Description.WebContentPaneDescription[] Panes
		{
			get
			{
				return _panes;
			}
			set
			{
				_panes = value;
				MarkDirty("Panes");
			}
		}
		#endregion
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PaneCloseEventArgsDetail";
	}

}
