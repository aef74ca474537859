/*
 * Describes the summary section of the column options. It derives from the section base directly
 * rather than from the simple section base, so it has no Caption or ShowCaption. Instead it
 * carries its own summary caption, a list density pair, an active count and list colors. Each
 * setter stores the value and calls MarkDirty with the property name.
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
	public class GridColumnSummaryOptionsDescription : GridColumnOptionsSectionBaseDescription
	{
		private string _summaryCaption;
		/// <summary>
		/// SummaryListDensity and ActualSummaryListDensity are stored separately; setting one
		/// leaves the other unchanged.
		/// </summary>
		private string _summaryListDensity;
		private string _actualSummaryListDensity;
		/// <summary>
		/// Starts at 0 and takes any int, negative values included, since the setter checks
		/// nothing.
		/// </summary>
		private int _activeCount;
		/// <summary>
		/// Both list colors are strings, typed Brush in the metadata like the base TextColor and
		/// BackgroundColor.
		/// </summary>
		private string _summaryListTextColor;
		private string _summaryListBackground;

		public override string Type
		{
			get
			{
				return "GridColumnSummaryOptions";
			}
		}
		public GridColumnSummaryOptionsDescription()
			: base()
		{
		}
		[ClientName("summaryCaption")]
		public string SummaryCaption
		{
			get
			{
				return _summaryCaption;
			}
			set
			{
				_summaryCaption = value;
				MarkDirty("SummaryCaption");
			}
		}

		[ClientName("summaryListDensity")]
		public string SummaryListDensity
		{
			get
			{
				return _summaryListDensity;
			}
			set
			{
				_summaryListDensity = value;
				MarkDirty("SummaryListDensity");
			}
		}

		[ClientName("actualSummaryListDensity")]
		public string ActualSummaryListDensity
		{
			get
			{
				return _actualSummaryListDensity;
			}
			set
			{
				_actualSummaryListDensity = value;
				MarkDirty("ActualSummaryListDensity");
			}
		}

		[ClientName("activeCount")]
		public int ActiveCount
		{
			get
			{
				return _activeCount;
			}
			set
			{
				_activeCount = value;
				MarkDirty("ActiveCount");
			}
		}

		[ClientName("summaryListTextColor")]
		public string SummaryListTextColor
		{
			get
			{
				return _summaryListTextColor;
			}
			set
			{
				_summaryListTextColor = value;
				MarkDirty("SummaryListTextColor");
			}
		}

		[ClientName("summaryListBackground")]
		public string SummaryListBackground
		{
			get
			{
				return _summaryListBackground;
			}
			set
			{
				_summaryListBackground = value;
				MarkDirty("SummaryListBackground");
			}
		}
	}
}
