/*
 * Describes a document host pane. It adds an id, a pane type string, its own root split pane and a
 * size to the Name inherited from the abstract pane. Each setter stores its value and marks the
 * property dirty under the same name its metadata uses.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebDocumentHostDescription : WebDockManagerPaneDescription
	{
		private string _id;

		private string _paneType;

		private WebSplitPaneDescription _rootPane;

		/// <summary>
		/// Size is 0 until set. No range is enforced here, so negative or NaN values are stored as
		/// given.
		/// </summary>
		private double _size;

		public override string Type
		{
			get
			{
				return "WebDocumentHost";
			}
		}

		public WebDocumentHostDescription()
		{
		}

		[ClientName("id")]
		public string Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
				base.MarkDirty("Id");
			}
		}

		[ClientName("paneType")]
		public string PaneType
		{
			get
			{
				return this._paneType;
			}
			set
			{
				this._paneType = value;
				base.MarkDirty("PaneType");
			}
		}

		[ClientName("rootPane")]
		public WebSplitPaneDescription RootPane
		{
			get
			{
				return this._rootPane;
			}
			set
			{
				this._rootPane = value;
				base.MarkDirty("RootPane");
			}
		}

		[ClientName("size")]
		public double Size
		{
			get
			{
				return this._size;
			}
			set
			{
				this._size = value;
				base.MarkDirty("Size");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "DocumentHost";
	}
}
