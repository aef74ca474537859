/*
 * Describes the sort section of the column options: captions for ascending and descending plus the
 * current sort direction, added to the simple section base properties. Each setter stores its
 * value and calls MarkDirty with the property name.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class GridColumnSortOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
	{
		private string _ascendingCaption;
		private string _descendingCaption;
		/// <summary>
		/// Kept as a string. The metadata lists None, Ascending and Descending as its names, but
		/// the setter accepts any string, including null.
		/// </summary>
		private string _sortDirection;

		public override string Type
		{
			get
			{
				return "GridColumnSortOptions";
			}
		}
		public GridColumnSortOptionsDescription()
			: base()
		{
		}
		[ClientName("ascendingCaption")]
		public string AscendingCaption
		{
			get
			{
				return _ascendingCaption;
			}
			set
			{
				_ascendingCaption = value;
				MarkDirty("AscendingCaption");
			}
		}

		[ClientName("descendingCaption")]
		public string DescendingCaption
		{
			get
			{
				return _descendingCaption;
			}
			set
			{
				_descendingCaption = value;
				MarkDirty("DescendingCaption");
			}
		}

		[ClientName("sortDirection")]
		public string SortDirection
		{
			get
			{
				return _sortDirection;
			}
			set
			{
				_sortDirection = value;
				MarkDirty("SortDirection");
			}
		}
	}
}
