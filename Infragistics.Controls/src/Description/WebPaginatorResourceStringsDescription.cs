/*
 * Describes the paginator's resource strings as six string properties whose client names keep the
 * underscores of their C# names. Each setter stores the string, null included, and calls MarkDirty
 * with the C# property name, which matches the key in
 * WebPaginatorResourceStringsDescriptionMetadata. The metadata marks this type as a plain object
 * rather than a marshal-by-value type, and unlike the event-args descriptions it has no alias
 * fields.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPaginatorResourceStringsDescription : Description
	{
		/// <summary>
		/// Returns the name under which the metadata registers this type's constructor.
		/// </summary>
		public virtual System.String Type { get { return "WebPaginatorResourceStrings"; } }
		public WebPaginatorResourceStringsDescription() {}
		#region Igx_paginator_label
		/// <summary>
		/// Field and property names keep the underscores of the client name, so each ClientName
		/// value is the property name with its first letter in lower case.
		/// </summary>
		private string _igx_paginator_label;
		[ClientName("igx_paginator_label")]
		public System.String Igx_paginator_label
		{
			get
			{
				return _igx_paginator_label;
			}
			set
			{
				_igx_paginator_label = value;
				// Dirty tracking uses the capitalised property name, not the client name.
				MarkDirty("Igx_paginator_label");
			}
		}
		#endregion
		#region Igx_paginator_pager_text
		private string _igx_paginator_pager_text;
		[ClientName("igx_paginator_pager_text")]
		public System.String Igx_paginator_pager_text
		{
			get
			{
				return _igx_paginator_pager_text;
			}
			set
			{
				_igx_paginator_pager_text = value;
				MarkDirty("Igx_paginator_pager_text");
			}
		}
		#endregion
		#region Igx_paginator_first_page_button_text
		private string _igx_paginator_first_page_button_text;
		[ClientName("igx_paginator_first_page_button_text")]
		public System.String Igx_paginator_first_page_button_text
		{
			get
			{
				return _igx_paginator_first_page_button_text;
			}
			set
			{
				_igx_paginator_first_page_button_text = value;
				MarkDirty("Igx_paginator_first_page_button_text");
			}
		}
		#endregion
		#region Igx_paginator_previous_page_button_text
		private string _igx_paginator_previous_page_button_text;
		[ClientName("igx_paginator_previous_page_button_text")]
		public System.String Igx_paginator_previous_page_button_text
		{
			get
			{
				return _igx_paginator_previous_page_button_text;
			}
			set
			{
				_igx_paginator_previous_page_button_text = value;
				MarkDirty("Igx_paginator_previous_page_button_text");
			}
		}
		#endregion
		#region Igx_paginator_last_page_button_text
		private string _igx_paginator_last_page_button_text;
		[ClientName("igx_paginator_last_page_button_text")]
		public System.String Igx_paginator_last_page_button_text
		{
			get
			{
				return _igx_paginator_last_page_button_text;
			}
			set
			{
				_igx_paginator_last_page_button_text = value;
				MarkDirty("Igx_paginator_last_page_button_text");
			}
		}
		#endregion
		#region Igx_paginator_next_page_button_text
		/// <summary>
		/// Every property in this class has a matching String entry in the FillMetadata method of
		/// the metadata class.
		/// </summary>
		private string _igx_paginator_next_page_button_text;
		[ClientName("igx_paginator_next_page_button_text")]
		public System.String Igx_paginator_next_page_button_text
		{
			get
			{
				return _igx_paginator_next_page_button_text;
			}
			set
			{
				_igx_paginator_next_page_button_text = value;
				MarkDirty("Igx_paginator_next_page_button_text");
			}
		}
		#endregion
	}

}
