/*
 * Describes a paginator element as a set of settable properties: page counts and sizes as doubles,
 * the page-size choices, nested overlay-settings and resource-strings descriptions, a name, and
 * four string references to its events. Every setter stores the value in its backing field and
 * calls MarkDirty with the C# property name, which is also the key used in the paginator's
 * metadata. The class inherits from WebDisplayDensityBaseElementDescription, and that base type's
 * metadata is merged into this type's.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPaginatorDescription : WebDisplayDensityBaseElementDescription
	{
		/// <summary>
		/// Returns WebPaginator, the name that Register uses for both the constructor and the
		/// metadata.
		/// </summary>
		public override System.String Type { get { return "WebPaginator"; } }
		public WebPaginatorDescription() {}
		#region TotalPages
		private System.Double _totalPages;
		[ClientName("totalPages")]
		public System.Double TotalPages
		{
			get
			{
				return _totalPages;
			}
			set
			{
				_totalPages = value;
				MarkDirty("TotalPages");
			}
		}
		#endregion
		#region Page
		private System.Double _page;
		[ClientName("page")]
		public System.Double Page
		{
			get
			{
				return _page;
			}
			set
			{
				_page = value;
				// There is no range check: any double, including zero or a negative value, is
				// stored and marked dirty.
				MarkDirty("Page");
			}
		}
		#endregion
		#region PerPage
		private System.Double _perPage;
		[ClientName("perPage")]
		public System.Double PerPage
		{
			get
			{
				return _perPage;
			}
			set
			{
				_perPage = value;
				MarkDirty("PerPage");
			}
		}
		#endregion
		#region TotalRecords
		private System.Double _totalRecords;
		[ClientName("totalRecords")]
		public System.Double TotalRecords
		{
			get
			{
				return _totalRecords;
			}
			set
			{
				_totalRecords = value;
				MarkDirty("TotalRecords");
			}
		}
		#endregion
		#region SelectOptions
		/// <summary>
		/// The setter keeps the caller's array reference, so later changes to its elements do not
		/// go through MarkDirty; only assigning a new array does.
		/// </summary>
		private System.Double[] _selectOptions;
		[ClientName("selectOptions")]
		public System.Double[] SelectOptions
		{
			get
			{
				return _selectOptions;
			}
			set
			{
				_selectOptions = value;
				MarkDirty("SelectOptions");
			}
		}
		#endregion
		#region OverlaySettings
		private Infragistics.Controls.Description.WebOverlaySettingsDescription _overlaySettings;
		[ClientName("overlaySettings")]
		public Infragistics.Controls.Description.WebOverlaySettingsDescription OverlaySettings
		{
			get
			{
				return _overlaySettings;
			}
			set
			{
				_overlaySettings = value;
				MarkDirty("OverlaySettings");
			}
		}
		#endregion
		#region ResourceStrings
		/// <summary>
		/// The metadata flags ResourceStrings as a property that must be set in code on the
		/// platforms it lists.
		/// </summary>
		private Infragistics.Controls.Description.WebPaginatorResourceStringsDescription _resourceStrings;
		[ClientName("resourceStrings")]
		public Infragistics.Controls.Description.WebPaginatorResourceStringsDescription ResourceStrings
		{
			get
			{
				return _resourceStrings;
			}
			set
			{
				_resourceStrings = value;
				MarkDirty("ResourceStrings");
			}
		}
		#endregion
		#region Name
		private string _name;
		[ClientName("name")]
		public System.String Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				MarkDirty("Name");
			}
		}
		#endregion
		#region PerPageChangeRef
		/// <summary>
		/// The four Ref properties carry NativeProperty and map to EventRef descriptors in the
		/// metadata; their backing fields drop the Ref suffix.
		/// </summary>
		private string _perPageChange;
		[NativeProperty]
		[ClientName("perPageChangeRef")]
		public System.String PerPageChangeRef
		{
			get
			{
				return _perPageChange;
			}
			set
			{
				_perPageChange = value;
				MarkDirty("PerPageChangeRef");
			}
		}
		#endregion
		#region PageChangeRef
		private string _pageChange;
		[NativeProperty]
		[ClientName("pageChangeRef")]
		public System.String PageChangeRef
		{
			get
			{
				return _pageChange;
			}
			set
			{
				_pageChange = value;
				MarkDirty("PageChangeRef");
			}
		}
		#endregion
		#region PagingRef
		private string _paging;
		[NativeProperty]
		[ClientName("pagingRef")]
		public System.String PagingRef
		{
			get
			{
				return _paging;
			}
			set
			{
				_paging = value;
				MarkDirty("PagingRef");
			}
		}
		#endregion
		#region PagingDoneRef
		private string _pagingDone;
		[NativeProperty]
		[ClientName("pagingDoneRef")]
		public System.String PagingDoneRef
		{
			get
			{
				return _pagingDone;
			}
			set
			{
				_pagingDone = value;
				MarkDirty("PagingDoneRef");
			}
		}
		#endregion
	}

}
