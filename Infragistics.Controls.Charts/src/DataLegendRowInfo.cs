/*
 * Describes one data-legend row: a title and a badge with their styling, sizes, margins and
 * bounds. It also holds the series values and a list of DataLegendRowCell columns. The constructor
 * starts with empty values and columns, a badge visible only on series rows, and no badge shape.
 * It takes the title brush and font from the view by row kind, with header defaults as the
 * fallback. OnColumns runs a caller's action on each cell in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class DataLegendRowInfo : DataLegendRowBase
	{
		public List<DataLegendRowCell> Columns { get; internal set; }

		#region Methods
		public void OnColumns
			(Action<DataLegendRowCell> action)
		{
			// Columns has an internal setter and may be set to null; in that case the call does
			// nothing.
			if (this.Columns == null)
			{
				return;
			}

			// Count is re-read on every pass, so cells the action appends to Columns are also
			// visited.
			for (int i = 0; i < this.Columns.Count; i++)
			{
				action(this.Columns[i]);
			}
		}
		#endregion

		#region Constructor 
		public DataLegendRowInfo
			(DataLegendView view, bool isSummaryRow, bool isHeaderRow, bool isGroupRow, int seriesIndex)
			: base(view, isSummaryRow, isHeaderRow, isGroupRow, seriesIndex)
		{
			// An empty array rather than null, so readers can use Length without a null check.
			SeriesValues = new double[] { };
			this.Columns = new List<DataLegendRowCell>();

			// Only series rows show a badge by default. The setter is public, so this can be
			// changed later.
			this.IsBadgeVisible = this.IsSeriesRow;

			this.RowMargin = new Thickness(0, 0, 0, 0);
			this.BadgeMargin = new Thickness(0);
			this.TitleTextMargin = new Thickness(0);

			this.BadgeSize = new Size();
			this.TitleTextSize = new Size();
			
			// Series rows use the title-specific brush and font; the other kinds reuse their
			// summary, group or header defaults.
			if (this.IsSeriesRow)
			{
				this.TitleTextColor = view.GetDefaultTitleTextBrush();
				this.TitleTextStyle = view.GetDefaultTitleTextFont();
			}
			else if (this.IsSummaryRow)
			{
				System.Windows.Media.Brush brush = view.GetDefaultSummaryTextBrush();
				Infragistics.FontInfo font = view.GetDefaultSummaryTextFont();

				this.TitleTextColor = brush;
				this.TitleTextStyle = font;
			}
			else if (this.IsGroupRow)
			{
				System.Windows.Media.Brush brush = view.GetDefaultGroupTextBrush();
				Infragistics.FontInfo font = view.GetDefaultGroupTextFont();

				this.TitleTextColor = brush;
				this.TitleTextStyle = font;
			}
			else
			{
				System.Windows.Media.Brush brush = view.GetDefaultHeaderTextBrush();
				Infragistics.FontInfo font = view.GetDefaultHeaderTextFont();

				this.TitleTextColor = brush;
				this.TitleTextStyle = font;
			}

			this.TitleTextBounds = Rect.Empty;
			this.BadgeBounds = Rect.Empty;

			// Shape and name both start as None and are kept in step.
			this.BadgeShape = LegendItemBadgeShape.None;
			this.BadgeName = "None";
		}
		#endregion

		#region Properties
		public bool IsBadgeVisible { get; set; }
		public string SeriesTitle { get; internal set; }
		public double[] SeriesValues { get; internal set; }
		public DataLegendSeriesContext SeriesContext { get; internal set; }

		public string TitleText { get; set; }
		public System.Windows.Media.Brush TitleTextColor { get; set; }
		public Infragistics.FontInfo TitleTextStyle { get; set; }
		public Size TitleTextSize { get; set; }
		public Thickness TitleTextMargin { get; set; }

		public string GroupName { get; internal set; }
		public DataTemplate BadgeTemplate { get; set; }
		public Size BadgeSize { get; set; }
		public object BadgeContext { get; set; }
		public LegendItemBadgeShape BadgeShape { get; set; }
		public string BadgeName { get; set; }

		public Thickness RowMargin { get; set; }
		public Thickness BadgeMargin { get; set; }

		public System.Windows.Rect BadgeBounds { get; internal set; }
		public System.Windows.Rect TitleTextBounds { get; internal set; }
		#endregion
	}
}
