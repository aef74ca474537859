/*
 * Describes the detail of a tree selection options event. It holds the new selection as an array
 * of WebTreeItemDescription under the client name newSelection.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebTreeSelectionOptionsEventDetailDescription : Description
	{
		private WebTreeItemDescription[] _newSelection;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "TreeSelectionOptionsEventDetail";

		public virtual string Type
		{
			get { return "WebTreeSelectionOptionsEventDetail"; }
		}

		public WebTreeSelectionOptionsEventDetailDescription()
		{
		}

		[ClientName("newSelection")]
		public WebTreeItemDescription[] NewSelection
		{
			get { return _newSelection; }
			// The array reference is stored as given, so later changes to its elements are not
			// reported through MarkDirty here.
			set { _newSelection = value; MarkDirty("NewSelection"); }
		}
	}
}
