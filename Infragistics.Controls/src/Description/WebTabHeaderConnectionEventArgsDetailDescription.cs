/*
 * Holds the detail of a tab header connection: the content pane involved and the tab header
 * element, both as descriptions. It is flagged for by-value marshalling as
 * TabHeaderConnectionEventArgsDetail. Each setter stores the reference and reports the matching
 * metadata key to MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabHeaderConnectionEventArgsDetailDescription : Description
	{
		private WebContentPaneDescription _pane;
		private WebTabHeaderElementDescription _element;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TabHeaderConnectionEventArgsDetail";

		public virtual string Type
		{
			get
			{
				return "WebTabHeaderConnectionEventArgsDetail";
			}
		}
		[ClientName("pane")]
		public WebContentPaneDescription Pane
		{
			get
			{
				return _pane;
			}
			set
			{
				_pane = value;
				MarkDirty("Pane");
			}
		}
		[ClientName("element")]
		public WebTabHeaderElementDescription Element
		{
			get
			{
				return _element;
			}
			set
			{
				_element = value;
				MarkDirty("Element");
			}
		}
		}
}
