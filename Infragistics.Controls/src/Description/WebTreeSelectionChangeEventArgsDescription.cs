/*
 * Describes the tree selection change event arguments as a Description whose one settable member,
 * Detail, holds a WebTreeSelectionChangeDetailDescription under the client name detail.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebTreeSelectionChangeEventArgsDescription : Description
	{
		private WebTreeSelectionChangeDetailDescription _detail;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "TreeSelectionChangeEventArgs";

		/// <summary>
		/// Same name that WebTreeSelectionChangeEventArgsDescriptionMetadata uses for its
		/// constructor and metadata registration.
		/// </summary>
		public virtual string Type
		{
			get { return "WebTreeSelectionChangeEventArgs"; }
		}

		public WebTreeSelectionChangeEventArgsDescription()
		{
		}

		[ClientName("detail")]
		public WebTreeSelectionChangeDetailDescription Detail
		{
			get { return _detail; }
			// MarkDirty runs on every assignment, even when the same reference is set again.
			set { _detail = value; MarkDirty("Detail"); }
		}
	}
}
