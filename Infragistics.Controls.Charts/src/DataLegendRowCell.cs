/*
 * Holds one cell of a data-legend row: its label, value and units text. For each of the three
 * parts it keeps colors, fonts, margins, measured sizes, bounds and max sizes. The constructor
 * picks default brushes and fonts from the view by row kind. Series rows get separate defaults per
 * part, while summary, group and header rows share one brush and one font across all three parts.
 * The predicate methods let layout code decide whether a part has text and a positive measured
 * size before drawing it.
 */
using System.Windows;
using System;



namespace Infragistics.Controls.Charts
{
	internal class DataLegendRowCell : DataLegendRowBase
	{
		#region Constructor 
		public DataLegendRowCell
			(DataLegendView view, bool isSummaryRow, bool isHeaderRow, bool isGroupRow, int seriesIndex)
			: base(view, isSummaryRow, isHeaderRow, isGroupRow, seriesIndex)
		{
			// NaN marks that no numeric value has been assigned yet, which a default of 0 could
			// not distinguish from a real zero.
			this.ValueOriginal = double.NaN;

			this.LabelTextMargin = new Thickness(0);
			this.ValueTextMargin = new Thickness(0);
			this.UnitsTextMargin = new Thickness(0);

			// new Size() is 0x0, so every HasDimensions check returns false until measured sizes
			// are assigned.
			this.LabelTextSize = new Size();
			this.ValueTextSize = new Size();
			this.UnitsTextSize = new Size();

			this.UnitsTextAllowed = true;
			this.LabelTextAllowed = true;

			// Checked in order series, summary, group; a row that is none of these falls through
			// to header defaults.
			if (this.IsSeriesRow)
			{
				// Series cells take a distinct default brush and font for each of label, value and
				// units.
				this.LabelTextColor = view.GetDefaultTitleTextBrush();
				this.ValueTextColor = view.GetDefaultValueTextBrush();
				this.UnitsTextColor = view.GetDefaultUnitsTextBrush();

				this.LabelTextStyle = view.GetDefaultLabelTextFont();
				this.ValueTextStyle = view.GetDefaultValueTextFont();
				this.UnitsTextStyle = view.GetDefaultUnitsTextFont();
			}
			else if (this.IsSummaryRow)
			{
				// Summary cells use one brush and one font for all three text parts.
				System.Windows.Media.Brush brush = view.GetDefaultSummaryTextBrush();
				Infragistics.FontInfo font = view.GetDefaultSummaryTextFont();

				this.LabelTextColor = brush;
				this.ValueTextColor = brush;
				this.UnitsTextColor = brush;

				this.LabelTextStyle = font;
				this.ValueTextStyle = font;
				this.UnitsTextStyle = font;
			}
			else if (this.IsGroupRow)
			{
				System.Windows.Media.Brush brush = view.GetDefaultGroupTextBrush();
				Infragistics.FontInfo font = view.GetDefaultGroupTextFont();

				this.LabelTextColor = brush;
				this.ValueTextColor = brush;
				this.UnitsTextColor = brush;

				this.LabelTextStyle = font;
				this.ValueTextStyle = font;
				this.UnitsTextStyle = font;
			}
			else
			{
				// Fallback for header rows, again sharing one brush and font across all parts.
				System.Windows.Media.Brush brush = view.GetDefaultHeaderTextBrush();
				Infragistics.FontInfo font = view.GetDefaultHeaderTextFont();

				this.LabelTextColor = brush;
				this.ValueTextColor = brush;
				this.UnitsTextColor = brush;

				this.LabelTextStyle = font;
				this.ValueTextStyle = font;
				this.UnitsTextStyle = font;
			}

			// Starts as Rect.Empty rather than a zero rect at the origin, so unplaced text has no
			// valid position until layout assigns bounds.
			this.LabelTextBounds = Rect.Empty;
			this.ValueTextBounds = Rect.Empty;
			this.UnitsTextBounds = Rect.Empty;
		}
		#endregion

		#region Properties
		public int Index { get; internal set; }
		public DataAbbreviationMode ValueAbbreviation { get; internal set; }
		public double ValueOriginal { get; internal set; }
		public string ValueMemberPath { get; internal set; }
		public string ValueMemberLabel { get; internal set; }

		public string LabelText { get; internal set; }
		public string ValueText { get; internal set; }
		public string UnitsText { get; internal set; }

		public System.Windows.Media.Brush LabelTextColor { get; internal set; }
		public System.Windows.Media.Brush UnitsTextColor { get; internal set; }
		public System.Windows.Media.Brush ValueTextColor { get; internal set; }

		public Infragistics.FontInfo LabelTextStyle { get; internal set; }
		public Infragistics.FontInfo ValueTextStyle { get; internal set; }
		public Infragistics.FontInfo UnitsTextStyle { get; internal set; }

		public Thickness LabelTextMargin { get; internal set; }
		public Thickness ValueTextMargin { get; internal set; }
		public Thickness UnitsTextMargin { get; internal set; }

		public Size LabelTextSize { get; internal set; }
		public Size ValueTextSize { get; internal set; }
		public Size UnitsTextSize { get; internal set; }

		public bool UnitsTextAllowed { get; internal set; }
		public bool LabelTextAllowed { get; internal set; }

		public System.Windows.Rect LabelTextBounds { get; internal set; }
		public System.Windows.Rect ValueTextBounds { get; internal set; }
		public System.Windows.Rect UnitsTextBounds { get; internal set; }

		/// <summary>
		/// Not set in the constructor, so these start as default(Size), 0x0, the same state
		/// ResetMaxSizes restores.
		/// </summary>
		public Size LabelMaxSize { get; internal set; }
		public Size ValueMaxSize { get; internal set; }
		public Size UnitsMaxSize { get; internal set; }
		#endregion

		#region Methods
		/// <summary>
		/// Both dimensions must be positive: a 40x0 size returns false.
		/// </summary>
		public bool LabelTextHasDimensions()
		{
			if (this.LabelTextSize.Width > 0)
			{
				return this.LabelTextSize.Height > 0;
			}
			return false;
		}

		public bool UnitsTextHasDimensions()
		{
			if (this.UnitsTextSize.Width > 0)
			{
				return this.UnitsTextSize.Height > 0;
			}
			return false;
		}

		public bool ValueTextHasDimensions()
		{
			if (this.ValueTextSize.Width > 0)
			{
				return this.ValueTextSize.Height > 0;
			}
			return false;
		}

		/// <summary>
		/// Only checks for null, so an empty label still counts as plotable. ValueTextPlotable is
		/// stricter.
		/// </summary>
		public bool LabelTextPlotable()
		{
			return this.LabelText != null;
		}

		public bool UnitsTextPlotable()
		{
			return this.UnitsText != null;
		}

		/// <summary>
		/// Needs non-empty text and a positive measured size in both dimensions. For example, "12"
		/// with a 0x0 size returns false.
		/// </summary>
		public bool ValueTextPlotable()
		{
			if (!string.IsNullOrEmpty(this.ValueText))
			{
				if (this.ValueTextSize.Width > 0)
				{
					return this.ValueTextSize.Height > 0;
				}
			}
			return false;
		}

		/// <summary>
		/// Zeroes all three max sizes so they can be accumulated again from scratch.
		/// </summary>
		public void ResetMaxSizes()
		{
			this.LabelMaxSize = new Size(0, 0);
			this.ValueMaxSize = new Size(0, 0);
			this.UnitsMaxSize = new Size(0, 0);
		}
		#endregion
	}
}
