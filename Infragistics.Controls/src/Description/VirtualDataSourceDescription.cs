/*
 * Holds the paging, caching, section and batching settings of a virtual data source as plain
 * fields. Each setter passes its property name to MarkDirty on every assignment, whether or not
 * the value changed. The Type string "VirtualDataSource" is the key under which
 * VirtualDataSourceDescriptionMetadata registers this class and its metadata.
 */
using System;
using Infragistics.Controls.Description;
using System.Xaml;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description{
	[DontHide]
	[DontObfuscate]
	public class VirtualDataSourceDescription : BaseDataSourceDescription
	{
		#region Constructor Methods

		public VirtualDataSourceDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables

		#region IsSectionCollapsable

		/// <summary>
		/// Defaults to false until a setter runs, as do the other bool settings here.
		/// </summary>
		private bool _isSectionCollapsable;

		[ClientName("isSectionCollapsable")]
		public bool IsSectionCollapsable
		{
			get
			{
				return this._isSectionCollapsable;
			}
			set
			{
				this._isSectionCollapsable = value;
				this.MarkDirty("IsSectionCollapsable");
			}
		}

		#endregion


		#region IsSectionExpandedDefault

		private bool _isSectionExpandedDefault;

		[ClientName("isSectionExpandedDefault")]
		public bool IsSectionExpandedDefault
		{
			get
			{
				return this._isSectionExpandedDefault;
			}
			set
			{
				this._isSectionExpandedDefault = value;
				this.MarkDirty("IsSectionExpandedDefault");
			}
		}

		#endregion


		#region PageSizeRequested

		/// <summary>
		/// PageSizeRequested and ActualPageSize are separate ints that are set independently, and
		/// nothing here derives one from the other. A requested size of 50 therefore leaves
		/// ActualPageSize at 0 until it is set as well.
		/// </summary>
		private int _pageSizeRequested;

		[ClientName("pageSizeRequested")]
		public int PageSizeRequested
		{
			get
			{
				return this._pageSizeRequested;
			}
			set
			{
				this._pageSizeRequested = value;
				this.MarkDirty("PageSizeRequested");
			}
		}

		#endregion


		#region MaxCachedPages

		/// <summary>
		/// Stored as given; the setter has no range check, so zero or negative counts pass through.
		/// </summary>
		private int _maxCachedPages;

		[ClientName("maxCachedPages")]
		public int MaxCachedPages
		{
			get
			{
				return this._maxCachedPages;
			}
			set
			{
				this._maxCachedPages = value;
				this.MarkDirty("MaxCachedPages");
			}
		}

		#endregion


		#region ActualPageSize

		private int _actualPageSize;

		[ClientName("actualPageSize")]
		public int ActualPageSize
		{
			get
			{
				return this._actualPageSize;
			}
			set
			{
				this._actualPageSize = value;
				this.MarkDirty("ActualPageSize");
			}
		}

		#endregion


		#region ConcurrencyTag

		/// <summary>
		/// A free string that the metadata tags "String"; the setter accepts null.
		/// </summary>
		private string _concurrencyTag;

		[ClientName("concurrencyTag")]
		public string ConcurrencyTag
		{
			get
			{
				return this._concurrencyTag;
			}
			set
			{
				this._concurrencyTag = value;
				this.MarkDirty("ConcurrencyTag");
			}
		}

		#endregion


		#region IsBatchingEnabled

		private bool _isBatchingEnabled;

		[ClientName("isBatchingEnabled")]
		public bool IsBatchingEnabled
		{
			get
			{
				return this._isBatchingEnabled;
			}
			set
			{
				this._isBatchingEnabled = value;
				this.MarkDirty("IsBatchingEnabled");
			}
		}

		#endregion


		#endregion

		#region Public Properties

		/// <summary>
		/// Returns the registration key, which must stay equal to the literal in
		/// VirtualDataSourceDescriptionMetadata.Register.
		/// </summary>
		public override string Type
		{
			get
			{
				return "VirtualDataSource";
			}
		}
		#endregion

	}
}
